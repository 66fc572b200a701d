/*
 * Bit masks for user name, password and domain that can be ORed; all three give 7.
 */
namespace nsoftware.Sys.Internal.Private
{
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public enum RASCREDMASK
	{
		RASCM_UserName = 0x00000001,
		RASCM_Password = 0x00000002,
		RASCM_Domain = 0x00000004
	}
}
