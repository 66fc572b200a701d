/*
 * Address states numbered 0 to 4, where 0 is invalid; EditorBrowsable Never hides the type from
 * IntelliSense.
 */
namespace nsoftware.Sys.Internal.Private
{
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public enum IP_DAD_STATE
	{
		IpDadStateInvalid = 0,
		IpDadStateTentative = 1,
		IpDadStateDuplicate = 2,
		IpDadStateDeprecated = 3,
		IpDadStatePreferred = 4
	}
}
