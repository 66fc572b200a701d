/*
 * One reply record: address, status, round-trip time, data size and a data pointer, followed by an
 * option block embedded by value.
 */
namespace nsoftware.Sys.Internal.Private
{
	
	using System;
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public struct icmp_echo_reply
	{
		public int Address;
		public int Status;
		public int RoundTripTime;
		public short DataSize;
		public short Reserved;
		public IntPtr Data;
		public ip_option_information Options;
	}
}
