/*
 * Calls remote SOAP operations over HTTP, one per named action, each in a blocking form and an
 * asynchronous form that share the same argument layout. A blocking method packs its arguments
 * into an object array in declared order, hands it to Invoke with the operation's name, and
 * returns the single string from the response. The short asynchronous overload forwards a null
 * userState to the long one, which builds a SendOrPostCallback for that operation on first use,
 * caches it in a field and starts InvokeAsync. On completion that callback rewraps the framework's
 * InvokeCompletedEventArgs into the operation's own args type and passes it to that operation's
 * delegate field when the field is not null. Warning 1591, for public members without XML
 * documentation, is off from here until the restore after the namespace.
 */
#pragma warning disable 1591

namespace TelneLix.AndroidImportSrvRef {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_Transferencias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_Transferencias(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AssemblyKeyp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl) {
            // Invoke finds the operation by this string, which must equal this method's name, and
            // serializes the array by position against this method's parameters. All 14 values
            // must therefore stay in declared order, ppSpecified included, and a renamed method
            // with an unchanged string fails at run time. ppSpecified is never written as an
            // element; under the XmlSerializer's Specified convention it decides whether pp is
            // sent, so with ppSpecified false the request has no pp element at all. Null strings
            // go out as nil elements because of IsNullable, and db_data is written as base64:
            // bytes 1, 2, 3 become AQID.
            object[] results = this.Invoke("AUtil_Transferencias", new object[] {
                        pp,
                        ppSpecified,
                        Data,
                        Utilizador,
                        AssemblyKeyp,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        sl,
                        ul,
                        pl});
            // Invoke blocks until the response arrives, and a SOAP fault is thrown from Invoke as
            // a SoapException, so this line runs only when the call succeeded. The wrapped
            // response has one element, read here as results[0]; a nil element comes back as null,
            // not as an empty string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_TransferenciasAsync(int pp, bool ppSpecified, string Data, string Utilizador, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl) {
            // Forwards with a null userState. The framework checks a state object for uniqueness
            // only when it is not null, so several calls made through this overload can be pending
            // at the same time.
            this.AUtil_TransferenciasAsync(pp, ppSpecified, Data, Utilizador, AssemblyKeyp, s, db, u, p, db_filename, db_data, sl, ul, pl, null);
        }
        
