/*
 * Exposes a set of remote SOAP operations as ordinary C# calls, each of which returns the single
 * string the server sends back. Each operation here offers an Async overload pair that feeds
 * InvokeAsync, and all but the check-in one also offer a blocking method that feeds Invoke and
 * casts the first returned value to string. On the asynchronous path, control goes from the public
 * Async overload to InvokeAsync. It then comes back through a lazily created SendOrPostCallback
 * field to a private completion handler, which wraps the raw results in a typed event-args object.
 * The operation name string given to Invoke or InvokeAsync must equal the synchronous method's
 * name, because the base class reads that method's SOAP and XML attributes to build the request
 * and parse the reply.
 */
namespace TelneLix.AndroidImportSrvRef {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts the check-in call without blocking the caller. The five strings go out in the
        /// same order as the operation's declared parameters. userState comes back unchanged in the
        /// completion event args, so a handler can tell overlapping calls apart.
        /// </summary>
        public void AUtil_OL_UserCheckInAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState) {
            // The callback delegate is built on first use and kept in a field, so later calls on
            // the same proxy reuse one delegate instead of allocating a new one each time.
            if ((this.AUtil_OL_UserCheckInOperationCompleted == null)) {
                this.AUtil_OL_UserCheckInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_UserCheckInOperationCompleted);
            }
            // InvokeAsync finds the operation by this name and serializes the array by position
            // against that method's parameters. It posts the completion callback through the
            // synchronization context that was current when the call started. A non-null userState
            // must not equal the state of another call still outstanding on this proxy, or the
            // base class rejects the call.
            this.InvokeAsync("AUtil_OL_UserCheckIn", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador}, this.AUtil_OL_UserCheckInOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the asynchronous call has finished, whether it succeeded, failed or was
        /// cancelled, and turns the untyped callback argument into the typed completion event.
        /// </summary>
        private void OnAUtil_OL_UserCheckInOperationCompleted(object arg) {
            // With no handler attached, the outcome is discarded silently, including any error,
            // and nothing is raised.
            if ((this.AUtil_OL_UserCheckInCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, which is what makes
                // this cast valid.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the deserialized return values, with the reply string at index 0,
                // when no Error occurred. Error, Cancelled and UserState are copied across as they
                // are, so the handler can check for failure before it reads the result.
                this.AUtil_OL_UserCheckInCompleted(this, new AUtil_OL_UserCheckInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds the method to a document/literal SOAP message. The first attribute argument is
        /// sent as the SOAPAction header. Wrapped style places the four arguments inside one
        /// element named after the operation in the request namespace, and the reply is read from
        /// the matching response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_Obras_Sync0", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_Obras_Sync0([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            // Invoke blocks until the reply arrives or fails. Because each string is marked
            // IsNullable, a null argument is written as an element flagged xsi:nil instead of
            // being left out. A SOAP fault or a transport failure surfaces here as an exception,
            // not as a return value.
            object[] results = this.Invoke("AUtil_Obras_Sync0", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd});
            // Index 0 of the results array is the operation's return value. A nil reply element
            // deserializes to null, so callers must be prepared for a null string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload that passes a null userState. Completion events for calls started this way
        /// carry null in UserState, so concurrent calls cannot be told apart in the handler.
        /// </summary>
        public void AUtil_Obras_Sync0Async(string sqlServer, string dbName, string uid, string pwd) {
            this.AUtil_Obras_Sync0Async(sqlServer, dbName, uid, pwd, null);
        }
        
        /// <summary>
        /// Non-blocking form of the same four-argument operation. Arguments are passed through in
        /// the same order the blocking method declares them, and userState travels unchanged to the
        /// completion event.
        /// </summary>
        public void AUtil_Obras_Sync0Async(string sqlServer, string dbName, string uid, string pwd, object userState) {
            // The delegate is created on first use and then reused for every later call of this
            // operation on the instance.
            if ((this.AUtil_Obras_Sync0OperationCompleted == null)) {
                this.AUtil_Obras_Sync0OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_Obras_Sync0OperationCompleted);
            }
            // The name must match the blocking method, whose attributes define the request
            // element, namespace and SOAPAction used for this asynchronous call as well.
            this.InvokeAsync("AUtil_Obras_Sync0", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd}, this.AUtil_Obras_Sync0OperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the finished asynchronous call to the typed completion event. No event is raised
        /// when there are no subscribers.
        /// </summary>
        private void OnAUtil_Obras_Sync0OperationCompleted(object arg) {
            if ((this.AUtil_Obras_Sync0Completed != null)) {
                // InvokeAsync supplies an InvokeCompletedEventArgs to its callback, so the cast
                // matches what the base class passes in.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results together with the error, cancel flag and user state, so
                // the handler sees success and failure through one object.
                this.AUtil_Obras_Sync0Completed(this, new AUtil_Obras_Sync0CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a block of binary data along with connection and identification strings. DataType
        /// base64Binary makes the serializer write db_data as base64 text; for example, the bytes
        /// 1, 2, 3 become "AQID". umasoapenas is an int, so it cannot be null. Its companion flag,
        /// marked XmlIgnore, is never written as its own element. Under the serializer's Specified
        /// convention, that flag decides whether umasoapenas is written at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_Obras_SendObras", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_Obras_SendObras([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ultnumobra, int umasoapenas, [System.Xml.Serialization.XmlIgnoreAttribute()] bool umasoapenasSpecified) {
            // All thirteen values must stay in the declared parameter order, because the
            // serializer matches array positions to parameters. With umasoapenas = 1 and
            // umasoapenasSpecified = false, no umasoapenas element is sent. With the flag true,
            // the element is sent with the value 1. A null db_data goes out as a nil element, and
            // an empty array as an empty element.
            object[] results = this.Invoke("AUtil_Obras_SendObras", new object[] {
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
                        ultnumobra,
                        umasoapenas,
                        umasoapenasSpecified});
            // The reply is a single string at index 0; a nil response yields null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completion event cannot distinguish this call from other
        /// in-flight calls of the same operation.
        /// </summary>
        public void AUtil_Obras_SendObrasAsync(string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, string utilizador, string ultnumobra, int umasoapenas, bool umasoapenasSpecified) {
            this.AUtil_Obras_SendObrasAsync(s, db, u, p, db_filename, db_data, sl, ul, pl, utilizador, ultnumobra, umasoapenas, umasoapenasSpecified, null);
        }
        
        /// <summary>
        /// Asynchronous counterpart that carries the same thirteen values, binary payload and
        /// Specified flag included, plus a caller-chosen userState.
        /// </summary>
        public void AUtil_Obras_SendObrasAsync(string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, string utilizador, string ultnumobra, int umasoapenas, bool umasoapenasSpecified, object userState) {
            // The callback delegate is allocated only on the first asynchronous call of this
            // operation and kept for later ones.
            if ((this.AUtil_Obras_SendObrasOperationCompleted == null)) {
                this.AUtil_Obras_SendObrasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_Obras_SendObrasOperationCompleted);
            }
            // The same positional rule applies here. Leaving out umasoapenasSpecified or moving it
            // would shift every later value onto the wrong parameter.
            this.InvokeAsync("AUtil_Obras_SendObras", new object[] {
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
                        ultnumobra,
                        umasoapenas,
                        umasoapenasSpecified}, this.AUtil_Obras_SendObrasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event for the binary upload once the call finishes. It does
        /// nothing if no handler is attached.
        /// </summary>
        private void OnAUtil_Obras_SendObrasOperationCompleted(object arg) {
            if ((this.AUtil_Obras_SendObrasCompleted != null)) {
                // The cast relies on InvokeAsync passing InvokeCompletedEventArgs to its callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Any fault or transport error from the upload arrives in Error rather than being
                // thrown here.
                this.AUtil_Obras_SendObrasCompleted(this, new AUtil_Obras_SendObrasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation taking nine nullable strings: the four short connection values, then three
        /// further short values, then utilizador and vendedor. Each null among them is written as a
        /// nil element rather than omitted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_Obras_OL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_Obras_OL([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor) {
            // Blocks until the server answers. The nine values are serialized strictly by position
            // against the parameter list above.
            object[] results = this.Invoke("AUTIL_Obras_OL", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        vendedor});
            // The returned string comes from index 0 and may be null when the server answers with
            // a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, which leaves UserState null in the completion event.
        /// </summary>
        public void AUTIL_Obras_OLAsync(string s, string db, string u, string p, string sl, string ul, string pl, string utilizador, string vendedor) {
            this.AUTIL_Obras_OLAsync(s, db, u, p, sl, ul, pl, utilizador, vendedor, null);
        }
        
        /// <summary>
        /// Non-blocking form with the same nine strings plus userState, which is echoed in the
        /// completion event args.
        /// </summary>
        public void AUTIL_Obras_OLAsync(string s, string db, string u, string p, string sl, string ul, string pl, string utilizador, string vendedor, object userState) {
            // The delegate is created once per proxy instance, on the first call of this
            // operation.
            if ((this.AUTIL_Obras_OLOperationCompleted == null)) {
                this.AUTIL_Obras_OLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_Obras_OLOperationCompleted);
            }
            // The operation name ties this call to the blocking method's SOAP attributes; renaming
            // one without the other breaks the lookup.
            this.InvokeAsync("AUTIL_Obras_OL", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        vendedor}, this.AUTIL_Obras_OLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the outcome of the asynchronous call to subscribers of its completion event.
        /// </summary>
        private void OnAUTIL_Obras_OLOperationCompleted(object arg) {
            if ((this.AUTIL_Obras_OLCompleted != null)) {
                // InvokeAsync gives its callback an InvokeCompletedEventArgs, which this cast
                // depends on.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged inside the typed
                // args.
                this.AUTIL_Obras_OLCompleted(this, new AUTIL_Obras_OLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameter list and order as the nine-string operation above, but it is bound to a
        /// different operation name and SOAPAction. Which one is called depends only on the method
        /// used.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_Obras_Mov_OL1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_Obras_Mov_OL1([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor) {
            // Blocking call: the nine values are serialized by position, and faults are raised as
            // exceptions.
            object[] results = this.Invoke("AUTIL_Obras_Mov_OL1", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        vendedor});
            // A nil reply element comes back as a null string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState, so the handler cannot tell overlapping calls of this operation
        /// apart.
        /// </summary>
        public void AUTIL_Obras_Mov_OL1Async(string s, string db, string u, string p, string sl, string ul, string pl, string utilizador, string vendedor) {
            this.AUTIL_Obras_Mov_OL1Async(s, db, u, p, sl, ul, pl, utilizador, vendedor, null);
        }
        
        /// <summary>
        /// Asynchronous form that forwards the nine strings and userState to InvokeAsync.
        /// </summary>
        public void AUTIL_Obras_Mov_OL1Async(string s, string db, string u, string p, string sl, string ul, string pl, string utilizador, string vendedor, object userState) {
            // The callback is created lazily and reused for later calls on this instance.
            if ((this.AUTIL_Obras_Mov_OL1OperationCompleted == null)) {
                this.AUTIL_Obras_Mov_OL1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_Obras_Mov_OL1OperationCompleted);
            }
            // This string selects which method's attributes shape the message, so it must match
            // the blocking method's name exactly.
            this.InvokeAsync("AUTIL_Obras_Mov_OL1", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        vendedor}, this.AUTIL_Obras_Mov_OL1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion into the typed event. The result is dropped when nobody
        /// subscribes.
        /// </summary>
        private void OnAUTIL_Obras_Mov_OL1OperationCompleted(object arg) {
            if ((this.AUTIL_Obras_Mov_OL1Completed != null)) {
                // InvokeAsync passes an InvokeCompletedEventArgs to its callback, which is what
                // this cast expects.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives the reply, or the error, through the typed args object
                // built here.
                this.AUTIL_Obras_Mov_OL1Completed(this, new AUTIL_Obras_Mov_OL1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another operation with the same nine-string signature, distinguished only by its
        /// operation name and SOAPAction. Swapping it for one of the similar calls would compile
        /// without complaint.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_Obras_Adicionar_OL0", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_Obras_Adicionar_OL0([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor) {
            // Blocks for the reply; the argument order must match the declared parameters above.
            object[] results = this.Invoke("AUTIL_Obras_Adicionar_OL0", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        vendedor});
            // Returns the reply string from index 0, which is null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void AUTIL_Obras_Adicionar_OL0Async(string s, string db, string u, string p, string sl, string ul, string pl, string utilizador, string vendedor) {
            this.AUTIL_Obras_Adicionar_OL0Async(s, db, u, p, sl, ul, pl, utilizador, vendedor, null);
        }
        
        /// <summary>
        /// Non-blocking form with the same nine strings. userState is returned unchanged with the
        /// result.
        /// </summary>
        public void AUTIL_Obras_Adicionar_OL0Async(string s, string db, string u, string p, string sl, string ul, string pl, string utilizador, string vendedor, object userState) {
            // The delegate is created on the first asynchronous call and stored for reuse.
            if ((this.AUTIL_Obras_Adicionar_OL0OperationCompleted == null)) {
                this.AUTIL_Obras_Adicionar_OL0OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_Obras_Adicionar_OL0OperationCompleted);
            }
            // The name links this call to the blocking method's SOAP and XML attributes.
            this.InvokeAsync("AUTIL_Obras_Adicionar_OL0", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        vendedor}, this.AUTIL_Obras_Adicionar_OL0OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event for this operation when a handler is attached; otherwise it
        /// does nothing.
        /// </summary>
        private void OnAUTIL_Obras_Adicionar_OL0OperationCompleted(object arg) {
            if ((this.AUTIL_Obras_Adicionar_OL0Completed != null)) {
                // The cast depends on InvokeAsync always handing its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The reply, error, cancel flag and user state are bundled into the typed args.
                this.AUTIL_Obras_Adicionar_OL0Completed(this, new AUTIL_Obras_Adicionar_OL0CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Carries a full record in twenty-three parameters. Dates such as datainicio and
        /// dataprevista travel as plain strings, so their format is whatever the caller supplies;
        /// nothing here checks it. aguardarrequisicao is an int paired with an XmlIgnore flag.
        /// Under the serializer's Specified convention, it is sent only when
        /// aguardarrequisicaoSpecified is true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_Obras_Adicionar_OL_Gravar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_Obras_Adicionar_OL_Gravar([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string modo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numobra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descricao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string datainicio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataprevista, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipoobra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string maquina, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string maquinaano, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string observacoes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string desccliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numrequisicao, int aguardarrequisicao, [System.Xml.Serialization.XmlIgnoreAttribute()] bool aguardarrequisicaoSpecified) {
            // All twenty-three values go out by position. Inserting a parameter in the signature
            // without the same change here misaligns every later field. With aguardarrequisicao =
            // 0 and its flag false, no aguardarrequisicao element is written at all, which is
            // different from sending 0.
            object[] results = this.Invoke("AUTIL_Obras_Adicionar_OL_Gravar", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        modo,
                        numobra,
                        descricao,
                        datainicio,
                        dataprevista,
                        vendedor,
                        tipoobra,
                        maquina,
                        maquinaano,
                        observacoes,
                        cliente,
                        desccliente,
                        utilizador,
                        numrequisicao,
                        aguardarrequisicao,
                        aguardarrequisicaoSpecified});
            // Index 0 holds the server's reply string, or null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so completion events for concurrent saves cannot be told apart.
        /// </summary>
        public void AUTIL_Obras_Adicionar_OL_GravarAsync(string s, string db, string u, string p, string sl, string ul, string pl, string modo, string numobra, string descricao, string datainicio, string dataprevista, string vendedor, string tipoobra, string maquina, string maquinaano, string observacoes, string cliente, string desccliente, string utilizador, string numrequisicao, int aguardarrequisicao, bool aguardarrequisicaoSpecified) {
            this.AUTIL_Obras_Adicionar_OL_GravarAsync(s, db, u, p, sl, ul, pl, modo, numobra, descricao, datainicio, dataprevista, vendedor, tipoobra, maquina, maquinaano, observacoes, cliente, desccliente, utilizador, numrequisicao, aguardarrequisicao, aguardarrequisicaoSpecified, null);
        }
        
        /// <summary>
        /// Asynchronous form that forwards all twenty-three values and userState in the declared
        /// order.
        /// </summary>
        public void AUTIL_Obras_Adicionar_OL_GravarAsync(string s, string db, string u, string p, string sl, string ul, string pl, string modo, string numobra, string descricao, string datainicio, string dataprevista, string vendedor, string tipoobra, string maquina, string maquinaano, string observacoes, string cliente, string desccliente, string utilizador, string numrequisicao, int aguardarrequisicao, bool aguardarrequisicaoSpecified, object userState) {
            // The delegate is created once and reused for later calls of this operation.
            if ((this.AUTIL_Obras_Adicionar_OL_GravarOperationCompleted == null)) {
                this.AUTIL_Obras_Adicionar_OL_GravarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_Obras_Adicionar_OL_GravarOperationCompleted);
            }
            // The Specified flag travels in the array even though it is never written as an
            // element, because the serializer reads it to decide whether aguardarrequisicao is
            // written.
            this.InvokeAsync("AUTIL_Obras_Adicionar_OL_Gravar", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        modo,
                        numobra,
                        descricao,
                        datainicio,
                        dataprevista,
                        vendedor,
                        tipoobra,
                        maquina,
                        maquinaano,
                        observacoes,
                        cliente,
                        desccliente,
                        utilizador,
                        numrequisicao,
                        aguardarrequisicao,
                        aguardarrequisicaoSpecified}, this.AUTIL_Obras_Adicionar_OL_GravarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the save result to subscribers when the asynchronous call completes.
        /// </summary>
        private void OnAUTIL_Obras_Adicionar_OL_GravarOperationCompleted(object arg) {
            if ((this.AUTIL_Obras_Adicionar_OL_GravarCompleted != null)) {
                // InvokeAsync supplies InvokeCompletedEventArgs, which makes this cast valid.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors from the save reach the handler through Error instead of being thrown on
                // this thread.
                this.AUTIL_Obras_Adicionar_OL_GravarCompleted(this, new AUTIL_Obras_Adicionar_OL_GravarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an int pp in the middle of the string parameters, paired with ppSpecified, which
        /// is marked XmlIgnore. Under the serializer's Specified convention, the pp element is
        /// written only when ppSpecified is true. numobra and utilizador follow the flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_Obras_OL_Del", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_Obras_OL_Del([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numobra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Eleven values are serialized by position. ppSpecified sits directly after pp, and
            // numobra and utilizador must follow it in that order.
            object[] results = this.Invoke("AUTIL_Obras_OL_Del", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        pp,
                        ppSpecified,
                        numobra,
                        utilizador});
            // Returns the reply string from index 0; it is null when the server replies with nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Calls the full overload with a null userState.
        /// </summary>
        public void AUTIL_Obras_OL_DelAsync(string s, string db, string u, string p, string sl, string ul, string pl, int pp, bool ppSpecified, string numobra, string utilizador) {
            this.AUTIL_Obras_OL_DelAsync(s, db, u, p, sl, ul, pl, pp, ppSpecified, numobra, utilizador, null);
        }
        
        /// <summary>
        /// Non-blocking form with the same eleven values and the optional int flag, plus userState.
        /// </summary>
        public void AUTIL_Obras_OL_DelAsync(string s, string db, string u, string p, string sl, string ul, string pl, int pp, bool ppSpecified, string numobra, string utilizador, object userState) {
            // The callback delegate is allocated on first use and then reused.
            if ((this.AUTIL_Obras_OL_DelOperationCompleted == null)) {
                this.AUTIL_Obras_OL_DelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_Obras_OL_DelOperationCompleted);
            }
            // As in the blocking form, passing ppSpecified as false keeps pp out of the request
            // whatever its value.
            this.InvokeAsync("AUTIL_Obras_OL_Del", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        pp,
                        ppSpecified,
                        numobra,
                        utilizador}, this.AUTIL_Obras_OL_DelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event once the asynchronous call ends. Nothing is raised
        /// without subscribers.
        /// </summary>
        private void OnAUTIL_Obras_OL_DelOperationCompleted(object arg) {
            if ((this.AUTIL_Obras_OL_DelCompleted != null)) {
                // The cast matches the InvokeCompletedEventArgs that InvokeAsync gives its
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the reply or the error back to the handler.
                this.AUTIL_Obras_OL_DelCompleted(this, new AUTIL_Obras_OL_DelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like the nine-string operations, but adds numobra between the seventh string and
        /// utilizador, giving ten nullable strings in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_Obras_Mov_OL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_Obras_Mov_OL([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numobra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor) {
            // Blocks for the reply, serializing the ten strings by position; a null string goes
            // out as nil.
            object[] results = this.Invoke("AUTIL_Obras_Mov_OL", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        numobra,
                        utilizador,
                        vendedor});
            // A nil response element is returned as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AUTIL_Obras_Mov_OLAsync(string s, string db, string u, string p, string sl, string ul, string pl, string numobra, string utilizador, string vendedor) {
            this.AUTIL_Obras_Mov_OLAsync(s, db, u, p, sl, ul, pl, numobra, utilizador, vendedor, null);
        }
        
        /// <summary>
        /// Asynchronous form that forwards the ten strings and userState to InvokeAsync.
        /// </summary>
        public void AUTIL_Obras_Mov_OLAsync(string s, string db, string u, string p, string sl, string ul, string pl, string numobra, string utilizador, string vendedor, object userState) {
            // Lazily creates and keeps the callback for this operation.
            if ((this.AUTIL_Obras_Mov_OLOperationCompleted == null)) {
                this.AUTIL_Obras_Mov_OLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_Obras_Mov_OLOperationCompleted);
            }
            // The name must match the blocking method so that its attributes define the request.
            this.InvokeAsync("AUTIL_Obras_Mov_OL", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        numobra,
                        utilizador,
                        vendedor}, this.AUTIL_Obras_Mov_OLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the finished call into the typed completion event for any subscribers.
        /// </summary>
        private void OnAUTIL_Obras_Mov_OLOperationCompleted(object arg) {
            if ((this.AUTIL_Obras_Mov_OLCompleted != null)) {
                // InvokeAsync passes InvokeCompletedEventArgs to its callback, which this cast
                // depends on.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The reply string is reached through these args once the handler has checked
                // Error and Cancelled.
                this.AUTIL_Obras_Mov_OLCompleted(this, new AUTIL_Obras_Mov_OLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extends the ten-string list with identifica as the eleventh, last parameter. It uses its
        /// own operation name and SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_Obras_Mov_Ins_OL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_Obras_Mov_Ins_OL([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numobra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica) {
            // Eleven values are serialized by position; identifica must remain last to match the
            // signature.
            object[] results = this.Invoke("AUTIL_Obras_Mov_Ins_OL", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        numobra,
                        utilizador,
                        vendedor,
                        identifica});
            // Index 0 is the reply, which is null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState, so UserState in the completion event is null.
        /// </summary>
        public void AUTIL_Obras_Mov_Ins_OLAsync(string s, string db, string u, string p, string sl, string ul, string pl, string numobra, string utilizador, string vendedor, string identifica) {
            this.AUTIL_Obras_Mov_Ins_OLAsync(s, db, u, p, sl, ul, pl, numobra, utilizador, vendedor, identifica, null);
        }
        
        /// <summary>
        /// Non-blocking form with the same eleven strings, and userState echoed on completion.
        /// </summary>
        public void AUTIL_Obras_Mov_Ins_OLAsync(string s, string db, string u, string p, string sl, string ul, string pl, string numobra, string utilizador, string vendedor, string identifica, object userState) {
            // The delegate is created on the first call and reused afterwards.
            if ((this.AUTIL_Obras_Mov_Ins_OLOperationCompleted == null)) {
                this.AUTIL_Obras_Mov_Ins_OLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_Obras_Mov_Ins_OLOperationCompleted);
            }
            // The name selects the blocking method whose SOAP attributes shape this asynchronous
            // request.
            this.InvokeAsync("AUTIL_Obras_Mov_Ins_OL", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        numobra,
                        utilizador,
                        vendedor,
                        identifica}, this.AUTIL_Obras_Mov_Ins_OLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the finished call through the typed completion event when a handler is attached.
        /// </summary>
        private void OnAUTIL_Obras_Mov_Ins_OLOperationCompleted(object arg) {
            if ((this.AUTIL_Obras_Mov_Ins_OLCompleted != null)) {
                // The cast matches the InvokeCompletedEventArgs that InvokeAsync passes to its
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Failures arrive through Error in these args rather than as an exception here.
                this.AUTIL_Obras_Mov_Ins_OLCompleted(this, new AUTIL_Obras_Mov_Ins_OLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Widest movement operation, with fourteen nullable strings. produto comes before numobra,
        /// and data and armazem come between vendedor and identifica. data is a plain string, so
        /// any date format is left to the caller and the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_Obras_Mov_Ins1_OL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_Obras_Mov_Ins1_OL([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numobra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica) {
            // The fourteen values are serialized by position. Moving produto after numobra, for
            // example, would send each value under the other's element name.
            object[] results = this.Invoke("AUTIL_Obras_Mov_Ins1_OL", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        produto,
                        numobra,
                        utilizador,
                        vendedor,
                        data,
                        armazem,
                        identifica});
            // Returns the reply string from index 0, or null when the reply element is nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Calls the full overload with a null userState.
        /// </summary>
        public void AUTIL_Obras_Mov_Ins1_OLAsync(string s, string db, string u, string p, string sl, string ul, string pl, string produto, string numobra, string utilizador, string vendedor, string data, string armazem, string identifica) {
            this.AUTIL_Obras_Mov_Ins1_OLAsync(s, db, u, p, sl, ul, pl, produto, numobra, utilizador, vendedor, data, armazem, identifica, null);
        }
        
        /// <summary>
        /// Asynchronous form that forwards the fourteen strings in the declared order, plus
        /// userState.
        /// </summary>
        public void AUTIL_Obras_Mov_Ins1_OLAsync(string s, string db, string u, string p, string sl, string ul, string pl, string produto, string numobra, string utilizador, string vendedor, string data, string armazem, string identifica, object userState) {
            // The callback delegate is created only on the first asynchronous call of this
            // operation.
            if ((this.AUTIL_Obras_Mov_Ins1_OLOperationCompleted == null)) {
                this.AUTIL_Obras_Mov_Ins1_OLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_Obras_Mov_Ins1_OLOperationCompleted);
            }
            // The completion field passed here routes the result back to this operation's own
            // completion handler.
            this.InvokeAsync("AUTIL_Obras_Mov_Ins1_OL", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        produto,
                        numobra,
                        utilizador,
                        vendedor,
                        data,
                        armazem,
                        identifica}, this.AUTIL_Obras_Mov_Ins1_OLOperationCompleted, userState);
        }
    }
}
