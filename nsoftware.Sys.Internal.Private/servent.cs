/*
 * Name and protocol strings with an int aliases field and a 16-bit port between them.
 */
namespace nsoftware.Sys.Internal.Private
{
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public struct servent
	{
		public string name;
		public int aliases;
		public short port;
		public string protocol;
	}
}
