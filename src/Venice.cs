/*
 * Finds a Windows Forms control from a numeric window handle and reads one named property as a
 * string, or its class name, returning 1 on success and 2 or 3 on failure.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VeniceNet
{	
	public class Venice
	{
		public int GetProperty(int hwnd, string property, ref string value)
		{
			Control control;
			PropertyDescriptor prop; 

			control = Control.FromHandle(new IntPtr(hwnd));
			if(control == null) {
				return 2;  // no control found
			} 
			prop = TypeDescriptor.GetProperties(control)[property];
			if(prop == null) { 
				return 3; // no property found with that name
			}
			// A property whose value is null sets value to null but still returns 1.
			value = prop.GetValue(control)?.ToString();
			return 1;
		}
		
		public int GetComponentName(int hwnd, ref string value)
		{
			Control control;

			control = Control.FromHandle(new IntPtr(hwnd));
			if(control == null) {
				return 2;  // no control found
			} 
			value = TypeDescriptor.GetClassName(control);
			return 1;
		}

	}
}
