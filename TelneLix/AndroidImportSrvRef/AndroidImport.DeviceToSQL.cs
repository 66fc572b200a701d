/*
 * A client-side SOAP proxy for the IAndroidImport service. Each operation has a blocking method,
 * which serializes its arguments through the base Invoke and returns the first response value cast
 * to string. Every operation except the final one also has a pair of Async overloads: the shorter
 * overload forwards with a null userState, and the longer one queues the same call through
 * InvokeAsync. The first async call of an operation creates a SendOrPostCallback bound to that
 * operation's private completion method. That method repackages the InvokeCompletedEventArgs into
 * a typed args object and hands it to a handler field, but only if the field is non-null.
 */
namespace TelneLix.AndroidImportSrvRef {
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// This is a document/literal wrapped call. The first string is sent as the SOAPAction, and
        /// every argument becomes a child element of a wrapper element named after the operation in
        /// the tempuri namespace. The int pp is paired with ppSpecified, which carries XmlIgnore
        /// and so is never sent itself. Under the XmlSerializer Specified convention, the pp
        /// element is written only when ppSpecified is true. For example, pp = 7 with ppSpecified =
        /// false sends no pp element at all. The db_data bytes travel as base64 text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_Transferencias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_Transferencias(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AssemblyKeyp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl) {
            // Invoke finds this method's serialization metadata by name and maps the array to the
            // declared parameters by position. Reordering these entries, or leaving out
            // ppSpecified, would misalign every value after the change.
            object[] a = this.Invoke("VAUtil_Transferencias", new object[] {pp,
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
            // Index 0 of the returned array holds the response's return element, which is null
            // when the server sends it as nil. A SOAP fault is raised as an exception inside
            // Invoke, so this line only runs on a normal response.
            return ((string)(a[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. Because of that, completion args from overlapping calls
        /// made through this overload cannot be told apart by their UserState.
        /// </summary>
        public void VAUtil_TransferenciasAsync(int pp, bool ppSpecified, string Data, string Utilizador, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl) {
            this.VAUtil_TransferenciasAsync(pp, ppSpecified, Data, Utilizador, AssemblyKeyp, s, db, u, p, db_filename, db_data, sl, ul, pl, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued. The string result arrives later through the
        /// completion method below, not through a return value.
        /// </summary>
        public void VAUtil_TransferenciasAsync(int pp, bool ppSpecified, string Data, string Utilizador, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, object userState) {
            // The callback is created once and then reused by every later call of this operation,
            // so all completions route to the same private method.
            if ((this.VAUtil_TransferenciasOperationCompleted == null)) {
                this.VAUtil_TransferenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_TransferenciasOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the callback is posted
            // back there (for example, a UI thread). The argument order must match the blocking
            // method above, because both share the same serialization metadata.
            this.InvokeAsync("VAUtil_Transferencias", new object[] {pp,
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
                        pl}, this.VAUtil_TransferenciasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async VAUtil_Transferencias call finishes, with arg holding the base
        /// class's InvokeCompletedEventArgs.
        /// </summary>
        private void OnVAUtil_TransferenciasOperationCompleted(object arg) {
            // When nj is null, the outcome, including any error, is dropped and nothing observes
            // it.
            if ((this.nj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs a = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args
                // unchanged. A failure therefore reaches nj as a populated Error, not as a thrown
                // exception.
                this.nj(this, new VAUtil_TransferenciasCompletedEventArgs(a.Results, a.Error, a.Cancelled, a.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal shape as VAUtil_Transferencias, but the second and third elements
        /// are Utilizador and Vendedor instead of Data and Utilizador. The pp element is still
        /// gated by ppSpecified, and db_data is still base64-encoded.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_RecolhasInventario", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_RecolhasInventario(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AssemblyKeyp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl) {
            // The positional order here puts Utilizador before Vendedor. Swapping them would send
            // each value under the other's element name without any error.
            object[] a = this.Invoke("VAUtil_RecolhasInventario", new object[] {pp,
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
            // Returns null for a nil response. SOAP faults never get here because Invoke throws
            // them first.
            return ((string)(a[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so results from overlapping calls share the same UserState
        /// value.
        /// </summary>
        public void VAUtil_RecolhasInventarioAsync(int pp, bool ppSpecified, string Utilizador, string Vendedor, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl) {
            this.VAUtil_RecolhasInventarioAsync(pp, ppSpecified, Utilizador, Vendedor, AssemblyKeyp, s, db, u, p, db_filename, db_data, sl, ul, pl, null);
        }
        
        /// <summary>
        /// Queues the call and returns at once. Completion is reported through
        /// OnVAUtil_RecolhasInventarioOperationCompleted.
        /// </summary>
        public void VAUtil_RecolhasInventarioAsync(int pp, bool ppSpecified, string Utilizador, string Vendedor, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, object userState) {
            // Binds the callback on first use only, and later calls reuse it.
            if ((this.VAUtil_RecolhasInventarioOperationCompleted == null)) {
                this.VAUtil_RecolhasInventarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_RecolhasInventarioOperationCompleted);
            }
            // Must list the same values in the same order as the blocking
            // VAUtil_RecolhasInventario, because both use the same metadata.
            this.InvokeAsync("VAUtil_RecolhasInventario", new object[] {pp,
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
                        pl}, this.VAUtil_RecolhasInventarioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked on the captured context when a VAUtil_RecolhasInventario call completes or
        /// fails.
        /// </summary>
        private void OnVAUtil_RecolhasInventarioOperationCompleted(object arg) {
            // Without an nk value, the completion is silently discarded.
            if ((this.nk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs a = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors and cancellation are carried inside the new args object rather than
                // raised here.
                this.nk(this, new VAUtil_RecolhasInventarioCompletedEventArgs(a.Results, a.Error, a.Cancelled, a.UserState));
            }
        }
        
        /// <summary>
        /// Thirteen elements, one fewer than VAUtil_Transferencias: there is no Utilizador, so
        /// AssemblyKeyp follows Data directly. The pp element is written only when ppSpecified is
        /// true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_RecolhasDocFor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_RecolhasDocFor(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AssemblyKeyp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl) {
            // Position in this array decides which element each value becomes. Data is third and
            // AssemblyKeyp fourth.
            object[] a = this.Invoke("VAUtil_RecolhasDocFor", new object[] {pp,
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
            // The first result entry is the operation's return element. A nil result yields null.
            return ((string)(a[0]));
        }
        
        /// <summary>
        /// Shorthand overload that forwards with a null userState.
        /// </summary>
        public void VAUtil_RecolhasDocForAsync(int pp, bool ppSpecified, string Data, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl) {
            this.VAUtil_RecolhasDocForAsync(pp, ppSpecified, Data, AssemblyKeyp, s, db, u, p, db_filename, db_data, sl, ul, pl, null);
        }
        
        /// <summary>
        /// Queues VAUtil_RecolhasDocFor without blocking and routes completion to its own private
        /// method.
        /// </summary>
        public void VAUtil_RecolhasDocForAsync(int pp, bool ppSpecified, string Data, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, object userState) {
            // Created lazily so that the same SendOrPostCallback instance serves every call of
            // this operation.
            if ((this.VAUtil_RecolhasDocForOperationCompleted == null)) {
                this.VAUtil_RecolhasDocForOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_RecolhasDocForOperationCompleted);
            }
            // Argument order mirrors the synchronous VAUtil_RecolhasDocFor exactly.
            this.InvokeAsync("VAUtil_RecolhasDocFor", new object[] {pp,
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
                        pl}, this.VAUtil_RecolhasDocForOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs posted back by InvokeAsync for
        /// VAUtil_RecolhasDocFor.
        /// </summary>
        private void OnVAUtil_RecolhasDocForOperationCompleted(object arg) {
            // Only a non-null nm receives the outcome. Otherwise the result is lost.
            if ((this.nm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs a = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion values unchanged into the typed args for nm.
                this.nm(this, new VAUtil_RecolhasDocForCompletedEventArgs(a.Results, a.Error, a.Cancelled, a.UserState));
            }
        }
        
        /// <summary>
        /// Parameter list is identical to VAUtil_RecolhasDocFor. The two operations differ only in
        /// action name and wrapper element name, so each call reaches a different server operation
        /// even with identical values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_RecolhasDocCli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_RecolhasDocCli(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AssemblyKeyp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl) {
            // Same thirteen values in the same order as the VAUtil_RecolhasDocFor call, sent under
            // the VAUtil_RecolhasDocCli operation name.
            object[] a = this.Invoke("VAUtil_RecolhasDocCli", new object[] {pp,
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
            // Null on a nil response. A fault throws inside Invoke before this line.
            return ((string)(a[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void VAUtil_RecolhasDocCliAsync(int pp, bool ppSpecified, string Data, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl) {
            this.VAUtil_RecolhasDocCliAsync(pp, ppSpecified, Data, AssemblyKeyp, s, db, u, p, db_filename, db_data, sl, ul, pl, null);
        }
        
        /// <summary>
        /// Non-blocking form of VAUtil_RecolhasDocCli. Its result surfaces through the completion
        /// method below.
        /// </summary>
        public void VAUtil_RecolhasDocCliAsync(int pp, bool ppSpecified, string Data, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, object userState) {
            // The completion delegate is built on first use and cached for reuse.
            if ((this.VAUtil_RecolhasDocCliOperationCompleted == null)) {
                this.VAUtil_RecolhasDocCliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_RecolhasDocCliOperationCompleted);
            }
            // Must stay in step with the parameter order of the synchronous VAUtil_RecolhasDocCli.
            this.InvokeAsync("VAUtil_RecolhasDocCli", new object[] {pp,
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
                        pl}, this.VAUtil_RecolhasDocCliOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after VAUtil_RecolhasDocCli finishes, on the context captured when the call was
        /// queued.
        /// </summary>
        private void OnVAUtil_RecolhasDocCliOperationCompleted(object arg) {
            // No nq value means no one receives the result or its error.
            if ((this.nq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs a = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState into the typed args passed to nq.
                this.nq(this, new VAUtil_RecolhasDocCliCompletedEventArgs(a.Results, a.Error, a.Cancelled, a.UserState));
            }
        }
        
        /// <summary>
        /// Takes five plain strings and has no Specified flags, so every argument is always
        /// written. A null string is sent as a nil element, because IsNullable is true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/GetVAUtilDadosProduto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetVAUtilDadosProduto([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Produto) {
            // The positional order is sqlServer, dbName, uid, pwd, then Produto. It must match the
            // declared parameters.
            object[] a = this.Invoke("GetVAUtilDadosProduto", new object[] {sqlServer,
                        dbName,
                        uid,
                        pwd,
                        Produto});
            // Returns the product data exactly as the server sent it, or null for a nil response.
            return ((string)(a[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetVAUtilDadosProdutoAsync(string sqlServer, string dbName, string uid, string pwd, string Produto) {
            this.GetVAUtilDadosProdutoAsync(sqlServer, dbName, uid, pwd, Produto, null);
        }
        
        /// <summary>
        /// Queues GetVAUtilDadosProduto and returns immediately.
        /// </summary>
        public void GetVAUtilDadosProdutoAsync(string sqlServer, string dbName, string uid, string pwd, string Produto, object userState) {
            // Lazily binds the completion callback, which is then reused by later calls.
            if ((this.GetVAUtilDadosProdutoOperationCompleted == null)) {
                this.GetVAUtilDadosProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVAUtilDadosProdutoOperationCompleted);
            }
            // Same five values in the same order as the synchronous call.
            this.InvokeAsync("GetVAUtilDadosProduto", new object[] {sqlServer,
                        dbName,
                        uid,
                        pwd,
                        Produto}, this.GetVAUtilDadosProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion point for GetVAUtilDadosProduto on the captured context.
        /// </summary>
        private void OnGetVAUtilDadosProdutoOperationCompleted(object arg) {
            // If nr is null, the result is discarded.
            if ((this.nr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs a = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion values through unchanged in a
                // GetVAUtilDadosProduto-specific args object.
                this.nr(this, new GetVAUtilDadosProdutoCompletedEventArgs(a.Results, a.Error, a.Cancelled, a.UserState));
            }
        }
        
        /// <summary>
        /// Here pp is declared as a string rather than an int, so it has no Specified companion and
        /// a null pp is sent as a nil element. The seven elements are pp, s, db, u, p,
        /// NumRegistoPedido and Tecnico.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AluSer_CheckPedidoEliminado", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AluSer_CheckPedidoEliminado([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string NumRegistoPedido, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Tecnico) {
            // Values map to elements by position, so NumRegistoPedido must stay before Tecnico.
            object[] a = this.Invoke("AluSer_CheckPedidoEliminado", new object[] {pp,
                        s,
                        db,
                        u,
                        p,
                        NumRegistoPedido,
                        Tecnico});
            // Null for a nil response. Otherwise it is whatever string the server returned.
            return ((string)(a[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AluSer_CheckPedidoEliminadoAsync(string pp, string s, string db, string u, string p, string NumRegistoPedido, string Tecnico) {
            this.AluSer_CheckPedidoEliminadoAsync(pp, s, db, u, p, NumRegistoPedido, Tecnico, null);
        }
        
        /// <summary>
        /// Non-blocking AluSer_CheckPedidoEliminado. Completion goes through the private method
        /// below.
        /// </summary>
        public void AluSer_CheckPedidoEliminadoAsync(string pp, string s, string db, string u, string p, string NumRegistoPedido, string Tecnico, object userState) {
            // The callback is created once and kept for every later call of this operation.
            if ((this.AluSer_CheckPedidoEliminadoOperationCompleted == null)) {
                this.AluSer_CheckPedidoEliminadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAluSer_CheckPedidoEliminadoOperationCompleted);
            }
            // Must list the same seven values in the same order as the synchronous method.
            this.InvokeAsync("AluSer_CheckPedidoEliminado", new object[] {pp,
                        s,
                        db,
                        u,
                        p,
                        NumRegistoPedido,
                        Tecnico}, this.AluSer_CheckPedidoEliminadoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the posted completion of AluSer_CheckPedidoEliminado.
        /// </summary>
        private void OnAluSer_CheckPedidoEliminadoOperationCompleted(object arg) {
            // Only a non-null nu receives the outcome.
            if ((this.nu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs a = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors and cancellation travel inside the args, not as exceptions.
                this.nu(this, new AluSer_CheckPedidoEliminadoCompletedEventArgs(a.Results, a.Error, a.Cancelled, a.UserState));
            }
        }
        
        /// <summary>
        /// All seven parameters are strings, including pp, so none is gated by a Specified flag.
        /// Vendedor and cecnVend come before s, db, u and p.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToDevice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SQLToDevice([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cecnVend, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p) {
            // Positional mapping: reordering Vendedor and cecnVend would send each under the
            // other's name.
            object[] a = this.Invoke("SQLToDevice", new object[] {pp,
                        Vendedor,
                        cecnVend,
                        s,
                        db,
                        u,
                        p});
            // Returns the server's string result, or null for a nil response.
            return ((string)(a[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SQLToDeviceAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p) {
            this.SQLToDeviceAsync(pp, Vendedor, cecnVend, s, db, u, p, null);
        }
        
        /// <summary>
        /// Queues SQLToDevice and returns immediately. The result arrives through
        /// OnSQLToDeviceOperationCompleted.
        /// </summary>
        public void SQLToDeviceAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p, object userState) {
            // Lazily created and reused for each later SQLToDevice call.
            if ((this.SQLToDeviceOperationCompleted == null)) {
                this.SQLToDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToDeviceOperationCompleted);
            }
            // Same order as the blocking SQLToDevice call.
            this.InvokeAsync("SQLToDevice", new object[] {pp,
                        Vendedor,
                        cecnVend,
                        s,
                        db,
                        u,
                        p}, this.SQLToDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async SQLToDevice call completes or fails.
        /// </summary>
        private void OnSQLToDeviceOperationCompleted(object arg) {
            // Without nv set, nothing receives the completion.
            if ((this.nv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs a = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the base completion data into SQLToDevice-specific args.
                this.nv(this, new SQLToDeviceCompletedEventArgs(a.Results, a.Error, a.Cancelled, a.UserState));
            }
        }
        
        /// <summary>
        /// Parameter list is identical to SQLToDevice. Only the action and wrapper names differ, so
        /// the same values reach the SQLToDeviceImg server operation instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToDeviceImg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SQLToDeviceImg([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cecnVend, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p) {
            // Same seven values and order as SQLToDevice, invoked under the SQLToDeviceImg name.
            object[] a = this.Invoke("SQLToDeviceImg", new object[] {pp,
                        Vendedor,
                        cecnVend,
                        s,
                        db,
                        u,
                        p});
            // Null on a nil response. Faults throw inside Invoke.
            return ((string)(a[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SQLToDeviceImgAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p) {
            this.SQLToDeviceImgAsync(pp, Vendedor, cecnVend, s, db, u, p, null);
        }
        
        /// <summary>
        /// Non-blocking SQLToDeviceImg, reported through its own completion method.
        /// </summary>
        public void SQLToDeviceImgAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p, object userState) {
            // Built on first use so the callback instance is shared by later calls.
            if ((this.SQLToDeviceImgOperationCompleted == null)) {
                this.SQLToDeviceImgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToDeviceImgOperationCompleted);
            }
            // Argument order must match the synchronous SQLToDeviceImg.
            this.InvokeAsync("SQLToDeviceImg", new object[] {pp,
                        Vendedor,
                        cecnVend,
                        s,
                        db,
                        u,
                        p}, this.SQLToDeviceImgOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion point for SQLToDeviceImg on the captured context.
        /// </summary>
        private void OnSQLToDeviceImgOperationCompleted(object arg) {
            // If nw is null, the result and any error go unobserved.
            if ((this.nw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs a = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState unchanged into the typed args.
                this.nw(this, new SQLToDeviceImgCompletedEventArgs(a.Results, a.Error, a.Cancelled, a.UserState));
            }
        }
        
        /// <summary>
        /// Has two gated value parameters. pp is written only when ppSpecified is true, and
        /// DiasHistObjectivos only when DiasHistObjectivosSpecified is true. For example,
        /// DiasHistObjectivos = 30 with its flag false sends no DiasHistObjectivos element, while
        /// 30 with the flag true sends 30. The db_data bytes go as base64, followed by licSrv,
        /// licUid and licPwd.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/DeviceToSQL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeviceToSQL(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, int DiasHistObjectivos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool DiasHistObjectivosSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licSrv, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licUid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licPwd) {
            // Each Specified flag sits directly after its value, matching the declared parameter
            // order. Dropping either flag would shift every later value into the wrong element.
            object[] a = this.Invoke("DeviceToSQL", new object[] {pp,
                        ppSpecified,
                        Vendedor,
                        s,
                        db,
                        u,
                        p,
                        DiasHistObjectivos,
                        DiasHistObjectivosSpecified,
                        db_filename,
                        db_data,
                        licSrv,
                        licUid,
                        licPwd});
            // Index 0 is the return element, or null when it is nil.
            return ((string)(a[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeviceToSQLAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, int DiasHistObjectivos, bool DiasHistObjectivosSpecified, string db_filename, byte[] db_data, string licSrv, string licUid, string licPwd) {
            this.DeviceToSQLAsync(pp, ppSpecified, Vendedor, s, db, u, p, DiasHistObjectivos, DiasHistObjectivosSpecified, db_filename, db_data, licSrv, licUid, licPwd, null);
        }
        
        /// <summary>
        /// Queues DeviceToSQL without blocking, including the byte array, which is encoded when the
        /// request is serialized.
        /// </summary>
        public void DeviceToSQLAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, int DiasHistObjectivos, bool DiasHistObjectivosSpecified, string db_filename, byte[] db_data, string licSrv, string licUid, string licPwd, object userState) {
            // The completion delegate is cached after the first DeviceToSQL async call.
            if ((this.DeviceToSQLOperationCompleted == null)) {
                this.DeviceToSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeviceToSQLOperationCompleted);
            }
            // Must mirror the fourteen-value order of the synchronous DeviceToSQL.
            this.InvokeAsync("DeviceToSQL", new object[] {pp,
                        ppSpecified,
                        Vendedor,
                        s,
                        db,
                        u,
                        p,
                        DiasHistObjectivos,
                        DiasHistObjectivosSpecified,
                        db_filename,
                        db_data,
                        licSrv,
                        licUid,
                        licPwd}, this.DeviceToSQLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the posted completion of DeviceToSQL.
        /// </summary>
        private void OnDeviceToSQLOperationCompleted(object arg) {
            // Only a non-null nx receives the outcome.
            if ((this.nx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs a = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion values in DeviceToSQL-specific args without altering them.
                this.nx(this, new DeviceToSQLCompletedEventArgs(a.Results, a.Error, a.Cancelled, a.UserState));
            }
        }
        
        /// <summary>
        /// Same gated pp and DiasHistObjectivos elements as DeviceToSQL, but there is no db_data
        /// parameter. An assembly string is sent as the last element, after licPwd.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WEncoMovel_DeviceToSQL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WEncoMovel_DeviceToSQL(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, int DiasHistObjectivos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool DiasHistObjectivosSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licSrv, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licUid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licPwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string assembly) {
            // Position ten is licSrv here rather than db_data, so values cannot be copied
            // positionally from a DeviceToSQL argument array.
            object[] a = this.Invoke("WEncoMovel_DeviceToSQL", new object[] {pp,
                        ppSpecified,
                        Vendedor,
                        s,
                        db,
                        u,
                        p,
                        DiasHistObjectivos,
                        DiasHistObjectivosSpecified,
                        db_filename,
                        licSrv,
                        licUid,
                        licPwd,
                        assembly});
            // Returns the server's string, or null for a nil response.
            return ((string)(a[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void WEncoMovel_DeviceToSQLAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, int DiasHistObjectivos, bool DiasHistObjectivosSpecified, string db_filename, string licSrv, string licUid, string licPwd, string assembly) {
            this.WEncoMovel_DeviceToSQLAsync(pp, ppSpecified, Vendedor, s, db, u, p, DiasHistObjectivos, DiasHistObjectivosSpecified, db_filename, licSrv, licUid, licPwd, assembly, null);
        }
        
        /// <summary>
        /// Non-blocking WEncoMovel_DeviceToSQL, completed through its private callback.
        /// </summary>
        public void WEncoMovel_DeviceToSQLAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, int DiasHistObjectivos, bool DiasHistObjectivosSpecified, string db_filename, string licSrv, string licUid, string licPwd, string assembly, object userState) {
            // Lazily bound once and then reused by later calls.
            if ((this.WEncoMovel_DeviceToSQLOperationCompleted == null)) {
                this.WEncoMovel_DeviceToSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWEncoMovel_DeviceToSQLOperationCompleted);
            }
            // Order must match the synchronous WEncoMovel_DeviceToSQL, with assembly last.
            this.InvokeAsync("WEncoMovel_DeviceToSQL", new object[] {pp,
                        ppSpecified,
                        Vendedor,
                        s,
                        db,
                        u,
                        p,
                        DiasHistObjectivos,
                        DiasHistObjectivosSpecified,
                        db_filename,
                        licSrv,
                        licUid,
                        licPwd,
                        assembly}, this.WEncoMovel_DeviceToSQLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion of WEncoMovel_DeviceToSQL on the captured context.
        /// </summary>
        private void OnWEncoMovel_DeviceToSQLOperationCompleted(object arg) {
            // When ny is null, the completion is dropped.
            if ((this.ny != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs a = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion values into the typed args for ny.
                this.ny(this, new WEncoMovel_DeviceToSQLCompletedEventArgs(a.Results, a.Error, a.Cancelled, a.UserState));
            }
        }
        
        /// <summary>
        /// Has eleven elements: pp gated by ppSpecified, then Vendedor, s, db, u, p, db_filename,
        /// licSrv, licUid and licPwd. There is no DiasHistObjectivos, no db_data and no assembly,
        /// and only a blocking form exists for this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WEncoMovelInv_DeviceToSQL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WEncoMovelInv_DeviceToSQL(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licSrv, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licUid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licPwd) {
            // Values map to elements by position. licSrv follows db_filename directly here.
            object[] a = this.Invoke("WEncoMovelInv_DeviceToSQL", new object[] {pp,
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
            // Null when the response element is nil. A SOAP fault throws inside Invoke instead.
            return ((string)(a[0]));
        }
    }
}
