/*
 * Named numeric error codes; 0 is success, and buffer overflow (111) and insufficient buffer (122)
 * are distinct codes.
 */
namespace nsoftware.Sys.Internal.Private
{
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public enum SystemErrors
	{
		ERROR_SUCCESS = 0,
		ERROR_NOT_ENOUGH_MEMORY = 8,
		ERROR_GEN_FAILURE = 31,
		ERROR_BUFFER_OVERFLOW = 111,
		ERROR_INSUFFICIENT_BUFFER = 122,
		ERROR_MOD_NOT_FOUND = 126
	}
}
