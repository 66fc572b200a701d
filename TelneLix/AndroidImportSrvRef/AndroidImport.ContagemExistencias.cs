/*
 * Exposes a set of remote SOAP operations as typed C# methods on a client proxy, each offered as a
 * blocking call, two asynchronous overloads and a private completion relay. A blocking call packs
 * its arguments into an object array in parameter order, sends it through Invoke and returns the
 * first result element cast to string. The asynchronous overloads create one SendOrPostCallback
 * per operation on first use, cache it in a field, and pass it with an optional userState to
 * InvokeAsync. When the reply or error arrives, the matching relay copies Results, Error,
 * Cancelled and UserState into an operation-specific args object and passes it to a field named
 * for that operation, but only when that field is not null. Each int argument travels beside a
 * bool flag that decides whether the value is written into the request at all.
 */
namespace TelneLix.AndroidImportSrvRef {
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs as the SendOrPostCallback handed to InvokeAsync, with arg holding the outcome of
        /// the finished call; when mt is null it returns without building anything, so the result
        /// and any error of that call are dropped silently.
        /// </summary>
        private void OnAUTIL_Obras_Mov_Ins1_OLOperationCompleted(object arg) {
            if ((this.mt != null)) {
                // The cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs; passing any other object to this method would throw
                // InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are copied across unchanged, so a failed or cancelled call
                // reaches mt as data in the args rather than as an exception thrown on this
                // thread.
                this.mt(this, new AUTIL_Obras_Mov_Ins1_OLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_Obras_Mov_DelLin_OL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_Obras_Mov_DelLin_OL([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numobra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string id, int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified) {
            // Invoke finds the serialization rules by looking up a method with exactly this name
            // on the class, so this string must track the C# method name, and the array must keep
            // the parameter order, flags included, because values are matched to parameters by
            // position. When ppSpecified is false the serializer leaves pp out of the request: pp
            // = 7 with ppSpecified false sends no pp element, and the server never sees the 7.
            object[] results = this.Invoke("AUTIL_Obras_Mov_DelLin_OL", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        numobra,
                        utilizador,
                        id,
                        pp,
                        ppSpecified});
            // Element zero is the single return value; because the return element is nillable, a
            // nil reply arrives here as null, so callers must handle a null string. A SOAP fault
            // from the server is raised by Invoke as an exception before this line runs.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUTIL_Obras_Mov_DelLin_OLAsync(string s, string db, string u, string p, string sl, string ul, string pl, string numobra, string utilizador, string id, int pp, bool ppSpecified) {
            // Forwards with a null userState, so the completion args carry no state that would
            // tell this call apart from other pending calls of the same operation.
            this.AUTIL_Obras_Mov_DelLin_OLAsync(s, db, u, p, sl, ul, pl, numobra, utilizador, id, pp, ppSpecified, null);
        }
        
        /// <remarks/>
        public void AUTIL_Obras_Mov_DelLin_OLAsync(string s, string db, string u, string p, string sl, string ul, string pl, string numobra, string utilizador, string id, int pp, bool ppSpecified, object userState) {
            // The callback is built on the first asynchronous call and kept in this field, so
            // every later call of this operation reuses the same delegate.
            if ((this.AUTIL_Obras_Mov_DelLin_OLOperationCompleted == null)) {
                this.AUTIL_Obras_Mov_DelLin_OLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_Obras_Mov_DelLin_OLOperationCompleted);
            }
            // InvokeAsync returns at once; the reply comes back later through the cached callback,
            // which is posted to the synchronization context that was current when this method
            // ran, so with a UI context the relay runs on the UI thread. The operation name and
            // array order follow the same rules as in the blocking call.
            this.InvokeAsync("AUTIL_Obras_Mov_DelLin_OL", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        numobra,
                        utilizador,
                        id,
                        pp,
                        ppSpecified}, this.AUTIL_Obras_Mov_DelLin_OLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished call of this operation to mu; with mu null, the result and any error
        /// are discarded without trace.
        /// </summary>
        private void OnAUTIL_Obras_Mov_DelLin_OLOperationCompleted(object arg) {
            if ((this.mu != null)) {
                // Valid only because the argument came from InvokeAsync, which always supplies
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the value the caller passed to the longer Async overload, or null
                // when the shorter overload was used.
                this.mu(this, new AUTIL_Obras_Mov_DelLin_OLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_Obras_Mov_Ins_OL_Grava", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_Obras_Mov_Ins_OL_Grava([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica) {
            // db_data is written as base64 text inside the XML request, so each 3 bytes become 4
            // characters: a 3000-byte array travels as 4000 characters. A null db_data is sent as
            // a nil element because the parameter is nillable, not omitted.
            object[] results = this.Invoke("AUtil_Obras_Mov_Ins_OL_Grava", new object[] {
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        identifica});
            // The server's reply string is returned as is; a nil reply yields null, and no parsing
            // or checking of its content happens on this side.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_Obras_Mov_Ins_OL_GravaAsync(string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, string utilizador, string identifica) {
            // Same as calling the longer overload with userState null.
            this.AUtil_Obras_Mov_Ins_OL_GravaAsync(s, db, u, p, db_filename, db_data, sl, ul, pl, utilizador, identifica, null);
        }
        
        /// <remarks/>
        public void AUtil_Obras_Mov_Ins_OL_GravaAsync(string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, string utilizador, string identifica, object userState) {
            // Lazily created once, so repeated uploads do not allocate a new delegate each time.
            if ((this.AUtil_Obras_Mov_Ins_OL_GravaOperationCompleted == null)) {
                this.AUtil_Obras_Mov_Ins_OL_GravaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_Obras_Mov_Ins_OL_GravaOperationCompleted);
            }
            // The whole byte array is held in the argument array until the request is serialized,
            // so large payloads stay in memory for the life of the pending call.
            this.InvokeAsync("AUtil_Obras_Mov_Ins_OL_Grava", new object[] {
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        identifica}, this.AUtil_Obras_Mov_Ins_OL_GravaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished upload to mv when mv is set; otherwise the outcome is lost.
        /// </summary>
        private void OnAUtil_Obras_Mov_Ins_OL_GravaOperationCompleted(object arg) {
            if ((this.mv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the same Results array that Invoke would have produced, so
                // element zero again carries the returned string.
                this.mv(this, new AUtil_Obras_Mov_Ins_OL_GravaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_Obras_IsEncerrada", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_Obras_IsEncerrada([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numobra) {
            // Sends only five values, all nillable strings, so a null argument goes out as a nil
            // element rather than being left out.
            object[] results = this.Invoke("AUtil_Obras_IsEncerrada", new object[] {
                        s,
                        db,
                        u,
                        p,
                        numobra});
            // Whatever text the server places in the return element comes back unchanged;
            // interpreting it is left to the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_Obras_IsEncerradaAsync(string s, string db, string u, string p, string numobra) {
            // Null userState means completions of concurrent calls to this operation cannot be
            // matched to their callers by state.
            this.AUtil_Obras_IsEncerradaAsync(s, db, u, p, numobra, null);
        }
        
        /// <remarks/>
        public void AUtil_Obras_IsEncerradaAsync(string s, string db, string u, string p, string numobra, object userState) {
            // Cached after the first call; the field stays null until an asynchronous call of this
            // operation is made.
            if ((this.AUtil_Obras_IsEncerradaOperationCompleted == null)) {
                this.AUtil_Obras_IsEncerradaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_Obras_IsEncerradaOperationCompleted);
            }
            // The call is queued and this method returns before the server answers.
            this.InvokeAsync("AUtil_Obras_IsEncerrada", new object[] {
                        s,
                        db,
                        u,
                        p,
                        numobra}, this.AUtil_Obras_IsEncerradaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the finished call to mw only when mw is set.
        /// </summary>
        private void OnAUtil_Obras_IsEncerradaOperationCompleted(object arg) {
            if ((this.mw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error are forwarded, so a handler must check them before relying
                // on the result.
                this.mw(this, new AUtil_Obras_IsEncerradaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_Obras_RegistoExistente", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_Obras_RegistoExistente([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica) {
            // Same shape as the previous operation: five nillable strings in, one nillable string
            // out, with the array order matching the parameter order.
            object[] results = this.Invoke("AUtil_Obras_RegistoExistente", new object[] {
                        s,
                        db,
                        u,
                        p,
                        identifica});
            // Null here means the server replied with a nil return element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_Obras_RegistoExistenteAsync(string s, string db, string u, string p, string identifica) {
            // Convenience form that forwards with no userState.
            this.AUtil_Obras_RegistoExistenteAsync(s, db, u, p, identifica, null);
        }
        
        /// <remarks/>
        public void AUtil_Obras_RegistoExistenteAsync(string s, string db, string u, string p, string identifica, object userState) {
            // The delegate is created once and reused by each later call.
            if ((this.AUtil_Obras_RegistoExistenteOperationCompleted == null)) {
                this.AUtil_Obras_RegistoExistenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_Obras_RegistoExistenteOperationCompleted);
            }
            // Any failure during the exchange is not thrown here; it reaches the relay through
            // Error.
            this.InvokeAsync("AUtil_Obras_RegistoExistente", new object[] {
                        s,
                        db,
                        u,
                        p,
                        identifica}, this.AUtil_Obras_RegistoExistenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to mz when mz is set; a null mz drops the outcome.
        /// </summary>
        private void OnAUtil_Obras_RegistoExistenteOperationCompleted(object arg) {
            if ((this.mz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation-specific args type gives the handler typed access to the returned
                // string.
                this.mz(this, new AUtil_Obras_RegistoExistenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_CheckCliente", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_CheckCliente([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente) {
            // Eight nillable strings are sent in parameter order; none has a flag, so each is
            // always written, as nil when null.
            object[] results = this.Invoke("AUTIL_CheckCliente", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        cliente});
            // A fault raised by the server surfaces as an exception from Invoke, never as a value
            // at this point.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUTIL_CheckClienteAsync(string s, string db, string u, string p, string sl, string ul, string pl, string cliente) {
            // Forwards with userState null.
            this.AUTIL_CheckClienteAsync(s, db, u, p, sl, ul, pl, cliente, null);
        }
        
        /// <remarks/>
        public void AUTIL_CheckClienteAsync(string s, string db, string u, string p, string sl, string ul, string pl, string cliente, object userState) {
            // Created on first use, then shared by every later call of this operation.
            if ((this.AUTIL_CheckClienteOperationCompleted == null)) {
                this.AUTIL_CheckClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_CheckClienteOperationCompleted);
            }
            // The argument array is built per call, so values are captured at the moment of the
            // call.
            this.InvokeAsync("AUTIL_CheckCliente", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        cliente}, this.AUTIL_CheckClienteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the outcome to nb when nb is set.
        /// </summary>
        private void OnAUTIL_CheckClienteOperationCompleted(object arg) {
            if ((this.nb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is passed through untouched so the handler can correlate the reply
                // with its request.
                this.nb(this, new AUTIL_CheckClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_ContagemExistencias2Dev", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_ContagemExistencias2Dev([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fornecedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string grupo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fam, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string subfam, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string situacao) {
            // All fifteen arguments are nillable strings with no presence flags, so each one
            // appears in the request; swapping two entries in the array would send values under
            // the wrong element names without any error, since every slot has the same type.
            object[] results = this.Invoke("AUTIL_ContagemExistencias2Dev", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        deviceid,
                        fornecedor,
                        grupo,
                        fam,
                        subfam,
                        situacao});
            // The single string reply is returned, possibly null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUTIL_ContagemExistencias2DevAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string sl, string ul, string pl, string utilizador, string deviceid, string fornecedor, string grupo, string fam, string subfam, string situacao) {
            // Shorter overload; adds a null userState.
            this.AUTIL_ContagemExistencias2DevAsync(i_pp, i_ser, i_db, i_l, i_p, sl, ul, pl, utilizador, deviceid, fornecedor, grupo, fam, subfam, situacao, null);
        }
        
        /// <remarks/>
        public void AUTIL_ContagemExistencias2DevAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string sl, string ul, string pl, string utilizador, string deviceid, string fornecedor, string grupo, string fam, string subfam, string situacao, object userState) {
            // Lazily built and kept for reuse.
            if ((this.AUTIL_ContagemExistencias2DevOperationCompleted == null)) {
                this.AUTIL_ContagemExistencias2DevOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_ContagemExistencias2DevOperationCompleted);
            }
            // The array must mirror the fifteen parameters in order, just as in the blocking call.
            this.InvokeAsync("AUTIL_ContagemExistencias2Dev", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        deviceid,
                        fornecedor,
                        grupo,
                        fam,
                        subfam,
                        situacao}, this.AUTIL_ContagemExistencias2DevOperationCompleted, userState);
        }
        
        /// <summary>
        /// Sends the finished call on to ne when ne is set, otherwise does nothing.
        /// </summary>
        private void OnAUTIL_ContagemExistencias2DevOperationCompleted(object arg) {
            if ((this.ne != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the deserialized return value at index zero.
                this.ne(this, new AUTIL_ContagemExistencias2DevCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/Autil_ContagemExistencias2SQL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Autil_ContagemExistencias2SQL(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ls, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string did, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Here pp and its flag come first because they are the first parameters; the array
            // order must match that, or an int slot would receive a string and serialization would
            // fail. With ppSpecified false, pp is left out of the request whatever its value.
            object[] results = this.Invoke("Autil_ContagemExistencias2SQL", new object[] {
                        pp,
                        ppSpecified,
                        s,
                        db,
                        u,
                        p,
                        ls,
                        lu,
                        lp,
                        did,
                        db_filename,
                        utilizador});
            // Returns the first result element as a string, null when the server returns nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Autil_ContagemExistencias2SQLAsync(int pp, bool ppSpecified, string s, string db, string u, string p, string ls, string lu, string lp, string did, string db_filename, string utilizador) {
            // Forwards with userState null.
            this.Autil_ContagemExistencias2SQLAsync(pp, ppSpecified, s, db, u, p, ls, lu, lp, did, db_filename, utilizador, null);
        }
        
        /// <remarks/>
        public void Autil_ContagemExistencias2SQLAsync(int pp, bool ppSpecified, string s, string db, string u, string p, string ls, string lu, string lp, string did, string db_filename, string utilizador, object userState) {
            // The delegate is created only when this field is still null.
            if ((this.Autil_ContagemExistencias2SQLOperationCompleted == null)) {
                this.Autil_ContagemExistencias2SQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutil_ContagemExistencias2SQLOperationCompleted);
            }
            // The flag travels in the array beside pp, exactly as in the blocking call, so the
            // same omission rule applies to asynchronous calls.
            this.InvokeAsync("Autil_ContagemExistencias2SQL", new object[] {
                        pp,
                        ppSpecified,
                        s,
                        db,
                        u,
                        p,
                        ls,
                        lu,
                        lp,
                        did,
                        db_filename,
                        utilizador}, this.Autil_ContagemExistencias2SQLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the completed call to nf when nf is set.
        /// </summary>
        private void OnAutil_ContagemExistencias2SQLOperationCompleted(object arg) {
            if ((this.nf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is forwarded, so a handler that ignores it may treat a failed call as
                // having returned a null result.
                this.nf(this, new Autil_ContagemExistencias2SQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_AUtil_Etiquetas_OL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SQLToSQLite_AUtil_Etiquetas_OL([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string grupo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string familia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string subfamilia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string clientearred, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl) {
            // Fifteen nillable strings are sent in parameter order; none can be omitted, so a null
            // value is written as a nil element.
            object[] results = this.Invoke("SQLToSQLite_AUtil_Etiquetas_OL", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        armazem,
                        localizacao,
                        grupo,
                        familia,
                        subfamilia,
                        produto,
                        clientearred,
                        sl,
                        ul,
                        pl});
            // Returns the reply string with no conversion.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SQLToSQLite_AUtil_Etiquetas_OLAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string armazem, string localizacao, string grupo, string familia, string subfamilia, string produto, string clientearred, string sl, string ul, string pl) {
            // Adds a null userState and forwards.
            this.SQLToSQLite_AUtil_Etiquetas_OLAsync(i_pp, i_ser, i_db, i_l, i_p, armazem, localizacao, grupo, familia, subfamilia, produto, clientearred, sl, ul, pl, null);
        }
        
        /// <remarks/>
        public void SQLToSQLite_AUtil_Etiquetas_OLAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string armazem, string localizacao, string grupo, string familia, string subfamilia, string produto, string clientearred, string sl, string ul, string pl, object userState) {
            // Built once and reused.
            if ((this.SQLToSQLite_AUtil_Etiquetas_OLOperationCompleted == null)) {
                this.SQLToSQLite_AUtil_Etiquetas_OLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_AUtil_Etiquetas_OLOperationCompleted);
            }
            // The operation name here must match the blocking method's name, since InvokeAsync
            // reads that method's serialization metadata.
            this.InvokeAsync("SQLToSQLite_AUtil_Etiquetas_OL", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        armazem,
                        localizacao,
                        grupo,
                        familia,
                        subfamilia,
                        produto,
                        clientearred,
                        sl,
                        ul,
                        pl}, this.SQLToSQLite_AUtil_Etiquetas_OLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the outcome to ng when ng is set.
        /// </summary>
        private void OnSQLToSQLite_AUtil_Etiquetas_OLOperationCompleted(object arg) {
            if ((this.ng != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the same four values InvokeAsync reported.
                this.ng(this, new SQLToSQLite_AUtil_Etiquetas_OLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_VAUtil", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SQLToSQLite_VAUtil([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, int UC, [System.Xml.Serialization.XmlIgnoreAttribute()] bool UCSpecified, int UT, [System.Xml.Serialization.XmlIgnoreAttribute()] bool UTSpecified, int UI, [System.Xml.Serialization.XmlIgnoreAttribute()] bool UISpecified, int UFF, [System.Xml.Serialization.XmlIgnoreAttribute()] bool UFFSpecified, int UFC, [System.Xml.Serialization.XmlIgnoreAttribute()] bool UFCSpecified, int UOB, [System.Xml.Serialization.XmlIgnoreAttribute()] bool UOBSpecified, int IMG, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IMGSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string listalocalizacoes, int UET, [System.Xml.Serialization.XmlIgnoreAttribute()] bool UETSpecified) {
            // Seven int values each sit beside their own flag, and the array keeps value and flag
            // interleaved in parameter order. With UC = 5, UCSpecified = true, UT = 0 and
            // UTSpecified = false, the request contains a UC element holding 5 and no UT element
            // at all. The string listalocalizacoes has no flag and is always written, as nil when
            // null.
            object[] results = this.Invoke("SQLToSQLite_VAUtil", new object[] {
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
                        listalocalizacoes,
                        UET,
                        UETSpecified});
            // The reply is a single string; a nil element gives null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SQLToSQLite_VAUtilAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, int UC, bool UCSpecified, int UT, bool UTSpecified, int UI, bool UISpecified, int UFF, bool UFFSpecified, int UFC, bool UFCSpecified, int UOB, bool UOBSpecified, int IMG, bool IMGSpecified, string listalocalizacoes, int UET, bool UETSpecified) {
            // Every value and flag is forwarded unchanged, plus a null userState.
            this.SQLToSQLite_VAUtilAsync(i_pp, i_ser, i_db, i_l, i_p, UC, UCSpecified, UT, UTSpecified, UI, UISpecified, UFF, UFFSpecified, UFC, UFCSpecified, UOB, UOBSpecified, IMG, IMGSpecified, listalocalizacoes, UET, UETSpecified, null);
        }
        
        /// <remarks/>
        public void SQLToSQLite_VAUtilAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, int UC, bool UCSpecified, int UT, bool UTSpecified, int UI, bool UISpecified, int UFF, bool UFFSpecified, int UFC, bool UFCSpecified, int UOB, bool UOBSpecified, int IMG, bool IMGSpecified, string listalocalizacoes, int UET, bool UETSpecified, object userState) {
            // Created on first use and then reused for each asynchronous call of this operation.
            if ((this.SQLToSQLite_VAUtilOperationCompleted == null)) {
                this.SQLToSQLite_VAUtilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_VAUtilOperationCompleted);
            }
            // Same interleaved order of values and flags as the blocking call; a flag moved out of
            // position would pair with the wrong value.
            this.InvokeAsync("SQLToSQLite_VAUtil", new object[] {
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
                        listalocalizacoes,
                        UET,
                        UETSpecified}, this.SQLToSQLite_VAUtilOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays to nh when nh is set, otherwise the outcome is lost.
        /// </summary>
        private void OnSQLToSQLite_VAUtilOperationCompleted(object arg) {
            if ((this.nh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState through without change.
                this.nh(this, new SQLToSQLite_VAUtilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_VAUtilTempTransf", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SQLToSQLite_VAUtilTempTransf([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p) {
            // Sends five nillable strings and takes back one string.
            object[] results = this.Invoke("SQLToSQLite_VAUtilTempTransf", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p});
            // The reply is returned untouched, null on a nil element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SQLToSQLite_VAUtilTempTransfAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p) {
            // Forwards with no userState.
            this.SQLToSQLite_VAUtilTempTransfAsync(i_pp, i_ser, i_db, i_l, i_p, null);
        }
        
        /// <remarks/>
        public void SQLToSQLite_VAUtilTempTransfAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, object userState) {
            // Lazily cached, like the other callbacks.
            if ((this.SQLToSQLite_VAUtilTempTransfOperationCompleted == null)) {
                this.SQLToSQLite_VAUtilTempTransfOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_VAUtilTempTransfOperationCompleted);
            }
            // Returns before the server replies; the outcome arrives through the cached callback.
            this.InvokeAsync("SQLToSQLite_VAUtilTempTransf", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p}, this.SQLToSQLite_VAUtilTempTransfOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished call to ni when ni is set; with ni null nothing happens and the
        /// result is discarded.
        /// </summary>
        private void OnSQLToSQLite_VAUtilTempTransfOperationCompleted(object arg) {
            if ((this.ni != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives the typed args built from the InvokeCompletedEventArgs of
                // this call.
                this.ni(this, new SQLToSQLite_VAUtilTempTransfCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
