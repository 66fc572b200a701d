/*
 * Client-side stubs for calls to a SOAP service, built on SoapHttpClientProtocol from
 * System.Web.Services. Blocking methods pack their arguments, in declared order, into an object
 * array, pass it to Invoke with the operation name, and read the reply from the returned array.
 * Async overloads pass the same kind of array to InvokeAsync, together with a SendOrPostCallback
 * that each full Async overload creates in a field the first time it is needed. When a call ends,
 * the matching On...Completed method rewraps the base class's InvokeCompletedEventArgs in an
 * operation-specific args type, and passes it on only if a particular two-letter member is
 * non-null. Endpoint and transport settings live in the base class and are shared by every call
 * made through one instance.
 */
namespace TelneLix.AndroidImportSrvRef {

    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void WEncoMovelInv_DeviceToSQLAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, string db_filename, string licSrv, string licUid, string licPwd) {
            // Passes null for userState, so the completion args carry a null UserState. Use the
            // longer overload when several calls run at once and their results must be told apart.
            this.WEncoMovelInv_DeviceToSQLAsync(pp, ppSpecified, Vendedor, s, db, u, p, db_filename, licSrv, licUid, licPwd, null);
        }

        /// <remarks/>
        public void WEncoMovelInv_DeviceToSQLAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, string db_filename, string licSrv, string licUid, string licPwd, object userState) {
            // The delegate is built once per proxy instance and cached in this field. Later calls
            // reuse it instead of allocating a new SendOrPostCallback each time.
            if ((this.WEncoMovelInv_DeviceToSQLOperationCompleted == null)) {
                this.WEncoMovelInv_DeviceToSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWEncoMovelInv_DeviceToSQLOperationCompleted);
            }
            // InvokeAsync returns at once. The base class serializes the array against the
            // parameters of the method named by the string, so the name must match that method and
            // the array must keep its parameter order. A non-null userState must differ from that
            // of any other call still pending on this instance.
            this.InvokeAsync("WEncoMovelInv_DeviceToSQL", new object[] {
                        pp,
                        ppSpecified,
                        Vendedor,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        licSrv,
                        licUid,
                        licPwd}, this.WEncoMovelInv_DeviceToSQLOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when InvokeAsync finishes. The base class posts it through the synchronization
        /// context captured when the call started, so a caller on a UI thread receives it on that
        /// thread.
        /// </summary>
        private void OnWEncoMovelInv_DeviceToSQLOperationCompleted(object arg) {
            // When nz is null, the result, any error and the cancel flag are dropped without
            // notice.
            if ((this.nz != null)) {
                // arg is typed as object because SendOrPostCallback takes object. It holds the
                // base class's InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across in that order. A
                // failed call is reported through Error here rather than thrown.
                this.nz(this, new WEncoMovelInv_DeviceToSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_WEncoMovel", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string SQLToSQLite_WEncoMovel(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_pp,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string Vendedor,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string cecnVend,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_ser,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_db,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_l,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_p) {
            // Invoke blocks until the reply arrives, or throws on a SOAP fault or transport error.
            // The string picks the method whose SoapDocumentMethod metadata drives serialization,
            // so it must equal this method's name. The seven strings must stay in parameter order;
            // each is nullable, so a null argument goes out as a nil element instead of being left
            // out.
            object[] results = this.Invoke("SQLToSQLite_WEncoMovel", new object[] {
                        i_pp,
                        Vendedor,
                        cecnVend,
                        i_ser,
                        i_db,
                        i_l,
                        i_p});
            // results[0] holds the single return value. A nil reply element comes back as null,
            // which this cast passes through unchanged.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void SQLToSQLite_WEncoMovelAsync(string i_pp, string Vendedor, string cecnVend, string i_ser, string i_db, string i_l, string i_p) {
            // Delegates to the overload below with a null userState.
            this.SQLToSQLite_WEncoMovelAsync(i_pp, Vendedor, cecnVend, i_ser, i_db, i_l, i_p, null);
        }

        /// <remarks/>
        public void SQLToSQLite_WEncoMovelAsync(string i_pp, string Vendedor, string cecnVend, string i_ser, string i_db, string i_l, string i_p, object userState) {
            // The first call on this instance creates the callback; every later call reuses the
            // stored one.
            if ((this.SQLToSQLite_WEncoMovelOperationCompleted == null)) {
                this.SQLToSQLite_WEncoMovelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_WEncoMovelOperationCompleted);
            }
            // The seven strings go in the same order as in the blocking SQLToSQLite_WEncoMovel,
            // because both paths serialize against that method's parameter list.
            this.InvokeAsync("SQLToSQLite_WEncoMovel", new object[] {
                        i_pp,
                        Vendedor,
                        cecnVend,
                        i_ser,
                        i_db,
                        i_l,
                        i_p}, this.SQLToSQLite_WEncoMovelOperationCompleted, userState);
        }

        /// <summary>
        /// Completion target for the Async overloads above. It runs once per call, after the reply
        /// or the failure is known.
        /// </summary>
        private void OnSQLToSQLite_WEncoMovelOperationCompleted(object arg) {
            // ob decides whether anything is raised. With ob null, the completion is discarded.
            if ((this.ob != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel inside the new args object, so a consumer must check
                // them before it reads the result.
                this.ob(this, new SQLToSQLite_WEncoMovelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_WEncoMovelImg", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string SQLToSQLite_WEncoMovelImg(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_pp,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string Vendedor,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string cecnVend,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_ser,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_db,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_l,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_p) {
            // Takes the same seven strings as SQLToSQLite_WEncoMovel but is sent under a different
            // operation name. Only the name string and the SOAP action differ, so copying the
            // wrong string would call the other operation.
            object[] results = this.Invoke("SQLToSQLite_WEncoMovelImg", new object[] {
                        i_pp,
                        Vendedor,
                        cecnVend,
                        i_ser,
                        i_db,
                        i_l,
                        i_p});
            // Any string the service returns, including null for a nil element, is handed back to
            // the caller as is.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void SQLToSQLite_WEncoMovelImgAsync(string i_pp, string Vendedor, string cecnVend, string i_ser, string i_db, string i_l, string i_p) {
            // A convenience form with no userState. The completion cannot later be matched to this
            // particular call by state.
            this.SQLToSQLite_WEncoMovelImgAsync(i_pp, Vendedor, cecnVend, i_ser, i_db, i_l, i_p, null);
        }

        /// <remarks/>
        public void SQLToSQLite_WEncoMovelImgAsync(string i_pp, string Vendedor, string cecnVend, string i_ser, string i_db, string i_l, string i_p, object userState) {
            // Each operation has its own callback field. Sharing one field between operations
            // would route completions to the wrong On...Completed method.
            if ((this.SQLToSQLite_WEncoMovelImgOperationCompleted == null)) {
                this.SQLToSQLite_WEncoMovelImgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_WEncoMovelImgOperationCompleted);
            }
            // The operation name here must match the blocking method's name exactly; a typo fails
            // at run time, not at compile time.
            this.InvokeAsync("SQLToSQLite_WEncoMovelImg", new object[] {
                        i_pp,
                        Vendedor,
                        cecnVend,
                        i_ser,
                        i_db,
                        i_l,
                        i_p}, this.SQLToSQLite_WEncoMovelImgOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the generic completion into SQLToSQLite_WEncoMovelImgCompletedEventArgs.
        /// </summary>
        private void OnSQLToSQLite_WEncoMovelImgOperationCompleted(object arg) {
            // oc is checked first, so no args object is built when it is null.
            if ((this.oc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy itself is passed as sender, so a consumer can tell which instance
                // finished.
                this.oc(this, new SQLToSQLite_WEncoMovelImgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_WEncoMovelInv", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string SQLToSQLite_WEncoMovelInv(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_pp,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string Vendedor,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string cecnVend,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_ser,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_db,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_l,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_p) {
            // Same argument shape and order as the two operations above; only the operation name
            // selects different server work.
            object[] results = this.Invoke("SQLToSQLite_WEncoMovelInv", new object[] {
                        i_pp,
                        Vendedor,
                        cecnVend,
                        i_ser,
                        i_db,
                        i_l,
                        i_p});
            // The reply is cast straight to string with no check, so a mismatched reply type would
            // throw InvalidCastException here.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void SQLToSQLite_WEncoMovelInvAsync(string i_pp, string Vendedor, string cecnVend, string i_ser, string i_db, string i_l, string i_p) {
            // Passes null as userState; otherwise identical to the longer overload.
            this.SQLToSQLite_WEncoMovelInvAsync(i_pp, Vendedor, cecnVend, i_ser, i_db, i_l, i_p, null);
        }

        /// <remarks/>
        public void SQLToSQLite_WEncoMovelInvAsync(string i_pp, string Vendedor, string cecnVend, string i_ser, string i_db, string i_l, string i_p, object userState) {
            // The callback is created lazily and stored for later calls on this instance.
            if ((this.SQLToSQLite_WEncoMovelInvOperationCompleted == null)) {
                this.SQLToSQLite_WEncoMovelInvOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_WEncoMovelInvOperationCompleted);
            }
            // This array stays unchecked by the compiler, so its order must follow
            // SQLToSQLite_WEncoMovelInv's parameters by hand.
            this.InvokeAsync("SQLToSQLite_WEncoMovelInv", new object[] {
                        i_pp,
                        Vendedor,
                        cecnVend,
                        i_ser,
                        i_db,
                        i_l,
                        i_p}, this.SQLToSQLite_WEncoMovelInvOperationCompleted, userState);
        }

        /// <summary>
        /// Invoked by the base class after SQLToSQLite_WEncoMovelInv completes asynchronously.
        /// </summary>
        private void OnSQLToSQLite_WEncoMovelInvOperationCompleted(object arg) {
            // When od is null, the finished call produces no notification.
            if ((this.od != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the raw object array from the reply. The args type decides how it is
                // read.
                this.od(this, new SQLToSQLite_WEncoMovelInvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/DeviceToSQLInv", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string DeviceToSQLInv(
                    int pp,
                    [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string Vendedor,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string s,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string db,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string u,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string p,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string db_filename,
                    [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary", IsNullable = true)] byte[] db_data,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string licSrv,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string licUid,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string licPwd) {
            // db_data is marked base64Binary, so the bytes travel as base64 text inside the XML
            // and grow by four characters for every three bytes; a 3000-byte file becomes 4000
            // characters. ppSpecified is not sent as its own element: under XmlSerializer's
            // Specified convention it decides whether pp is written at all.
            object[] results = this.Invoke("DeviceToSQLInv", new object[] {
                        pp,
                        ppSpecified,
                        Vendedor,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        licSrv,
                        licUid,
                        licPwd});
            // A nil response element yields null, because the return is marked IsNullable.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void DeviceToSQLInvAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, string db_filename, byte[] db_data, string licSrv, string licUid, string licPwd) {
            // Forwards all twelve arguments plus a null userState.
            this.DeviceToSQLInvAsync(pp, ppSpecified, Vendedor, s, db, u, p, db_filename, db_data, licSrv, licUid, licPwd, null);
        }

        /// <remarks/>
        public void DeviceToSQLInvAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, string db_filename, byte[] db_data, string licSrv, string licUid, string licPwd, object userState) {
            // The callback is built on first use and then kept in the field.
            if ((this.DeviceToSQLInvOperationCompleted == null)) {
                this.DeviceToSQLInvOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeviceToSQLInvOperationCompleted);
            }
            // The array has twelve slots, db_data ninth, matching the blocking DeviceToSQLInv
            // parameter order. The whole byte array is serialized into the request when the call
            // is sent.
            this.InvokeAsync("DeviceToSQLInv", new object[] {
                        pp,
                        ppSpecified,
                        Vendedor,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        licSrv,
                        licUid,
                        licPwd}, this.DeviceToSQLInvOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the completion of DeviceToSQLInvAsync on the captured synchronization context.
        /// </summary>
        private void OnDeviceToSQLInvOperationCompleted(object arg) {
            // With oe null, the outcome of the upload call is not reported anywhere.
            if ((this.oe != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values from the base class are rewrapped unchanged in
                // DeviceToSQLInvCompletedEventArgs.
                this.oe(this, new DeviceToSQLInvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToVerba", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string SQLToVerba([System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string ContCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string SupplierID) {
            // Three nullable strings are sent in declared order; null values go out as nil
            // elements.
            object[] results = this.Invoke("SQLToVerba", new object[] {
                        pp,
                        ContCli,
                        SupplierID});
            // The operation's string reply is returned unchanged.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void SQLToVerbaAsync(string pp, string ContCli, string SupplierID) {
            // Uses a null userState, which leaves nothing to tell concurrent SQLToVerba calls
            // apart by.
            this.SQLToVerbaAsync(pp, ContCli, SupplierID, null);
        }

        /// <remarks/>
        public void SQLToVerbaAsync(string pp, string ContCli, string SupplierID, object userState) {
            // The callback is created once per instance.
            if ((this.SQLToVerbaOperationCompleted == null)) {
                this.SQLToVerbaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToVerbaOperationCompleted);
            }
            // The array order must match pp, ContCli and SupplierID in the blocking SQLToVerba.
            this.InvokeAsync("SQLToVerba", new object[] {
                        pp,
                        ContCli,
                        SupplierID}, this.SQLToVerbaOperationCompleted, userState);
        }

        /// <summary>
        /// Completion target for SQLToVerbaAsync.
        /// </summary>
        private void OnSQLToVerbaOperationCompleted(object arg) {
            // Nothing is raised when of is null.
            if ((this.of != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion in SQLToVerbaCompletedEventArgs with the proxy as sender.
                this.of(this, new SQLToVerbaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/DadosEmpresaToVerba", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string DadosEmpresaToVerba([System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string ContCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string SupplierID) {
            // Uses the same three parameters as SQLToVerba under its own operation name, so the
            // name string alone decides which server operation runs.
            object[] results = this.Invoke("DadosEmpresaToVerba", new object[] {
                        pp,
                        ContCli,
                        SupplierID});
            // A null reply element gives a null string.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void DadosEmpresaToVerbaAsync(string pp, string ContCli, string SupplierID) {
            // Shorter form of the call, with a null userState.
            this.DadosEmpresaToVerbaAsync(pp, ContCli, SupplierID, null);
        }

        /// <remarks/>
        public void DadosEmpresaToVerbaAsync(string pp, string ContCli, string SupplierID, object userState) {
            // Lazily creates the callback shared by all DadosEmpresaToVerbaAsync calls on this
            // instance.
            if ((this.DadosEmpresaToVerbaOperationCompleted == null)) {
                this.DadosEmpresaToVerbaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDadosEmpresaToVerbaOperationCompleted);
            }
            // The array order mirrors the blocking DadosEmpresaToVerba signature.
            this.InvokeAsync("DadosEmpresaToVerba", new object[] {
                        pp,
                        ContCli,
                        SupplierID}, this.DadosEmpresaToVerbaOperationCompleted, userState);
        }

        /// <summary>
        /// Invoked after DadosEmpresaToVerbaAsync finishes, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnDadosEmpresaToVerbaOperationCompleted(object arg) {
            // og must be non-null for the completion to be passed on.
            if ((this.og != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are carried forward, not thrown.
                this.og(this, new DadosEmpresaToVerbaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/EmpresasWEuroGestToVerba", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace = "http://schemas.datacontract.org/2004/07/AndroidImportService")]
        public ListaEmpresas[] EmpresasWEuroGestToVerba() {
            // This operation takes no parameters, so an empty array is sent. The reply is a list
            // whose items are read in the namespace given by XmlArrayItem; a different item
            // namespace in the response would not be matched.
            object[] results = this.Invoke("EmpresasWEuroGestToVerba", new object[0]);
            // Because the return array is marked IsNullable, a nil reply gives null. Callers must
            // handle null as well as an empty array.
            return ((ListaEmpresas[])(results[0]));
        }

        /// <remarks/>
        public void EmpresasWEuroGestToVerbaAsync() {
            // Starts the parameterless call with a null userState.
            this.EmpresasWEuroGestToVerbaAsync(null);
        }

        /// <remarks/>
        public void EmpresasWEuroGestToVerbaAsync(object userState) {
            // The callback is created on first use.
            if ((this.EmpresasWEuroGestToVerbaOperationCompleted == null)) {
                this.EmpresasWEuroGestToVerbaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmpresasWEuroGestToVerbaOperationCompleted);
            }
            // An empty object array is sent because the operation has no inputs; passing null
            // instead is not the shown pattern.
            this.InvokeAsync("EmpresasWEuroGestToVerba", new object[0], this.EmpresasWEuroGestToVerbaOperationCompleted, userState);
        }

        /// <summary>
        /// Completion target for EmpresasWEuroGestToVerbaAsync.
        /// </summary>
        private void OnEmpresasWEuroGestToVerbaOperationCompleted(object arg) {
            // If oh is null, the list that came back is dropped.
            if ((this.oh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the reply array, which the args type reads.
                this.oh(this, new EmpresasWEuroGestToVerbaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToDeviceInv", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string SQLToDeviceInv(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string pp,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string Vendedor,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string cecnVend,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string s,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string db,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string u,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string p) {
            // All seven arguments are nullable strings, sent in declared order; cecnVend comes
            // third, between Vendedor and s.
            object[] results = this.Invoke("SQLToDeviceInv", new object[] {
                        pp,
                        Vendedor,
                        cecnVend,
                        s,
                        db,
                        u,
                        p});
            // Returns the string reply directly, or null for a nil element.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void SQLToDeviceInvAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p) {
            // Forwards to the full overload with a null userState.
            this.SQLToDeviceInvAsync(pp, Vendedor, cecnVend, s, db, u, p, null);
        }

        /// <remarks/>
        public void SQLToDeviceInvAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p, object userState) {
            // The callback is built once and then reused.
            if ((this.SQLToDeviceInvOperationCompleted == null)) {
                this.SQLToDeviceInvOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToDeviceInvOperationCompleted);
            }
            // The argument order must match the blocking SQLToDeviceInv.
            this.InvokeAsync("SQLToDeviceInv", new object[] {
                        pp,
                        Vendedor,
                        cecnVend,
                        s,
                        db,
                        u,
                        p}, this.SQLToDeviceInvOperationCompleted, userState);
        }

        /// <summary>
        /// Runs after SQLToDeviceInvAsync completes.
        /// </summary>
        private void OnSQLToDeviceInvOperationCompleted(object arg) {
            // No notification is made unless oi is non-null.
            if ((this.oi != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Rewraps the base class's values in SQLToDeviceInvCompletedEventArgs.
                this.oi(this, new SQLToDeviceInvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/TemRecibosPorProcessar", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TemRecibosPorProcessar(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string SQLServer,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string SQLLogin,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string SQLPwd,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string SQLDBName,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string vendedor,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string codecn_vend,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string codecn_forn,
                    out int TemRecibosPorProcessarResult,
                    [System.Xml.Serialization.XmlIgnoreAttribute()] out bool TemRecibosPorProcessarResultSpecified) {
            // This operation has no return value. Its result and Specified flag come back as out
            // parameters filled from the results array once Invoke returns. If Invoke throws,
            // neither out parameter gets a value, since the method never reaches the assignments.
            object[] results = this.Invoke("TemRecibosPorProcessar", new object[] {
                        SQLServer,
                        SQLLogin,
                        SQLPwd,
                        SQLDBName,
                        vendedor,
                        codecn_vend,
                        codecn_forn});
            // Unboxing needs results[0] to hold a boxed int. For example, a reply carrying 2 sets
            // TemRecibosPorProcessarResult to 2.
            TemRecibosPorProcessarResult = ((int)(results[0]));
            // results[1] reports whether the result element was present. Under the Specified
            // convention, false means the int above holds no value sent by the server.
            TemRecibosPorProcessarResultSpecified = ((bool)(results[1]));
        }

        /// <remarks/>
        public void TemRecibosPorProcessarAsync(string SQLServer, string SQLLogin, string SQLPwd, string SQLDBName, string vendedor, string codecn_vend, string codecn_forn) {
            // Starts the query with a null userState.
            this.TemRecibosPorProcessarAsync(SQLServer, SQLLogin, SQLPwd, SQLDBName, vendedor, codecn_vend, codecn_forn, null);
        }

        /// <remarks/>
        public void TemRecibosPorProcessarAsync(string SQLServer, string SQLLogin, string SQLPwd, string SQLDBName, string vendedor, string codecn_vend, string codecn_forn, object userState) {
            // The callback is created on the first asynchronous call and kept.
            if ((this.TemRecibosPorProcessarOperationCompleted == null)) {
                this.TemRecibosPorProcessarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemRecibosPorProcessarOperationCompleted);
            }
            // The seven strings follow the blocking method's order. On this path, the out values
            // are reached through the completion args instead of out parameters.
            this.InvokeAsync("TemRecibosPorProcessar", new object[] {
                        SQLServer,
                        SQLLogin,
                        SQLPwd,
                        SQLDBName,
                        vendedor,
                        codecn_vend,
                        codecn_forn}, this.TemRecibosPorProcessarOperationCompleted, userState);
        }

        /// <summary>
        /// Completion target for TemRecibosPorProcessarAsync.
        /// </summary>
        private void OnTemRecibosPorProcessarOperationCompleted(object arg) {
            // When oj is null, the count and its flag are discarded.
            if ((this.oj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries both the int and the flag, in the same order as the blocking
                // path reads them.
                this.oj(this, new TemRecibosPorProcessarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_AUtil", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string SQLToSQLite_AUtil(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_pp,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_ser,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_db,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_l,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_p,
                    int UC,
                    [System.Xml.Serialization.XmlIgnoreAttribute()] bool UCSpecified,
                    int UT,
                    [System.Xml.Serialization.XmlIgnoreAttribute()] bool UTSpecified,
                    int UI,
                    [System.Xml.Serialization.XmlIgnoreAttribute()] bool UISpecified,
                    int UFF,
                    [System.Xml.Serialization.XmlIgnoreAttribute()] bool UFFSpecified,
                    int UFC,
                    [System.Xml.Serialization.XmlIgnoreAttribute()] bool UFCSpecified,
                    int UOB,
                    [System.Xml.Serialization.XmlIgnoreAttribute()] bool UOBSpecified,
                    int IMG,
                    [System.Xml.Serialization.XmlIgnoreAttribute()] bool IMGSpecified,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string listaarmazens,
                    int UETIQ,
                    [System.Xml.Serialization.XmlIgnoreAttribute()] bool UETIQSpecified) {
            // Each int is paired with a Specified flag under XmlSerializer's convention, so only
            // ints whose flag is true are written. With UC = 1, UCSpecified = true, UT = 0 and
            // UTSpecified = false, the request carries UC as 1 and no UT element. listaarmazens
            // sits between the IMG pair and the UETIQ pair and must stay there.
            object[] results = this.Invoke("SQLToSQLite_AUtil", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        UC,
                        UCSpecified,
                        UT,
                        UTSpecified,
                        UI,
                        UISpecified,
                        UFF,
                        UFFSpecified,
                        UFC,
                        UFCSpecified,
                        UOB,
                        UOBSpecified,
                        IMG,
                        IMGSpecified,
                        listaarmazens,
                        UETIQ,
                        UETIQSpecified});
            // The single string reply sits in results[0].
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void SQLToSQLite_AUtilAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, int UC, bool UCSpecified, int UT, bool UTSpecified, int UI, bool UISpecified, int UFF, bool UFFSpecified, int UFC, bool UFCSpecified, int UOB, bool UOBSpecified, int IMG, bool IMGSpecified, string listaarmazens, int UETIQ, bool UETIQSpecified) {
            // Forwards twenty-two arguments plus a null userState. Because int and bool types
            // alternate, a shift by one place fails to compile, but swapping two ints such as UC
            // and UT would compile and send the wrong values.
            this.SQLToSQLite_AUtilAsync(i_pp, i_ser, i_db, i_l, i_p, UC, UCSpecified, UT, UTSpecified, UI, UISpecified, UFF, UFFSpecified, UFC, UFCSpecified, UOB, UOBSpecified, IMG, IMGSpecified, listaarmazens, UETIQ, UETIQSpecified, null);
        }

        /// <remarks/>
        public void SQLToSQLite_AUtilAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, int UC, bool UCSpecified, int UT, bool UTSpecified, int UI, bool UISpecified, int UFF, bool UFFSpecified, int UFC, bool UFCSpecified, int UOB, bool UOBSpecified, int IMG, bool IMGSpecified, string listaarmazens, int UETIQ, bool UETIQSpecified, object userState) {
            // The callback is created once and reused by later calls.
            if ((this.SQLToSQLite_AUtilOperationCompleted == null)) {
                this.SQLToSQLite_AUtilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_AUtilOperationCompleted);
            }
            // The array is object[], so nothing checks it at compile time. Its twenty-two slots
            // must follow the blocking SQLToSQLite_AUtil parameter order exactly, or values land
            // on the wrong elements.
            this.InvokeAsync("SQLToSQLite_AUtil", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        UC,
                        UCSpecified,
                        UT,
                        UTSpecified,
                        UI,
                        UISpecified,
                        UFF,
                        UFFSpecified,
                        UFC,
                        UFCSpecified,
                        UOB,
                        UOBSpecified,
                        IMG,
                        IMGSpecified,
                        listaarmazens,
                        UETIQ,
                        UETIQSpecified}, this.SQLToSQLite_AUtilOperationCompleted, userState);
        }

        /// <summary>
        /// Completion target for SQLToSQLite_AUtilAsync.
        /// </summary>
        private void OnSQLToSQLite_AUtilOperationCompleted(object arg) {
            // If ok is null, the call's result and any error go unreported.
            if ((this.ok != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Rewraps the four base-class values in SQLToSQLite_AUtilCompletedEventArgs.
                this.ok(this, new SQLToSQLite_AUtilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_AUtilTempTransf", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string SQLToSQLite_AUtilTempTransf(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_pp,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_ser,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_db,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_l,
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string i_p) {
            // Sends only the five leading strings that SQLToSQLite_AUtil also takes, with none of
            // its int options, under its own operation name.
            object[] results = this.Invoke("SQLToSQLite_AUtilTempTransf", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p});
            // Returns the string reply, or null for a nil element.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void SQLToSQLite_AUtilTempTransfAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p) {
            // Shorter form with a null userState.
            this.SQLToSQLite_AUtilTempTransfAsync(i_pp, i_ser, i_db, i_l, i_p, null);
        }

        /// <remarks/>
        public void SQLToSQLite_AUtilTempTransfAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, object userState) {
            // The callback is built lazily, once per instance.
            if ((this.SQLToSQLite_AUtilTempTransfOperationCompleted == null)) {
                this.SQLToSQLite_AUtilTempTransfOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_AUtilTempTransfOperationCompleted);
            }
            // Five slots, in the same order as the blocking SQLToSQLite_AUtilTempTransf.
            this.InvokeAsync("SQLToSQLite_AUtilTempTransf", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p}, this.SQLToSQLite_AUtilTempTransfOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when SQLToSQLite_AUtilTempTransfAsync completes.
        /// </summary>
        private void OnSQLToSQLite_AUtilTempTransfOperationCompleted(object arg) {
            // Nothing is passed on while ol is null.
            if ((this.ol != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is the proxy, and error, cancel state and userState travel inside the
                // args.
                this.ol(this, new SQLToSQLite_AUtilTempTransfCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
