/*
 * Holds one validation error collected during a cXmlUtils load and completed afterwards.
 * ValidationCallbackOne sets the validator's raw message, the latest node name and a node position
 * at construction, and ProcessErrors later adds NodeKey, ErrorType and a Portuguese
 * ErrorDescription.
 */
using System;
using System.Runtime.InteropServices;

namespace TelneLix
{
    [Guid("A748B254-7EB6-41d1-9158-7223C7D6D05E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ComSourceInterfaces(typeof(icXmlUtilsError_Events))]
    public class cXmlUtilsError:icXmlUtilsError
    {

        string merrortag="";
        string merrordescription="";
        string mlastnodename="";
        string mtagvalue="";
        string msystemerrordescription = "";
        /// <summary>
        /// Stays errorNoError when ProcessErrors cannot locate or classify the error.
        /// </summary>
        xmlErrorType merrortype = xmlErrorType.errorNoError;
        /// <summary>
        /// Depth-first 1-based node position that ProcessErrors maps to NodeKey.
        /// </summary>
        int mnodeindexindoc = 0;

        string mnodekey = "";

        public cXmlUtilsError()
        { }

        /// <summary>
        /// Sets every field except NodeKey, which stays empty until ProcessErrors fills it.
        /// </summary>
        public cXmlUtilsError(xmlErrorType iErrorType, string iErrorTag, string iTagValue, string iErrorDescription, string iSystemErrorDescription, string iLastNodeName, int iNodeIndexInDoc)
        {
            merrortag = iErrorTag;
            mtagvalue = iTagValue;
            merrordescription = iErrorDescription;
            mlastnodename = iLastNodeName;
            msystemerrordescription = iSystemErrorDescription;
            merrortype = iErrorType;
            mnodeindexindoc = iNodeIndexInDoc;
        }

        public string ErrorTag { get { return merrortag; } set { merrortag = value; } }
        public string ErrorDescription { get { return merrordescription; } set { merrordescription = value; } }
        public string LastNodeName { get { return mlastnodename; } set { mlastnodename = value; } }
        public int NodeIndexInDoc { get { return mnodeindexindoc; } set { mnodeindexindoc = value; } }
        public string TagValue { get { return mtagvalue; } set { mtagvalue = value; } }
        public string SystemErrorDescription { get { return msystemerrordescription; } set { msystemerrordescription = value; } }
        public xmlErrorType ErrorType { get { return merrortype; } set { merrortype = value; } }
        public string NodeKey { get { return mnodekey; } set { mnodekey = value; } }
        
        
    }
}
