/*
 * Wraps a set of remote SOAP operations on one client instance. Each operation has a blocking
 * method that calls Invoke and returns the first result element as a string, plus event-based
 * async overloads built on InvokeAsync. Arguments travel as an object array whose order mirrors
 * the declared parameters, and each bool ...Specified argument decides whether its preceding
 * number is sent. For async calls, a per-operation SendOrPostCallback field is created on first
 * use and kept on the instance. It turns InvokeCompletedEventArgs into typed args raised on that
 * operation's Completed event, so handlers must be attached before the call ends.
 */
namespace TelneLix.AndroidImportSrvRef {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_Ins_1Async(string sqlServer, string dbName, string uid, string pwd, string tipomov, string cliente, string produto, string localizacao, string utilizador, string vendedor_pda, string identifica, object userState) {
            // The completion delegate is built once per client and kept in this field, so later
            // calls reuse it. Every async call of this operation reports through the same handler,
            // and userState is what tells overlapping calls apart in that handler.
            if ((this.VAUtil_OL_RecolhaDocCli_Ins_1OperationCompleted == null)) {
                // Binding to the instance method means a finished call always lands in
                // OnVAUtil_OL_RecolhaDocCli_Ins_1OperationCompleted on this same object, which
                // then raises the typed event.
                this.VAUtil_OL_RecolhaDocCli_Ins_1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_RecolhaDocCli_Ins_1OperationCompleted);
            }
            // InvokeAsync returns at once and the request goes out in the background. The callback
            // is posted through the synchronization context captured at this call, so in a UI app
            // the handler runs on the thread that started it. The eleven values are bound to
            // parameters by position, so their order must match the declaration. userState comes
            // back unchanged in the completion args and is the token CancelAsync takes to stop
            // this call.
            this.InvokeAsync("VAUtil_OL_RecolhaDocCli_Ins_1", new object[] {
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
                        identifica}, this.VAUtil_OL_RecolhaDocCli_Ins_1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the call finishes, whether it succeeded, failed or was cancelled; the outcome
        /// arrives inside arg and nothing is thrown here.
        /// </summary>
        private void OnVAUtil_OL_RecolhaDocCli_Ins_1OperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without a trace, so
            // attach the handler before starting the call.
            if ((this.VAUtil_OL_RecolhaDocCli_Ins_1Completed != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast holds
                // as long as the delegate is only passed to InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the response values with the return value at index 0; Error and
                // Cancelled are forwarded so a handler can tell a failure or cancellation from a
                // real result before reading it.
                this.VAUtil_OL_RecolhaDocCli_Ins_1Completed(this, new VAUtil_OL_RecolhaDocCli_Ins_1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_RecolhaDocCli_Ins_1_Composicao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_RecolhaDocCli_Ins_1_Composicao([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, decimal quantidade, [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantidadeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo) {
            // Invoke blocks until the response arrives and looks up the SOAP settings from the
            // attributes of the method with this exact name, so the string must match the method
            // name. A SOAP fault is thrown as SoapException and a transport failure as
            // WebException. quantidadeSpecified sits in the array although it is never written as
            // an element, because the array lines up with every declared parameter; when it is
            // false quantidade is left out, so quantidade 5 with false sends no quantidade
            // element.
            object[] results = this.Invoke("VAUtil_OL_RecolhaDocCli_Ins_1_Composicao", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador,
                        produto,
                        quantidade,
                        quantidadeSpecified,
                        localizacao,
                        cliente,
                        tipo});
            // The return element is nullable, so a nil reply comes back as null; callers must
            // handle null as well as text.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, string produto, decimal quantidade, bool quantidadeSpecified, string localizacao, string cliente, string tipo) {
            // Starts the same call with a null userState, so the handler sees UserState as null
            // and cannot tell this call from other null-token calls.
            this.VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoAsync(sqlServer, dbName, uid, pwd, utilizador, produto, quantidade, quantidadeSpecified, localizacao, cliente, tipo, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, string produto, decimal quantidade, bool quantidadeSpecified, string localizacao, string cliente, string tipo, object userState) {
            // The field belongs to this operation alone, so its Completed event only ever receives
            // Composicao results.
            if ((this.VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted == null)) {
                this.VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted);
            }
            // Decimals are written in invariant form, so 2.5 goes out as 2.5 whatever the local
            // decimal separator; nothing but position ties each entry to its parameter.
            this.InvokeAsync("VAUtil_OL_RecolhaDocCli_Ins_1_Composicao", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador,
                        produto,
                        quantidade,
                        quantidadeSpecified,
                        localizacao,
                        cliente,
                        tipo}, this.VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion entry point for Composicao async calls, run on the context captured when the
        /// call started.
        /// </summary>
        private void OnVAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted(object arg) {
            if ((this.VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this client, so one handler can serve several client instances and
                // still know which one finished.
                this.VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompleted(this, new VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_RecolhaDocCli_Ins_GravaLinha", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_RecolhaDocCli_Ins_GravaLinha(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipomov, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, decimal quantidade, [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantidadeSpecified, decimal preco, [System.Xml.Serialization.XmlIgnoreAttribute()] bool precoSpecified, decimal d1, [System.Xml.Serialization.XmlIgnoreAttribute()] bool d1Specified, decimal d2, [System.Xml.Serialization.XmlIgnoreAttribute()] bool d2Specified, decimal d3, [System.Xml.Serialization.XmlIgnoreAttribute()] bool d3Specified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string observacoes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ref0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ref1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string refdtvalidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabiva, decimal taxaiva, [System.Xml.Serialization.XmlIgnoreAttribute()] bool taxaivaSpecified, int ivaincluido, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ivaincluidoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string unidadevenda, int produtoservicos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool produtoservicosSpecified, int produtodiversos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool produtodiversosSpecified, int clienteirs, [System.Xml.Serialization.XmlIgnoreAttribute()] bool clienteirsSpecified, decimal clienteirstaxa, [System.Xml.Serialization.XmlIgnoreAttribute()] bool clienteirstaxaSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string outunicod, decimal outuniquant, [System.Xml.Serialization.XmlIgnoreAttribute()] bool outuniquantSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strPvp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produtoempromocao, decimal pcusto, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pcustoSpecified, decimal pcompra, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pcompraSpecified, int atualizacustospdiversos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool atualizacustospdiversosSpecified, decimal descontopromocaovalor, [System.Xml.Serialization.XmlIgnoreAttribute()] bool descontopromocaovalorSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string saft_serialnumber) {
            // All fifty-eight arguments go into one wrapped request. A number with a Specified
            // partner is written only when that partner is true: with precoSpecified false no
            // preco element is sent even if preco is 12.50. Int flags follow the same rule, so
            // ivaincluido 0 with its flag true is sent as 0, while 0 with the flag false is not
            // sent at all. Strings have no flag; a null string becomes a nil element.
            object[] results = this.Invoke("VAUtil_OL_RecolhaDocCli_Ins_GravaLinha", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        sl,
                        ul,
                        pl,
                        identifica,
                        tipomov,
                        cliente,
                        produto,
                        quantidade,
                        quantidadeSpecified,
                        preco,
                        precoSpecified,
                        d1,
                        d1Specified,
                        d2,
                        d2Specified,
                        d3,
                        d3Specified,
                        observacoes,
                        localizacao,
                        ref0,
                        ref1,
                        refdtvalidade,
                        utilizador,
                        vendedor,
                        tabiva,
                        taxaiva,
                        taxaivaSpecified,
                        ivaincluido,
                        ivaincluidoSpecified,
                        unidadevenda,
                        produtoservicos,
                        produtoservicosSpecified,
                        produtodiversos,
                        produtodiversosSpecified,
                        clienteirs,
                        clienteirsSpecified,
                        clienteirstaxa,
                        clienteirstaxaSpecified,
                        outunicod,
                        outuniquant,
                        outuniquantSpecified,
                        strPvp,
                        produtoempromocao,
                        pcusto,
                        pcustoSpecified,
                        pcompra,
                        pcompraSpecified,
                        atualizacustospdiversos,
                        atualizacustospdiversosSpecified,
                        descontopromocaovalor,
                        descontopromocaovalorSpecified,
                        saft_serialnumber});
            // The first result entry is the return value; a nil result gives null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string identifica, string tipomov, string cliente, string produto, decimal quantidade, bool quantidadeSpecified, decimal preco, bool precoSpecified, decimal d1, bool d1Specified, decimal d2, bool d2Specified, decimal d3, bool d3Specified, string observacoes, string localizacao, string ref0, string ref1, string refdtvalidade, string utilizador, string vendedor, string tabiva, decimal taxaiva, bool taxaivaSpecified, int ivaincluido, bool ivaincluidoSpecified, string unidadevenda, int produtoservicos, bool produtoservicosSpecified, int produtodiversos, bool produtodiversosSpecified, int clienteirs, bool clienteirsSpecified, decimal clienteirstaxa, bool clienteirstaxaSpecified, string outunicod, decimal outuniquant, bool outuniquantSpecified, string strPvp, string produtoempromocao, decimal pcusto, bool pcustoSpecified, decimal pcompra, bool pcompraSpecified, int atualizacustospdiversos, bool atualizacustospdiversosSpecified, decimal descontopromocaovalor, bool descontopromocaovalorSpecified, string saft_serialnumber) {
            // Forwards every argument unchanged and adds a null userState. With this many
            // positional parameters, swapping two neighbors of the same type, such as d1 and d2,
            // still compiles and sends the values under the wrong names.
            this.VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, identifica, tipomov, cliente, produto, quantidade, quantidadeSpecified, preco, precoSpecified, d1, d1Specified, d2, d2Specified, d3, d3Specified, observacoes, localizacao, ref0, ref1, refdtvalidade, utilizador, vendedor, tabiva, taxaiva, taxaivaSpecified, ivaincluido, ivaincluidoSpecified, unidadevenda, produtoservicos, produtoservicosSpecified, produtodiversos, produtodiversosSpecified, clienteirs, clienteirsSpecified, clienteirstaxa, clienteirstaxaSpecified, outunicod, outuniquant, outuniquantSpecified, strPvp, produtoempromocao, pcusto, pcustoSpecified, pcompra, pcompraSpecified, atualizacustospdiversos, atualizacustospdiversosSpecified, descontopromocaovalor, descontopromocaovalorSpecified, saft_serialnumber, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string identifica, string tipomov, string cliente, string produto, decimal quantidade, bool quantidadeSpecified, decimal preco, bool precoSpecified, decimal d1, bool d1Specified, decimal d2, bool d2Specified, decimal d3, bool d3Specified, string observacoes, string localizacao, string ref0, string ref1, string refdtvalidade, string utilizador, string vendedor, string tabiva, decimal taxaiva, bool taxaivaSpecified, int ivaincluido, bool ivaincluidoSpecified, string unidadevenda, int produtoservicos, bool produtoservicosSpecified, int produtodiversos, bool produtodiversosSpecified, int clienteirs, bool clienteirsSpecified, decimal clienteirstaxa, bool clienteirstaxaSpecified, string outunicod, decimal outuniquant, bool outuniquantSpecified, string strPvp, string produtoempromocao, decimal pcusto, bool pcustoSpecified, decimal pcompra, bool pcompraSpecified, int atualizacustospdiversos, bool atualizacustospdiversosSpecified, decimal descontopromocaovalor, bool descontopromocaovalorSpecified, string saft_serialnumber, object userState) {
            // Created on the first async GravaLinha call on this client and reused by every later
            // one.
            if ((this.VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted == null)) {
                this.VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted);
            }
            // Same entries in the same order as the blocking call. The decimals, ints and bools
            // are boxed into the array here, so changing the caller's variables after this call
            // does not alter the request.
            this.InvokeAsync("VAUtil_OL_RecolhaDocCli_Ins_GravaLinha", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        sl,
                        ul,
                        pl,
                        identifica,
                        tipomov,
                        cliente,
                        produto,
                        quantidade,
                        quantidadeSpecified,
                        preco,
                        precoSpecified,
                        d1,
                        d1Specified,
                        d2,
                        d2Specified,
                        d3,
                        d3Specified,
                        observacoes,
                        localizacao,
                        ref0,
                        ref1,
                        refdtvalidade,
                        utilizador,
                        vendedor,
                        tabiva,
                        taxaiva,
                        taxaivaSpecified,
                        ivaincluido,
                        ivaincluidoSpecified,
                        unidadevenda,
                        produtoservicos,
                        produtoservicosSpecified,
                        produtodiversos,
                        produtodiversosSpecified,
                        clienteirs,
                        clienteirsSpecified,
                        clienteirstaxa,
                        clienteirstaxaSpecified,
                        outunicod,
                        outuniquant,
                        outuniquantSpecified,
                        strPvp,
                        produtoempromocao,
                        pcusto,
                        pcustoSpecified,
                        pcompra,
                        pcompraSpecified,
                        atualizacustospdiversos,
                        atualizacustospdiversosSpecified,
                        descontopromocaovalor,
                        descontopromocaovalorSpecified,
                        saft_serialnumber}, this.VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes finished GravaLinha calls to their own event; handlers of other operations never
        /// see these results.
        /// </summary>
        private void OnVAUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted(object arg) {
            if ((this.VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the same four values the base class produced, so a failed
                // line save shows up as Error rather than as an exception.
                this.VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompleted(this, new VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_Composicao2Srv", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_Composicao2Srv(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, decimal quantidade, [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantidadeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string localizacao, int clienteirs, [System.Xml.Serialization.XmlIgnoreAttribute()] bool clienteirsSpecified) {
            // db_data is sent as base64 text inside the XML, which grows it by about a third: the
            // length is 4 × ceil(n / 3), so 10 bytes become 16 characters. A null array becomes a
            // nil element because the element is nullable. clienteirs and quantidade are written
            // only when their Specified flags are true.
            object[] results = this.Invoke("VAUtil_OL_Composicao2Srv", new object[] {
                        pp,
                        ppSpecified,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        utilizador,
                        vendedor,
                        tipo,
                        cliente,
                        quantidade,
                        quantidadeSpecified,
                        localizacao,
                        clienteirs,
                        clienteirsSpecified});
            // Only result index 0 is read; it is the operation's string reply, or null when the
            // reply is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_Composicao2SrvAsync(int pp, bool ppSpecified, string s, string db, string u, string p, string db_filename, byte[] db_data, string utilizador, string vendedor, string tipo, string cliente, decimal quantidade, bool quantidadeSpecified, string localizacao, int clienteirs, bool clienteirsSpecified) {
            // Null-userState overload; the whole byte array still goes into the request, so large
            // payloads cost the same either way.
            this.VAUtil_OL_Composicao2SrvAsync(pp, ppSpecified, s, db, u, p, db_filename, db_data, utilizador, vendedor, tipo, cliente, quantidade, quantidadeSpecified, localizacao, clienteirs, clienteirsSpecified, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_Composicao2SrvAsync(int pp, bool ppSpecified, string s, string db, string u, string p, string db_filename, byte[] db_data, string utilizador, string vendedor, string tipo, string cliente, decimal quantidade, bool quantidadeSpecified, string localizacao, int clienteirs, bool clienteirsSpecified, object userState) {
            // Created on first use and reused by every later Composicao2Srv async call on this
            // instance.
            if ((this.VAUtil_OL_Composicao2SrvOperationCompleted == null)) {
                this.VAUtil_OL_Composicao2SrvOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_Composicao2SrvOperationCompleted);
            }
            // The array holds a reference to db_data, not a copy. Element names come from the
            // blocking method's parameter names, so s, db, u and p are sent under those names.
            this.InvokeAsync("VAUtil_OL_Composicao2Srv", new object[] {
                        pp,
                        ppSpecified,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        utilizador,
                        vendedor,
                        tipo,
                        cliente,
                        quantidade,
                        quantidadeSpecified,
                        localizacao,
                        clienteirs,
                        clienteirsSpecified}, this.VAUtil_OL_Composicao2SrvOperationCompleted, userState);
        }
        
        private void OnVAUtil_OL_Composicao2SrvOperationCompleted(object arg) {
            if ((this.VAUtil_OL_Composicao2SrvCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation and userState to the Composicao2Srv event
                // unchanged.
                this.VAUtil_OL_Composicao2SrvCompleted(this, new VAUtil_OL_Composicao2SrvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_RecolhaDocCli_Editar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_RecolhaDocCli_Editar([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Seven strings and no numbers, so no Specified flags are involved. A null string is
            // written as a nil element instead of being left out, which keeps null distinct from
            // an empty string on the wire.
            object[] results = this.Invoke("VAUtil_OL_RecolhaDocCli_Editar", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tipo,
                        cliente,
                        utilizador});
            // With the wrapped style the reply is one element holding the return value, which
            // lands at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_EditarAsync(string sqlServer, string dbName, string uid, string pwd, string tipo, string cliente, string utilizador) {
            // Starts Editar with a null userState and returns immediately; the outcome arrives
            // only through the Completed event.
            this.VAUtil_OL_RecolhaDocCli_EditarAsync(sqlServer, dbName, uid, pwd, tipo, cliente, utilizador, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_EditarAsync(string sqlServer, string dbName, string uid, string pwd, string tipo, string cliente, string utilizador, object userState) {
            // Completion delegate for Editar, created lazily and kept for the life of the client.
            if ((this.VAUtil_OL_RecolhaDocCli_EditarOperationCompleted == null)) {
                this.VAUtil_OL_RecolhaDocCli_EditarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_RecolhaDocCli_EditarOperationCompleted);
            }
            // Values follow the same positional order as the blocking method's parameters.
            this.InvokeAsync("VAUtil_OL_RecolhaDocCli_Editar", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tipo,
                        cliente,
                        utilizador}, this.VAUtil_OL_RecolhaDocCli_EditarOperationCompleted, userState);
        }
        
        private void OnVAUtil_OL_RecolhaDocCli_EditarOperationCompleted(object arg) {
            if ((this.VAUtil_OL_RecolhaDocCli_EditarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the Editar event with the outcome of the finished call; nothing happens
                // if no handler is attached.
                this.VAUtil_OL_RecolhaDocCli_EditarCompleted(this, new VAUtil_OL_RecolhaDocCli_EditarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_RecolhaDocCli_DelLin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_RecolhaDocCli_DelLin(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica) {
            // pp leads the array and is sent only when ppSpecified is true; pp 3 with false sends
            // no pp element at all.
            object[] results = this.Invoke("VAUtil_OL_RecolhaDocCli_DelLin", new object[] {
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
            // If Invoke throws, no result is returned and the exception reaches the caller
            // unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_DelLinAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string utilizador, string identifica) {
            // Null-userState overload of DelLin; it forwards all eleven arguments in order.
            this.VAUtil_OL_RecolhaDocCli_DelLinAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, utilizador, identifica, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_DelLinAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string utilizador, string identifica, object userState) {
            // The DelLin callback is cached here the first time and reused afterwards.
            if ((this.VAUtil_OL_RecolhaDocCli_DelLinOperationCompleted == null)) {
                this.VAUtil_OL_RecolhaDocCli_DelLinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_RecolhaDocCli_DelLinOperationCompleted);
            }
            // Same eleven entries as the blocking DelLin call, bound by position.
            this.InvokeAsync("VAUtil_OL_RecolhaDocCli_DelLin", new object[] {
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
                        identifica}, this.VAUtil_OL_RecolhaDocCli_DelLinOperationCompleted, userState);
        }
        
        private void OnVAUtil_OL_RecolhaDocCli_DelLinOperationCompleted(object arg) {
            if ((this.VAUtil_OL_RecolhaDocCli_DelLinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the finished DelLin outcome in its typed args and raises its event.
                this.VAUtil_OL_RecolhaDocCli_DelLinCompleted(this, new VAUtil_OL_RecolhaDocCli_DelLinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_RecolhaDocCli_DelDoc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_RecolhaDocCli_DelDoc(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo) {
            // Starts like DelLin but ends with utilizador, cliente and tipo in place of utilizador
            // and identifica. Entries are bound by position, so this order must match the
            // declaration exactly.
            object[] results = this.Invoke("VAUtil_OL_RecolhaDocCli_DelDoc", new object[] {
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
            // The reply string is the first result; a nil reply gives null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_DelDocAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string utilizador, string cliente, string tipo) {
            // Starts DelDoc with a null userState; completion is reported only through the DelDoc
            // event.
            this.VAUtil_OL_RecolhaDocCli_DelDocAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, utilizador, cliente, tipo, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_DelDocAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string utilizador, string cliente, string tipo, object userState) {
            // The DelDoc completion delegate is created once per client and reused.
            if ((this.VAUtil_OL_RecolhaDocCli_DelDocOperationCompleted == null)) {
                this.VAUtil_OL_RecolhaDocCli_DelDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_RecolhaDocCli_DelDocOperationCompleted);
            }
            // Same twelve entries in the same order as the blocking DelDoc call.
            this.InvokeAsync("VAUtil_OL_RecolhaDocCli_DelDoc", new object[] {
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
                        tipo}, this.VAUtil_OL_RecolhaDocCli_DelDocOperationCompleted, userState);
        }
        
        private void OnVAUtil_OL_RecolhaDocCli_DelDocOperationCompleted(object arg) {
            if ((this.VAUtil_OL_RecolhaDocCli_DelDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the finished DelDoc outcome; Error and Cancelled tell failure from
                // success.
                this.VAUtil_OL_RecolhaDocCli_DelDocCompleted(this, new VAUtil_OL_RecolhaDocCli_DelDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_VAUtil_Etiquetas_OL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SQLToSQLite_VAUtil_Etiquetas_OL([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string grupo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string familia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string subfamilia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string clientearred) {
            // Every parameter is a string, including i_pp, so no Specified flag can drop a value:
            // each one, null included, is sent, with null as a nil element.
            object[] results = this.Invoke("SQLToSQLite_VAUtil_Etiquetas_OL", new object[] {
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
                        clientearred});
            // The returned string is the first result entry, or null when the reply element is
            // nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SQLToSQLite_VAUtil_Etiquetas_OLAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string localizacao, string grupo, string familia, string subfamilia, string produto, string clientearred) {
            // Starts the Etiquetas call with a null userState and returns at once without waiting
            // for the reply.
            this.SQLToSQLite_VAUtil_Etiquetas_OLAsync(i_pp, i_ser, i_db, i_l, i_p, localizacao, grupo, familia, subfamilia, produto, clientearred, null);
        }
    }
}
