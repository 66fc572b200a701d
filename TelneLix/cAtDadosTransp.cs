/*
 * Builds SOAP registration requests for transport documents and agricultural purchase guides,
 * sends them to the tax authority's web service and turns the reply into a cAtDadosTransp_Ret.
 * Each public registration method first checks connectivity. It then finds the service certificate
 * in the TrustedPeople store and the client certificate in the My store by serial number. The
 * service password and a UTC timestamp are encrypted with a symmetric key, and that key is
 * RSA-encrypted with the service's public key. These values go to a builder that splices
 * everything into an XmlDocument envelope. CreateWebRequest posts the envelope with the client
 * certificate attached, and ProcessReponse reads either the success elements or a SOAP fault.
 * Goods lines from AppendLine and the timeout from SetRequestTimeOut are instance state read by
 * later calls, and the last reply text is kept for GetLastXMLResponse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.IO;
using System.Xml;
using System.Text.RegularExpressions;

namespace TelneLix
{
    /// <summary>
    /// These attributes publish the class to COM with a fixed GUID and no generated class
    /// interface. COM clients reach it only through icAtDadosTransp and receive events declared on
    /// iCAtDadosTransp_Events, so changing the GUID breaks clients already registered against it.
    /// </summary>
    [System.Runtime.InteropServices.Guid("FE5A8D06-9172-4641-8F7E-9B59BD338EB5")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(iCAtDadosTransp_Events))]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class cAtDadosTransp : icAtDadosTransp
    {
        /// <summary>
        /// Envelope for transport-document registration: {0} receives the finished wss:Security
        /// header and {1} the document body markup. Callers turn the single quotes into double
        /// quotes before formatting and later strip every carriage return and line feed, so this
        /// indentation never reaches the wire. Because it is a composite format string, any literal
        /// brace added here would have to be doubled.
        /// </summary>
        private static string soap_request
           = @"<soapenv:Envelope xmlns:soapenv='http://schemas.xmlsoap.org/soap/envelope/' xmlns:doc='https://servicos.portaldasfinancas.gov.pt/sgdtws/documentosTransporte/'>
    <soapenv:Header>{0}</soapenv:Header>
        <soapenv:Body>
            <doc:envioDocumentoTransporteRequestElem>
{1}
            </doc:envioDocumentoTransporteRequestElem>
        </soapenv:Body>
    </soapenv:Envelope>";

        /// <summary>
        /// WS-Security UsernameToken header. In the shown callers {0} receives the tax number and
        /// app user joined by a slash, {1} the base64 of the encrypted service password, {2} the
        /// base64 RSA-encrypted symmetric key and {3} the base64 of the encrypted UTC timestamp.
        /// </summary>
        private static string soap_header
       = @"<wss:Security xmlns:wss='http://schemas.xmlsoap.org/ws/2002/12/secext'>
        <wss:UsernameToken>
            <wss:Username>{0}</wss:Username>
            <wss:Password>{1}</wss:Password>
            <wss:Nonce>{2}</wss:Nonce>
            <wss:Created>{3}</wss:Created>
        </wss:UsernameToken>
    </wss:Security>";

        /// <summary>
        /// Raw InnerXml of the most recent reply that loaded as XML, on either the success or the
        /// fault path. It is not cleared when a new call starts, so a failure before any reply is
        /// read leaves the previous call's reply here.
        /// </summary>
        private string mlastresponse = "";
        /// <summary>
        /// Request timeout in milliseconds handed to CreateWebRequest; 5000 until SetRequestTimeOut
        /// changes it.
        /// </summary>
        private int reqtimeout = 5000;
        public void SetRequestTimeOut(int Timeout)
        {
            // Takes seconds and stores milliseconds: 30 becomes 30000. Passing 0 stores 0, which
            // CreateWebRequest replaces with 5000. The product is plain int arithmetic, so values
            // above 2147483 seconds do not fit in the result.
            reqtimeout = Timeout * 1000;
        }

        /// <summary>
        /// Goods lines collected by AppendLine. GetXMLSoapRequest and the OrderReferences guide
        /// builder emit the entries in insertion order. Nothing here removes entries, so lines
        /// remain for every later request made with the same instance.
        /// </summary>
        private List<cAtDadosTransp_Line> mlines = new List<cAtDadosTransp_Line>();
        public void AppendLine(string DescProduto, double Quantidade, string Unidade, double Preco, string Referencias)
        {
            // The line constructor takes the reference first, then description, quantity, unit and
            // price, which differs from this method's parameter order.
            mlines.Add(new cAtDadosTransp_Line(Referencias, DescProduto, Quantidade, Unidade, Preco));
        }

        /// <summary>
        /// Returns mlastresponse: empty until some call has loaded a reply, afterwards the last
        /// loaded reply.
        /// </summary>
        public string GetLastXMLResponse()
        {
            return mlastresponse;
        }

        /// <summary>
        /// Entry point that builds the document number from its parts and delegates everything else
        /// to RegistaDocTransp_new. The number is DocTipo, a space, the first four characters of
        /// DocData, a slash and DocNumero: DocTipo "GT", DocData in yyyy-MM-dd form and DocNumero
        /// "12" give "GT yyyy/12". A DocData shorter than four characters makes Substring throw
        /// ArgumentOutOfRangeException before any network work.
        /// </summary>
        public cAtDadosTransp_Ret RegistaDocTransporte(bool Testes, string ClientCertSN, string ATCertSN, string UtilizadorApp, string PasswordServico,
            string EmiContrib, string EmiNome, string EmiMorada, string EmiLocalidade, string EmiCodPostal, string EmiPais,
            string DocTipo, string DocNumero, string DocData, string ATDocCodeID, string DocStatus, string TipoMovClassifica, string CliFor, string TercTaxID,
            string TercNome, string TercMorada, string TercLocalidade, string TercCodPostal, string TercPais,
            string CargaMorada, string CargaLocalidade, string CargaCodPostal, string CargaPais,
            string DescargaMorada, string DescargaLocalidade, string DescargaCodPostal, string DescargaPais,
            string IniTransporte, string FimTransporte, string Matricula)
        {
            // Every other argument is passed through in the same position. DocTipo and DocNumero
            // are folded into the single number argument, and DocData is used for the number and
            // is also passed on as the movement date.
            return RegistaDocTransp_new(Testes,ClientCertSN,ATCertSN,UtilizadorApp,PasswordServico,
                          EmiContrib,EmiNome,EmiMorada,EmiLocalidade,EmiCodPostal,EmiPais,
                          string.Format("{0} {1}/{2}",DocTipo,DocData.Substring(0,4),DocNumero),DocData,ATDocCodeID,DocStatus,TipoMovClassifica,CliFor,TercTaxID,
                          TercNome,TercMorada,TercLocalidade,TercCodPostal,TercPais,
                          CargaMorada,CargaLocalidade,CargaCodPostal,CargaPais,
                          DescargaMorada,DescargaLocalidade,DescargaCodPostal,DescargaPais,
                          IniTransporte,FimTransporte,Matricula);
        }

        /// <summary>
        /// Registers a transport document and returns the outcome. Codes set locally: -1000 no
        /// connection, -1002 client certificate not found, -200 request could not be built or sent,
        /// -151 error reply not XML, -152 error reply could not be processed, -153 failure while
        /// handling the exception, -155 exception without a response, -154 success reply could not
        /// be processed. Otherwise ReturnCode and ReturnMessage come from the service reply through
        /// ProcessReponse.
        /// </summary>
        public cAtDadosTransp_Ret RegistaDocTransp_new(bool Testes, string ClientCertSN, string ATCertSN, string UtilizadorApp, string PasswordServico,
            string EmiContrib, string EmiNome, string EmiMorada, string EmiLocalidade, string EmiCodPostal, string EmiPais,
            string NumDocAT, string DocData, string ATDocCodeID, string DocStatus, string TipoMovClassifica, string CliFor, string TercTaxID,
            string TercNome, string TercMorada, string TercLocalidade, string TercCodPostal, string TercPais,
            string CargaMorada, string CargaLocalidade, string CargaCodPostal, string CargaPais,
            string DescargaMorada, string DescargaLocalidade, string DescargaCodPostal, string DescargaPais,
            string IniTransporte, string FimTransporte, string Matricula)
        {
            cAtDadosTransp_Ret ret = new cAtDadosTransp_Ret();
            CAt tCAt = new CAt();
            // Checked first so that an offline machine gets -1000 without opening certificate
            // stores or building any XML.
            if (!tCAt.CheckInternetConnection())
            {
                ret.ReturnCode = -1000;
                ret.ReturnMessage = "Ligação à internet não disponível.";
                return ret;
            }            
            
            bool lres = true;
            // lres is set to true just above, so this block always runs.
            if (lres)
            {
                #region preparacao dados
                string verisign_url = "";
                // Testes picks the test endpoint over the production one. Both go through
                // CAt.ServiceUrl, whose result becomes the request URL.
                if(Testes)
                {
                    verisign_url = CAt.ServiceUrl(@"https://servicos.portaldasfinancas.gov.pt:701/sgdtws/documentosTransporte");
                }
                else
                {
                    verisign_url = CAt.ServiceUrl(@"https://servicos.portaldasfinancas.gov.pt:401/sgdtws/documentosTransporte");
                }                           

                // The service certificate is looked up by serial number in the current user's
                // TrustedPeople store, and its public key later encrypts the symmetric key. The
                // match uses string ==, so it is exact and case-sensitive, and ATCertSN must be
                // written the way X509Certificate2.SerialNumber formats it. If nothing matches,
                // certificate stays null.
                X509Store certificatesStore = new X509Store(StoreName.TrustedPeople, StoreLocation.CurrentUser);
                certificatesStore.Open(OpenFlags.ReadOnly);
                X509Certificate2 certificate = null;

                foreach (X509Certificate2 fi in certificatesStore.Certificates)
                {
                    string nomecert = fi.Subject;
                    if (fi.SerialNumber == ATCertSN)
                    {
                        certificate = fi;
                        break;
                    }
                }
                certificatesStore.Close();

                X509Certificate2 client_certificate = null;
                // The client certificate, which authenticates the TLS connection, comes from the
                // current user's My store using the same exact serial comparison. This store is
                // left open because the block below may scan it again; it is closed once after
                // that block.
                certificatesStore = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                certificatesStore.Open(OpenFlags.ReadOnly);
                foreach (X509Certificate2 fi in certificatesStore.Certificates)
                {
                    string nomecert = fi.Subject;
                    if (fi.SerialNumber == ClientCertSN)
                    {
                        client_certificate = fi;
                        break;
                    }
                }

                // workaround troubleshooting
                string AT_checksum = "2F000016F718A6A12CA0C839750001000016F7";
                // Substitution for one fixed client serial. It applies when the upper-cased
                // ClientCertSN equals this value and a .pfx file exists in the system folder. Then
                // client_certificate is replaced by the certificate whose serial is AT_checksum,
                // installed from that file first if the store lacks it. For any other serial this
                // whole block is skipped.
                if ((ClientCertSN.ToUpper().Equals("2F000013038C297EC9610B9687000100001303")))
                {
                    // Derives the Windows folder by lower-casing the system directory and removing
                    // \system32, then prefers syswow64 when that folder exists. Example:
                    // C:\Windows\System32 becomes c:\windows, then c:\windows\syswow64 on a
                    // machine that has that folder, otherwise c:\windows\system32.
                    string winPath = System.Environment.SystemDirectory;
                    winPath = winPath.ToLower();
                    winPath = winPath.Replace(@"\system32", "");
                    if (System.IO.Directory.Exists(String.Format(@"{0}\syswow64", winPath)))
                    {
                        winPath = String.Format(@"{0}\syswow64", winPath);
                    }
                    else
                    {
                        winPath = String.Format(@"{0}\system32", winPath);
                    }

                    // The .pfx file is expected directly in the folder chosen above.
                    string AT_pkcs12_path = String.Format(@"{0}\JalridorWS_AT_2017.pfx", winPath);

                    // Without the file nothing changes, and client_certificate keeps whatever the
                    // normal lookup found, possibly null.
                    if (File.Exists(AT_pkcs12_path))
                    {
                        // Both scans in this block upper-case the store's serial before comparing
                        // it with AT_checksum.
                        bool found = false;                        

                        // verificar se certificado da AT de 2017 esta instalado              
                        foreach (X509Certificate2 fi in certificatesStore.Certificates)
                        {
                            string nomecert = fi.Subject;
                            if (fi.SerialNumber.ToUpper().Equals(AT_checksum))
                            {
                                client_certificate = fi;
                                found = true;
                                break;
                            }
                        }

                        // Runs only when the substitute certificate is absent: install it from the
                        // file, then scan the store again. The ref outputs of InstallCertificate
                        // are not read, so success is judged solely by the rescan finding the
                        // serial. If the rescan finds nothing, client_certificate keeps the value
                        // from the normal lookup.
                        if (!found)
                        {
                            // instalar certificado client
                            string resp = "";
                            string pair_val = "";
                            string res_fname = "";						
                            CAt pCAt = new CAt();
                            TelneLix.Configs.Enums.CertStore mCertStore = TelneLix.Configs.Enums.CertStore.certMy;                             

                            // certMy targets the same My store that the rescan below reads.
                            pCAt.InstallCertificate(AT_pkcs12_path, "PFX_PASSWORD_PLACEHOLDER", false, mCertStore, ref res_fname, ref pair_val, ref resp);

                            // se foi bem sucedido vai buscar o objeto ao repositorio de certificados
                            foreach (X509Certificate2 fi in certificatesStore.Certificates)
                            {
                                string nomecert = fi.Subject;
                                if (fi.SerialNumber.ToUpper().Equals(AT_checksum))
                                {
                                    client_certificate = fi;
                                    found = true;
                                    break;
                                }
                            }
                        }

                    }
                }

                // Closes the My store after both the normal lookup and any substitution.
                certificatesStore.Close();
                #endregion

                // Only the client certificate is tested here. Without it no request is built and
                // -1002 is returned.
                if (client_certificate == null)
		        {
                    #region precheck fail
                    ret.ReturnCode = -1002;
                    ret.ReturnMessage = "O Certificado da Empresa Emitente não foi detetado no sistema!";
                    return ret;
                    #endregion
                }
                else 
                {
                RSACryptoServiceProvider RSAkey = (RSACryptoServiceProvider)certificate.PublicKey.Key;
                // Exports only the public part of the service key (false excludes private
                // parameters) as XML. This is loaded into a fresh RSACryptoServiceProvider before
                // the symmetric key is encrypted.
                string AccountKey = (String)(certificate.PublicKey.Key.ToXmlString(false));

                #region encriptacao dados
                // Gerar uma chave AES
                byte[] key = null;
                byte[] iv = null;
                string clear_password = PasswordServico;
                // AESEncrypt.GetKeys fills key. That key encrypts both the password and the
                // timestamp, and is itself sent RSA-encrypted as the nonce.
                AESEncrypt.GetKeys(ref key, ref iv);


                byte[] symetricKey = key;
                // SymmetricAlgorithm.Create() returns the platform's default symmetric algorithm,
                // and the key from GetKeys must have a length it accepts or the assignment throws.
                // With ECB and the default PKCS7 padding, output length is the input byte count
                // rounded up to the next full block. With a 16-byte block, a 10-byte password
                // gives 16 bytes (24 base64 characters), while an exact 16-byte input gives 32.
                SymmetricAlgorithm symetricAlgorithm = SymmetricAlgorithm.Create();
                symetricAlgorithm.Key = symetricKey;
                symetricAlgorithm.IV = symetricKey;
                symetricAlgorithm.Mode = CipherMode.ECB;

                MemoryStream encryptedTextStream = new MemoryStream();
                // Each value gets its own MemoryStream and encryptor, so the two ciphertexts stay
                // separate.
                CryptoStream encryptedTextCryptoStream = new CryptoStream(encryptedTextStream, symetricAlgorithm.CreateEncryptor(symetricAlgorithm.Key, symetricAlgorithm.IV), CryptoStreamMode.Write);

                // StreamWriter writes UTF-8 without a byte order mark. Disposing it disposes the
                // CryptoStream, which writes the final padded block. ToArray is therefore read
                // only after this using block, and it still works on the closed MemoryStream.
                using (StreamWriter writer = new StreamWriter(encryptedTextCryptoStream))
                {
                    writer.Write(clear_password);
                }

                UTF8Encoding encoding = new UTF8Encoding();
                // Timestamp for wss:Created in the form yyyy-MM-ddTHH:mm:ss.ffZ, with two
                // fractional digits. Marker tokens take the place of the separators and are
                // replaced afterwards. Inside a custom DateTime format ':' is swapped for the
                // current culture's time separator, while the tokens are copied literally.
                string m_NonceStr = DateTime.UtcNow.ToString("yyyy<@>MM<@>ddTHH<§>mm<§>ss<$>ff") + "Z";
                m_NonceStr = m_NonceStr.Replace("<@>", "-");
                m_NonceStr = m_NonceStr.Replace("<§>", ":");
                m_NonceStr = m_NonceStr.Replace("<$>", ".");

                // The timestamp is encrypted with the same key and mode as the password, in a
                // second stream.
                MemoryStream encryptedTextStream2 = new MemoryStream();
                CryptoStream encryptedTextCryptoStream2 = new CryptoStream(encryptedTextStream2, symetricAlgorithm.CreateEncryptor(symetricAlgorithm.Key, symetricAlgorithm.IV), CryptoStreamMode.Write);

                using (StreamWriter writer = new StreamWriter(encryptedTextCryptoStream2))
                {
                    writer.Write(m_NonceStr);
                }


                // userName holds the encrypted password, not a user name: it is passed as the
                // builder's hPassword argument and lands in wss:Password. The user field itself is
                // built from EmiContrib and UtilizadorApp.
                string userName = Convert.ToBase64String(encryptedTextStream.ToArray());
                string hCreated = Convert.ToBase64String(encryptedTextStream2.ToArray());
               
                // Encrypts the raw symmetric key with RSA using PKCS#1 v1.5 padding (false selects
                // it over OAEP), so only the holder of the service's private key can recover it.
                // The ciphertext is as long as the modulus: a 2048-bit key gives 256 bytes, 344
                // base64 characters, sent as wss:Nonce.
                RSACryptoServiceProvider oRsa = new RSACryptoServiceProvider();
                oRsa.FromXmlString(AccountKey);
                byte[] EncryptedKeyAES = oRsa.Encrypt(key, false);
                string hNonce = Convert.ToBase64String(EncryptedKeyAES);
                #endregion

                #region web request
                // carregar o xml                
                XmlDocument reqxml = GetXMLSoapRequest(String.Format("{0}/{1}", EmiContrib, UtilizadorApp), userName, hNonce, hCreated,
                    EmiContrib, EmiNome, EmiMorada, EmiLocalidade, EmiCodPostal, EmiPais,
                    NumDocAT, DocData, ATDocCodeID, DocStatus, TipoMovClassifica, CliFor, TercTaxID, TercNome, TercMorada, TercLocalidade, TercCodPostal, TercPais,
                    CargaMorada, CargaLocalidade, CargaCodPostal, CargaPais,
                    DescargaMorada, DescargaLocalidade, DescargaCodPostal, DescargaPais,
                    IniTransporte, FimTransporte, Matricula);

                #region preparar pedido webservice
                // Create a request using a URL that can receive a post.  
                HttpWebRequest req_webservice = null;
                // xmldoc is filled only on the error path, from the body of a failed HTTP reply.
                // The envelope above is built outside any try, so an XmlException from
                // GetXMLSoapRequest propagates to the caller instead of becoming a return code.
                XmlDocument xmldoc = null;
                try
                {
                    // CreateWebRequest already opens the request stream and writes the envelope,
                    // so failures opening the connection or writing the body surface here as -200.
                    // tipopedido 0 selects the transport-document SOAPAction.
                    req_webservice = CreateWebRequest(Testes, verisign_url, reqxml, client_certificate, reqtimeout, 0);                    
                }
                catch (Exception ex)
                {
                    #region trataerro
                    ret.ReturnCode = -200;
                    ret.ReturnMessage = "Falha de Comunicação com o Portal da AT";
                    return ret;
                    #endregion
                }
                #endregion
                #endregion


                WebResponse response = null;
                #region tratamento erros                
                try
                {
                    // GetResponse throws WebException for non-success HTTP status codes. SOAP 1.1
                    // returns faults with status 500, so a fault body is read inside the catch.
                    response = req_webservice.GetResponse();
                }
                catch (Exception ex)
                {
                    string tstr = ex.Message;
                    try
                    {
                        // A non-WebException makes this cast throw InvalidCastException, which the
                        // outer catch turns into -153.
                        WebException WEx = (WebException)ex;
                        WebResponse mWebResponse = WEx.Response;
                        // Response is null when no HTTP reply arrived, as on a timeout or
                        // name-resolution failure. That case sets -155 with the original message
                        // and falls through to the final return, because response is still null.
                        if (mWebResponse != null)
                        {
                            #region erro webexception
                            Stream mStream = mWebResponse.GetResponseStream();

                            // load xml
                            xmldoc = new XmlDocument();
                            try
                            {
                                // If the error body is not XML, -151 is returned at once and
                                // mlastresponse keeps its previous value.
                                xmldoc.Load(mStream);
                                mlastresponse = xmldoc.InnerXml;
                            }
                            catch (Exception ex2)
                            {
                                #region error load xml
                                ret.ReturnCode = -151;
                                ret.ReturnMessage = String.Format("WebException: {0}", ex2.Message);
                                return ret;
                                #endregion
                            }
                            mStream.Close();

                            ret.ReturnCode = -150;
                            try
                            {
                                // OnError true makes ProcessReponse skip the success elements and
                                // read only a SOAP Fault. It returns a new object that replaces
                                // ret.
                                ret = ProcessReponse(xmldoc, true);
                            }
                            catch (Exception ex2)
                            {
                                #region error process respond
                                ret.ReturnCode = -152;
                                ret.ReturnMessage = String.Format("WebException (ProcessResponse): {0}", ex2.Message);
                                return ret;
                                #endregion
                            }
                            #endregion
                        }
                        else
                        {
                            ret.ReturnCode = -155;
                            ret.ReturnMessage = String.Format("WebException (ProcessResponse): {0}", tstr);
                        }
                    }
                    catch (Exception ex2)
                    {
                        #region catch erros webexception
                        ret.ReturnCode = -153;
                        ret.ReturnMessage = String.Format("NotWebException: {0}", ex2.Message);
                        return ret;
                        #endregion
                    }
                }


                // Success path. Load is not guarded, so a body that is not well-formed XML throws
                // out of this method to the caller; only ProcessReponse failures map to -154.
                if (response != null)
                {
                    #region trata resposta
                    string str_test = response.ToString();

                    // Get the stream containing content returned by the server.  
                    Stream dataStream = response.GetResponseStream();

                    // load xml
                    XmlDocument xmldoc2 = new XmlDocument();
                    xmldoc2.Load(dataStream);
                    dataStream.Close();
                    // mlastresponse is updated only after the load succeeds.
                    mlastresponse = xmldoc2.InnerXml;

                    try
                    {
                        ret = ProcessReponse(xmldoc2, false);
                    }
                    catch (Exception ex2)
                    {
                        ret.ReturnCode = -154;
                        ret.ReturnMessage = String.Format("NotWebException: {0}", ex2.Message);
                    }
                    #endregion
                }
                #endregion
                }
            }
            // Reached with the parsed reply on success, or with -155 when an exception carried no
            // response.
            return ret;

        }

        /// <summary>
        /// Reads a parsed SOAP reply into a new cAtDadosTransp_Ret. Elements are found by
        /// case-insensitive substring match on Name, so any namespace prefix is accepted, and each
        /// search stops at its first match. With OnError false it first walks Envelope, Body and a
        /// child containing envioDocumentoTransporteResponseElem, then reads ResponseStatus,
        /// DocumentNumber and ATDocCodeID from it. In both modes it then looks for a Body child
        /// containing fault. An empty target element makes ChildNodes[0] null, so .Value throws
        /// NullReferenceException, which callers map to -152 or -154.
        /// </summary>
        private cAtDadosTransp_Ret ProcessReponse(XmlDocument resp, bool OnError)
        {
            cAtDadosTransp_Ret ret = new cAtDadosTransp_Ret();
            XmlNode node_envelope = null;
            XmlNode node_body = null;
            XmlNode node_restatus = null;
            XmlNode node_mainnode = null;
            XmlNode node_doccode = null;
            XmlNode node_doccode2 = null;

            if (!OnError)
            {
                // Enumerating an XmlDocument yields its top-level nodes, such as an XML
                // declaration and the root element.
                foreach (XmlNode xn in resp)
                {
                    if (xn.Name.ToLower().Contains("envelope"))
                    {
                        node_envelope = xn;
                        break;
                    }
                }

                if (node_envelope != null)
                {
                    foreach (XmlNode xn in node_envelope.ChildNodes)
                    {
                        if (xn.Name.ToLower().Contains("body"))
                        {
                            node_body = xn;
                            break;
                        }
                    }
                }


                if (node_body != null)
                {
                    foreach (XmlNode xn in node_body.ChildNodes)
                    {
                        if (xn.Name.ToLower().Contains("enviodocumentotransporteresponseelem"))
                        {
                            node_mainnode = xn;
                            break;
                        }
                    }
                }

                if (node_mainnode != null)
                {
                    foreach (XmlNode xn in node_mainnode.ChildNodes)
                    {
                        if (xn.Name.ToLower().Contains("responsestatus"))
                        {
                            node_restatus = xn;
                            break;
                        }
                    }

                    foreach (XmlNode xn in node_mainnode.ChildNodes)
                    {
                        if (xn.Name.ToLower().Contains("documentnumber"))
                        {
                            node_doccode2 = xn;
                            break;
                        }
                    }

                    foreach (XmlNode xn in node_mainnode.ChildNodes )
                    {
                        if (xn.Name.ToLower().Contains("atdoccodeid"))
                        {
                            node_doccode = xn;
                            break;
                        }
                    }
                }

                if (node_restatus != null)
                {
                    // ReturnCode is converted with MainMod.drint from the element's first child,
                    // and ReturnMessage takes that child's text as is. This loop has no break, so
                    // a later matching child overwrites an earlier one.
                    foreach (XmlNode xn in node_restatus)
                    {
                        if (xn.Name.ToLower().Contains("returncode"))
                        {
                            ret.ReturnCode = MainMod.drint(xn.ChildNodes[0].Value);
                        }

                        if (xn.Name.ToLower().Contains("returnmessage"))
                        {
                            ret.ReturnMessage = xn.ChildNodes[0].Value.ToString();
                        }
                    }

                    // DocumentNumber and ATDocCodeID are read only when ResponseStatus was found,
                    // and only from direct children of the response element.
                    if (node_doccode != null)
                    {
                        ret.AtDocCodeID = node_doccode.ChildNodes[0].Value.ToString();
                    }

                    if (node_doccode2 != null)
                    {
                        ret.DocumentNumber = node_doccode2.ChildNodes[0].Value.ToString();
                    }
                }
            }

            // This fault pass runs whatever OnError is, and the envelope and body are searched
            // again from the top. node_mainnode is replaced only if a Body child containing fault
            // exists. Otherwise the loop below scans the success element's children instead.
            foreach (XmlNode xn in resp)
            {
                if (xn.Name.ToLower().Contains("envelope"))
                {
                    node_envelope = xn;
                    break;
                }
            }

            if (node_envelope != null)
            {
                foreach (XmlNode xn in node_envelope.ChildNodes)
                {
                    if (xn.Name.ToLower().Contains("body"))
                    {
                        node_body = xn;
                        break;
                    }
                }
            }

            if (node_body != null)
            {
                foreach (XmlNode xn in node_body.ChildNodes)
                {
                    if (xn.Name.ToLower().Contains("fault"))
                    {
                        node_mainnode = xn;
                        break;
                    }
                }
            }

            if (node_mainnode != null)
            {
                foreach (XmlNode xn in node_mainnode)
                {
                    if (xn.Name.ToLower().Contains("faultcode"))
                    {
                        // A faultcode that MainMod.drint turns into a nonzero number becomes
                        // ReturnCode directly. When drint gives 0, as for a textual code,
                        // ReturnCode is -150 and ReturnMessage starts with "Erro AT: " plus the
                        // code and a bar. faultstring is appended later, so with faultcode before
                        // faultstring the message reads "Erro AT: code|text". If faultstring came
                        // first, this branch would overwrite it.
                        if (MainMod.drint(xn.ChildNodes[0].Value) != 0)
                        {
                            ret.ReturnCode = MainMod.drint(xn.ChildNodes[0].Value);
                        }
                        else
                        {
                            ret.ReturnCode = -150;
                            ret.ReturnMessage = String.Format("Erro AT: {0}|", xn.ChildNodes[0].Value.ToString());
                        }
                    }

                    if (xn.Name.ToLower().Contains("faultstring"))
                    {
                        // Appends rather than assigns so the prefix from the faultcode branch
                        // survives; a null earlier message formats as an empty string.
                        ret.ReturnMessage = String.Format("{0}{1}", ret.ReturnMessage, xn.ChildNodes[0].Value.ToString());
                    }
                }
            }

            return ret;
        }



        /// <summary>
        /// Creates the POST request and writes the body immediately, so callers only have to call
        /// GetResponse. A RequestTimeout of 0 becomes 5000 ms. tipopedido 0 sends the
        /// transport-document SOAPAction, 1 the agricultural-guide one, and any other value sends
        /// none. A null xdoc still opens the request stream and sends an empty body.
        /// </summary>
        private HttpWebRequest CreateWebRequest(bool Testes, string url, XmlDocument xdoc, X509Certificate2 cert, int RequestTimeout, int tipopedido)
        {
            if (RequestTimeout == 0)
            {
                RequestTimeout = 5000;
            }

            // Create a request using a URL that can receive a post.  
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);

            if (tipopedido == 0)
            {
                req.Headers.Add(String.Format("SOAPAction:https://servicos.portaldasfinancas.gov.pt/sgdtws/documentosTransporte/"));
            }
            else if(tipopedido == 1)
            {
                req.Headers.Add(String.Format("SOAPAction:https://servicos.portaldasfinancas.gov.pt/sgdtws/GuiasAquisicaoProdAgricola"));
            }

            // Timeout, in milliseconds, bounds both GetRequestStream and GetResponse.
            req.Timeout = RequestTimeout;
            req.ContentType = "text/xml;charset=\"utf-8\"";
            req.Accept = "text/xml";
            req.Method = "POST";
            // The client certificate is offered during the TLS handshake.
            req.ClientCertificates.Add(cert);

            // xml write and send
            using (Stream stream = req.GetRequestStream())
            {
                if (xdoc != null)
                {
                    // XmlDocument.Save writes the whole document to the request stream. The using
                    // block closes the stream before returning, which completes the request body.
                    xdoc.Save(stream);
                }
            }

            return req;
        }

        /// <summary>
        /// Builds the transport-document envelope as text and parses it into an XmlDocument. Values
        /// are spliced into markup by string formatting, so the text fields are passed through
        /// MainMod.CheckXmlString first. The body follows a fixed sequence: issuer, document
        /// identity, movement data, counterpart tax ID and address, customer name, destination and
        /// origin addresses, times, vehicle, then the goods lines from mlines.
        /// </summary>
        private XmlDocument GetXMLSoapRequest(string hUserName, string hPassword, string hNonce, string hCreated,
            string EmiContrib, string EmiNome, string EmiMorada, string EmiLocalidade, string EmiCodPostal, string EmiPais,
            string NumDocAT, string DocData, string ATDocCodeID, string DocStatus, string TipoMovClassifica, string CliFor, string TercTaxID,
            string TercNome, string TercMorada, string TercLocalidade, string TercCodPostal, string TercPais,
            string CargaMorada, string CargaLocalidade, string CargaCodPostal, string CargaPais,
            string DescargaMorada, string DescargaLocalidade, string DescargaCodPostal, string DescargaPais,
            string IniTransporte, string FimTransporte, string Matricula)
        {            
            EmiContrib = MainMod.CheckXmlString(EmiContrib);
            EmiNome = MainMod.CheckXmlString(EmiNome);
            EmiMorada = MainMod.CheckXmlString(EmiMorada);
            EmiLocalidade = MainMod.CheckXmlString(EmiLocalidade);
            EmiCodPostal = MainMod.CheckXmlString(EmiCodPostal);
            EmiPais = MainMod.CheckXmlString(EmiPais);
            NumDocAT = MainMod.CheckXmlString(NumDocAT);                        
            ATDocCodeID = MainMod.CheckXmlString(ATDocCodeID);
            DocStatus = MainMod.CheckXmlString(DocStatus);
            TipoMovClassifica = MainMod.CheckXmlString(TipoMovClassifica);
            CliFor = MainMod.CheckXmlString(CliFor);
            TercTaxID = MainMod.CheckXmlString(TercTaxID);
            TercNome = MainMod.CheckXmlString(TercNome);
            TercMorada = MainMod.CheckXmlString(TercMorada);
            TercLocalidade = MainMod.CheckXmlString(TercLocalidade);
            TercCodPostal = MainMod.CheckXmlString(TercCodPostal);
            TercPais = MainMod.CheckXmlString(TercPais);
            CargaMorada = MainMod.CheckXmlString(CargaMorada);
            CargaLocalidade = MainMod.CheckXmlString(CargaLocalidade);
            CargaCodPostal = MainMod.CheckXmlString(CargaCodPostal);
            CargaPais = MainMod.CheckXmlString(CargaPais);
            DescargaMorada = MainMod.CheckXmlString(DescargaMorada);
            DescargaLocalidade = MainMod.CheckXmlString(DescargaLocalidade);
            DescargaCodPostal = MainMod.CheckXmlString(DescargaCodPostal);
            DescargaPais = MainMod.CheckXmlString(DescargaPais);
            IniTransporte = MainMod.CheckXmlString(IniTransporte);
            FimTransporte = MainMod.CheckXmlString(FimTransporte);

            // matricula: dizem que podem ser 8...
            Matricula = MainMod.CheckXmlString(Matricula);
            // Only the first eight characters are kept: "AB-12-CD-9" becomes "AB-12-CD".
            if (Matricula.Length > 8)
            {
                Matricula = Matricula.Substring(0, 8);
            }

            // upper
            CliFor = CliFor.ToUpper();
            string DocNumber = NumDocAT;

            // The four address blocks differ only in their outer tag name. Each is rendered by
            // GetAddressStructure when appended below.
            cAtDadosTransp_AddressStructure oempaddr = new cAtDadosTransp_AddressStructure("CompanyAddress", EmiMorada, EmiLocalidade, EmiCodPostal, EmiPais);
            cAtDadosTransp_AddressStructure oclientaddr = new cAtDadosTransp_AddressStructure("CustomerAddress", TercMorada, TercLocalidade, TercCodPostal, TercPais);
            cAtDadosTransp_AddressStructure oaddrto = new cAtDadosTransp_AddressStructure("AddressTo", DescargaMorada, DescargaLocalidade, DescargaCodPostal, DescargaPais);
            cAtDadosTransp_AddressStructure oaddrfrom = new cAtDadosTransp_AddressStructure("AddressFrom", CargaMorada, CargaLocalidade, CargaCodPostal, CargaPais);

            StringBuilder msb = new StringBuilder();
            msb.AppendFormat("<TaxRegistrationNumber>{0}</TaxRegistrationNumber>", EmiContrib);
            msb.AppendFormat("<CompanyName>{0}</CompanyName>", EmiNome);
            msb.Append(oempaddr.GetAddressStructure());

            msb.AppendFormat("<DocumentNumber>{0}</DocumentNumber>", DocNumber);
            msb.Append(new cATDadosTransp_VarTag("ATDocCodeID", ATDocCodeID).GetVarTag());

            msb.AppendFormat("<MovementStatus>{0}</MovementStatus>", DocStatus);
            msb.AppendFormat("<MovementDate>{0}</MovementDate>", DocData);
            msb.AppendFormat("<MovementType>{0}</MovementType>", TipoMovClassifica);

            // CliFor was upper-cased above, so "c" also selects CustomerTaxID. Any other value,
            // including empty, writes SupplierTaxID.
            if (CliFor == "C")
            {
                msb.AppendFormat("<CustomerTaxID>{0}</CustomerTaxID>", TercTaxID);                                        
            }
            else
            {
                msb.AppendFormat("<SupplierTaxID>{0}</SupplierTaxID>", TercTaxID);                                        
            }
            // The counterpart address is always written under the CustomerAddress tag, whichever
            // tax-ID tag was chosen.
            msb.Append(oclientaddr.GetAddressStructure());
            msb.AppendFormat("<CustomerName>{0}</CustomerName>", TercNome);            

            // Destination (AddressTo, from the Descarga fields) precedes origin (AddressFrom, from
            // the Carga fields).
            msb.Append(oaddrto.GetAddressStructure());
            msb.Append(oaddrfrom.GetAddressStructure());


            // End time is written before start time. These three go through
            // cATDadosTransp_VarTag.GetVarTag rather than fixed AppendFormat tags.
            msb.Append(new cATDadosTransp_VarTag("MovementEndTime", FimTransporte).GetVarTag());
            msb.Append(new cATDadosTransp_VarTag("MovementStartTime", IniTransporte).GetVarTag());
            msb.Append(new cATDadosTransp_VarTag("VehicleID", Matricula).GetVarTag());


            // Goods lines go last, in the order AppendLine added them.
            foreach(cAtDadosTransp_Line oline in mlines)
            {
                msb.Append(oline.GetLineStructure());
            }

            StringBuilder msoapreq = new StringBuilder();
            // The quote replacement runs on the template before formatting, so apostrophes inside
            // the data are not turned into double quotes.
            msoapreq.AppendFormat(soap_header.Replace("'", "\""), hUserName, hPassword, hNonce, hCreated);

            StringBuilder mbody = new StringBuilder();
            // msoapreq is a StringBuilder, so formatting uses its ToString to fill the header
            // slot.
            mbody.AppendFormat(soap_request.Replace("'","\""), msoapreq, msb.ToString());

            string strsoapreq = mbody.ToString();
            // Removing every CR and LF also affects data: an address with a line break between
            // Line1 and Line2 becomes Line1Line2.
            strsoapreq = strsoapreq.Replace("\r", "");
            strsoapreq = strsoapreq.Replace("\n", "");

            XmlDocument xdoc = new XmlDocument();
            // LoadXml throws XmlException if the spliced text is not well-formed. No caller in
            // this class wraps the builder call in a try.
            xdoc.LoadXml(strsoapreq);

            return xdoc;
        }


        #region guias aquisicao produtos agricolas
        /// <summary>
        /// Envelope templates for the agricultural purchase guides. They have the same slots as
        /// soap_request ({0} header, {1} body) with guide-specific request elements.
        /// </summary>
        private static string guiaprodagricprev_soap_request_
        = @"<soapenv:Envelope xmlns:soapenv='http://schemas.xmlsoap.org/soap/envelope/' xmlns:gui='https://servicos.portaldasfinancas.gov.pt/sgdtws/GuiasAquisicaoProdAgricola/'>
   <soapenv:Header>{0}</soapenv:Header>
   <soapenv:Body>
      <gui:registerFarmersPurchaseDocRequestElem>
{1}
      </gui:registerFarmersPurchaseDocRequestElem>
   </soapenv:Body>
</soapenv:Envelope>";

        private static string guiaprodagricpost_soaprequest
       = @"<soapenv:Envelope xmlns:soapenv='http://schemas.xmlsoap.org/soap/envelope/' xmlns:gui='https://servicos.portaldasfinancas.gov.pt/sgdtws/GuiasAquisicaoProdAgricola/'>
   <soapenv:Header>{0}</soapenv:Header>
   <soapenv:Body>
      <gui:registerFarmersPurchasePartialDocRequestElem>
{1}
      </gui:registerFarmersPurchasePartialDocRequestElem>
   </soapenv:Body>
</soapenv:Envelope>";
        #endregion

        /// <summary>
        /// Registers a global agricultural purchase guide. The flow matches RegistaDocTransp_new:
        /// connection check, certificate lookup, encryption, POST and reply parsing. The
        /// differences are no substitute client certificate, an envelope from
        /// ProdAgric_RegistaGuiaGlobAquisProdAgric_GetWebRequest, and tipopedido 1.
        /// </summary>
        public cAtDadosTransp_Ret ProdAgric_RegistaGuiaGlobAquisProdAgric(bool Testes, string ClientCertSN, string ATCertSN, string UtilizadorApp, string PasswordServico,
            string NifEmpresa, string NomeEmpresa, string MoradaEmpresa, string LocalidadeEmpresa, string CodPostalEmpresa, string PaisEmpresa,
            string DocTipo, string DocNumero, string DocData, string ATDocCodeID, string DocStatus, string TipoMovClassifica,            
            string IniTransporte, bool InAcores, string NifAgricultor)
        {
            cAtDadosTransp_Ret ret = new cAtDadosTransp_Ret();
            CAt tCAt = new CAt();
            // Connection is checked before any store or XML work, returning -1000 when
            // unavailable.
            if (!tCAt.CheckInternetConnection())
            {
                ret.ReturnCode = -1000;
                ret.ReturnMessage = "Ligação à internet não disponível.";
                return ret;
            }            
            
            bool lres = true;

            // apenas algumas variaveis comuns
            if (lres)
            {
                #region preparacao dados comuns

                string verisign_url = "";
                if(Testes)
                {
                    // Testes selects the guide service's test endpoint through CAt.ServiceUrl.
                    verisign_url = CAt.ServiceUrl(@"https://servicos.portaldasfinancas.gov.pt:702/sgdtws/GuiasAquisicaoProdAgricola");
                }
                else
                {
                    verisign_url = @"";
                }


                X509Store certificatesStore = new X509Store(StoreName.TrustedPeople, StoreLocation.CurrentUser);
                certificatesStore.Open(OpenFlags.ReadOnly);
                X509Certificate2 certificate = null;

                foreach (X509Certificate2 fi in certificatesStore.Certificates)
                {
                    string nomecert = fi.Subject;
                    if (fi.SerialNumber == ATCertSN)
                    {
                        certificate = fi;
                        break;
                    }
                }
                certificatesStore.Close();

                // Same exact-serial lookup in the My store as the transport-document method. The
                // store is closed straight after the scan because no substitution follows.
                X509Certificate2 client_certificate = null;
                certificatesStore = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                certificatesStore.Open(OpenFlags.ReadOnly);
                foreach (X509Certificate2 fi in certificatesStore.Certificates)
                {
                    string nomecert = fi.Subject;
                    if (fi.SerialNumber == ClientCertSN)
                    {
                        client_certificate = fi;
                        break;
                    }
                }
                certificatesStore.Close();
                #endregion

                // As before, only a missing client certificate is reported here, with -1002.
                if (client_certificate == null)
		        {
                    #region precheck fail
                    ret.ReturnCode = -1002;
                    ret.ReturnMessage = "O Certificado da Empresa Emitente não foi detetado no sistema!";
                    return ret;
                    #endregion
                }
		        else {
                RSACryptoServiceProvider RSAkey = (RSACryptoServiceProvider)certificate.PublicKey.Key;
                string AccountKey = (String)(certificate.PublicKey.Key.ToXmlString(false));

                #region encriptacao dados
                // Gerar uma chave AES
                byte[] key = null;
                byte[] iv = null;
                string clear_password = PasswordServico;
                // The symmetric key from AESEncrypt.GetKeys encrypts both the password and the
                // timestamp, and is then RSA-encrypted into the nonce.
                AESEncrypt.GetKeys(ref key, ref iv);


                byte[] symetricKey = key;
                SymmetricAlgorithm symetricAlgorithm = SymmetricAlgorithm.Create();
                symetricAlgorithm.Key = symetricKey;
                symetricAlgorithm.IV = symetricKey;
                // Same default algorithm, ECB mode and padding as the transport-document method,
                // so ciphertext lengths follow the same block rounding.
                symetricAlgorithm.Mode = CipherMode.ECB;

                MemoryStream encryptedTextStream = new MemoryStream();
                CryptoStream encryptedTextCryptoStream = new CryptoStream(encryptedTextStream, symetricAlgorithm.CreateEncryptor(symetricAlgorithm.Key, symetricAlgorithm.IV), CryptoStreamMode.Write);

                using (StreamWriter writer = new StreamWriter(encryptedTextCryptoStream))
                {
                    writer.Write(clear_password);
                }

                UTF8Encoding encoding = new UTF8Encoding();
                // Created timestamp written directly in yyyy-MM-ddTHH:mm:ss.ff form with a
                // trailing Z, taken from UTC.
                string m_NonceStr = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.ff") + "Z";

                MemoryStream encryptedTextStream2 = new MemoryStream();
                CryptoStream encryptedTextCryptoStream2 = new CryptoStream(encryptedTextStream2, symetricAlgorithm.CreateEncryptor(symetricAlgorithm.Key, symetricAlgorithm.IV), CryptoStreamMode.Write);

                using (StreamWriter writer = new StreamWriter(encryptedTextCryptoStream2))
                {
                    writer.Write(m_NonceStr);
                }


                // As before, the encrypted password reaches wss:Password through the builder's
                // hPassword parameter.
                string userName = Convert.ToBase64String(encryptedTextStream.ToArray());
                string hCreated = Convert.ToBase64String(encryptedTextStream2.ToArray());
               
                RSACryptoServiceProvider oRsa = new RSACryptoServiceProvider();
                oRsa.FromXmlString(AccountKey);
                byte[] EncryptedKeyAES = oRsa.Encrypt(key, false);
                string hNonce = Convert.ToBase64String(EncryptedKeyAES);
                #endregion

                #region web request
                // carregar o xml                
                XmlDocument reqxml = ProdAgric_RegistaGuiaGlobAquisProdAgric_GetWebRequest(String.Format("{0}/{1}", NifEmpresa, UtilizadorApp), userName, hNonce, hCreated,
                    NifEmpresa, NomeEmpresa, MoradaEmpresa, LocalidadeEmpresa, CodPostalEmpresa, PaisEmpresa,
                    DocTipo, DocNumero, DocData, ATDocCodeID, DocStatus, TipoMovClassifica,
                    IniTransporte, InAcores, NifAgricultor);

                #region preparar pedido webservice
                // Create a request using a URL that can receive a post.  
                HttpWebRequest req_webservice = null;
                XmlDocument xmldoc = null;
                try
                {
                    // tipopedido 1 makes CreateWebRequest send the agricultural-guide SOAPAction.
                    req_webservice = CreateWebRequest(Testes, verisign_url, reqxml, client_certificate, reqtimeout, 1);                    
                }
                catch (Exception ex)
                {
                    #region trataerro
                    ret.ReturnCode = -200;
                    ret.ReturnMessage = "Falha de Comunicação com o Portal da AT";
                    return ret;
                    #endregion
                }
                #endregion
                #endregion


                WebResponse response = null;
                #region tratamento erros                
                try
                {
                    response = req_webservice.GetResponse();
                }
                catch (Exception ex)
                {
                    string tstr = ex.Message;
                    try
                    {
                        WebException WEx = (WebException)ex;
                        // The response is not checked for null here. A WebException without a
                        // response, such as a timeout, makes GetResponseStream throw
                        // NullReferenceException, caught below as -153 rather than -155.
                        WebResponse mWebResponse = WEx.Response;
                            #region erro webexception
                            Stream mStream = mWebResponse.GetResponseStream();

                            // load xml
                            xmldoc = new XmlDocument();
                            try
                            {
                                xmldoc.Load(mStream);
                                mlastresponse = xmldoc.InnerXml;
                            }
                            catch (Exception ex2)
                            {
                                #region error load xml
                                ret.ReturnCode = -151;
                                ret.ReturnMessage = String.Format("WebException: {0}", ex2.Message);
                                return ret;
                                #endregion
                            }
                            mStream.Close();

                            ret.ReturnCode = -150;
                            try
                            {
                                // ProcessReponse reads only a SOAP Fault from this error body.
                                ret = ProcessReponse(xmldoc, true);
                            }
                            catch (Exception ex2)
                            {
                                #region error process respond
                                ret.ReturnCode = -152;
                                ret.ReturnMessage = String.Format("WebException (ProcessResponse): {0}", ex2.Message);
                                return ret;
                                #endregion
                            }
                            #endregion                        
                    }
                    catch (Exception ex2)
                    {
                        #region catch erros webexception
                        ret.ReturnCode = -153;
                        ret.ReturnMessage = String.Format("NotWebException: {0}", ex2.Message);
                        return ret;
                        #endregion
                    }
                }


                if (response != null)
                {
                    #region trata resposta
                    string str_test = response.ToString();

                    // Get the stream containing content returned by the server.  
                    Stream dataStream = response.GetResponseStream();

                    // load xml
                    XmlDocument xmldoc2 = new XmlDocument();
                    // Load is unguarded here too, so a malformed success body propagates to the
                    // caller.
                    xmldoc2.Load(dataStream);
                    dataStream.Close();
                    mlastresponse = xmldoc2.InnerXml;

                    try
                    {
                        ret = ProcessReponse(xmldoc2, false);
                    }
                    catch (Exception ex2)
                    {
                        ret.ReturnCode = -154;
                        ret.ReturnMessage = String.Format("NotWebException: {0}", ex2.Message);
                    }
                    #endregion
                }
                #endregion
                }
            }
            // Returns the parsed reply, or the code set on an earlier branch.
            return ret;

        }

        /// <summary>
        /// Registers a guide that has origin and destination addresses, times, a vehicle, a
        /// reference to an originating document and the goods lines in mlines. It follows the same
        /// sequence and return codes as ProdAgric_RegistaGuiaGlobAquisProdAgric, including -153 for
        /// a WebException without a response.
        /// </summary>
        public cAtDadosTransp_Ret ProdAgric_RegistaGuiaAquisProdAgricPosterior(bool Testes, string ClientCertSN, string ATCertSN, string UtilizadorApp, string PasswordServico,
            string NifEmpresa, string NomeEmpresa, string MoradaEmpresa, string LocalidadeEmpresa, string CodPostalEmpresa, string PaisEmpresa,
            string DocTipo, string DocNumero, string DocData, string DocStatus, string TipoMovClassifica, string NifAgricultor,
            string CargaMorada, string CargaLocalidade, string CargaCodPostal, string CargaPais ,string DescargaMorada, string DescargaLocalidade, string DescargaCodPostal, string DescargaPais,         
            string IniTransporte, string FimTransporte, string Matricula, string DocOrigem, string DocOrigemClassifica, bool InAcores)
        {
            cAtDadosTransp_Ret ret = new cAtDadosTransp_Ret();
            CAt tCAt = new CAt();
            // Offline machines get -1000 before any certificate or XML work.
            if (!tCAt.CheckInternetConnection())
            {
                ret.ReturnCode = -1000;
                ret.ReturnMessage = "Ligação à internet não disponível.";
                return ret;
            }            
            
            bool lres = true;
            if (lres)
            {
                #region preparacao dados comuns

                string verisign_url = "";
                if(Testes)
                {
                    verisign_url = CAt.ServiceUrl(@"https://servicos.portaldasfinancas.gov.pt:702/sgdtws/GuiasAquisicaoProdAgricola");
                }
                else
                {
                    verisign_url = @"";
                }


                X509Store certificatesStore = new X509Store(StoreName.TrustedPeople, StoreLocation.CurrentUser);
                certificatesStore.Open(OpenFlags.ReadOnly);
                X509Certificate2 certificate = null;

                foreach (X509Certificate2 fi in certificatesStore.Certificates)
                {
                    string nomecert = fi.Subject;
                    if (fi.SerialNumber == ATCertSN)
                    {
                        certificate = fi;
                        break;
                    }
                }
                certificatesStore.Close();

                X509Certificate2 client_certificate = null;
                certificatesStore = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                certificatesStore.Open(OpenFlags.ReadOnly);
                foreach (X509Certificate2 fi in certificatesStore.Certificates)
                {
                    string nomecert = fi.Subject;
                    if (fi.SerialNumber == ClientCertSN)
                    {
                        client_certificate = fi;
                        break;
                    }
                }
                // The My store is closed right after the lookup; there is no substitution step in
                // this method.
                certificatesStore.Close();
                #endregion

                // A missing client certificate returns -1002 before any encryption.
                if (client_certificate == null)
		        {
                    #region precheck fail
                    ret.ReturnCode = -1002;
                    ret.ReturnMessage = "O Certificado da Empresa Emitente não foi detetado no sistema!";
                    return ret;
                    #endregion
                }
		        else {
                RSACryptoServiceProvider RSAkey = (RSACryptoServiceProvider)certificate.PublicKey.Key;
                string AccountKey = (String)(certificate.PublicKey.Key.ToXmlString(false));

                #region encriptacao dados
                // Gerar uma chave AES
                byte[] key = null;
                byte[] iv = null;
                string clear_password = PasswordServico;
                // The same key from AESEncrypt.GetKeys serves password, timestamp and nonce, as in
                // the other methods.
                AESEncrypt.GetKeys(ref key, ref iv);


                byte[] symetricKey = key;
                SymmetricAlgorithm symetricAlgorithm = SymmetricAlgorithm.Create();
                symetricAlgorithm.Key = symetricKey;
                symetricAlgorithm.IV = symetricKey;
                symetricAlgorithm.Mode = CipherMode.ECB;

                MemoryStream encryptedTextStream = new MemoryStream();
                CryptoStream encryptedTextCryptoStream = new CryptoStream(encryptedTextStream, symetricAlgorithm.CreateEncryptor(symetricAlgorithm.Key, symetricAlgorithm.IV), CryptoStreamMode.Write);

                using (StreamWriter writer = new StreamWriter(encryptedTextCryptoStream))
                {
                    writer.Write(clear_password);
                }

                UTF8Encoding encoding = new UTF8Encoding();
                // Created timestamp in yyyy-MM-ddTHH:mm:ss.ff form with a trailing Z, from UTC.
                string m_NonceStr = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.ff") + "Z";

                MemoryStream encryptedTextStream2 = new MemoryStream();
                CryptoStream encryptedTextCryptoStream2 = new CryptoStream(encryptedTextStream2, symetricAlgorithm.CreateEncryptor(symetricAlgorithm.Key, symetricAlgorithm.IV), CryptoStreamMode.Write);

                using (StreamWriter writer = new StreamWriter(encryptedTextCryptoStream2))
                {
                    writer.Write(m_NonceStr);
                }


                string userName = Convert.ToBase64String(encryptedTextStream.ToArray());
                string hCreated = Convert.ToBase64String(encryptedTextStream2.ToArray());
               
                RSACryptoServiceProvider oRsa = new RSACryptoServiceProvider();
                oRsa.FromXmlString(AccountKey);
                // The RSA-encrypted symmetric key becomes the nonce, as in the other methods.
                byte[] EncryptedKeyAES = oRsa.Encrypt(key, false);
                string hNonce = Convert.ToBase64String(EncryptedKeyAES);
                #endregion

                #region web request
                // carregar o xml                
                XmlDocument reqxml = ProdAgric_RegistaGuiaAquisProdAgricPosterior_GetWebRequest(String.Format("{0}/{1}", NifEmpresa, UtilizadorApp), userName, hNonce, hCreated,
                    NifEmpresa, NomeEmpresa, MoradaEmpresa, LocalidadeEmpresa, CodPostalEmpresa, PaisEmpresa,
                    DocTipo, DocNumero, DocData, TipoMovClassifica, DocStatus, NifAgricultor, DescargaMorada, DescargaLocalidade, DescargaCodPostal, DescargaPais, CargaMorada, CargaLocalidade, CargaCodPostal, CargaPais,
                    FimTransporte, IniTransporte, Matricula, DocOrigem, DocOrigemClassifica);

                #region preparar pedido webservice
                // Create a request using a URL that can receive a post.  
                HttpWebRequest req_webservice = null;
                // The builder call above passes TipoMovClassifica before DocStatus, the Descarga
                // fields before the Carga fields and FimTransporte before IniTransporte. That
                // lines up with the builder's MovementType, DocStatus, to_, from_, MovementEndTime
                // and MovementStartTime parameters. DocOrigem and DocOrigemClassifica fill the
                // order reference.
                XmlDocument xmldoc = null;
                try
                {
                    // tipopedido 1 selects the agricultural-guide SOAPAction for this request too.
                    req_webservice = CreateWebRequest(Testes, verisign_url, reqxml, client_certificate, reqtimeout, 1);                    
                }
                catch (Exception ex)
                {
                    #region trataerro
                    ret.ReturnCode = -200;
                    ret.ReturnMessage = "Falha de Comunicação com o Portal da AT";
                    return ret;
                    #endregion
                }
                #endregion
                #endregion


                WebResponse response = null;
                #region tratamento erros                
                try
                {
                    response = req_webservice.GetResponse();
                }
                catch (Exception ex)
                {
                    string tstr = ex.Message;
                    try
                    {
                        WebException WEx = (WebException)ex;
                        WebResponse mWebResponse = WEx.Response;
                            #region erro webexception
                            // Without a response this throws NullReferenceException, handled below
                            // as -153.
                            Stream mStream = mWebResponse.GetResponseStream();

                            // load xml
                            xmldoc = new XmlDocument();
                            try
                            {
                                xmldoc.Load(mStream);
                                mlastresponse = xmldoc.InnerXml;
                            }
                            catch (Exception ex2)
                            {
                                #region error load xml
                                ret.ReturnCode = -151;
                                ret.ReturnMessage = String.Format("WebException: {0}", ex2.Message);
                                return ret;
                                #endregion
                            }
                            mStream.Close();

                            ret.ReturnCode = -150;
                            try
                            {
                                ret = ProcessReponse(xmldoc, true);
                            }
                            catch (Exception ex2)
                            {
                                #region error process respond
                                ret.ReturnCode = -152;
                                ret.ReturnMessage = String.Format("WebException (ProcessResponse): {0}", ex2.Message);
                                return ret;
                                #endregion
                            }
                            #endregion                        
                    }
                    catch (Exception ex2)
                    {
                        #region catch erros webexception
                        ret.ReturnCode = -153;
                        ret.ReturnMessage = String.Format("NotWebException: {0}", ex2.Message);
                        return ret;
                        #endregion
                    }
                }


                if (response != null)
                {
                    #region trata resposta
                    string str_test = response.ToString();

                    // Get the stream containing content returned by the server.  
                    Stream dataStream = response.GetResponseStream();

                    // load xml
                    XmlDocument xmldoc2 = new XmlDocument();
                    // Unguarded load, as in the other success paths.
                    xmldoc2.Load(dataStream);
                    dataStream.Close();
                    mlastresponse = xmldoc2.InnerXml;

                    try
                    {
                        ret = ProcessReponse(xmldoc2, false);
                    }
                    catch (Exception ex2)
                    {
                        ret.ReturnCode = -154;
                        ret.ReturnMessage = String.Format("NotWebException: {0}", ex2.Message);
                    }
                    #endregion
                }
                #endregion
                }
            }
            // Returns the parsed reply, or the code set on an earlier branch.
            return ret;
        }

        /// <summary>
        /// Builds the global-guide envelope. It holds issuer data and address, a document number in
        /// the DocTipo yyyy/DocNumero form, the ATDocCodeID tag, status, date, type, start time,
        /// the InAcores flag and the farmer's tax ID. No goods lines or transport addresses are
        /// included, and the header and envelope come from the same templates as GetXMLSoapRequest.
        /// </summary>
        private XmlDocument ProdAgric_RegistaGuiaGlobAquisProdAgric_GetWebRequest(string hUserName, string hPassword, string hNonce, string hCreated,
            string TaxRegistrationNumber, string CompanyName, string AddressDetail, string City, string PostalCode, string Country,
            string DocTipo, string DocNumero, string DocData, string ATDocCodeID, string DocStatus, string TipoMovClassifica,
            string MovementStartTime, bool InAcores, string FarmerTaxID)
        {            
            TaxRegistrationNumber = MainMod.CheckXmlString(TaxRegistrationNumber);
            CompanyName = MainMod.CheckXmlString(CompanyName);
            AddressDetail = MainMod.CheckXmlString(AddressDetail);
            City = MainMod.CheckXmlString(City);
            PostalCode = MainMod.CheckXmlString(PostalCode);
            Country = MainMod.CheckXmlString(Country);

            DocTipo = MainMod.CheckXmlString(DocTipo);
            DocNumero = MainMod.CheckXmlString(DocNumero);
            DocData = MainMod.CheckXmlString(DocData);            
            ATDocCodeID = MainMod.CheckXmlString(ATDocCodeID);
            DocStatus = MainMod.CheckXmlString(DocStatus);
            TipoMovClassifica = MainMod.CheckXmlString(TipoMovClassifica);

            // DocData was passed through CheckXmlString just above. DocTipo "GA", DocNumero "7"
            // and a DocData starting with four year digits give "GA", a space, those digits, "/7".
            // A DocData with fewer than four characters throws ArgumentOutOfRangeException.
            string docnum2 = String.Format("{0} {1}/{2}",DocTipo, DocData.Substring(0,4),DocNumero);

            cAtDadosTransp_AddressStructure oempaddr = new cAtDadosTransp_AddressStructure("CompanyAddress", AddressDetail, City, PostalCode, Country);

            StringBuilder msb = new StringBuilder();
            msb.AppendFormat("<TaxRegistrationNumber>{0}</TaxRegistrationNumber>", TaxRegistrationNumber);
            msb.AppendFormat("<CompanyName>{0}</CompanyName>", CompanyName);
            msb.Append(oempaddr.GetAddressStructure());

            msb.AppendFormat("<DocumentNumber>{0}</DocumentNumber>", docnum2);
            msb.Append(new cATDadosTransp_VarTag("ATDocCodeID", ATDocCodeID).GetVarTag());

            msb.AppendFormat("<MovementStatus>{0}</MovementStatus>", DocStatus);
            msb.AppendFormat("<MovementDate>{0}</MovementDate>", DocData);
            msb.AppendFormat("<MovementType>{0}</MovementType>", TipoMovClassifica);

            msb.Append(new cATDadosTransp_VarTag("MovementStartTime", MovementStartTime).GetVarTag());

            // bool.ToString yields "True" or "False", capitalized, and that text is what this
            // element receives.
            msb.AppendFormat("<InAcores>{0}</InAcores>",InAcores.ToString());
            msb.AppendFormat("<FarmerTaxID>{0}</FarmerTaxID>",FarmerTaxID);

            StringBuilder msoapreq = new StringBuilder();
            msoapreq.AppendFormat(soap_header.Replace("'", "\""), hUserName, hPassword, hNonce, hCreated);

            StringBuilder mbody = new StringBuilder();
            // Same quote replacement, envelope template and CR/LF stripping as GetXMLSoapRequest.
            mbody.AppendFormat(soap_request.Replace("'", "\""), msoapreq, msb.ToString());

            string strsoapreq = mbody.ToString();
            strsoapreq = strsoapreq.Replace("\r", "");
            strsoapreq = strsoapreq.Replace("\n", "");

            XmlDocument xdoc = new XmlDocument();
            // Malformed spliced text throws XmlException out to the caller.
            xdoc.LoadXml(strsoapreq);

            return xdoc;
        }

        /// <summary>
        /// Builds the envelope for ProdAgric_RegistaGuiaAquisProdAgricPosterior. It holds issuer,
        /// document number in DocTipo yyyy/DocNumero form, status, date, type and farmer tax ID,
        /// then destination and origin addresses, end and start times, vehicle, an OrderReferences
        /// block and the goods lines in mlines. The parameter names here, not the caller's, decide
        /// which tag each value lands in.
        /// </summary>
        private XmlDocument ProdAgric_RegistaGuiaAquisProdAgricPosterior_GetWebRequest(string hUserName, string hPassword, string hNonce, string hCreated,
            string TaxRegistrationNumber, string CompanyName, string AddressDetail, string City, string PostalCode, string Country,
            string DocTipo, string DocNumero, string DocData, string MovementType, string DocStatus, string FarmerTaxID,
            string to_AddressDetail, string to_City, string to_PostalCode, string to_Country, string from_AddressDetail, string from_City, string from_PostalCode, string from_Country,
            string MovementEndTime, string MovementStartTime, string VehicleID, string or_OriginatingOn, string or_MovementType            
            )
        {
            TaxRegistrationNumber = MainMod.CheckXmlString(TaxRegistrationNumber);
            CompanyName = MainMod.CheckXmlString(CompanyName);
            AddressDetail = MainMod.CheckXmlString(AddressDetail);
            City = MainMod.CheckXmlString(City);
            PostalCode = MainMod.CheckXmlString(PostalCode);
            Country = MainMod.CheckXmlString(Country);
            FarmerTaxID = MainMod.CheckXmlString(FarmerTaxID);
            to_AddressDetail = MainMod.CheckXmlString(to_AddressDetail);
            to_City = MainMod.CheckXmlString(to_City);
            to_PostalCode = MainMod.CheckXmlString(to_PostalCode);
            to_Country = MainMod.CheckXmlString(to_Country);
            from_AddressDetail = MainMod.CheckXmlString(from_AddressDetail);
            from_City = MainMod.CheckXmlString(from_City);
            from_PostalCode = MainMod.CheckXmlString(from_PostalCode);
            from_Country = MainMod.CheckXmlString(from_Country);
            DocTipo = MainMod.CheckXmlString(DocTipo);
            DocNumero = MainMod.CheckXmlString(DocNumero);
            DocData = MainMod.CheckXmlString(DocData);
            DocStatus = MainMod.CheckXmlString(DocStatus);
            MovementType = MainMod.CheckXmlString(MovementType);
            MovementEndTime = MainMod.CheckXmlString(MovementEndTime);
            MovementStartTime = MainMod.CheckXmlString(MovementStartTime);
            VehicleID = MainMod.CheckXmlString(VehicleID);
            or_OriginatingOn = MainMod.CheckXmlString(or_OriginatingOn);
            or_MovementType = MainMod.CheckXmlString(or_MovementType);

            // DocData was escaped just above, and its first four characters form the year part of
            // the number.
            string docn = String.Format("{0} {1}/{2}",DocTipo, DocData.Substring(0,4),DocNumero);

            cAtDadosTransp_AddressStructure oempaddr = new cAtDadosTransp_AddressStructure("CompanyAddress", AddressDetail, City, PostalCode, Country);
            // AddressTo takes the to_ parameters and AddressFrom the from_ parameters; destination
            // is appended before origin.
            cAtDadosTransp_AddressStructure oto = new cAtDadosTransp_AddressStructure("AddressTo", to_AddressDetail, to_City, to_PostalCode, to_Country);
            cAtDadosTransp_AddressStructure ofrom = new cAtDadosTransp_AddressStructure("AddressFrom", from_AddressDetail, from_City, from_PostalCode, from_Country);

            StringBuilder msb = new StringBuilder();
            msb.AppendFormat("<TaxRegistrationNumber>{0}</TaxRegistrationNumber>", TaxRegistrationNumber);
            msb.AppendFormat("<CompanyName>{0}</CompanyName>", CompanyName);
            msb.Append(oempaddr.GetAddressStructure());

            msb.AppendFormat("<DocumentNumber>{0}</DocumentNumber>", docn);

            msb.AppendFormat("<MovementStatus>{0}</MovementStatus>", DocStatus);
            msb.AppendFormat("<MovementDate>{0}</MovementDate>", DocData);
            msb.AppendFormat("<MovementType>{0}</MovementType>", MovementType);
            
            msb.AppendFormat("<FarmerTaxID>{0}</FarmerTaxID>", FarmerTaxID);
            msb.Append(oto.GetAddressStructure());

            msb.Append(ofrom.GetAddressStructure());

            msb.Append(new cATDadosTransp_VarTag("MovementEndTime", MovementEndTime).GetVarTag());
            // Written with a fixed tag, so the element is present even when the value is empty.
            msb.AppendFormat("<MovementStartTime>{0}</MovementStartTime>",MovementStartTime);
            msb.Append(new cATDadosTransp_VarTag("VehicleID", VehicleID).GetVarTag());   

            // order ref            
            msb.AppendFormat("<OrderReferences><OriginatingON>{0}</OriginatingON><MovementType>{1}</MovementType></OrderReferences>", 
                or_OriginatingOn, or_MovementType);             

            // The OrderReferences block written just above carries or_OriginatingOn as
            // OriginatingON and or_MovementType as MovementType. Goods lines follow it in
            // insertion order.
            foreach(cAtDadosTransp_Line oline in mlines)
            {
                msb.Append(oline.GetLineStructure());                            
            }

            StringBuilder msoapreq = new StringBuilder();
            msoapreq.AppendFormat(soap_header.Replace("'", "\""), hUserName, hPassword, hNonce, hCreated);

            StringBuilder mbody = new StringBuilder();
            // Same header template, quote replacement and CR/LF stripping as GetXMLSoapRequest.
            mbody.AppendFormat(soap_request.Replace("'", "\""), msoapreq, msb.ToString());

            string strsoapreq = mbody.ToString();
            strsoapreq = strsoapreq.Replace("\r", "");
            strsoapreq = strsoapreq.Replace("\n", "");

            XmlDocument xdoc = new XmlDocument();
            // Malformed spliced text throws XmlException out to the caller, as in the other
            // builders.
            xdoc.LoadXml(strsoapreq);

            return xdoc;
        }

        /// <summary>
        /// Reports whether RegExpression matches anywhere in Input, optionally ignoring case.
        /// Regex.Match searches for a substring match, so \d+ against "AB-12" returns true; anchor
        /// the pattern with ^ and $ to test the whole input. A null Input or pattern throws
        /// ArgumentNullException, and an invalid pattern throws ArgumentException.
        /// </summary>
        public bool ValidateRegEx(string Input, string RegExpression, bool IgnoreCase)
        {
            bool ret = false;

            RegexOptions regexOpt = RegexOptions.None;
            if (IgnoreCase)
            {
                regexOpt |= RegexOptions.IgnoreCase;
            }
            // The static Regex.Match keeps recently used patterns in a cache, so repeated calls
            // with the same expression and options reuse the parsed pattern.
            Match m1 = Regex.Match(Input, RegExpression, regexOpt);
            if (!m1.Success)
            {
                ret = false;
            }
            else
            {
                ret = true;
            }


            return ret;
        }
    }
}
