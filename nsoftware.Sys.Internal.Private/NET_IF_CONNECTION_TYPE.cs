/*
 * Connection kinds valued 1 to 4 with no zero member, so a default-initialized field holds 0,
 * which no member names.
 */
namespace nsoftware.Sys.Internal.Private
{
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public enum NET_IF_CONNECTION_TYPE
	{
		NET_IF_CONNECTION_DEDICATED = 1,
		NET_IF_CONNECTION_PASSIVE = 2,
		NET_IF_CONNECTION_DEMAND = 3,
		NET_IF_CONNECTION_MAXIMUM = 4
	}
}
