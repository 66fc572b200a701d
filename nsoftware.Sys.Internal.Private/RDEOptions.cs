/*
 * Fourteen option bits from 0x01 to 0x2000, each a single power of two, so any set of them can be
 * ORed into one int.
 */
namespace nsoftware.Sys.Internal.Private
{
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public enum RDEOptions
	{
		RDEOPT_UsePrefixSuffix = 0x01,
		RDEOPT_PausedStates = 0x02,
		/// <summary>
		/// Ignore and Set for the speaker, and likewise for compression, are separate bits, so both
		/// of a pair can be set together.
		/// </summary>
		RDEOPT_IgnoreModemSpeaker = 0x04,
		RDEOPT_SetModemSpeaker = 0x08,
		RDEOPT_IgnoreSoftwareCompression = 0x10,
		RDEOPT_SetSoftwareCompression = 0x20,
		RDEOPT_DisableConnectedUI = 0x40,
		RDEOPT_DisableReconnectUI = 0x80,
		RDEOPT_DisableReconnect = 0x100,
		RDEOPT_NoUser = 0x200,
		RDEOPT_PauseOnScript = 0x400,
		RDEOPT_Router = 0x800,
		RDEOPT_CustomDial = 0x1000,
		RDEOPT_UseCustomScripting = 0x2000
	}
}
