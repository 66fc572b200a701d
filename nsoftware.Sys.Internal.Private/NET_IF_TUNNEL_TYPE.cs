/*
 * Tunnel kinds with gaps: after 0 to 2 the numbering jumps to 11, 13 and 14, so values are not
 * contiguous.
 */
namespace nsoftware.Sys.Internal.Private
{
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public enum NET_IF_TUNNEL_TYPE
	{
		TUNNEL_TYPE_NONE = 0,
		TUNNEL_TYPE_OTHER = 1,
		TUNNEL_TYPE_DIRECT = 2,
		TUNNEL_TYPE_6TO4 = 11,
		TUNNEL_TYPE_ISATAP = 13,
		TUNNEL_TYPE_TEREDO = 14
	}
}
