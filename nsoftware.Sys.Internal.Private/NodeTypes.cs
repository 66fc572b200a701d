/*
 * Node types as single-bit values 1, 2, 4 and 8, each a distinct power of two.
 */
namespace nsoftware.Sys.Internal.Private
{
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public enum NodeTypes
	{
		BROADCAST_NODETYPE = 1,
		PEER_TO_PEER_NODETYPE = 2,
		MIXED_NODETYPE = 4,
		HYBRID_NODETYPE = 8
	}
}
