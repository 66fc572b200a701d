/*
 * Dialog option block laid out in field order, with seven 4-byte ints followed by two
 * pointer-sized IntPtr fields whose size depends on the process bitness.
 */
namespace nsoftware.Sys.Internal.Private
{
	
	using System;
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public struct MY_RASDIALDLG
	{
		public int dwSize;
		public int hwndOwnder;
		public int dwFlags;
		public int xDlg;
		public int yDlg;
		public int dwSubEntry;
		public int dwError;
		public System.IntPtr reserved1;
		public System.IntPtr reserved2;
	}
}