        /// <remarks/>
        public void AUtil_TransferenciasAsync(int pp, bool ppSpecified, string Data, string Utilizador, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, object userState) {
            // The callback is created on the first asynchronous call of this operation and kept in
            // the field for every later call, so repeated calls reuse one instance. Each operation
            // has its own field, which is how its results reach its own completion method and not
            // another operation's.
            if ((this.AUtil_TransferenciasOperationCompleted == null)) {
                this.AUtil_TransferenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_TransferenciasOperationCompleted);
            }
            // Returns at once after sending the same 14 values, in the same order, as the blocking
            // method. When the response or an error arrives, the cached callback receives an
            // InvokeCompletedEventArgs, posted through the synchronization context current when
            // this call was made, so a UI caller gets it on its own thread. A non-null userState
            // must differ from that of every call still pending on this proxy, or the call is
            // rejected.
            this.InvokeAsync("AUtil_Transferencias", new object[] {
                        pp,
                        ppSpecified,
                        Data,
                        Utilizador,
                        AssemblyKeyp,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        sl,
                        ul,
                        pl}, this.AUtil_TransferenciasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished asynchronous AUtil_Transferencias call, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OnAUtil_TransferenciasOperationCompleted(object arg) {
            // If om is null the outcome of the call is dropped without notice; nothing else keeps
            // the result, so a handler has to be in place before the response arrives.
            if ((this.om != null)) {
                // The cast holds because InvokeAsync hands its completion callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged into the
                // operation-specific args, so the receiver can tell a failed or cancelled call
                // from one that produced a string, and can match the result to the userState it
                // supplied.
                this.om(this, new AUtil_TransferenciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_RecolhasInventario", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_RecolhasInventario(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AssemblyKeyp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl) {
            // Same 14-value layout as AUtil_Transferencias, except that positions 3 and 4 hold
            // Utilizador and Vendedor instead of Data and Utilizador. Both are strings serialized
            // by position, so swapping them in the array would compile and send each value under
            // the other element's name.
            object[] results = this.Invoke("AUtil_RecolhasInventario", new object[] {
                        pp,
                        ppSpecified,
                        Utilizador,
                        Vendedor,
                        AssemblyKeyp,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        sl,
                        ul,
                        pl});
            // Reads the single response element; a nil reply from the service arrives here as
            // null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_RecolhasInventarioAsync(int pp, bool ppSpecified, string Utilizador, string Vendedor, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl) {
            // Passes a null userState, so this call never clashes with other pending calls over
            // the uniqueness of the state object.
            this.AUtil_RecolhasInventarioAsync(pp, ppSpecified, Utilizador, Vendedor, AssemblyKeyp, s, db, u, p, db_filename, db_data, sl, ul, pl, null);
        }
        
        /// <remarks/>
        public void AUtil_RecolhasInventarioAsync(int pp, bool ppSpecified, string Utilizador, string Vendedor, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, object userState) {
            // Created once on first use and reused afterwards, so repeated asynchronous calls of
            // this operation do not allocate a new callback.
            if ((this.AUtil_RecolhasInventarioOperationCompleted == null)) {
                this.AUtil_RecolhasInventarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_RecolhasInventarioOperationCompleted);
            }
            // Starts the call without blocking; the outcome reaches
            // OnAUtil_RecolhasInventarioOperationCompleted through the cached callback, never
            // through the return value.
            this.InvokeAsync("AUtil_RecolhasInventario", new object[] {
                        pp,
                        ppSpecified,
                        Utilizador,
                        Vendedor,
                        AssemblyKeyp,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        sl,
                        ul,
                        pl}, this.AUtil_RecolhasInventarioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished AUtil_RecolhasInventario call, posted through the caller's
        /// synchronization context.
        /// </summary>
        private void OnAUtil_RecolhasInventarioOperationCompleted(object arg) {
            // Only oo is called for this operation; when it is null the result is discarded.
            if ((this.oo != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.oo(this, new AUtil_RecolhasInventarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_RecolhasDocFor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_RecolhasDocFor(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AssemblyKeyp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl) {
            // 13 values: the AUtil_Transferencias layout without Utilizador, so everything after
            // AssemblyKeyp sits one position earlier than in that method. As there, ppSpecified
            // false leaves pp out of the request body, and db_data goes out as base64.
            object[] results = this.Invoke("AUtil_RecolhasDocFor", new object[] {
                        pp,
                        ppSpecified,
                        Data,
                        AssemblyKeyp,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        sl,
                        ul,
                        pl});
            // Returns the single wrapped response element as a string, or null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_RecolhasDocForAsync(int pp, bool ppSpecified, string Data, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl) {
            // Null userState, so several of these calls may run at once without a unique state
            // object.
            this.AUtil_RecolhasDocForAsync(pp, ppSpecified, Data, AssemblyKeyp, s, db, u, p, db_filename, db_data, sl, ul, pl, null);
        }
        
        /// <remarks/>
        public void AUtil_RecolhasDocForAsync(int pp, bool ppSpecified, string Data, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, object userState) {
            // The callback field is filled on the first call and then reused by every later call
            // of this operation.
            if ((this.AUtil_RecolhasDocForOperationCompleted == null)) {
                this.AUtil_RecolhasDocForOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_RecolhasDocForOperationCompleted);
            }
            // Sends the same 13 values in the same order as the blocking AUtil_RecolhasDocFor and
            // returns immediately.
            this.InvokeAsync("AUtil_RecolhasDocFor", new object[] {
                        pp,
                        ppSpecified,
                        Data,
                        AssemblyKeyp,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        sl,
                        ul,
                        pl}, this.AUtil_RecolhasDocForOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs for a finished AUtil_RecolhasDocFor call.
        /// </summary>
        private void OnAUtil_RecolhasDocForOperationCompleted(object arg) {
            // Without a value in oq the result is dropped; with one, it is called with this proxy
            // as the sender.
            if ((this.oq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.oq(this, new AUtil_RecolhasDocForCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_RecolhasDocCli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_RecolhasDocCli(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AssemblyKeyp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl) {
            // Sends the same 13 values in the same order as AUtil_RecolhasDocFor; only the
            // operation name, and with it the SOAP action in the attribute, differs, so the
            // service tells the two requests apart by that name alone.
            object[] results = this.Invoke("AUtil_RecolhasDocCli", new object[] {
                        pp,
                        ppSpecified,
                        Data,
                        AssemblyKeyp,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        sl,
                        ul,
                        pl});
            // One wrapped response element, read as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_RecolhasDocCliAsync(int pp, bool ppSpecified, string Data, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl) {
            // Forwards with a null userState to the overload that takes one.
            this.AUtil_RecolhasDocCliAsync(pp, ppSpecified, Data, AssemblyKeyp, s, db, u, p, db_filename, db_data, sl, ul, pl, null);
        }
        
        /// <remarks/>
        public void AUtil_RecolhasDocCliAsync(int pp, bool ppSpecified, string Data, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, object userState) {
            // Lazy creation of this operation's callback; it happens once, and later calls find
            // the field already set.
            if ((this.AUtil_RecolhasDocCliOperationCompleted == null)) {
                this.AUtil_RecolhasDocCliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_RecolhasDocCliOperationCompleted);
            }
            // The array mirrors the blocking method's 13 values; the cached callback is passed so
            // completion routes to OnAUtil_RecolhasDocCliOperationCompleted.
            this.InvokeAsync("AUtil_RecolhasDocCli", new object[] {
                        pp,
                        ppSpecified,
                        Data,
                        AssemblyKeyp,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        sl,
                        ul,
                        pl}, this.AUtil_RecolhasDocCliOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once per finished AUtil_RecolhasDocCli call.
        /// </summary>
        private void OnAUtil_RecolhasDocCliOperationCompleted(object arg) {
            // The result goes only to ot, and nowhere when ot is null.
            if ((this.ot != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ot(this, new AUtil_RecolhasDocCliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/GetAUtilDadosProduto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetAUtilDadosProduto([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl) {
            // Takes no pp value and no Specified flag, so all 8 parameters are nullable strings
            // and each one appears in the request, a null one as a nil element. The order
            // sqlServer, dbName, uid, pwd, Produto, sl, ul, pl must match the parameter list.
            object[] results = this.Invoke("GetAUtilDadosProduto", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        Produto,
                        sl,
                        ul,
                        pl});
            // Returns the response element as a string; null when the service replies with nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAUtilDadosProdutoAsync(string sqlServer, string dbName, string uid, string pwd, string Produto, string sl, string ul, string pl) {
            // Null userState lets any number of these calls be pending together.
            this.GetAUtilDadosProdutoAsync(sqlServer, dbName, uid, pwd, Produto, sl, ul, pl, null);
        }
        
        /// <remarks/>
        public void GetAUtilDadosProdutoAsync(string sqlServer, string dbName, string uid, string pwd, string Produto, string sl, string ul, string pl, object userState) {
            // First call builds the callback; later calls reuse the cached one.
            if ((this.GetAUtilDadosProdutoOperationCompleted == null)) {
                this.GetAUtilDadosProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAUtilDadosProdutoOperationCompleted);
            }
            // Starts the same 8-value request without blocking; the outcome arrives at
            // OnGetAUtilDadosProdutoOperationCompleted.
            this.InvokeAsync("GetAUtilDadosProduto", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        Produto,
                        sl,
                        ul,
                        pl}, this.GetAUtilDadosProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unwraps the completion of a GetAUtilDadosProduto call.
        /// </summary>
        private void OnGetAUtilDadosProdutoOperationCompleted(object arg) {
            // Only ou receives this operation's result; it is skipped when null.
            if ((this.ou != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ou(this, new GetAUtilDadosProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/GetAUtilListaProdutos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetAUtilListaProdutos([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Codigo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Descricao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // 10 values. utilizador is last in the parameter list, after pl, and must stay last
            // here; moving it in one place and not the other sends values under the wrong element
            // names, and because all are strings nothing catches the mismatch before the request
            // goes out.
            object[] results = this.Invoke("GetAUtilListaProdutos", new object[] {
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
            // The single response element as a string, or null when it is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAUtilListaProdutosAsync(string sqlServer, string dbName, string uid, string pwd, string Codigo, string Descricao, string sl, string ul, string pl, string utilizador) {
            // Forwards with null userState.
            this.GetAUtilListaProdutosAsync(sqlServer, dbName, uid, pwd, Codigo, Descricao, sl, ul, pl, utilizador, null);
        }
        
        /// <remarks/>
        public void GetAUtilListaProdutosAsync(string sqlServer, string dbName, string uid, string pwd, string Codigo, string Descricao, string sl, string ul, string pl, string utilizador, object userState) {
            // Callback built on first use, reused afterwards.
            if ((this.GetAUtilListaProdutosOperationCompleted == null)) {
                this.GetAUtilListaProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAUtilListaProdutosOperationCompleted);
            }
            // Same 10 values in the same order as the blocking form; returns before the response
            // arrives.
            this.InvokeAsync("GetAUtilListaProdutos", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        Codigo,
                        Descricao,
                        sl,
                        ul,
                        pl,
                        utilizador}, this.GetAUtilListaProdutosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs for each finished GetAUtilListaProdutos call.
        /// </summary>
        private void OnGetAUtilListaProdutosOperationCompleted(object arg) {
            // The result goes to ov only, and is dropped when ov is null.
            if ((this.ov != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ov(this, new GetAUtilListaProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_PesquisaInit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_PesquisaInit([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabela, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cod, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string desc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string gru, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fam, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sub, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string contrib, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // 12 values: the four connection strings, then tabela, cod, desc, gru, fam, sub,
            // contrib and utilizador. AUtil_OL_PesquisaResult takes the same values with letra
            // inserted after tabela, so code copied between the two must shift every value from
            // cod onward by one position.
            object[] results = this.Invoke("AUtil_OL_PesquisaInit", new object[] {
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
            // Returns the single response element, or null for nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_OL_PesquisaInitAsync(string sqlServer, string dbName, string uid, string pwd, string tabela, string cod, string desc, string gru, string fam, string sub, string contrib, string utilizador) {
            // Null userState, so overlapping calls do not need distinct state objects.
            this.AUtil_OL_PesquisaInitAsync(sqlServer, dbName, uid, pwd, tabela, cod, desc, gru, fam, sub, contrib, utilizador, null);
        }
        
        /// <remarks/>
        public void AUtil_OL_PesquisaInitAsync(string sqlServer, string dbName, string uid, string pwd, string tabela, string cod, string desc, string gru, string fam, string sub, string contrib, string utilizador, object userState) {
            // Lazily creates and caches this operation's callback.
            if ((this.AUtil_OL_PesquisaInitOperationCompleted == null)) {
                this.AUtil_OL_PesquisaInitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_PesquisaInitOperationCompleted);
            }
            // Sends the same 12 values as the blocking method and returns at once.
            this.InvokeAsync("AUtil_OL_PesquisaInit", new object[] {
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
                        utilizador}, this.AUtil_OL_PesquisaInitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the completion of an AUtil_OL_PesquisaInit call.
        /// </summary>
        private void OnAUtil_OL_PesquisaInitOperationCompleted(object arg) {
            // Passed to ow only when ow is not null; otherwise the result is lost.
            if ((this.ow != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ow(this, new AUtil_OL_PesquisaInitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_PesquisaResult", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_PesquisaResult([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabela, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string letra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cod, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string desc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string gru, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fam, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sub, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string contrib, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // 13 values: the AUtil_OL_PesquisaInit layout plus letra at position 6, between tabela
            // and cod. For example cod is the 6th value in AUtil_OL_PesquisaInit but the 7th here.
            object[] results = this.Invoke("AUtil_OL_PesquisaResult", new object[] {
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
            // One response element, returned as a string or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_OL_PesquisaResultAsync(string sqlServer, string dbName, string uid, string pwd, string tabela, string letra, string cod, string desc, string gru, string fam, string sub, string contrib, string utilizador) {
            // Forwards to the long overload with a null userState.
            this.AUtil_OL_PesquisaResultAsync(sqlServer, dbName, uid, pwd, tabela, letra, cod, desc, gru, fam, sub, contrib, utilizador, null);
        }
        
        /// <remarks/>
        public void AUtil_OL_PesquisaResultAsync(string sqlServer, string dbName, string uid, string pwd, string tabela, string letra, string cod, string desc, string gru, string fam, string sub, string contrib, string utilizador, object userState) {
            // Created once, then reused for every later call of this operation.
            if ((this.AUtil_OL_PesquisaResultOperationCompleted == null)) {
                this.AUtil_OL_PesquisaResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_PesquisaResultOperationCompleted);
            }
            // Same 13 values in the same order; completion is routed through the cached callback.
            this.InvokeAsync("AUtil_OL_PesquisaResult", new object[] {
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
                        utilizador}, this.AUtil_OL_PesquisaResultOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs for each finished AUtil_OL_PesquisaResult call.
        /// </summary>
        private void OnAUtil_OL_PesquisaResultOperationCompleted(object arg) {
            // The result reaches ox only; with ox null it is discarded.
            if ((this.ox != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ox(this, new AUtil_OL_PesquisaResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_PesquisaFiltros", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_PesquisaFiltros([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabela) {
            // Five values: the four connection strings and tabela, with no search values, unlike
            // the other two AUtil_OL_Pesquisa operations.
            object[] results = this.Invoke("AUtil_OL_PesquisaFiltros", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tabela});
            // Returns the response element as a string, or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_OL_PesquisaFiltrosAsync(string sqlServer, string dbName, string uid, string pwd, string tabela) {
            // Forwards with null userState.
            this.AUtil_OL_PesquisaFiltrosAsync(sqlServer, dbName, uid, pwd, tabela, null);
        }
        
        /// <remarks/>
        public void AUtil_OL_PesquisaFiltrosAsync(string sqlServer, string dbName, string uid, string pwd, string tabela, object userState) {
            // Builds this operation's callback once and caches it in its own field.
            if ((this.AUtil_OL_PesquisaFiltrosOperationCompleted == null)) {
                this.AUtil_OL_PesquisaFiltrosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_PesquisaFiltrosOperationCompleted);
            }
            // Starts the same five-value request without waiting for the reply.
            this.InvokeAsync("AUtil_OL_PesquisaFiltros", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tabela}, this.AUtil_OL_PesquisaFiltrosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles a finished AUtil_OL_PesquisaFiltros call.
        /// </summary>
        private void OnAUtil_OL_PesquisaFiltrosOperationCompleted(object arg) {
            // Only oy is called with this result, and only when it is set.
            if ((this.oy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.oy(this, new AUtil_OL_PesquisaFiltrosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_RecolhaDocCli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_RecolhaDocCli([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Five values: the four connection strings and utilizador.
            // AUtil_OL_RecolhaDocCli_Ins_0 takes the identical five, so only the operation name
            // tells the two apart.
            object[] results = this.Invoke("AUtil_OL_RecolhaDocCli", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador});
            // Returns the single response element, or null for a nil reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_OL_RecolhaDocCliAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador) {
            // Forwards with null userState to the overload that starts the call.
            this.AUtil_OL_RecolhaDocCliAsync(sqlServer, dbName, uid, pwd, utilizador, null);
        }
        
        /// <remarks/>
        public void AUtil_OL_RecolhaDocCliAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState) {
            // Lazily creates this operation's callback, once, and keeps it for later calls.
            if ((this.AUtil_OL_RecolhaDocCliOperationCompleted == null)) {
                this.AUtil_OL_RecolhaDocCliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_RecolhaDocCliOperationCompleted);
            }
            // Sends the five values as the blocking method does and returns immediately.
            this.InvokeAsync("AUtil_OL_RecolhaDocCli", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador}, this.AUtil_OL_RecolhaDocCliOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs for each finished AUtil_OL_RecolhaDocCli call.
        /// </summary>
        private void OnAUtil_OL_RecolhaDocCliOperationCompleted(object arg) {
            // Passes the result to oz, or drops it when oz is null.
            if ((this.oz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.oz(this, new AUtil_OL_RecolhaDocCliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the same five parameters as AUtil_OL_RecolhaDocCli, in the same order, and builds
        /// its request the same way; only the operation name and SOAP action differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_RecolhaDocCli_Ins_0", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string AUtil_OL_RecolhaDocCli_Ins_0([System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string utilizador) {
            // The name string must match this method's name exactly, suffix included, since Invoke
            // resolves the operation by it.
            object[] results = this.Invoke("AUtil_OL_RecolhaDocCli_Ins_0", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador});
            // The single response element as a string, or null when the service returns nil.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void AUtil_OL_RecolhaDocCli_Ins_0Async(string sqlServer, string dbName, string uid, string pwd, string utilizador) {
            // Forwards to the overload that takes a userState, passing null, as the short
            // overloads of every other operation here do.
            this.AUtil_OL_RecolhaDocCli_Ins_0Async(sqlServer, dbName, uid, pwd, utilizador, null);
        }
    }
}

#pragma warning restore 1591
