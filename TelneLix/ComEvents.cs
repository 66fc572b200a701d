/*
 * Declares COM event interfaces and two result classes that COM clients read after sending
 * documents to the tax authority. Each type has a fixed GUID, with the GUIDs differing only in
 * their last digits. The event interfaces are IDispatch interfaces with no members. The result
 * classes expose no class interface of their own, so COM clients reach them only through the
 * interfaces they implement.
 */
using System.Runtime.InteropServices;

namespace TelneLix
{
    // COM event sources of the classes; none of them raises an event.

    [Guid("3E1C8B52-6F0A-4C5E-9B7D-2A41D6E3F801")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IQRCode_Events
    {
    }

    [Guid("3E1C8B52-6F0A-4C5E-9B7D-2A41D6E3F802")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface icXmlUtilsError_Events
    {
    }

    [Guid("3E1C8B52-6F0A-4C5E-9B7D-2A41D6E3F803")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface icXmlUtilsNode_Events
    {
    }

    [Guid("3E1C8B52-6F0A-4C5E-9B7D-2A41D6E3F804")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface ICImageConv_Events
    {
    }

    [Guid("3E1C8B52-6F0A-4C5E-9B7D-2A41D6E3F805")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface iCAtDadosTransp_Events
    {
    }

    /// <summary>The result of a transport document sent to the tax authority.</summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3E1C8B52-6F0A-4C5E-9B7D-2A41D6E3F806")]
    public class cAtDadosTransp_Ret : icAtDadosTransp_Ret
    {
        public cAtDadosTransp_Ret()
        {
            // Gives COM callers empty strings instead of null for a result that was never filled;
            // ReturnCode starts at 0.
            ReturnMessage = DocumentNumber = AtDocCodeID = "";
        }

        public int ReturnCode { get; set; }
        public string ReturnMessage { get; set; }
        public string DocumentNumber { get; set; }
        public string AtDocCodeID { get; set; }
    }

    /// <summary>The result of a declaration sent to the tax authority, with its alerts.</summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3E1C8B52-6F0A-4C5E-9B7D-2A41D6E3F807")]
    public class cATDecContabRet : icATDecContabRet
    {
        public cATDecContabRet()
        {
            // Created here so alerts can be added at once; the other strings stay null until they
            // are set.
            Errors = new System.Collections.Generic.List<icATDecContabAlerts>();
        }

        public int ReturnCode { get; set; }
        public string ReturnMessage { get; set; }
        public string SubmitDate { get; set; }
        public string SubmitYear { get; set; }
        public string SubmitID { get; set; }
        public string SubmitContrib { get; set; }
        public string SubmitPaymentInfo { get; set; }
        public long SubmitPaymentValue { get; set; }
        public string ExcDetail { get; set; }
        /// <summary>
        /// The setter is private, so callers fill the same list object and can't replace it.
        /// </summary>
        public System.Collections.Generic.List<icATDecContabAlerts> Errors { get; private set; }

        /// <summary>
        /// Returns a copy of the alerts as an array in an object, which late-bound and VB clients
        /// can read where a generic List can't be used.
        /// </summary>
        public object VBGetErrors()
        {
            return Errors.ToArray();
        }
    }
}
