using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace TelneLix.JALRIDORWebService
{
    /// <summary>
    /// Client of the licence web service (SOAP). Its address is the appSettings entry "wsLicencas".
    /// </summary>
    [WebServiceBinding(Name = "wsLicencasSoap", Namespace = "http://tempuri.org/")]
    public class wsLicencas : SoapHttpClientProtocol
    {
        // Read before the first client is made (MainMod.AppSetting).
        private static readonly string address = MainMod.AppSetting("wsLicencas");

        public wsLicencas()
        {
            Url = address;
        }

        /// <summary>The current licence of a licence id: table 0, column "lic".</summary>
        [SoapDocumentMethod("http://tempuri.org/Licenca", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
                            Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Licenca(string haspID, int p)
        {
            return (DataSet)Invoke("Licenca", new object[] { haspID, p })[0];
        }
    }
}
