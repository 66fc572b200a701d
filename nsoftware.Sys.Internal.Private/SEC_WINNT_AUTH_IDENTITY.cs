/*
 * Three unmanaged char pointers, each paired with a length, plus a flags word; the memory they
 * point at must stay allocated or pinned while the struct is used.
 */
namespace nsoftware.Sys.Internal.Private
{
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	internal struct SEC_WINNT_AUTH_IDENTITY
	{
		internal unsafe char* user;
		internal int userLength;
		internal unsafe char* domain;
		internal int domainLength;
		internal unsafe char* password;
		internal int passwordLength;
		internal uint flags;
    }
}
