/*
 * Prefix origins numbered 0 to 4, plus an Unchanged marker kept apart from them.
 */
namespace nsoftware.Sys.Internal.Private
{
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public enum IP_PREFIX_ORIGIN
	{
		IpPrefixOriginOther = 0,
		IpPrefixOriginManual = 1,
		IpPrefixOriginWellKnown = 2,
		IpPrefixOriginDhcp = 3,
		IpPrefixOriginRouterAdvertisement = 4,
		/// <summary>
		/// 1 &lt;&lt; 4 is 16, well above the ordinary origins, so it cannot collide with them.
		/// </summary>
		IpPrefixOriginUnchanged = 1 << 4
	}
}
