/*
 * Splits a 64-bit value into two uint halves, low word first, so the whole is (high << 32) | low.
 */
namespace nsoftware.Sys.Internal.Private
{
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public struct MYFILETIME
	{
		internal uint dwLowDateTime;
		internal uint dwHighDateTime;
	}
}
