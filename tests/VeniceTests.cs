/*
 * Tests Venice's handle-based lookups: each test creates a Button's native window and checks the
 * returned status code and the text written into the ref string.
 */
using System.Windows.Forms;
using VeniceNet;
using Xunit;

public class VeniceTests
{
	[Fact]
	public void GetPropertyReadsValueAsText()
	{
		// Reading Handle forces the native window to exist.
		int hwnd = new Button().Handle.ToInt32();
		string value = null;
		Assert.Equal(1, new Venice().GetProperty(hwnd, "Width", ref value));
		Assert.Equal("75", value);
		// The lowercase name returns 3, so property lookup is case-sensitive.
		Assert.Equal(3, new Venice().GetProperty(hwnd, "width", ref value));
		Assert.Equal(2, new Venice().GetProperty(0, "Width", ref value));
	}

	[Fact]
	public void GetComponentNameGivesClassName()
	{
		int hwnd = new Button().Handle.ToInt32();
		string value = null;
		Assert.Equal(1, new Venice().GetComponentName(hwnd, ref value));
		Assert.Equal("System.Windows.Forms.Button", value);
		Assert.Equal(2, new Venice().GetComponentName(0, ref value));
	}
}
