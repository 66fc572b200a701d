/*
 * Named size constants for adapter, host, domain and scope fields; MAX_ADAPTER_NAME (128) and
 * MAX_ADAPTER_NAME_LENGTH (256) are different values, so pick the right one.
 */
namespace nsoftware.Sys.Internal.Private
{
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public enum IPHLPAPIFieldSizes
	{
		MAX_ADAPTER_DESCRIPTION_LENGTH = 128,
		MAX_ADAPTER_NAME_LENGTH = 256,
		MAX_ADAPTER_ADDRESS_LENGTH = 8,
		DEFAULT_MINIMUM_ENTITIES = 32,
		MAX_HOSTNAME_LEN = 128,
		MAX_DOMAIN_NAME_LEN = 128,
		MAX_SCOPE_ID_LEN = 256,
		MAX_ADAPTER_NAME = 128
	}
}
