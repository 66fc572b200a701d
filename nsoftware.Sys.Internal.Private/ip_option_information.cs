/*
 * Four single-byte fields, then a pointer-sized OptionsData; in 64-bit processes, sequential
 * layout inserts 4 bytes of padding before it.
 */
namespace nsoftware.Sys.Internal.Private
{
	
	using System;
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public struct ip_option_information
	{
		public byte Ttl;
		public byte Tos;
		public byte Flags;
		public byte OptionsSize;
		public IntPtr OptionsData;
	}
}
