/*
 * Pairs a byte count and a buffer-type code with a raw pointer to the bytes.
 */
namespace nsoftware.Sys.Internal.Private
{
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public struct SecBuffer
	{ 
		internal int cbBuffer;
		internal uint BufferType;
		internal unsafe byte* pvBuffer;
	}
}
