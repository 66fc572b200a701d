/*
 * Suffix origins numbered 0 to 5, one more than the prefix enum, with an Unchanged marker.
 */
namespace nsoftware.Sys.Internal.Private
{
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public enum IP_SUFFIX_ORIGIN
	{
		IpSuffixOriginOther = 0,
		IpSuffixOriginManual = 1,
		IpSuffixOriginWellKnown = 2,
		IpSuffixOriginDhcp = 3,
		IpSuffixOriginLinkLayerAddress = 4,
		IpSuffixOriginRandom = 5,
		/// <summary>
		/// Also 16, clear of values 0 to 5.
		/// </summary>
		IpSuffixOriginUnchanged = 1 << 4
	}
}
