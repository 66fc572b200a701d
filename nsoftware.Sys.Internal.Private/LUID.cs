/*
 * Two 32-bit halves, low first; private fields leave it opaque outside the struct.
 */
namespace nsoftware.Sys.Internal.Private
{
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public struct LUID
	{
		private int LowPart;
		private int HighPart;
	}
}
