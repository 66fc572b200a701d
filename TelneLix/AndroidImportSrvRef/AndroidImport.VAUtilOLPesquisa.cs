/*
 * Sends SOAP requests to the IAndroidImport web service as one part of a partial client proxy,
 * with the base SoapHttpClientProtocol doing the HTTP transport and XML serialization. Most remote
 * operations appear three ways: a blocking method that passes its arguments to Invoke and casts
 * the returned object array, a pair of Async methods that start the same request through
 * InvokeAsync, and a private handler that wraps the framework's InvokeCompletedEventArgs in a
 * typed argument and raises a completion event. Each operation's SendOrPostCallback is created on
 * first async use, kept in its OperationCompleted field and reused. Four event declarations at the
 * top route their subscribers to qq, qr, qs and qt.
 */
namespace TelneLix.AndroidImportSrvRef {
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event AluSer_SetPedidoReadCompletedEventHandler AluSer_SetPedidoReadCompleted {
            // Subscribing applies += with the handler to qq instead of a default backing field, so
            // adding the same handler twice stores it twice.
            add {
                this.qq += value;
            }
            // Removal applies -=, which drops the last matching occurrence and does nothing when
            // the handler was never added.
            remove {
                this.qq -= value;
            }
        }
        
        /// <remarks/>
        public event AluSer_SetDatasPedidoCompletedEventHandler AluSer_SetDatasPedidoCompleted {
            // Same accessor pattern as AluSer_SetPedidoReadCompleted, with qr as the target of
            // both += and -=.
            add {
                this.qr += value;
            }
            // Unsubscribing a handler that was never added leaves qr unchanged.
            remove {
                this.qr -= value;
            }
        }
        
        /// <remarks/>
        public event AluSer_GeraGTRCompletedEventHandler AluSer_GeraGTRCompleted {
            // Subscriptions to AluSer_GeraGTRCompleted go to qs using the same += and -= pairing.
            add {
                this.qs += value;
            }
            remove {
                this.qs -= value;
            }
        }
        
