/*
 * Client-side SOAP operations that send string, decimal, int and byte-array arguments to a remote
 * service and return its single string reply. Most operations come in three forms: a blocking
 * method that calls Invoke and casts the first result, a pair of ...Async overloads where the
 * shorter one passes a null userState to the longer, and a private completion method. The longer
 * async overload creates one SendOrPostCallback per operation on first use and keeps it in a field
 * for reuse. InvokeAsync later passes that callback an InvokeCompletedEventArgs, which the
 * completion method repackages and hands to a matching member such as pb or pc, but only when that
 * member is non-null. The operation name string given to Invoke and InvokeAsync must match a
 * method of this class that carries the SoapDocumentMethod attribute, because the base class finds
 * the message layout by that name.
 */
namespace TelneLix.AndroidImportSrvRef {
    
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void AUtil_OL_RecolhaDocCli_Ins_0Async(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState) {
            // The callback field is filled on the first asynchronous call for this operation and
            // reused after that, so repeated calls do not build a new delegate each time.
            if ((this.AUtil_OL_RecolhaDocCli_Ins_0OperationCompleted == null)) {
                // Wrapping OnAUtil_OL_RecolhaDocCli_Ins_0OperationCompleted makes the base class
                // call back into this instance once the reply, a fault or a cancellation is known.
                this.AUtil_OL_RecolhaDocCli_Ins_0OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_RecolhaDocCli_Ins_0OperationCompleted);
            }
            // InvokeAsync returns at once without waiting for the service. The five strings are
            // serialized in this order as elements named after the parameters of the method named
            // AUtil_OL_RecolhaDocCli_Ins_0, so reordering them here shifts values into the wrong
            // elements. The completion callback is posted through the synchronization context
            // captured at this call, and userState comes back unchanged in the completion
            // arguments so a caller can tell overlapping calls apart.
            this.InvokeAsync("AUtil_OL_RecolhaDocCli_Ins_0", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador}, this.AUtil_OL_RecolhaDocCli_Ins_0OperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached only through the SendOrPostCallback given to InvokeAsync, so arg is the
        /// InvokeCompletedEventArgs the base class builds. It runs on the context that started the
        /// call, which for a UI thread means the UI thread.
        /// </summary>
        private void OnAUtil_OL_RecolhaDocCli_Ins_0OperationCompleted(object arg) {
            // With pb null, this method ends here, and the reply, any error and the cancel flag
            // are not passed anywhere.
            if ((this.pb != null)) {
                // The cast depends on arg having come from InvokeAsync. Any other object passed
                // here would throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // pb is called with this client as sender and an operation-specific wrapper built
                // from the same four values: Results, Error, Cancelled and UserState. Callers
                // therefore read the outcome from the wrapper rather than from the raw base-class
                // arguments.
                this.pb(this, new AUtil_OL_RecolhaDocCli_Ins_0CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_RecolhaDocCli_Ins_1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_RecolhaDocCli_Ins_1([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipomov, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor_pda, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica) {
            // Invoke blocks until the reply arrives. On a SOAP fault it throws SoapException, and
            // on a transport failure it throws WebException, so no string is returned in those
            // cases. The eleven values go out in parameter order as elements named after the
            // parameters. Because of IsNullable=true, a null string is written as a nil element
            // rather than left out, so renaming a parameter also renames its element on the wire.
            object[] results = this.Invoke("AUtil_OL_RecolhaDocCli_Ins_1", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tipomov,
                        cliente,
                        produto,
                        armazem,
                        utilizador,
                        vendedor_pda,
                        identifica});
            // The method has no out or ref parameters, so the array holds only the return value,
            // at index 0. A nil reply casts to null instead of raising an exception.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_OL_RecolhaDocCli_Ins_1Async(string sqlServer, string dbName, string uid, string pwd, string tipomov, string cliente, string produto, string armazem, string utilizador, string vendedor_pda, string identifica) {
            // The shorter overload forwards every argument unchanged and adds null as userState.
            // Completions from two such calls in flight therefore cannot be told apart by
            // UserState, and CancelAsync has no token with which to single out this call.
            this.AUtil_OL_RecolhaDocCli_Ins_1Async(sqlServer, dbName, uid, pwd, tipomov, cliente, produto, armazem, utilizador, vendedor_pda, identifica, null);
        }
        
        /// <remarks/>
        public void AUtil_OL_RecolhaDocCli_Ins_1Async(string sqlServer, string dbName, string uid, string pwd, string tipomov, string cliente, string produto, string armazem, string utilizador, string vendedor_pda, string identifica, object userState) {
            // The callback is kept in one field per operation, so this operation's completion
            // always reaches OnAUtil_OL_RecolhaDocCli_Ins_1OperationCompleted and never another
            // operation's handler.
            if ((this.AUtil_OL_RecolhaDocCli_Ins_1OperationCompleted == null)) {
                // The delegate is built only when the field is still null. A second call finds it
                // set and reuses the same delegate.
                this.AUtil_OL_RecolhaDocCli_Ins_1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_RecolhaDocCli_Ins_1OperationCompleted);
            }
            // The argument array repeats the eleven values in the same order as the blocking
            // method's parameters. Moving one here without moving it there would put, for example,
            // the cliente value into the produto element and shift every element after it.
            this.InvokeAsync("AUtil_OL_RecolhaDocCli_Ins_1", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tipomov,
                        cliente,
                        produto,
                        armazem,
                        utilizador,
                        vendedor_pda,
                        identifica}, this.AUtil_OL_RecolhaDocCli_Ins_1OperationCompleted, userState);
        }
        
        /// <summary>
        /// This completion handler mirrors the others but reports through pc. The null test comes
        /// before the cast, so nothing is built when pc is not set.
        /// </summary>
        private void OnAUtil_OL_RecolhaDocCli_Ins_1OperationCompleted(object arg) {
            if ((this.pc != null)) {
                // The completion object is a plain InvokeCompletedEventArgs from the base class.
                // If the call failed, Error is set and Results is not meant to be read.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The wrapper keeps Results together with Error and Cancelled, so a handler on pc
                // must check those before relying on the returned string.
                this.pc(this, new AUtil_OL_RecolhaDocCli_Ins_1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_RecolhaDocCli_Ins_1_Composicao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_RecolhaDocCli_Ins_1_Composicao([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, decimal quantidade, [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantidadeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo) {
            // quantidade is a decimal and cannot be null, so quantidadeSpecified travels beside
            // it. The flag is marked XmlIgnore, so it is never sent as its own element. Under the
            // XmlSerializer Specified pattern it decides whether the quantidade element is written
            // at all. For example, a quantity of 3 with the flag false sends no quantity element,
            // while the same quantity with the flag true sends 3.
            object[] results = this.Invoke("AUtil_OL_RecolhaDocCli_Ins_1_Composicao", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador,
                        produto,
                        quantidade,
                        quantidadeSpecified,
                        armazem,
                        cliente,
                        tipo});
            // As in the other operations, the single string reply is taken from index 0, and a nil
            // reply becomes null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, string produto, decimal quantidade, bool quantidadeSpecified, string armazem, string cliente, string tipo) {
            // The shorter overload forwards all eleven values, quantidadeSpecified included, and
            // adds null as userState.
            this.AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoAsync(sqlServer, dbName, uid, pwd, utilizador, produto, quantidade, quantidadeSpecified, armazem, cliente, tipo, null);
        }
        
        /// <remarks/>
        public void AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, string produto, decimal quantidade, bool quantidadeSpecified, string armazem, string cliente, string tipo, object userState) {
            // The callback for this operation is created only while its field is still null. After
            // that, every call reuses the same delegate.
            if ((this.AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted == null)) {
                // This delegate routes completion to
                // OnAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted, which reports
                // through pd.
                this.AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted);
            }
            // quantidade and quantidadeSpecified sit in positions seven and eight here, as they do
            // in the blocking method. The flag must be true for the quantity to reach the service,
            // exactly as in the synchronous path.
            this.InvokeAsync("AUtil_OL_RecolhaDocCli_Ins_1_Composicao", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador,
                        produto,
                        quantidade,
                        quantidadeSpecified,
                        armazem,
                        cliente,
                        tipo}, this.AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// When pd is null, the completion goes nowhere. Otherwise the base-class arguments are
        /// repackaged below.
        /// </summary>
        private void OnAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted(object arg) {
            if ((this.pd != null)) {
                // The cast is valid because the callback registered in the async overload always
                // receives the InvokeCompletedEventArgs produced by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // pd receives this client and an
                // AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompletedEventArgs built from the same
                // Results, Error, Cancelled and UserState values.
                this.pd(this, new AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_RecolhaDocCli_Ins_GravaLinha", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_RecolhaDocCli_Ins_GravaLinha(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipomov, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, decimal quantidade, [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantidadeSpecified, decimal preco, [System.Xml.Serialization.XmlIgnoreAttribute()] bool precoSpecified, decimal d1, [System.Xml.Serialization.XmlIgnoreAttribute()] bool d1Specified, decimal d2, [System.Xml.Serialization.XmlIgnoreAttribute()] bool d2Specified, decimal d3, [System.Xml.Serialization.XmlIgnoreAttribute()] bool d3Specified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string observacoes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lote, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string loteDataValidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string loteDataFabrico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string estacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sexo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string referencia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string modelo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tamanho, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string comprimento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fornecedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabiva, decimal taxaiva, [System.Xml.Serialization.XmlIgnoreAttribute()] bool taxaivaSpecified, int ivaincluido, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ivaincluidoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string unidadevenda, int produtoservicos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool produtoservicosSpecified, int produtodiversos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool produtodiversosSpecified, int clienteirs, [System.Xml.Serialization.XmlIgnoreAttribute()] bool clienteirsSpecified, decimal clienteirstaxa, [System.Xml.Serialization.XmlIgnoreAttribute()] bool clienteirstaxaSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string outunicod, decimal outuniquant, [System.Xml.Serialization.XmlIgnoreAttribute()] bool outuniquantSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strPvp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produtoempromocao, decimal pcusto, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pcustoSpecified, decimal pcompra, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pcompraSpecified, int atualizacustospdiversos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool atualizacustospdiversosSpecified, decimal descontopromocaovalor, [System.Xml.Serialization.XmlIgnoreAttribute()] bool descontopromocaovalorSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string saft_serialnumber) {
            // The request carries sixty-seven values. Seventeen value-typed arguments (pp,
            // quantidade, preco, d1 to d3, taxaiva, ivaincluido, produtoservicos, produtodiversos,
            // clienteirs, clienteirstaxa, outuniquant, pcusto, pcompra, atualizacustospdiversos,
            // descontopromocaovalor) are each followed by their Specified flag, and the other
            // thirty-three values are nullable strings. For example, preco 12.50 with
            // precoSpecified false sends no price element, while observacoes null still sends a
            // nil element. loteDataValidade and loteDataFabrico are strings, so their text format
            // is whatever the caller builds.
            object[] results = this.Invoke("AUtil_OL_RecolhaDocCli_Ins_GravaLinha", new object[] {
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
                        armazem,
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
                        lote,
                        loteDataValidade,
                        loteDataFabrico,
                        estacao,
                        sexo,
                        referencia,
                        modelo,
                        cor,
                        tamanho,
                        comprimento,
                        fornecedor,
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
            // The single string reply is read from index 0, and a nil reply becomes null through
            // the cast.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_OL_RecolhaDocCli_Ins_GravaLinhaAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string identifica, string tipomov, string cliente, string produto, string armazem, decimal quantidade, bool quantidadeSpecified, decimal preco, bool precoSpecified, decimal d1, bool d1Specified, decimal d2, bool d2Specified, decimal d3, bool d3Specified, string observacoes, string localizacao, string lote, string loteDataValidade, string loteDataFabrico, string estacao, string sexo, string referencia, string modelo, string cor, string tamanho, string comprimento, string fornecedor, string utilizador, string vendedor, string tabiva, decimal taxaiva, bool taxaivaSpecified, int ivaincluido, bool ivaincluidoSpecified, string unidadevenda, int produtoservicos, bool produtoservicosSpecified, int produtodiversos, bool produtodiversosSpecified, int clienteirs, bool clienteirsSpecified, decimal clienteirstaxa, bool clienteirstaxaSpecified, string outunicod, decimal outuniquant, bool outuniquantSpecified, string strPvp, string produtoempromocao, decimal pcusto, bool pcustoSpecified, decimal pcompra, bool pcompraSpecified, int atualizacustospdiversos, bool atualizacustospdiversosSpecified, decimal descontopromocaovalor, bool descontopromocaovalorSpecified, string saft_serialnumber) {
            // The shorter overload forwards all sixty-seven values in the same order and adds null
            // as userState. Every value and its Specified flag keep their positions.
            this.AUtil_OL_RecolhaDocCli_Ins_GravaLinhaAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, identifica, tipomov, cliente, produto, armazem, quantidade, quantidadeSpecified, preco, precoSpecified, d1, d1Specified, d2, d2Specified, d3, d3Specified, observacoes, localizacao, lote, loteDataValidade, loteDataFabrico, estacao, sexo, referencia, modelo, cor, tamanho, comprimento, fornecedor, utilizador, vendedor, tabiva, taxaiva, taxaivaSpecified, ivaincluido, ivaincluidoSpecified, unidadevenda, produtoservicos, produtoservicosSpecified, produtodiversos, produtodiversosSpecified, clienteirs, clienteirsSpecified, clienteirstaxa, clienteirstaxaSpecified, outunicod, outuniquant, outuniquantSpecified, strPvp, produtoempromocao, pcusto, pcustoSpecified, pcompra, pcompraSpecified, atualizacustospdiversos, atualizacustospdiversosSpecified, descontopromocaovalor, descontopromocaovalorSpecified, saft_serialnumber, null);
        }
        
        /// <remarks/>
        public void AUtil_OL_RecolhaDocCli_Ins_GravaLinhaAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string identifica, string tipomov, string cliente, string produto, string armazem, decimal quantidade, bool quantidadeSpecified, decimal preco, bool precoSpecified, decimal d1, bool d1Specified, decimal d2, bool d2Specified, decimal d3, bool d3Specified, string observacoes, string localizacao, string lote, string loteDataValidade, string loteDataFabrico, string estacao, string sexo, string referencia, string modelo, string cor, string tamanho, string comprimento, string fornecedor, string utilizador, string vendedor, string tabiva, decimal taxaiva, bool taxaivaSpecified, int ivaincluido, bool ivaincluidoSpecified, string unidadevenda, int produtoservicos, bool produtoservicosSpecified, int produtodiversos, bool produtodiversosSpecified, int clienteirs, bool clienteirsSpecified, decimal clienteirstaxa, bool clienteirstaxaSpecified, string outunicod, decimal outuniquant, bool outuniquantSpecified, string strPvp, string produtoempromocao, decimal pcusto, bool pcustoSpecified, decimal pcompra, bool pcompraSpecified, int atualizacustospdiversos, bool atualizacustospdiversosSpecified, decimal descontopromocaovalor, bool descontopromocaovalorSpecified, string saft_serialnumber, object userState) {
            // The callback field for this operation is filled on the first asynchronous call only
            // and reused afterwards.
            if ((this.AUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted == null)) {
                // This delegate sends the completion to
                // OnAUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted, which reports through
                // pe.
                this.AUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted);
            }
            // The same sixty-seven values go out in the same order as in the blocking method. Each
            // value-typed argument sits directly before its flag, so adding a parameter to one
            // list but not the other would pair every later flag with the wrong value. On failure
            // no exception is thrown here; the error comes back in the completion arguments
            // instead.
            this.InvokeAsync("AUtil_OL_RecolhaDocCli_Ins_GravaLinha", new object[] {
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
                        armazem,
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
                        lote,
                        loteDataValidade,
                        loteDataFabrico,
                        estacao,
                        sexo,
                        referencia,
                        modelo,
                        cor,
                        tamanho,
                        comprimento,
                        fornecedor,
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
                        saft_serialnumber}, this.AUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted, userState);
        }
        
        /// <summary>
        /// With pe unset, the reply, the error and the cancel flag are discarded at this point.
        /// </summary>
        private void OnAUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted(object arg) {
            if ((this.pe != null)) {
                // The arg object is the InvokeCompletedEventArgs that InvokeAsync passes to the
                // registered callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four base-class values are copied into an
                // AUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompletedEventArgs and passed to pe along
                // with this client.
                this.pe(this, new AUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_Composicao2Srv", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_Composicao2Srv(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, decimal quantidade, [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantidadeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, int clienteirs, [System.Xml.Serialization.XmlIgnoreAttribute()] bool clienteirsSpecified) {
            // db_data is a byte array marked base64Binary, so the whole array is base64-encoded
            // inside the XML body. That makes it about a third larger, so a 3 MB array travels as
            // roughly 4 MB of text, and a null array goes out as a nil element. The three
            // value-typed arguments (pp, quantidade, clienteirs) each rely on their Specified
            // flag. s, db, u and p go out under those names as they stand.
            object[] results = this.Invoke("AUtil_OL_Composicao2Srv", new object[] {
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
                        armazem,
                        clienteirs,
                        clienteirsSpecified});
            // The reply is the string at index 0 and may be null when the service returns a nil
            // element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_OL_Composicao2SrvAsync(int pp, bool ppSpecified, string s, string db, string u, string p, string db_filename, byte[] db_data, string utilizador, string vendedor, string tipo, string cliente, decimal quantidade, bool quantidadeSpecified, string armazem, int clienteirs, bool clienteirsSpecified) {
            // The shorter overload forwards all seventeen values and adds null as userState, so
            // db_data is passed by reference and not copied at this step.
            this.AUtil_OL_Composicao2SrvAsync(pp, ppSpecified, s, db, u, p, db_filename, db_data, utilizador, vendedor, tipo, cliente, quantidade, quantidadeSpecified, armazem, clienteirs, clienteirsSpecified, null);
        }
        
        /// <remarks/>
        public void AUtil_OL_Composicao2SrvAsync(int pp, bool ppSpecified, string s, string db, string u, string p, string db_filename, byte[] db_data, string utilizador, string vendedor, string tipo, string cliente, decimal quantidade, bool quantidadeSpecified, string armazem, int clienteirs, bool clienteirsSpecified, object userState) {
            // The callback is created on first use and kept in
            // AUtil_OL_Composicao2SrvOperationCompleted for later calls.
            if ((this.AUtil_OL_Composicao2SrvOperationCompleted == null)) {
                this.AUtil_OL_Composicao2SrvOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_Composicao2SrvOperationCompleted);
            }
            // The order matches the blocking method. db_data sits in position eight, right after
            // db_filename, and the same base64 size growth applies on this asynchronous path.
            this.InvokeAsync("AUtil_OL_Composicao2Srv", new object[] {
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
                        armazem,
                        clienteirs,
                        clienteirsSpecified}, this.AUtil_OL_Composicao2SrvOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the byte-array operation. Nothing is reported unless pf is set.
        /// </summary>
        private void OnAUtil_OL_Composicao2SrvOperationCompleted(object arg) {
            if ((this.pf != null)) {
                // The cast relies on arg being the base-class completion arguments passed in by
                // InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // pf gets an AUtil_OL_Composicao2SrvCompletedEventArgs carrying Results, Error,
                // Cancelled and UserState.
                this.pf(this, new AUtil_OL_Composicao2SrvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/Teste", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Teste([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string aa) {
            // This is the smallest operation here: one nullable string out and one string back,
            // with no value-typed arguments and no Specified flags, through the same Invoke path.
            object[] results = this.Invoke("Teste", new object[] {
                        aa});
            // A nil reply becomes null through the cast.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void TesteAsync(string aa) {
            // The shorter overload passes aa through and adds null as userState.
            this.TesteAsync(aa, null);
        }
        
        /// <remarks/>
        public void TesteAsync(string aa, object userState) {
            // The callback field for Teste is created only once and reused afterwards.
            if ((this.TesteOperationCompleted == null)) {
                this.TesteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTesteOperationCompleted);
            }
            // A single-element argument array holds aa, matching the one parameter of Teste.
            this.InvokeAsync("Teste", new object[] {
                        aa}, this.TesteOperationCompleted, userState);
        }
        
        /// <summary>
        /// This completion handler reports through ph, and only when ph is non-null.
        /// </summary>
        private void OnTesteOperationCompleted(object arg) {
            if ((this.ph != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // ph receives a TesteCompletedEventArgs built from the four base-class values.
                this.ph(this, new TesteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/Multi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Multi(int mils, [System.Xml.Serialization.XmlIgnoreAttribute()] bool milsSpecified) {
            // mils is an int, so milsSpecified decides whether it is written. With milsSpecified
            // false, the request carries no mils element, whatever number mils holds. With it true
            // and mils 500, the element carries 500.
            object[] results = this.Invoke("Multi", new object[] {
                        mils,
                        milsSpecified});
            // The string reply is read from index 0, as in the other operations.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void MultiAsync(int mils, bool milsSpecified) {
            // The shorter overload keeps both mils and milsSpecified and adds null as userState.
            this.MultiAsync(mils, milsSpecified, null);
        }
        
        /// <remarks/>
        public void MultiAsync(int mils, bool milsSpecified, object userState) {
            // The callback is created on the first asynchronous Multi call and reused afterwards.
            if ((this.MultiOperationCompleted == null)) {
                this.MultiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMultiOperationCompleted);
            }
            // mils and milsSpecified keep the same order as the blocking method's parameters.
            this.InvokeAsync("Multi", new object[] {
                        mils,
                        milsSpecified}, this.MultiOperationCompleted, userState);
        }
        
        /// <summary>
        /// This completion handler passes results to pi, and only when pi is non-null.
        /// </summary>
        private void OnMultiOperationCompleted(object arg) {
            if ((this.pi != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // pi receives a MultiCompletedEventArgs carrying the same Results, Error,
                // Cancelled and UserState values.
                this.pi(this, new MultiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VendedoresSQLToDevice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VendedoresSQLToDevice([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cecnVend, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p) {
            // Here pp is a string, unlike the int pp of VendedoresDeviceToSQL and
            // AUtil_OL_Composicao2Srv. It therefore has no Specified flag, and a null pp is sent
            // as a nil element. All seven arguments are nullable strings, named as they stand.
            object[] results = this.Invoke("VendedoresSQLToDevice", new object[] {
                        pp,
                        Vendedor,
                        cecnVend,
                        s,
                        db,
                        u,
                        p});
            // A nil reply becomes null through the cast, with no exception.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VendedoresSQLToDeviceAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p) {
            // The shorter overload forwards all seven strings and adds null as userState.
            this.VendedoresSQLToDeviceAsync(pp, Vendedor, cecnVend, s, db, u, p, null);
        }
        
        /// <remarks/>
        public void VendedoresSQLToDeviceAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p, object userState) {
            // The callback for this operation is built only while its field is null.
            if ((this.VendedoresSQLToDeviceOperationCompleted == null)) {
                this.VendedoresSQLToDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVendedoresSQLToDeviceOperationCompleted);
            }
            // The seven strings go out in the same order as the blocking method declares them.
            // Swapping Vendedor and cecnVend here would send each under the other's element name.
            this.InvokeAsync("VendedoresSQLToDevice", new object[] {
                        pp,
                        Vendedor,
                        cecnVend,
                        s,
                        db,
                        u,
                        p}, this.VendedoresSQLToDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the string-pp operation. Nothing is reported unless pj is set.
        /// </summary>
        private void OnVendedoresSQLToDeviceOperationCompleted(object arg) {
            if ((this.pj != null)) {
                // The cast relies on arg having come from InvokeAsync as an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // pj receives a VendedoresSQLToDeviceCompletedEventArgs built from the base-class
                // completion values.
                this.pj(this, new VendedoresSQLToDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VendedoresDeviceToSQL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VendedoresDeviceToSQL(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data) {
            // Nine values go out. pp is an int guarded by ppSpecified, and db_data is
            // base64-encoded next to db_filename, so the body grows with the array size. Vendedor
            // and the four short connection strings are nullable elements.
            object[] results = this.Invoke("VendedoresDeviceToSQL", new object[] {
                        pp,
                        ppSpecified,
                        Vendedor,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data});
            // The string reply comes from index 0, and a nil reply becomes null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VendedoresDeviceToSQLAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, string db_filename, byte[] db_data) {
            // The shorter overload forwards all nine values unchanged and adds null as userState,
            // as the other shorter overloads do.
            this.VendedoresDeviceToSQLAsync(pp, ppSpecified, Vendedor, s, db, u, p, db_filename, db_data, null);
        }
    }
}
