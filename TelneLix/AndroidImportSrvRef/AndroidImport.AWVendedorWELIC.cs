/*
 * Exposes a group of SOAP operations on the AndroidImport client proxy. Each operation comes as
 * one blocking method and two event-based asynchronous overloads. A blocking method packs its
 * arguments, in declared order, into an object array and sends them through the inherited Invoke
 * under the operation name, then casts the reply elements back to its return or out values. The
 * Async overloads funnel into the one taking userState, which creates and caches a
 * SendOrPostCallback field for the operation on first use and hands it to InvokeAsync. When the
 * reply arrives, that callback unwraps the InvokeCompletedEventArgs and raises the matching
 * Completed event if anyone has subscribed. Most operations return one string, WELIC_Init returns
 * two out values, and the two terminalid-only licence calls return nothing.
 */
namespace TelneLix.AndroidImportSrvRef {
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion callback for the SQLToSQLite_AWVendedor call. It receives the object
        /// InvokeAsync posts when the reply arrives and re-raises it as the operation's own typed
        /// event args.
        /// </summary>
        private void OnSQLToSQLite_AWVendedorOperationCompleted(object arg) {
            // With no subscriber, the reply and any error it carries are dropped without notice.
            // The null check keeps the raise from throwing NullReferenceException.
            if ((this.SQLToSQLite_AWVendedorCompleted != null)) {
                // The cast holds because InvokeAsync passes an InvokeCompletedEventArgs to the
                // callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. A server fault
                // or transport failure arrives in Error here instead of being thrown, so handlers
                // must check Error and Cancelled before reading the result.
                this.SQLToSQLite_AWVendedorCompleted(this, new SQLToSQLite_AWVendedorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action and both namespaces must match the service contract exactly or the
        /// server will not dispatch the call. Literal use with Wrapped style puts every parameter
        /// as a child element of one wrapper element named after the operation. IsNullable=true
        /// sends a null string as a nil element instead of leaving it out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_AWVendedor_Reforco", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SQLToSQLite_AWVendedor_Reforco([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbvendasname) {
            // Blocking call. Invoke matches array entries to this method's parameters by position,
            // so the array must list them in signature order; swapping two strings here would
            // silently send each value under the other's name. A SOAP fault or network error is
            // thrown from this line.
            object[] results = this.Invoke("SQLToSQLite_AWVendedor_Reforco", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        utilizador,
                        deviceid,
                        dbvendasname});
            // The reply has a single element, the string result. A nil element in the reply comes
            // back as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. Concurrent calls started this way raise Completed events that
        /// cannot be told apart by UserState.
        /// </summary>
        public void SQLToSQLite_AWVendedor_ReforcoAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string utilizador, string deviceid, string dbvendasname) {
            this.SQLToSQLite_AWVendedor_ReforcoAsync(i_pp, i_ser, i_db, i_l, i_p, utilizador, deviceid, dbvendasname, null);
        }
        
        /// <summary>
        /// Whatever is passed as userState comes back as UserState on the Completed event. It can
        /// also be given to CancelAsync to cancel this particular call.
        /// </summary>
        public void SQLToSQLite_AWVendedor_ReforcoAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string utilizador, string deviceid, string dbvendasname, object userState) {
            // The delegate is created only on the first asynchronous call and kept in the field,
            // so every later call reuses the same instance.
            if ((this.SQLToSQLite_AWVendedor_ReforcoOperationCompleted == null)) {
                this.SQLToSQLite_AWVendedor_ReforcoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_AWVendedor_ReforcoOperationCompleted);
            }
            // Returns at once without waiting for the server. The reply is delivered later through
            // the cached callback, which raises SQLToSQLite_AWVendedor_ReforcoCompleted.
            this.InvokeAsync("SQLToSQLite_AWVendedor_Reforco", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        utilizador,
                        deviceid,
                        dbvendasname}, this.SQLToSQLite_AWVendedor_ReforcoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unwraps the reply of SQLToSQLite_AWVendedor_Reforco into
        /// SQLToSQLite_AWVendedor_ReforcoCompletedEventArgs. It does nothing when the event has no
        /// handlers.
        /// </summary>
        private void OnSQLToSQLite_AWVendedor_ReforcoOperationCompleted(object arg) {
            if ((this.SQLToSQLite_AWVendedor_ReforcoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The single string result stays inside Results. The typed args class reads it
                // from there.
                this.SQLToSQLite_AWVendedor_ReforcoCompleted(this, new SQLToSQLite_AWVendedor_ReforcoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// pp and transferepda2sql each come with a Specified flag marked XmlIgnore. Under the
        /// XmlSerializer Specified convention, the flag is not sent as its own element but decides
        /// whether its int is written at all. Passing false therefore leaves the value out even
        /// when it is nonzero, for example pp = 5 with ppSpecified = false sends no pp element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AWVendedor_DeviceToSQL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AWVendedor_DeviceToSQL(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string assembly, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ls, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string did, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, int transferepda2sql, [System.Xml.Serialization.XmlIgnoreAttribute()] bool transferepda2sqlSpecified) {
            // The two flags stay in the array, each right after its int, because Invoke maps
            // entries to parameters by position; removing them would shift every later argument
            // onto the wrong parameter.
            object[] results = this.Invoke("AWVendedor_DeviceToSQL", new object[] {
                        pp,
                        ppSpecified,
                        assembly,
                        s,
                        db,
                        u,
                        p,
                        ls,
                        lu,
                        lp,
                        did,
                        db_filename,
                        utilizador,
                        transferepda2sql,
                        transferepda2sqlSpecified});
            // The string result is the only element of the reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState and forwards all fifteen values in the same order.
        /// </summary>
        public void AWVendedor_DeviceToSQLAsync(int pp, bool ppSpecified, string assembly, string s, string db, string u, string p, string ls, string lu, string lp, string did, string db_filename, string utilizador, int transferepda2sql, bool transferepda2sqlSpecified) {
            this.AWVendedor_DeviceToSQLAsync(pp, ppSpecified, assembly, s, db, u, p, ls, lu, lp, did, db_filename, utilizador, transferepda2sql, transferepda2sqlSpecified, null);
        }
        
        /// <summary>
        /// Takes the same argument list as the blocking method plus userState, so both Specified
        /// flags apply here as well.
        /// </summary>
        public void AWVendedor_DeviceToSQLAsync(int pp, bool ppSpecified, string assembly, string s, string db, string u, string p, string ls, string lu, string lp, string did, string db_filename, string utilizador, int transferepda2sql, bool transferepda2sqlSpecified, object userState) {
            // The cached delegate for AWVendedor_DeviceToSQL is created here once and reused by
            // later calls.
            if ((this.AWVendedor_DeviceToSQLOperationCompleted == null)) {
                this.AWVendedor_DeviceToSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAWVendedor_DeviceToSQLOperationCompleted);
            }
            // Fire and forget. The outcome, including any fault, reaches callers only through
            // AWVendedor_DeviceToSQLCompleted.
            this.InvokeAsync("AWVendedor_DeviceToSQL", new object[] {
                        pp,
                        ppSpecified,
                        assembly,
                        s,
                        db,
                        u,
                        p,
                        ls,
                        lu,
                        lp,
                        did,
                        db_filename,
                        utilizador,
                        transferepda2sql,
                        transferepda2sqlSpecified}, this.AWVendedor_DeviceToSQLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Re-raises the AWVendedor_DeviceToSQL reply as AWVendedor_DeviceToSQLCompletedEventArgs
        /// when a handler is attached.
        /// </summary>
        private void OnAWVendedor_DeviceToSQLOperationCompleted(object arg) {
            if ((this.AWVendedor_DeviceToSQLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AWVendedor_DeviceToSQLCompleted(this, new AWVendedor_DeviceToSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Simplest operation in the group: one string in and one string out. It has the same nil
        /// handling as the others.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WELIC_IsAlive", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WELIC_IsAlive([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string In) {
            // The single argument still goes in an array, because Invoke always takes the
            // parameters as an object array.
            object[] results = this.Invoke("WELIC_IsAlive", new object[] {
                        In});
            // Returns the reply string unchanged. A nil reply comes back as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void WELIC_IsAliveAsync(string In) {
            this.WELIC_IsAliveAsync(In, null);
        }
        
        public void WELIC_IsAliveAsync(string In, object userState) {
            // The WELIC_IsAlive callback delegate is cached on first use.
            if ((this.WELIC_IsAliveOperationCompleted == null)) {
                this.WELIC_IsAliveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWELIC_IsAliveOperationCompleted);
            }
            // The result arrives later in WELIC_IsAliveCompleted.
            this.InvokeAsync("WELIC_IsAlive", new object[] {
                        In}, this.WELIC_IsAliveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the WELIC_IsAlive reply in WELIC_IsAliveCompletedEventArgs. Nothing happens when
        /// there is no subscriber.
        /// </summary>
        private void OnWELIC_IsAliveOperationCompleted(object arg) {
            if ((this.WELIC_IsAliveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WELIC_IsAliveCompleted(this, new WELIC_IsAliveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns its results through two out parameters instead of a return value. The int result
        /// has its own Specified flag, marked XmlIgnore, which tells whether the service actually
        /// sent a value. Callers should read WELIC_InitResult only when WELIC_InitResultSpecified
        /// is true. The input mvnum likewise travels only when mvnumSpecified is true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WELIC_Init", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WELIC_Init([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, int mvnum, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mvnumSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string assembly, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string terminalid, out int WELIC_InitResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool WELIC_InitResultSpecified) {
            // Only the eight inputs are sent. The out parameters are not part of the request
            // array.
            object[] results = this.Invoke("WELIC_Init", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        mvnum,
                        mvnumSpecified,
                        assembly,
                        terminalid});
            // Reply elements follow the order of the out parameters: index 0 is the int result.
            WELIC_InitResult = ((int)(results[0]));
            // Index 1 is the Specified flag for the int. Both out values are assigned only after
            // Invoke returns, so an exception from Invoke leaves the method without setting them.
            WELIC_InitResultSpecified = ((bool)(results[1]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void WELIC_InitAsync(string sqlServer, string dbName, string uid, string pwd, int mvnum, bool mvnumSpecified, string assembly, string terminalid) {
            this.WELIC_InitAsync(sqlServer, dbName, uid, pwd, mvnum, mvnumSpecified, assembly, terminalid, null);
        }

        /// <summary>
        /// The asynchronous form has no out parameters. Both values come back together in the
        /// Results of WELIC_InitCompleted.
        /// </summary>
        public void WELIC_InitAsync(string sqlServer, string dbName, string uid, string pwd, int mvnum, bool mvnumSpecified, string assembly, string terminalid, object userState) {
            // The WELIC_Init callback delegate is created on the first asynchronous call only.
            if ((this.WELIC_InitOperationCompleted == null)) {
                this.WELIC_InitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWELIC_InitOperationCompleted);
            }
            this.InvokeAsync("WELIC_Init", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        mvnum,
                        mvnumSpecified,
                        assembly,
                        terminalid}, this.WELIC_InitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the full Results array, holding the int and its flag in that order, to
        /// WELIC_InitCompletedEventArgs.
        /// </summary>
        private void OnWELIC_InitOperationCompleted(object arg) {
            if ((this.WELIC_InitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WELIC_InitCompleted(this, new WELIC_InitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One-way in effect: the operation has no return value, so nothing is read from the reply.
        /// Invoke still waits for the response and throws on a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WELIC_LicCheckIn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WELIC_LicCheckIn([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string terminalid) {
            // The result array from Invoke is discarded because the operation returns nothing.
            this.Invoke("WELIC_LicCheckIn", new object[] {
                        terminalid});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void WELIC_LicCheckInAsync(string terminalid) {
            this.WELIC_LicCheckInAsync(terminalid, null);
        }
        
        public void WELIC_LicCheckInAsync(string terminalid, object userState) {
            // The WELIC_LicCheckIn callback delegate is cached after the first call.
            if ((this.WELIC_LicCheckInOperationCompleted == null)) {
                this.WELIC_LicCheckInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWELIC_LicCheckInOperationCompleted);
            }
            this.InvokeAsync("WELIC_LicCheckIn", new object[] {
                        terminalid}, this.WELIC_LicCheckInOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no result to carry, the reply is raised as a plain AsyncCompletedEventArgs holding
        /// only Error, Cancelled and UserState.
        /// </summary>
        private void OnWELIC_LicCheckInOperationCompleted(object arg) {
            if ((this.WELIC_LicCheckInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is not used here since the operation returns nothing.
                this.WELIC_LicCheckInCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as WELIC_LicCheckIn: a single terminalid, no return value, and faults thrown
        /// from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WELIC_LicLogoff", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WELIC_LicLogoff([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string terminalid) {
            // The reply is not read.
            this.Invoke("WELIC_LicLogoff", new object[] {
                        terminalid});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void WELIC_LicLogoffAsync(string terminalid) {
            this.WELIC_LicLogoffAsync(terminalid, null);
        }
        
        public void WELIC_LicLogoffAsync(string terminalid, object userState) {
            // The WELIC_LicLogoff callback delegate is created once and reused.
            if ((this.WELIC_LicLogoffOperationCompleted == null)) {
                this.WELIC_LicLogoffOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWELIC_LicLogoffOperationCompleted);
            }
            this.InvokeAsync("WELIC_LicLogoff", new object[] {
                        terminalid}, this.WELIC_LicLogoffOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises WELIC_LicLogoffCompleted with a plain AsyncCompletedEventArgs, because there are
        /// no results to expose.
        /// </summary>
        private void OnWELIC_LicLogoffOperationCompleted(object arg) {
            if ((this.WELIC_LicLogoffCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WELIC_LicLogoffCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends four connection strings first, then tipo, cliente and utilizador. Note that tipo
        /// comes before cliente here, while AUtil_OL_RecolhaDocCli_DelDoc takes cliente before
        /// tipo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_RecolhaDocCli_Editar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_RecolhaDocCli_Editar([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Array order matches the signature, so tipo is sent fifth and cliente sixth.
            object[] results = this.Invoke("AUtil_OL_RecolhaDocCli_Editar", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tipo,
                        cliente,
                        utilizador});
            // Returns the single string reply, or null if the service sent nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AUtil_OL_RecolhaDocCli_EditarAsync(string sqlServer, string dbName, string uid, string pwd, string tipo, string cliente, string utilizador) {
            this.AUtil_OL_RecolhaDocCli_EditarAsync(sqlServer, dbName, uid, pwd, tipo, cliente, utilizador, null);
        }
        
        public void AUtil_OL_RecolhaDocCli_EditarAsync(string sqlServer, string dbName, string uid, string pwd, string tipo, string cliente, string utilizador, object userState) {
            // The AUtil_OL_RecolhaDocCli_Editar callback delegate is cached on first use.
            if ((this.AUtil_OL_RecolhaDocCli_EditarOperationCompleted == null)) {
                this.AUtil_OL_RecolhaDocCli_EditarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_RecolhaDocCli_EditarOperationCompleted);
            }
            this.InvokeAsync("AUtil_OL_RecolhaDocCli_Editar", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tipo,
                        cliente,
                        utilizador}, this.AUtil_OL_RecolhaDocCli_EditarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply in AUtil_OL_RecolhaDocCli_EditarCompletedEventArgs for subscribers.
        /// </summary>
        private void OnAUtil_OL_RecolhaDocCli_EditarOperationCompleted(object arg) {
            if ((this.AUtil_OL_RecolhaDocCli_EditarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AUtil_OL_RecolhaDocCli_EditarCompleted(this, new AUtil_OL_RecolhaDocCli_EditarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Leads with the int pp and its XmlIgnore Specified flag. These are followed by seven
        /// connection and user strings and the line key identifica. pp is written only when
        /// ppSpecified is true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_RecolhaDocCli_DelLin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_RecolhaDocCli_DelLin(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica) {
            // ppSpecified sits in the second position so that the following nine strings line up
            // with their parameters.
            object[] results = this.Invoke("AUtil_OL_RecolhaDocCli_DelLin", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        identifica});
            // The string result is the only reply element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState and the same eleven values.
        /// </summary>
        public void AUtil_OL_RecolhaDocCli_DelLinAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string utilizador, string identifica) {
            this.AUtil_OL_RecolhaDocCli_DelLinAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, utilizador, identifica, null);
        }
        
        public void AUtil_OL_RecolhaDocCli_DelLinAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string utilizador, string identifica, object userState) {
            // The AUtil_OL_RecolhaDocCli_DelLin callback delegate is created once here.
            if ((this.AUtil_OL_RecolhaDocCli_DelLinOperationCompleted == null)) {
                this.AUtil_OL_RecolhaDocCli_DelLinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_RecolhaDocCli_DelLinOperationCompleted);
            }
            // The result is delivered through AUtil_OL_RecolhaDocCli_DelLinCompleted.
            this.InvokeAsync("AUtil_OL_RecolhaDocCli_DelLin", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        identifica}, this.AUtil_OL_RecolhaDocCli_DelLinOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AUtil_OL_RecolhaDocCli_DelLinCompleted with the typed args when a handler exists.
        /// </summary>
        private void OnAUtil_OL_RecolhaDocCli_DelLinOperationCompleted(object arg) {
            if ((this.AUtil_OL_RecolhaDocCli_DelLinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AUtil_OL_RecolhaDocCli_DelLinCompleted(this, new AUtil_OL_RecolhaDocCli_DelLinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same leading arguments as AUtil_OL_RecolhaDocCli_DelLin, but ends with cliente
        /// and tipo in place of identifica. This gives twelve values, with pp sent only when
        /// ppSpecified is true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_RecolhaDocCli_DelDoc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_RecolhaDocCli_DelDoc(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo) {
            // cliente must stay before tipo in this array, the reverse of
            // AUtil_OL_RecolhaDocCli_Editar.
            object[] results = this.Invoke("AUtil_OL_RecolhaDocCli_DelDoc", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        cliente,
                        tipo});
            // Returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AUtil_OL_RecolhaDocCli_DelDocAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string utilizador, string cliente, string tipo) {
            this.AUtil_OL_RecolhaDocCli_DelDocAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, utilizador, cliente, tipo, null);
        }
        
        public void AUtil_OL_RecolhaDocCli_DelDocAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string utilizador, string cliente, string tipo, object userState) {
            // The AUtil_OL_RecolhaDocCli_DelDoc callback delegate is cached after the first use.
            if ((this.AUtil_OL_RecolhaDocCli_DelDocOperationCompleted == null)) {
                this.AUtil_OL_RecolhaDocCli_DelDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_RecolhaDocCli_DelDocOperationCompleted);
            }
            this.InvokeAsync("AUtil_OL_RecolhaDocCli_DelDoc", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        cliente,
                        tipo}, this.AUtil_OL_RecolhaDocCli_DelDocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the AUtil_OL_RecolhaDocCli_DelDoc reply in its typed event args.
        /// </summary>
        private void OnAUtil_OL_RecolhaDocCli_DelDocOperationCompleted(object arg) {
            if ((this.AUtil_OL_RecolhaDocCli_DelDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AUtil_OL_RecolhaDocCli_DelDocCompleted(this, new AUtil_OL_RecolhaDocCli_DelDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Needs only the four connection strings and returns one string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_Armazens", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_Armazens([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            // Four entries, in the same order as the parameters.
            object[] results = this.Invoke("AUtil_OL_Armazens", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd});
            // Returns the reply string, or null for nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AUtil_OL_ArmazensAsync(string sqlServer, string dbName, string uid, string pwd) {
            this.AUtil_OL_ArmazensAsync(sqlServer, dbName, uid, pwd, null);
        }
        
        public void AUtil_OL_ArmazensAsync(string sqlServer, string dbName, string uid, string pwd, object userState) {
            // The AUtil_OL_Armazens callback delegate is created on first use.
            if ((this.AUtil_OL_ArmazensOperationCompleted == null)) {
                this.AUtil_OL_ArmazensOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_ArmazensOperationCompleted);
            }
            this.InvokeAsync("AUtil_OL_Armazens", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd}, this.AUtil_OL_ArmazensOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AUtil_OL_ArmazensCompleted with the typed args when subscribed.
        /// </summary>
        private void OnAUtil_OL_ArmazensOperationCompleted(object arg) {
            if ((this.AUtil_OL_ArmazensCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AUtil_OL_ArmazensCompleted(this, new AUtil_OL_ArmazensCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// AUtil_OL_LockUser, AUtil_OL_UnlockUser and AUtil_OL_UserCheckIn share the same
        /// five-string signature. Only the action and operation name differ, so a wrong name here
        /// sends the same arguments to a different operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_LockUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_LockUser([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // The operation name passed to Invoke must match the method this attribute decorates.
            object[] results = this.Invoke("AUtil_OL_LockUser", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador});
            // Returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AUtil_OL_LockUserAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador) {
            this.AUtil_OL_LockUserAsync(sqlServer, dbName, uid, pwd, utilizador, null);
        }
        
        public void AUtil_OL_LockUserAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState) {
            // The AUtil_OL_LockUser callback delegate is cached after the first call.
            if ((this.AUtil_OL_LockUserOperationCompleted == null)) {
                this.AUtil_OL_LockUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_LockUserOperationCompleted);
            }
            this.InvokeAsync("AUtil_OL_LockUser", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador}, this.AUtil_OL_LockUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the AUtil_OL_LockUser reply in AUtil_OL_LockUserCompletedEventArgs.
        /// </summary>
        private void OnAUtil_OL_LockUserOperationCompleted(object arg) {
            if ((this.AUtil_OL_LockUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AUtil_OL_LockUserCompleted(this, new AUtil_OL_LockUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument shape as AUtil_OL_LockUser and a string reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_UnlockUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_UnlockUser([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // The five values are sent in signature order under the AUtil_OL_UnlockUser name.
            object[] results = this.Invoke("AUtil_OL_UnlockUser", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador});
            // Returns the single reply string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AUtil_OL_UnlockUserAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador) {
            this.AUtil_OL_UnlockUserAsync(sqlServer, dbName, uid, pwd, utilizador, null);
        }
        
        public void AUtil_OL_UnlockUserAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState) {
            // The AUtil_OL_UnlockUser callback delegate is created once.
            if ((this.AUtil_OL_UnlockUserOperationCompleted == null)) {
                this.AUtil_OL_UnlockUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_UnlockUserOperationCompleted);
            }
            this.InvokeAsync("AUtil_OL_UnlockUser", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador}, this.AUtil_OL_UnlockUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AUtil_OL_UnlockUserCompleted with typed args when a handler is attached.
        /// </summary>
        private void OnAUtil_OL_UnlockUserOperationCompleted(object arg) {
            if ((this.AUtil_OL_UnlockUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AUtil_OL_UnlockUserCompleted(this, new AUtil_OL_UnlockUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Third operation with the five-string shape, returning one string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_UserCheckIn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_UserCheckIn([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // The array order matches the parameters, ending with utilizador.
            object[] results = this.Invoke("AUtil_OL_UserCheckIn", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador});
            // Returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState to the overload taking one.
        /// </summary>
        public void AUtil_OL_UserCheckInAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador) {
            this.AUtil_OL_UserCheckInAsync(sqlServer, dbName, uid, pwd, utilizador, null);
        }
    }
}