        /// <remarks/>
        public event AluSer_UpdateGPSPoloCompletedEventHandler AluSer_UpdateGPSPoloCompleted {
            // Subscriptions to AluSer_UpdateGPSPoloCompleted go to qt. The completion handler for
            // VAUtil_OL_RecolhaDocCli_Ins_0 uses kt, not qt, so the two are separate targets.
            add {
                this.qt += value;
            }
            remove {
                this.qt -= value;
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VLIC_IsAlive", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VLIC_IsAlive([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string In) {
            // Invoke finds the SOAP metadata by the method name and serializes the array
            // positionally against this method's parameters, so the array order must match the
            // signature. It blocks until the reply arrives and throws, for example a SoapException
            // for a server fault or a WebException for a transport error, when the call fails.
            object[] results = this.Invoke("VLIC_IsAlive", new object[] {
                    In});
            // results[0] holds the deserialized return value. Because the return element is
            // nullable, a nil reply comes back as null rather than as an empty string.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void VLIC_IsAliveAsync(string In) {
            // Forwards with a null userState, so the completion event reports UserState as null
            // and concurrent calls started this way cannot be told apart in a handler.
            this.VLIC_IsAliveAsync(In, null);
        }
        
        /// <remarks/>
        public void VLIC_IsAliveAsync(string In, object userState) {
            // The callback delegate is built once, on the first async call, and reused by later
            // calls on this proxy instance.
            if ((this.VLIC_IsAliveOperationCompleted == null)) {
                this.VLIC_IsAliveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVLIC_IsAliveOperationCompleted);
            }
            // InvokeAsync returns at once. The framework captures the caller's synchronization
            // context and later posts OnVLIC_IsAliveOperationCompleted to it, for example onto the
            // UI thread in a Windows Forms app, so handlers can touch controls created on that
            // thread.
            this.InvokeAsync("VLIC_IsAlive", new object[] {
                        In}, this.VLIC_IsAliveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per async call, whether the request succeeded, failed or was cancelled. When
        /// ki is null nothing is raised and the outcome, including any error, is discarded.
        /// </summary>
        private void OnVLIC_IsAliveOperationCompleted(object arg) {
            if ((this.ki != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs boxed as object, so
                // it is cast back to reach Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed argument receives the whole Results array so a handler can read the
                // string reply. Error, Cancelled and UserState are passed through as they arrived.
                this.ki(this, new VLIC_IsAliveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VLIC_Init", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VLIC_Init([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, int mvnum, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mvnumSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string assembly, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string terminalid, out int VLIC_InitResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool VLIC_InitResultSpecified) {
            // mvnumSpecified travels in the array even though it is XmlIgnore. The serializer uses
            // it to decide whether the mvnum element is written at all, so passing false omits
            // mvnum from the request whatever its value, for example mvnum 5 with false sends no
            // mvnum.
            object[] results = this.Invoke("VLIC_Init", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        mvnum,
                        mvnumSpecified,
                        assembly,
                        terminalid});
            // results[0] is the int reply and results[1] its Specified flag, in the same order as
            // the out parameters.
            VLIC_InitResult = ((int)(results[0]));
            // A false flag means the reply carried no VLIC_InitResult element, so the int beside
            // it should not be read as a real answer.
            VLIC_InitResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void VLIC_InitAsync(string sqlServer, string dbName, string uid, string pwd, int mvnum, bool mvnumSpecified, string assembly, string terminalid) {
            // Unlike the blocking form, the async form has no out parameters. The int result and
            // its flag arrive later inside VLIC_InitCompletedEventArgs.
            this.VLIC_InitAsync(sqlServer, dbName, uid, pwd, mvnum, mvnumSpecified, assembly, terminalid, null);
        }
        
        /// <remarks/>
        public void VLIC_InitAsync(string sqlServer, string dbName, string uid, string pwd, int mvnum, bool mvnumSpecified, string assembly, string terminalid, object userState) {
            // Created lazily and then shared by every VLIC_InitAsync call on this proxy instance.
            if ((this.VLIC_InitOperationCompleted == null)) {
                this.VLIC_InitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVLIC_InitOperationCompleted);
            }
            // Same eight inputs, in the same order, as the blocking VLIC_Init. The two out values
            // are not passed because they come back in the completion's Results array.
            this.InvokeAsync("VLIC_Init", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        mvnum,
                        mvnumSpecified,
                        assembly,
                        terminalid}, this.VLIC_InitOperationCompleted, userState);
        }
        
        /// <summary>
        /// When kj is null the reply, with its int and flag, is discarded.
        /// </summary>
        private void OnVLIC_InitOperationCompleted(object arg) {
            if ((this.kj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // VLIC_InitCompletedEventArgs gets the Results array holding the int at index 0
                // and the Specified flag at index 1.
                this.kj(this, new VLIC_InitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VLIC_LicCheckIn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VLIC_LicCheckIn([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string terminalid) {
            // The operation returns nothing, so the array from Invoke is ignored. A failure still
            // surfaces as an exception thrown from this call.
            this.Invoke("VLIC_LicCheckIn", new object[] {
                        terminalid});
        }
        
        /// <remarks/>
        public void VLIC_LicCheckInAsync(string terminalid) {
            // Forwards with a null userState. Completion is reported through kk.
            this.VLIC_LicCheckInAsync(terminalid, null);
        }
        
        /// <remarks/>
        public void VLIC_LicCheckInAsync(string terminalid, object userState) {
            // Built once per proxy instance and reused for every check-in call.
            if ((this.VLIC_LicCheckInOperationCompleted == null)) {
                this.VLIC_LicCheckInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVLIC_LicCheckInOperationCompleted);
            }
            // The reply carries no value, so the completion reports only success, error or
            // cancellation.
            this.InvokeAsync("VLIC_LicCheckIn", new object[] {
                        terminalid}, this.VLIC_LicCheckInOperationCompleted, userState);
        }
        
        /// <summary>
        /// When kk is null the outcome, including any error, is discarded.
        /// </summary>
        private void OnVLIC_LicCheckInOperationCompleted(object arg) {
            if ((this.kk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is enough because there is no result to carry.
                // An async failure is not thrown, so handlers must check Error and Cancelled.
                this.kk(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VLIC_LicLogoff", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VLIC_LicLogoff([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string terminalid) {
            // Same shape as VLIC_LicCheckIn: one terminal id in, nothing out, and errors thrown to
            // the caller.
            this.Invoke("VLIC_LicLogoff", new object[] {
                        terminalid});
        }
        
        /// <remarks/>
        public void VLIC_LicLogoffAsync(string terminalid) {
            // Forwards with a null userState. Completion is reported through km.
            this.VLIC_LicLogoffAsync(terminalid, null);
        }
        
        /// <remarks/>
        public void VLIC_LicLogoffAsync(string terminalid, object userState) {
            // Created lazily and reused, like the other OperationCompleted callbacks.
            if ((this.VLIC_LicLogoffOperationCompleted == null)) {
                this.VLIC_LicLogoffOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVLIC_LicLogoffOperationCompleted);
            }
            // Returns immediately. Any error shows up only in the completion event, not here.
            this.InvokeAsync("VLIC_LicLogoff", new object[] {
                        terminalid}, this.VLIC_LicLogoffOperationCompleted, userState);
        }
        
        /// <summary>
        /// When km is null the outcome of the logoff is discarded.
        /// </summary>
        private void OnVLIC_LicLogoffOperationCompleted(object arg) {
            if ((this.km != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are passed because the logoff has no return value.
                this.km(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/GetVAUtilListaProdutos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetVAUtilListaProdutos([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Codigo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Descricao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Ten strings go out in this order. Under the Wrapped style each becomes a child
            // element named after its parameter, such as Codigo, Descricao, sl, ul and pl, and a
            // null value is written as a nil element because of IsNullable. Reordering the array
            // would put values under the wrong element names.
            object[] results = this.Invoke("GetVAUtilListaProdutos", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        Codigo,
                        Descricao,
                        sl,
                        ul,
                        pl,
                        utilizador});
            // The reply is one string. Any structure inside it is left to the caller to parse.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetVAUtilListaProdutosAsync(string sqlServer, string dbName, string uid, string pwd, string Codigo, string Descricao, string sl, string ul, string pl, string utilizador) {
            // Forwards with a null userState to the eleven-argument overload.
            this.GetVAUtilListaProdutosAsync(sqlServer, dbName, uid, pwd, Codigo, Descricao, sl, ul, pl, utilizador, null);
        }
        
        /// <remarks/>
        public void GetVAUtilListaProdutosAsync(string sqlServer, string dbName, string uid, string pwd, string Codigo, string Descricao, string sl, string ul, string pl, string utilizador, object userState) {
            // Built once and reused for every GetVAUtilListaProdutosAsync call on this instance.
            if ((this.GetVAUtilListaProdutosOperationCompleted == null)) {
                this.GetVAUtilListaProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVAUtilListaProdutosOperationCompleted);
            }
            // Same ten arguments in the same order as the blocking call. The result arrives later
            // through kn.
            this.InvokeAsync("GetVAUtilListaProdutos", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        Codigo,
                        Descricao,
                        sl,
                        ul,
                        pl,
                        utilizador}, this.GetVAUtilListaProdutosOperationCompleted, userState);
        }
        
        /// <summary>
        /// When kn is null the string reply is discarded.
        /// </summary>
        private void OnGetVAUtilListaProdutosOperationCompleted(object arg) {
            if ((this.kn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetVAUtilListaProdutosCompletedEventArgs receives the Results array, whose first
                // entry is the string reply.
                this.kn(this, new GetVAUtilListaProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_PesquisaInit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_PesquisaInit([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabela, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cod, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string desc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string gru, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fam, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sub, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string contrib, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Twelve arguments: the four connection values, then tabela, the filter strings cod,
            // desc, gru, fam, sub and contrib, and finally utilizador. The array is matched
            // positionally to the parameters, so swapping two entries sends each value under the
            // other's element name.
            object[] results = this.Invoke("VAUtil_OL_PesquisaInit", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tabela,
                        cod,
                        desc,
                        gru,
                        fam,
                        sub,
                        contrib,
                        utilizador});
            // Returns the single string reply, or null when the service answers with a nil
            // element.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void VAUtil_OL_PesquisaInitAsync(string sqlServer, string dbName, string uid, string pwd, string tabela, string cod, string desc, string gru, string fam, string sub, string contrib, string utilizador) {
            // Forwards with a null userState, so a handler sees UserState as null.
            this.VAUtil_OL_PesquisaInitAsync(sqlServer, dbName, uid, pwd, tabela, cod, desc, gru, fam, sub, contrib, utilizador, null);
        }

        /// <remarks/>
        public void VAUtil_OL_PesquisaInitAsync(string sqlServer, string dbName, string uid, string pwd, string tabela, string cod, string desc, string gru, string fam, string sub, string contrib, string utilizador, object userState) {
            // Created on first async use and kept for later calls.
            if ((this.VAUtil_OL_PesquisaInitOperationCompleted == null)) {
                this.VAUtil_OL_PesquisaInitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_PesquisaInitOperationCompleted);
            }
            // Same twelve arguments, in the same order, as VAUtil_OL_PesquisaInit. The reply is
            // delivered through ko.
            this.InvokeAsync("VAUtil_OL_PesquisaInit", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tabela,
                        cod,
                        desc,
                        gru,
                        fam,
                        sub,
                        contrib,
                        utilizador}, this.VAUtil_OL_PesquisaInitOperationCompleted, userState);
        }
        
        /// <summary>
        /// When ko is null the reply and any error are discarded.
        /// </summary>
        private void OnVAUtil_OL_PesquisaInitOperationCompleted(object arg) {
            if ((this.ko != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed argument carries the Results array, so the handler can reach the
                // string reply together with Error, Cancelled and UserState.
                this.ko(this, new VAUtil_OL_PesquisaInitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_PesquisaResult", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_PesquisaResult([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabela, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string letra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cod, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string desc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string gru, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fam, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sub, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string contrib, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Same inputs as VAUtil_OL_PesquisaInit with letra added right after tabela. All
            // thirteen values must line up with the thirteen parameters of this method.
            object[] results = this.Invoke("VAUtil_OL_PesquisaResult", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tabela,
                        letra,
                        cod,
                        desc,
                        gru,
                        fam,
                        sub,
                        contrib,
                        utilizador});
            // results[0] is the string reply. A nil element yields null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_PesquisaResultAsync(string sqlServer, string dbName, string uid, string pwd, string tabela, string letra, string cod, string desc, string gru, string fam, string sub, string contrib, string utilizador) {
            // Forwards with a null userState to the fourteen-argument overload.
            this.VAUtil_OL_PesquisaResultAsync(sqlServer, dbName, uid, pwd, tabela, letra, cod, desc, gru, fam, sub, contrib, utilizador, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_PesquisaResultAsync(string sqlServer, string dbName, string uid, string pwd, string tabela, string letra, string cod, string desc, string gru, string fam, string sub, string contrib, string utilizador, object userState) {
            // Built once and reused, so repeated searches do not allocate a new callback each
            // time.
            if ((this.VAUtil_OL_PesquisaResultOperationCompleted == null)) {
                this.VAUtil_OL_PesquisaResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_PesquisaResultOperationCompleted);
            }
            // Argument order matches the blocking VAUtil_OL_PesquisaResult exactly. Completion is
            // posted back to the caller's context and raised through kp.
            this.InvokeAsync("VAUtil_OL_PesquisaResult", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tabela,
                        letra,
                        cod,
                        desc,
                        gru,
                        fam,
                        sub,
                        contrib,
                        utilizador}, this.VAUtil_OL_PesquisaResultOperationCompleted, userState);
        }
        
        /// <summary>
        /// When kp is null the search reply is discarded.
        /// </summary>
        private void OnVAUtil_OL_PesquisaResultOperationCompleted(object arg) {
            if ((this.kp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed to
                // VAUtil_OL_PesquisaResultCompletedEventArgs as received.
                this.kp(this, new VAUtil_OL_PesquisaResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_PesquisaFiltros", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_PesquisaFiltros([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabela) {
            // Only the four connection values and tabela are sent. There are no filter or user
            // inputs for this operation.
            object[] results = this.Invoke("VAUtil_OL_PesquisaFiltros", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tabela});
            // The reply is one string, null when the element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_PesquisaFiltrosAsync(string sqlServer, string dbName, string uid, string pwd, string tabela) {
            // Forwards with a null userState.
            this.VAUtil_OL_PesquisaFiltrosAsync(sqlServer, dbName, uid, pwd, tabela, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_PesquisaFiltrosAsync(string sqlServer, string dbName, string uid, string pwd, string tabela, object userState) {
            // Lazily created and reused for all VAUtil_OL_PesquisaFiltrosAsync calls.
            if ((this.VAUtil_OL_PesquisaFiltrosOperationCompleted == null)) {
                this.VAUtil_OL_PesquisaFiltrosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_PesquisaFiltrosOperationCompleted);
            }
            // The five arguments go in the same order as the blocking call. The result is raised
            // through kq.
            this.InvokeAsync("VAUtil_OL_PesquisaFiltros", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tabela}, this.VAUtil_OL_PesquisaFiltrosOperationCompleted, userState);
        }
        
        /// <summary>
        /// When kq is null the reply is discarded.
        /// </summary>
        private void OnVAUtil_OL_PesquisaFiltrosOperationCompleted(object arg) {
            if ((this.kq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array reaches the handler through
                // VAUtil_OL_PesquisaFiltrosCompletedEventArgs.
                this.kq(this, new VAUtil_OL_PesquisaFiltrosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_RecolhaDocCli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_RecolhaDocCli([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Takes the connection values and utilizador, the same inputs as
            // VAUtil_OL_RecolhaDocCli_Ins_0. The two calls differ in the SOAP action and in the
            // method name passed to Invoke.
            object[] results = this.Invoke("VAUtil_OL_RecolhaDocCli", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador});
            // Returns the single string reply from results[0].
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCliAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador) {
            // Forwards with a null userState.
            this.VAUtil_OL_RecolhaDocCliAsync(sqlServer, dbName, uid, pwd, utilizador, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCliAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState) {
            // Built once and shared by later calls on this instance.
            if ((this.VAUtil_OL_RecolhaDocCliOperationCompleted == null)) {
                this.VAUtil_OL_RecolhaDocCliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_RecolhaDocCliOperationCompleted);
            }
            // Argument order matches the blocking call. Completion is raised through kr.
            this.InvokeAsync("VAUtil_OL_RecolhaDocCli", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador}, this.VAUtil_OL_RecolhaDocCliOperationCompleted, userState);
        }
        
        /// <summary>
        /// When kr is null the reply is discarded.
        /// </summary>
        private void OnVAUtil_OL_RecolhaDocCliOperationCompleted(object arg) {
            if ((this.kr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed argument carries the Results array for the handler to read.
                this.kr(this, new VAUtil_OL_RecolhaDocCliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_RecolhaDocCli_Ins_0", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_RecolhaDocCli_Ins_0([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // The method name passed here must equal the one in the SoapDocumentMethod attribute's
            // action and the method's own name. Invoke locates the serialization metadata by this
            // name.
            object[] results = this.Invoke("VAUtil_OL_RecolhaDocCli_Ins_0", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador});
            // results[0] is the string reply, or null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_Ins_0Async(string sqlServer, string dbName, string uid, string pwd, string utilizador) {
            // Forwards with a null userState.
            this.VAUtil_OL_RecolhaDocCli_Ins_0Async(sqlServer, dbName, uid, pwd, utilizador, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_Ins_0Async(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState) {
            // Created lazily and reused for every Ins_0 async call.
            if ((this.VAUtil_OL_RecolhaDocCli_Ins_0OperationCompleted == null)) {
                this.VAUtil_OL_RecolhaDocCli_Ins_0OperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_RecolhaDocCli_Ins_0OperationCompleted);
            }
            // The five values go out in the same order as the blocking call. The result comes back
            // through kt.
            this.InvokeAsync("VAUtil_OL_RecolhaDocCli_Ins_0", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador}, this.VAUtil_OL_RecolhaDocCli_Ins_0OperationCompleted, userState);
        }
        
        /// <summary>
        /// When kt is null the reply is discarded.
        /// </summary>
        private void OnVAUtil_OL_RecolhaDocCli_Ins_0OperationCompleted(object arg) {
            if ((this.kt != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // VAUtil_OL_RecolhaDocCli_Ins_0CompletedEventArgs gets Results, Error, Cancelled
                // and UserState as received.
                this.kt(this, new VAUtil_OL_RecolhaDocCli_Ins_0CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_RecolhaDocCli_Ins_1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_RecolhaDocCli_Ins_1([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipomov, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor_pda, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica) {
            // Eleven strings: the connection values, then tipomov, cliente, produto, localizacao,
            // utilizador, vendedor_pda and identifica. Each is matched by position to the
            // parameter of the same name, and a null is sent as a nil element.
            object[] results = this.Invoke("VAUtil_OL_RecolhaDocCli_Ins_1", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tipomov,
                        cliente,
                        produto,
                        localizacao,
                        utilizador,
                        vendedor_pda,
                        identifica});
            // The reply is one string, null when the element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_Ins_1Async(string sqlServer, string dbName, string uid, string pwd, string tipomov, string cliente, string produto, string localizacao, string utilizador, string vendedor_pda, string identifica) {
            // Forwards with a null userState to the twelve-argument overload, which starts the
            // request.
            this.VAUtil_OL_RecolhaDocCli_Ins_1Async(sqlServer, dbName, uid, pwd, tipomov, cliente, produto, localizacao, utilizador, vendedor_pda, identifica, null);
        }
    }
}
