/*
 * Describes cBuffers SecBuffer entries stored contiguously from pBuffers, tagged with a version
 * number.
 */
namespace nsoftware.Sys.Internal.Private
{
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public struct SecBufferDesc
	{
		internal uint ulVersion;
		internal uint cBuffers;
        internal unsafe SecBuffer *pBuffers;
	}
}
