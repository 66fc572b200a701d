/*
 * Three callback signatures that report a message code, a connection state and an error code,
 * differing in their extra parameters.
 */
namespace nsoftware.Sys.Internal.Private
{
	
	using System;

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void RasDialFunc(int unMsg, int rasconnstate, int dwError);
	
	/// <summary>
	/// Adds a connection handle first and an extended error last, and types the state as
	/// RASCONNSTATE instead of int.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void RasDialFunc1(IntPtr hrasconn, int unMsg, RASCONNSTATE rascs, int dwError, int dwExtendedError);
	
	/// <summary>
	/// Same parameters as RasDialFunc1, with a callback id and a subentry number placed in front.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void RasDialFunc2(int dwCallbackId, int dwSubEntry,
        IntPtr hrasconn, int unMsg, RASCONNSTATE rascs, int dwError, int dwExtendedError);
}
