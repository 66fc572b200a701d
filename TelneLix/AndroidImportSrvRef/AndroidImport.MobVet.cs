/*
 * Calls a remote import service over SOAP, offering its operations as blocking methods and as
 * event-based asynchronous methods. A blocking method packs its arguments into an object array in
 * declared order, passes it to the inherited Invoke with the operation name, and reads the reply
 * out of the returned array. An asynchronous method creates and caches a SendOrPostCallback for
 * its operation on first use, then hands the same argument array, that callback and an optional
 * userState to InvokeAsync. When the call ends, the matching private On…OperationCompleted handler
 * unpacks the InvokeCompletedEventArgs and raises the public …Completed event if anyone
 * subscribed. An asynchronous operation takes its SOAP metadata from the blocking method of the
 * same name, so the name string, the attribute and the argument order must stay in step.
 */
namespace TelneLix.AndroidImportSrvRef {
    
    
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts the remote call without blocking and returns at once. The eleven strings are
        /// packed in declared order. userState comes back unchanged in the UserState of the
        /// completion arguments, which lets a caller with several calls in flight tell them apart,
        /// and it is the key CancelAsync takes to cancel this call.
        /// </summary>
        public void SQLToSQLite_VAUtil_Etiquetas_OLAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string localizacao, string grupo, string familia, string subfamilia, string produto, string clientearred, object userState) {
            // The delegate is built only on the first asynchronous call and kept in the field, so
            // later calls on this instance reuse one delegate instead of allocating a new one.
            if ((this.SQLToSQLite_VAUtil_Etiquetas_OLOperationCompleted == null)) {
                this.SQLToSQLite_VAUtil_Etiquetas_OLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_VAUtil_Etiquetas_OLOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context, sends the request in the
            // background and later posts the cached callback through that context, so in a UI
            // application the handler runs on the thread that started the call. A failure is not
            // thrown here; it arrives later in the Error of the completion arguments.
            this.InvokeAsync("SQLToSQLite_VAUtil_Etiquetas_OL", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        localizacao,
                        grupo,
                        familia,
                        subfamilia,
                        produto,
                        clientearred}, this.SQLToSQLite_VAUtil_Etiquetas_OLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the outcome of each finished SQLToSQLite_VAUtil_Etiquetas_OL call. When no
        /// handler is attached, the result, any error and the cancel flag are dropped without
        /// notice.
        /// </summary>
        private void OnSQLToSQLite_VAUtil_Etiquetas_OLOperationCompleted(object arg) {
            if ((this.SQLToSQLite_VAUtil_Etiquetas_OLCompleted != null)) {
                // The cast holds because the base class posts an InvokeCompletedEventArgs to every
                // callback passed to InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged into the
                // operation's own argument type. When Error is set or Cancelled is true there is
                // no usable reply, so subscribers should check those first.
                this.SQLToSQLite_VAUtil_Etiquetas_OLCompleted(this, new SQLToSQLite_VAUtil_Etiquetas_OLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first attribute value is sent as the SOAPAction header. Literal use with Wrapped
        /// style puts one element named after the operation in the body, with one child per
        /// parameter in declared order. IsNullable=true writes a null string as a nil element
        /// instead of leaving it out, and lets a nil reply come back as null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_Localizacoes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_Localizacoes([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            // Invoke finds the wire metadata by the name given here, so this string must equal the
            // name of this C# method. The array must follow signature order because values are
            // matched by position. A server fault is thrown as SoapException and a network failure
            // as WebException.
            object[] results = this.Invoke("VAUtil_OL_Localizacoes", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd});
            // Element 0 holds the return value, and a nil reply gives null rather than an empty
            // string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so these completions cannot be told apart from other calls
        /// started the same way.
        /// </summary>
        public void VAUtil_OL_LocalizacoesAsync(string sqlServer, string dbName, string uid, string pwd) {
            this.VAUtil_OL_LocalizacoesAsync(sqlServer, dbName, uid, pwd, null);
        }
        
        /// <summary>
        /// InvokeAsync reads the SOAP attributes of the blocking VAUtil_OL_Localizacoes by name, so
        /// a change to that method's attributes or parameters also changes what this sends.
        /// </summary>
        public void VAUtil_OL_LocalizacoesAsync(string sqlServer, string dbName, string uid, string pwd, object userState) {
            if ((this.VAUtil_OL_LocalizacoesOperationCompleted == null)) {
                this.VAUtil_OL_LocalizacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_LocalizacoesOperationCompleted);
            }
            // The order must match the blocking signature because array positions, not names,
            // decide which element each value fills.
            this.InvokeAsync("VAUtil_OL_Localizacoes", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd}, this.VAUtil_OL_LocalizacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the untyped callback argument into this operation's typed Completed event. With no
        /// subscriber the reply is discarded.
        /// </summary>
        private void OnVAUtil_OL_LocalizacoesOperationCompleted(object arg) {
            if ((this.VAUtil_OL_LocalizacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Runs on the context captured when the call began. A failed call's error travels
                // here in invokeArgs.Error instead of being thrown.
                this.VAUtil_OL_LocalizacoesCompleted(this, new VAUtil_OL_LocalizacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends five strings, the fifth being utilizador. The single nullable string reply is
        /// returned as is, and this class does not check its content.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_LockUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_LockUser([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Holds the calling thread until the server answers or the Timeout inherited from the
            // base class expires.
            object[] results = this.Invoke("VAUtil_OL_LockUser", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador});
            // A nil reply element becomes null, so callers comparing the text must handle that
            // case.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void VAUtil_OL_LockUserAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador) {
            this.VAUtil_OL_LockUserAsync(sqlServer, dbName, uid, pwd, utilizador, null);
        }
        
        /// <summary>
        /// Sends the same five values without blocking; any error comes through the Completed
        /// event.
        /// </summary>
        public void VAUtil_OL_LockUserAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState) {
            if ((this.VAUtil_OL_LockUserOperationCompleted == null)) {
                this.VAUtil_OL_LockUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_LockUserOperationCompleted);
            }
            // As with the blocking form, this name must match the C# method carrying the SOAP
            // attribute, or the call fails at run time.
            this.InvokeAsync("VAUtil_OL_LockUser", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador}, this.VAUtil_OL_LockUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises VAUtil_OL_LockUserCompleted only when it has subscribers.
        /// </summary>
        private void OnVAUtil_OL_LockUserOperationCompleted(object arg) {
            if ((this.VAUtil_OL_LockUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState lets a handler match this completion to its call when several lock
                // requests overlap.
                this.VAUtil_OL_LockUserCompleted(this, new VAUtil_OL_LockUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same five strings as VAUtil_OL_LockUser but uses a different operation name
        /// and SOAPAction, which are the only values telling the server the two apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_UnlockUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_UnlockUser([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // The array is built fresh on each call, and its five entries are matched to the
            // signature by position.
            object[] results = this.Invoke("VAUtil_OL_UnlockUser", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador});
            // Returns whatever text the server sent, or null for a nil element.
            return ((string)(results[0]));
        }
        
        public void VAUtil_OL_UnlockUserAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador) {
            this.VAUtil_OL_UnlockUserAsync(sqlServer, dbName, uid, pwd, utilizador, null);
        }
        
        /// <summary>
        /// Starts the unlock in the background; errors arrive later through the Completed event
        /// rather than as an exception here.
        /// </summary>
        public void VAUtil_OL_UnlockUserAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState) {
            if ((this.VAUtil_OL_UnlockUserOperationCompleted == null)) {
                this.VAUtil_OL_UnlockUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_UnlockUserOperationCompleted);
            }
            // Reuses the delegate cached just above for every asynchronous unlock on this
            // instance.
            this.InvokeAsync("VAUtil_OL_UnlockUser", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador}, this.VAUtil_OL_UnlockUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when VAUtil_OL_UnlockUserCompleted has no subscribers.
        /// </summary>
        private void OnVAUtil_OL_UnlockUserOperationCompleted(object arg) {
            if ((this.VAUtil_OL_UnlockUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VAUtil_OL_UnlockUserCompleted(this, new VAUtil_OL_UnlockUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Shares the five-string signature of the lock and unlock calls; only the operation name
        /// and SOAPAction differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_UserCheckIn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_UserCheckIn([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Blocks until the reply arrives; a server fault is thrown as SoapException.
            object[] results = this.Invoke("VAUtil_OL_UserCheckIn", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the check-in without a userState.
        /// </summary>
        public void VAUtil_OL_UserCheckInAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador) {
            this.VAUtil_OL_UserCheckInAsync(sqlServer, dbName, uid, pwd, utilizador, null);
        }
        
        public void VAUtil_OL_UserCheckInAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState) {
            if ((this.VAUtil_OL_UserCheckInOperationCompleted == null)) {
                this.VAUtil_OL_UserCheckInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_UserCheckInOperationCompleted);
            }
            // The five values go in the blocking method's parameter order.
            this.InvokeAsync("VAUtil_OL_UserCheckIn", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador}, this.VAUtil_OL_UserCheckInOperationCompleted, userState);
        }
        
        private void OnVAUtil_OL_UserCheckInOperationCompleted(object arg) {
            if ((this.VAUtil_OL_UserCheckInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through, so handlers must look at them before
                // using the result.
                this.VAUtil_OL_UserCheckInCompleted(this, new VAUtil_OL_UserCheckInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes eight strings, s, db, u, p, sl, ul, pl and cliente, and their order in the request
        /// body follows this signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUTIL_CheckCliente", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUTIL_CheckCliente([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente) {
            // All eight go in one wrapped element. Every parameter is nullable, so a null in any
            // position is written as a nil element rather than dropped.
            object[] results = this.Invoke("VAUTIL_CheckCliente", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        cliente});
            return ((string)(results[0]));
        }
        
        public void VAUTIL_CheckClienteAsync(string s, string db, string u, string p, string sl, string ul, string pl, string cliente) {
            this.VAUTIL_CheckClienteAsync(s, db, u, p, sl, ul, pl, cliente, null);
        }
        
        /// <summary>
        /// Sends the same eight-value request without blocking.
        /// </summary>
        public void VAUTIL_CheckClienteAsync(string s, string db, string u, string p, string sl, string ul, string pl, string cliente, object userState) {
            if ((this.VAUTIL_CheckClienteOperationCompleted == null)) {
                this.VAUTIL_CheckClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUTIL_CheckClienteOperationCompleted);
            }
            // Swapping two strings here would send each value under the other's element name, and
            // no error would be raised because both are strings.
            this.InvokeAsync("VAUTIL_CheckCliente", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        cliente}, this.VAUTIL_CheckClienteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed completion for VAUTIL_CheckCliente; skipped when nobody subscribed.
        /// </summary>
        private void OnVAUTIL_CheckClienteOperationCompleted(object arg) {
            if ((this.VAUTIL_CheckClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VAUTIL_CheckClienteCompleted(this, new VAUTIL_CheckClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes seven strings, pp, Vendedor and cecnVend first, then s, db, u and p, and returns
        /// one nullable string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/MobVetSQLToDevice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MobVetSQLToDevice([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cecnVend, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p) {
            // Blocks until the server replies or the inherited Timeout ends the call with an
            // exception.
            object[] results = this.Invoke("MobVetSQLToDevice", new object[] {
                        pp,
                        Vendedor,
                        cecnVend,
                        s,
                        db,
                        u,
                        p});
            return ((string)(results[0]));
        }
        
        public void MobVetSQLToDeviceAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p) {
            this.MobVetSQLToDeviceAsync(pp, Vendedor, cecnVend, s, db, u, p, null);
        }
        
        /// <summary>
        /// Background form; userState lets a caller match the completion to this request.
        /// </summary>
        public void MobVetSQLToDeviceAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p, object userState) {
            if ((this.MobVetSQLToDeviceOperationCompleted == null)) {
                this.MobVetSQLToDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMobVetSQLToDeviceOperationCompleted);
            }
            this.InvokeAsync("MobVetSQLToDevice", new object[] {
                        pp,
                        Vendedor,
                        cecnVend,
                        s,
                        db,
                        u,
                        p}, this.MobVetSQLToDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for MobVetSQLToDevice.
        /// </summary>
        private void OnMobVetSQLToDeviceOperationCompleted(object arg) {
            if ((this.MobVetSQLToDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MobVetSQLToDeviceCompleted(this, new MobVetSQLToDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same seven-string signature and return type as MobVetSQLToDevice, but with its own
        /// operation name and SOAPAction, so the two reach different server operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/MobVetSQLToDevice_new", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MobVetSQLToDevice_new([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cecnVend, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p) {
            // The name must keep the _new suffix. With the base name, Invoke would use
            // MobVetSQLToDevice's metadata instead.
            object[] results = this.Invoke("MobVetSQLToDevice_new", new object[] {
                        pp,
                        Vendedor,
                        cecnVend,
                        s,
                        db,
                        u,
                        p});
            return ((string)(results[0]));
        }
        
        public void MobVetSQLToDevice_newAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p) {
            this.MobVetSQLToDevice_newAsync(pp, Vendedor, cecnVend, s, db, u, p, null);
        }
        
        public void MobVetSQLToDevice_newAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p, object userState) {
            if ((this.MobVetSQLToDevice_newOperationCompleted == null)) {
                this.MobVetSQLToDevice_newOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMobVetSQLToDevice_newOperationCompleted);
            }
            // The callback passed here is the one cached for the _new operation, kept apart from
            // the one used by MobVetSQLToDevice.
            this.InvokeAsync("MobVetSQLToDevice_new", new object[] {
                        pp,
                        Vendedor,
                        cecnVend,
                        s,
                        db,
                        u,
                        p}, this.MobVetSQLToDevice_newOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises MobVetSQLToDevice_newCompleted if anyone listens.
        /// </summary>
        private void OnMobVetSQLToDevice_newOperationCompleted(object arg) {
            if ((this.MobVetSQLToDevice_newCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MobVetSQLToDevice_newCompleted(this, new MobVetSQLToDevice_newCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// pp is paired with ppSpecified. When ppSpecified is false the serializer leaves pp out,
        /// so pp=5 with ppSpecified=false sends no pp element, while pp=0 with ppSpecified=true
        /// sends an explicit 0. db_data travels as base64 text, where each 3 bytes become 4
        /// characters, so a 300,000-byte file becomes 400,000 characters in the body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/MobVetDeviceToSQL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MobVetDeviceToSQL(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licSrv, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licUid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licPwd) {
            // ppSpecified sits second because the array follows the signature position by
            // position. XmlIgnore keeps it from being written as an element of its own.
            object[] results = this.Invoke("MobVetDeviceToSQL", new object[] {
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
            // The reply string, or null when the element is nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all twelve values with a null userState.
        /// </summary>
        public void MobVetDeviceToSQLAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, string db_filename, byte[] db_data, string licSrv, string licUid, string licPwd) {
            this.MobVetDeviceToSQLAsync(pp, ppSpecified, Vendedor, s, db, u, p, db_filename, db_data, licSrv, licUid, licPwd, null);
        }
        
        /// <summary>
        /// The pp and ppSpecified presence rule applies here just as in the blocking form.
        /// </summary>
        public void MobVetDeviceToSQLAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, string db_filename, byte[] db_data, string licSrv, string licUid, string licPwd, object userState) {
            if ((this.MobVetDeviceToSQLOperationCompleted == null)) {
                this.MobVetDeviceToSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMobVetDeviceToSQLOperationCompleted);
            }
            // Order matches the blocking method, with ppSpecified second and db_data ninth.
            this.InvokeAsync("MobVetDeviceToSQL", new object[] {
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
                        licPwd}, this.MobVetDeviceToSQLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for MobVetDeviceToSQL.
        /// </summary>
        private void OnMobVetDeviceToSQLOperationCompleted(object arg) {
            if ((this.MobVetDeviceToSQLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MobVetDeviceToSQLCompleted(this, new MobVetDeviceToSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters as MobVetDeviceToSQL without db_data. That leaves eleven values, with
        /// db_filename followed directly by licSrv, so no file content travels in this request. The
        /// pp and ppSpecified pair works the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/MobVetDeviceToSQL_new", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MobVetDeviceToSQL_new(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licSrv, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licUid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licPwd) {
            // The eleven entries are matched to the signature by position.
            object[] results = this.Invoke("MobVetDeviceToSQL_new", new object[] {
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
                        licPwd});
            return ((string)(results[0]));
        }
        
        public void MobVetDeviceToSQL_newAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, string db_filename, string licSrv, string licUid, string licPwd) {
            this.MobVetDeviceToSQL_newAsync(pp, ppSpecified, Vendedor, s, db, u, p, db_filename, licSrv, licUid, licPwd, null);
        }
        
        /// <summary>
        /// Background form; the presence rule for pp holds here too.
        /// </summary>
        public void MobVetDeviceToSQL_newAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, string db_filename, string licSrv, string licUid, string licPwd, object userState) {
            if ((this.MobVetDeviceToSQL_newOperationCompleted == null)) {
                this.MobVetDeviceToSQL_newOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMobVetDeviceToSQL_newOperationCompleted);
            }
            this.InvokeAsync("MobVetDeviceToSQL_new", new object[] {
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
                        licPwd}, this.MobVetDeviceToSQL_newOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for MobVetDeviceToSQL_new.
        /// </summary>
        private void OnMobVetDeviceToSQL_newOperationCompleted(object arg) {
            if ((this.MobVetDeviceToSQL_newCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MobVetDeviceToSQL_newCompleted(this, new MobVetDeviceToSQL_newCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns nothing directly; the result comes back as two out parameters. The int holds the
        /// value, and the bool, marked XmlIgnore and named after the Specified pattern, says
        /// whether the reply contained that int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/MobVetTemDocumentosPorProcessar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MobVetTemDocumentosPorProcessar([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, out int MobVetTemDocumentosPorProcessarResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool MobVetTemDocumentosPorProcessarResultSpecified) {
            // Utilizador comes first, ahead of s, db, u and p.
            object[] results = this.Invoke("MobVetTemDocumentosPorProcessar", new object[] {
                        Utilizador,
                        s,
                        db,
                        u,
                        p});
            // Element 0 is the int and element 1 the presence flag, in the order the out
            // parameters are declared.
            MobVetTemDocumentosPorProcessarResult = ((int)(results[0]));
            // When this flag is false the reply had no number, so callers should test it before
            // trusting the int.
            MobVetTemDocumentosPorProcessarResultSpecified = ((bool)(results[1]));
        }
        
        public void MobVetTemDocumentosPorProcessarAsync(string Utilizador, string s, string db, string u, string p) {
            this.MobVetTemDocumentosPorProcessarAsync(Utilizador, s, db, u, p, null);
        }
        
        /// <summary>
        /// Background form; both out values arrive in the Results forwarded to the Completed event.
        /// </summary>
        public void MobVetTemDocumentosPorProcessarAsync(string Utilizador, string s, string db, string u, string p, object userState) {
            if ((this.MobVetTemDocumentosPorProcessarOperationCompleted == null)) {
                this.MobVetTemDocumentosPorProcessarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMobVetTemDocumentosPorProcessarOperationCompleted);
            }
            this.InvokeAsync("MobVetTemDocumentosPorProcessar", new object[] {
                        Utilizador,
                        s,
                        db,
                        u,
                        p}, this.MobVetTemDocumentosPorProcessarOperationCompleted, userState);
        }
        
        private void OnMobVetTemDocumentosPorProcessarOperationCompleted(object arg) {
            if ((this.MobVetTemDocumentosPorProcessarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results here holds both the int and the flag, in the order the
                // blocking form reads them.
                this.MobVetTemDocumentosPorProcessarCompleted(this, new MobVetTemDocumentosPorProcessarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes six strings ending with utilizador and deviceid; the reply is one nullable string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AWVendedor_PodeImportar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AWVendedor_PodeImportar([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceid) {
            // Six entries, matched to the signature by position.
            object[] results = this.Invoke("AWVendedor_PodeImportar", new object[] {
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        deviceid});
            return ((string)(results[0]));
        }
        
        public void AWVendedor_PodeImportarAsync(string s, string db, string u, string p, string utilizador, string deviceid) {
            this.AWVendedor_PodeImportarAsync(s, db, u, p, utilizador, deviceid, null);
        }
        
        public void AWVendedor_PodeImportarAsync(string s, string db, string u, string p, string utilizador, string deviceid, object userState) {
            if ((this.AWVendedor_PodeImportarOperationCompleted == null)) {
                this.AWVendedor_PodeImportarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAWVendedor_PodeImportarOperationCompleted);
            }
            // Six values in order, with deviceid last.
            this.InvokeAsync("AWVendedor_PodeImportar", new object[] {
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        deviceid}, this.AWVendedor_PodeImportarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for AWVendedor_PodeImportar; does nothing without subscribers.
        /// </summary>
        private void OnAWVendedor_PodeImportarOperationCompleted(object arg) {
            if ((this.AWVendedor_PodeImportarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AWVendedor_PodeImportarCompleted(this, new AWVendedor_PodeImportarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ten strings are followed by img and its imgSpecified flag, which follows the same rule
        /// as pp. img=1 with imgSpecified=true sends an img element holding 1, while
        /// imgSpecified=false leaves img out whatever its value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_AWVendedor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SQLToSQLite_AWVendedor([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ls, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lp, int img, [System.Xml.Serialization.XmlIgnoreAttribute()] bool imgSpecified) {
            // imgSpecified still takes its place after img because positions follow the signature;
            // it is not written as its own element.
            object[] results = this.Invoke("SQLToSQLite_AWVendedor", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        utilizador,
                        deviceid,
                        ls,
                        lu,
                        lp,
                        img,
                        imgSpecified});
            // Element 0 of the reply, null when nil.
            return ((string)(results[0]));
        }
        
        public void SQLToSQLite_AWVendedorAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string utilizador, string deviceid, string ls, string lu, string lp, int img, bool imgSpecified) {
            this.SQLToSQLite_AWVendedorAsync(i_pp, i_ser, i_db, i_l, i_p, utilizador, deviceid, ls, lu, lp, img, imgSpecified, null);
        }
        
        /// <summary>
        /// Background form; the img presence rule holds here as well.
        /// </summary>
        public void SQLToSQLite_AWVendedorAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string utilizador, string deviceid, string ls, string lu, string lp, int img, bool imgSpecified, object userState) {
            if ((this.SQLToSQLite_AWVendedorOperationCompleted == null)) {
                this.SQLToSQLite_AWVendedorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_AWVendedorOperationCompleted);
            }
            // Twelve values in the blocking method's order, with the cached delegate and the
            // caller's userState.
            this.InvokeAsync("SQLToSQLite_AWVendedor", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        utilizador,
                        deviceid,
                        ls,
                        lu,
                        lp,
                        img,
                        imgSpecified}, this.SQLToSQLite_AWVendedorOperationCompleted, userState);
        }
    }
}
