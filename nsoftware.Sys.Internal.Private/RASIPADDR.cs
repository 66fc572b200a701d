/*
 * Four single bytes laid out in declared order, a first, so the struct occupies 4 bytes.
 */
namespace nsoftware.Sys.Internal.Private
{
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public struct RASIPADDR
	{
		public byte a;
		public byte b;
		public byte c;
		public byte d;
	}
}
