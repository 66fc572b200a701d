/*
 * Notification bits 1, 2, 4 and 8, with a combined value covering every kind.
 */
namespace nsoftware.Sys.Internal.Private
{
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public enum RASNOTIFICATION
	{
		RASCN_Connection = 0x00000001,
		RASCN_Disconnection = 0x00000002,
		RASCN_BandwidthAdded = 0x00000004,
		RASCN_BandwidthRemoved = 0x00000008,
		/// <summary>
		/// ORing the four bits gives 0x0F, that is 15; a new bit added above must be added here
		/// too.
		/// </summary>
		RASCN_All = RASCN_Connection | RASCN_Disconnection | RASCN_BandwidthAdded | RASCN_BandwidthRemoved
	}
}
