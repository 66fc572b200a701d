/*
 * Client-side SOAP proxy calls for the AccaoDeFormacao, CursosDeFormacao and
 * MembroDoAgregadoFamiliar operations of a remote service, each offered as a blocking call and as
 * an event-style asynchronous call. The blocking form packs its string arguments into an object
 * array in declaration order, hands it to Invoke with the operation name, and casts the first
 * returned element to the response type. The asynchronous form creates one SendOrPostCallback per
 * operation on first use, starts InvokeAsync with the same array plus an optional caller state,
 * and later receives the outcome in a matching private handler. That handler wraps results, error,
 * cancellation flag and state in an operation-specific completed-args object and passes it to a
 * delegate field only when that field is non-null. Every call sends utilizador and
 * perfilUtilizador first, and the Inserir and Alterar operations send overrideCampos third, ahead
 * of the record fields.
 */
namespace DraroTia.GartanorWebRef {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute binds this method to a document/literal SOAP operation with wrapped
        /// parameters: the request body is one element named after the operation, holding one child
        /// element per parameter, and the SOAP action and both namespaces come from the attribute.
        /// Renaming the method or a parameter therefore changes the XML the service receives, so
        /// signature edits must follow the service contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SeleccionarUmAccaoDeFormacao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespostaSeleccionarUmAccaoDeFormacao SeleccionarUmAccaoDeFormacao(string utilizador, string perfilUtilizador, string chavePrimaria) {
            // Invoke blocks until the reply arrives and matches array slots to this method's
            // parameters by position, so the order here must follow the signature: utilizador,
            // perfilUtilizador, chavePrimaria. A SOAP fault returned by the service surfaces as an
            // exception thrown from this call, not as a return value.
            object[] results = this.Invoke("SeleccionarUmAccaoDeFormacao", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria});
            // The reply has a single return part, found at index 0 of the result array. The
            // Seleccionar operations each read a dedicated response type, while every Inserir,
            // Alterar and Eliminar operation in this class reads the shared Resposta type.
            return ((RespostaSeleccionarUmAccaoDeFormacao)(results[0]));
        }
        
        /// <summary>
        /// Shortcut for callers that do not need to tell concurrent replies apart: it forwards with
        /// a null userState, so the completed args later report UserState as null.
        /// </summary>
        public void SeleccionarUmAccaoDeFormacaoAsync(string utilizador, string perfilUtilizador, string chavePrimaria) {
            this.SeleccionarUmAccaoDeFormacaoAsync(utilizador, perfilUtilizador, chavePrimaria, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome arrives later through
        /// OnSeleccionarUmAccaoDeFormacaoOperationCompleted. userState is not sent to the service;
        /// it is kept with the pending call and handed back in the completion args, which lets a
        /// caller with several requests in flight match each reply to its request.
        /// </summary>
        public void SeleccionarUmAccaoDeFormacaoAsync(string utilizador, string perfilUtilizador, string chavePrimaria, object userState) {
            // The callback delegate is created on the first async call and reused by every later
            // call of this operation, so repeated calls do not build a new delegate each time.
            if ((this.SeleccionarUmAccaoDeFormacaoOperationCompleted == null)) {
                this.SeleccionarUmAccaoDeFormacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSeleccionarUmAccaoDeFormacaoOperationCompleted);
            }
            // Same positional order as the blocking call. The callback passed here is what the
            // framework posts to once the reply, a fault or a cancellation ends the operation.
            this.InvokeAsync("SeleccionarUmAccaoDeFormacao", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria}, this.SeleccionarUmAccaoDeFormacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous select; its parameter is typed object because
        /// SendOrPostCallback is a general-purpose delegate.
        /// </summary>
        private void OnSeleccionarUmAccaoDeFormacaoOperationCompleted(object arg) {
            // When cv is null the completion is dropped: the reply has already been received, but
            // its result, error or cancellation goes nowhere.
            if ((this.cv != null)) {
                // For callbacks started through InvokeAsync the argument is an
                // InvokeCompletedEventArgs, which carries the deserialized result array along with
                // the error and cancellation state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged, so a failed
                // call reaches the receiver with Error set rather than as an exception thrown
                // here.
                this.cv(this, new SeleccionarUmAccaoDeFormacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Insert operation with the same wrapped binding; no chavePrimaria is sent, and
        /// overrideCampos comes third, ahead of the fourteen record fields.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InserirAccaoDeFormacao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta InserirAccaoDeFormacao(string utilizador, string perfilUtilizador, string overrideCampos, string AccaoDeFormacao, string TipoDeHorario, string Inicio, string Fim, string MesAno, string NoDeHoras, string Montante, string AImputar, string ValorDasDeslocacoes, string UnidadesDeCredito, string Observacoes, string Codacfcu, string Codentaf) {
            // All sixteen values are strings, including those named for dates, hours and amounts;
            // nothing is formatted or checked on this side, so the exact text passed goes into the
            // request. Position must mirror the parameter list: swapping Inicio and Fim in this
            // array would compile and send each value under the other's element name.
            object[] results = this.Invoke("InserirAccaoDeFormacao", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        AccaoDeFormacao,
                        TipoDeHorario,
                        Inicio,
                        Fim,
                        MesAno,
                        NoDeHoras,
                        Montante,
                        AImputar,
                        ValorDasDeslocacoes,
                        UnidadesDeCredito,
                        Observacoes,
                        Codacfcu,
                        Codentaf});
            // The insert reply is read as the shared Resposta type rather than a type of its own.
            return ((Resposta)(results[0]));
        }
        
        /// <summary>
        /// Forwards all sixteen fields plus a null userState to the full overload below.
        /// </summary>
        public void InserirAccaoDeFormacaoAsync(string utilizador, string perfilUtilizador, string overrideCampos, string AccaoDeFormacao, string TipoDeHorario, string Inicio, string Fim, string MesAno, string NoDeHoras, string Montante, string AImputar, string ValorDasDeslocacoes, string UnidadesDeCredito, string Observacoes, string Codacfcu, string Codentaf) {
            this.InserirAccaoDeFormacaoAsync(utilizador, perfilUtilizador, overrideCampos, AccaoDeFormacao, TipoDeHorario, Inicio, Fim, MesAno, NoDeHoras, Montante, AImputar, ValorDasDeslocacoes, UnidadesDeCredito, Observacoes, Codacfcu, Codentaf, null);
        }
        
        /// <summary>
        /// Takes the sixteen fields of the blocking insert plus userState as a seventeenth
        /// parameter; only the sixteen fields go into the request.
        /// </summary>
        public void InserirAccaoDeFormacaoAsync(string utilizador, string perfilUtilizador, string overrideCampos, string AccaoDeFormacao, string TipoDeHorario, string Inicio, string Fim, string MesAno, string NoDeHoras, string Montante, string AImputar, string ValorDasDeslocacoes, string UnidadesDeCredito, string Observacoes, string Codacfcu, string Codentaf, object userState) {
            // One-time creation of the completion delegate for this operation, pointing at
            // OnInserirAccaoDeFormacaoOperationCompleted.
            if ((this.InserirAccaoDeFormacaoOperationCompleted == null)) {
                this.InserirAccaoDeFormacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirAccaoDeFormacaoOperationCompleted);
            }
            // Array order must stay identical to the blocking InserirAccaoDeFormacao call, since
            // both feed the same SOAP operation and parameters are matched by position.
            this.InvokeAsync("InserirAccaoDeFormacao", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        AccaoDeFormacao,
                        TipoDeHorario,
                        Inicio,
                        Fim,
                        MesAno,
                        NoDeHoras,
                        Montante,
                        AImputar,
                        ValorDasDeslocacoes,
                        UnidadesDeCredito,
                        Observacoes,
                        Codacfcu,
                        Codentaf}, this.InserirAccaoDeFormacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the insert outcome to cw when that field is set; otherwise the outcome,
        /// including any Error, is discarded.
        /// </summary>
        private void OnInserirAccaoDeFormacaoOperationCompleted(object arg) {
            if ((this.cw != null)) {
                // Cast is valid for completions started by InvokeAsync, as in the select handler
                // above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cw(this, new InserirAccaoDeFormacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Update operation: identical to the insert except that chavePrimaria is fourth, after
        /// overrideCampos, so every record field sits one slot later than in
        /// InserirAccaoDeFormacao.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlterarAccaoDeFormacao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta AlterarAccaoDeFormacao(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string AccaoDeFormacao, string TipoDeHorario, string Inicio, string Fim, string MesAno, string NoDeHoras, string Montante, string AImputar, string ValorDasDeslocacoes, string UnidadesDeCredito, string Observacoes, string Codacfcu, string Codentaf) {
            // Seventeen slots: the sixteen insert fields with chavePrimaria at zero-based index 3.
            // For example, AccaoDeFormacao is at index 3 in the insert array but at index 4 here,
            // and Codentaf moves from index 15 to index 16.
            object[] results = this.Invoke("AlterarAccaoDeFormacao", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        chavePrimaria,
                        AccaoDeFormacao,
                        TipoDeHorario,
                        Inicio,
                        Fim,
                        MesAno,
                        NoDeHoras,
                        Montante,
                        AImputar,
                        ValorDasDeslocacoes,
                        UnidadesDeCredito,
                        Observacoes,
                        Codacfcu,
                        Codentaf});
            // The update reply uses the same shared Resposta type as insert and delete.
            return ((Resposta)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut for the seventeen-field update.
        /// </summary>
        public void AlterarAccaoDeFormacaoAsync(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string AccaoDeFormacao, string TipoDeHorario, string Inicio, string Fim, string MesAno, string NoDeHoras, string Montante, string AImputar, string ValorDasDeslocacoes, string UnidadesDeCredito, string Observacoes, string Codacfcu, string Codentaf) {
            this.AlterarAccaoDeFormacaoAsync(utilizador, perfilUtilizador, overrideCampos, chavePrimaria, AccaoDeFormacao, TipoDeHorario, Inicio, Fim, MesAno, NoDeHoras, Montante, AImputar, ValorDasDeslocacoes, UnidadesDeCredito, Observacoes, Codacfcu, Codentaf, null);
        }
        
        /// <summary>
        /// userState is the eighteenth parameter here; it stays on the client and comes back
        /// untouched in AlterarAccaoDeFormacaoCompletedEventArgs.
        /// </summary>
        public void AlterarAccaoDeFormacaoAsync(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string AccaoDeFormacao, string TipoDeHorario, string Inicio, string Fim, string MesAno, string NoDeHoras, string Montante, string AImputar, string ValorDasDeslocacoes, string UnidadesDeCredito, string Observacoes, string Codacfcu, string Codentaf, object userState) {
            // Lazily creates and caches the update's completion delegate, as the other operations
            // do.
            if ((this.AlterarAccaoDeFormacaoOperationCompleted == null)) {
                this.AlterarAccaoDeFormacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterarAccaoDeFormacaoOperationCompleted);
            }
            // chavePrimaria stays fourth here too, matching the blocking update slot for slot.
            this.InvokeAsync("AlterarAccaoDeFormacao", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        chavePrimaria,
                        AccaoDeFormacao,
                        TipoDeHorario,
                        Inicio,
                        Fim,
                        MesAno,
                        NoDeHoras,
                        Montante,
                        AImputar,
                        ValorDasDeslocacoes,
                        UnidadesDeCredito,
                        Observacoes,
                        Codacfcu,
                        Codentaf}, this.AlterarAccaoDeFormacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the update completion to cx; when cx is unset, the outcome is lost.
        /// </summary>
        private void OnAlterarAccaoDeFormacaoOperationCompleted(object arg) {
            if ((this.cx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cx(this, new AlterarAccaoDeFormacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Delete operation: only the caller identity and chavePrimaria are sent, with no
        /// overrideCampos and no record fields.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EliminarAccaoDeFormacao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta EliminarAccaoDeFormacao(string utilizador, string perfilUtilizador, string chavePrimaria) {
            // Three positional arguments, the same shape as the Seleccionar calls, though the
            // reply type differs.
            object[] results = this.Invoke("EliminarAccaoDeFormacao", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria});
            // Delete answers with the shared Resposta type.
            return ((Resposta)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut for the asynchronous delete.
        /// </summary>
        public void EliminarAccaoDeFormacaoAsync(string utilizador, string perfilUtilizador, string chavePrimaria) {
            this.EliminarAccaoDeFormacaoAsync(utilizador, perfilUtilizador, chavePrimaria, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking; the outcome arrives through
        /// OnEliminarAccaoDeFormacaoOperationCompleted with userState returned as given.
        /// </summary>
        public void EliminarAccaoDeFormacaoAsync(string utilizador, string perfilUtilizador, string chavePrimaria, object userState) {
            // Completion delegate is built once and then reused for later deletes.
            if ((this.EliminarAccaoDeFormacaoOperationCompleted == null)) {
                this.EliminarAccaoDeFormacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEliminarAccaoDeFormacaoOperationCompleted);
            }
            // Argument order matches the blocking EliminarAccaoDeFormacao.
            this.InvokeAsync("EliminarAccaoDeFormacao", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria}, this.EliminarAccaoDeFormacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the delete outcome to cy if it is set; with cy null nothing is raised.
        /// </summary>
        private void OnEliminarAccaoDeFormacaoOperationCompleted(object arg) {
            if ((this.cy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cy(this, new EliminarAccaoDeFormacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mirrors SeleccionarUmAccaoDeFormacao for the CursosDeFormacao operation: three arguments
        /// in, a dedicated RespostaSeleccionarUmCursosDeFormacao out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SeleccionarUmCursosDeFormacao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespostaSeleccionarUmCursosDeFormacao SeleccionarUmCursosDeFormacao(string utilizador, string perfilUtilizador, string chavePrimaria) {
            // utilizador, perfilUtilizador, chavePrimaria in signature order; Invoke maps them by
            // position.
            object[] results = this.Invoke("SeleccionarUmCursosDeFormacao", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria});
            // Index 0 holds the single return part, cast to the course-specific response type.
            return ((RespostaSeleccionarUmCursosDeFormacao)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SeleccionarUmCursosDeFormacaoAsync(string utilizador, string perfilUtilizador, string chavePrimaria) {
            this.SeleccionarUmCursosDeFormacaoAsync(utilizador, perfilUtilizador, chavePrimaria, null);
        }
        
        /// <summary>
        /// Asynchronous course select; completion comes through
        /// OnSeleccionarUmCursosDeFormacaoOperationCompleted.
        /// </summary>
        public void SeleccionarUmCursosDeFormacaoAsync(string utilizador, string perfilUtilizador, string chavePrimaria, object userState) {
            // Delegate is created on first use only.
            if ((this.SeleccionarUmCursosDeFormacaoOperationCompleted == null)) {
                this.SeleccionarUmCursosDeFormacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSeleccionarUmCursosDeFormacaoOperationCompleted);
            }
            // Same three-slot order as the blocking call.
            this.InvokeAsync("SeleccionarUmCursosDeFormacao", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria}, this.SeleccionarUmCursosDeFormacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in SeleccionarUmCursosDeFormacaoCompletedEventArgs and passes it to
        /// cz only when cz is non-null.
        /// </summary>
        private void OnSeleccionarUmCursosDeFormacaoOperationCompleted(object arg) {
            if ((this.cz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cz(this, new SeleccionarUmCursosDeFormacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Course insert: thirteen parameters, overrideCampos third and the course fields after it;
        /// as with the training-action insert, no chavePrimaria is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InserirCursosDeFormacao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta InserirCursosDeFormacao(string utilizador, string perfilUtilizador, string overrideCampos, string DesignacaoDoCurso, string Promocao, string Modalidade, string NoDeHoras, string TipoDeCurso, string AreasDeFormacaoDoINE, string Observacoes, string Nivel, string Codareaf, string Codorgpr) {
            // Thirteen slots in signature order; NoDeHoras and Nivel travel as plain text like
            // every other field, so any numeric meaning is left to the receiving side.
            object[] results = this.Invoke("InserirCursosDeFormacao", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        DesignacaoDoCurso,
                        Promocao,
                        Modalidade,
                        NoDeHoras,
                        TipoDeCurso,
                        AreasDeFormacaoDoINE,
                        Observacoes,
                        Nivel,
                        Codareaf,
                        Codorgpr});
            // Course insert reply read as the shared Resposta type.
            return ((Resposta)(results[0]));
        }
        
        /// <summary>
        /// Forwards the thirteen fields with a null userState.
        /// </summary>
        public void InserirCursosDeFormacaoAsync(string utilizador, string perfilUtilizador, string overrideCampos, string DesignacaoDoCurso, string Promocao, string Modalidade, string NoDeHoras, string TipoDeCurso, string AreasDeFormacaoDoINE, string Observacoes, string Nivel, string Codareaf, string Codorgpr) {
            this.InserirCursosDeFormacaoAsync(utilizador, perfilUtilizador, overrideCampos, DesignacaoDoCurso, Promocao, Modalidade, NoDeHoras, TipoDeCurso, AreasDeFormacaoDoINE, Observacoes, Nivel, Codareaf, Codorgpr, null);
        }
        
        /// <summary>
        /// userState is the fourteenth parameter and is not part of the request.
        /// </summary>
        public void InserirCursosDeFormacaoAsync(string utilizador, string perfilUtilizador, string overrideCampos, string DesignacaoDoCurso, string Promocao, string Modalidade, string NoDeHoras, string TipoDeCurso, string AreasDeFormacaoDoINE, string Observacoes, string Nivel, string Codareaf, string Codorgpr, object userState) {
            // Creates the completion delegate once and keeps it for later course inserts.
            if ((this.InserirCursosDeFormacaoOperationCompleted == null)) {
                this.InserirCursosDeFormacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirCursosDeFormacaoOperationCompleted);
            }
            // Order must match the blocking InserirCursosDeFormacao exactly.
            this.InvokeAsync("InserirCursosDeFormacao", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        DesignacaoDoCurso,
                        Promocao,
                        Modalidade,
                        NoDeHoras,
                        TipoDeCurso,
                        AreasDeFormacaoDoINE,
                        Observacoes,
                        Nivel,
                        Codareaf,
                        Codorgpr}, this.InserirCursosDeFormacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the course insert outcome to da when set; otherwise it is dropped.
        /// </summary>
        private void OnInserirCursosDeFormacaoOperationCompleted(object arg) {
            if ((this.da != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.da(this, new InserirCursosDeFormacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Course update: fourteen parameters with chavePrimaria fourth, so each course field sits
        /// one slot later than in InserirCursosDeFormacao; for example Codorgpr moves from index 12
        /// to index 13.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlterarCursosDeFormacao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta AlterarCursosDeFormacao(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string DesignacaoDoCurso, string Promocao, string Modalidade, string NoDeHoras, string TipoDeCurso, string AreasDeFormacaoDoINE, string Observacoes, string Nivel, string Codareaf, string Codorgpr) {
            // Fourteen slots in signature order, chavePrimaria at zero-based index 3.
            object[] results = this.Invoke("AlterarCursosDeFormacao", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        chavePrimaria,
                        DesignacaoDoCurso,
                        Promocao,
                        Modalidade,
                        NoDeHoras,
                        TipoDeCurso,
                        AreasDeFormacaoDoINE,
                        Observacoes,
                        Nivel,
                        Codareaf,
                        Codorgpr});
            // Course update reply read as the shared Resposta type.
            return ((Resposta)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut for the course update.
        /// </summary>
        public void AlterarCursosDeFormacaoAsync(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string DesignacaoDoCurso, string Promocao, string Modalidade, string NoDeHoras, string TipoDeCurso, string AreasDeFormacaoDoINE, string Observacoes, string Nivel, string Codareaf, string Codorgpr) {
            this.AlterarCursosDeFormacaoAsync(utilizador, perfilUtilizador, overrideCampos, chavePrimaria, DesignacaoDoCurso, Promocao, Modalidade, NoDeHoras, TipoDeCurso, AreasDeFormacaoDoINE, Observacoes, Nivel, Codareaf, Codorgpr, null);
        }
        
        /// <summary>
        /// userState is the fifteenth parameter; the fourteen fields before it are what gets sent.
        /// </summary>
        public void AlterarCursosDeFormacaoAsync(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string DesignacaoDoCurso, string Promocao, string Modalidade, string NoDeHoras, string TipoDeCurso, string AreasDeFormacaoDoINE, string Observacoes, string Nivel, string Codareaf, string Codorgpr, object userState) {
            // Lazy creation of the course update's completion delegate.
            if ((this.AlterarCursosDeFormacaoOperationCompleted == null)) {
                this.AlterarCursosDeFormacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterarCursosDeFormacaoOperationCompleted);
            }
            // Keeps chavePrimaria fourth, matching the blocking update.
            this.InvokeAsync("AlterarCursosDeFormacao", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        chavePrimaria,
                        DesignacaoDoCurso,
                        Promocao,
                        Modalidade,
                        NoDeHoras,
                        TipoDeCurso,
                        AreasDeFormacaoDoINE,
                        Observacoes,
                        Nivel,
                        Codareaf,
                        Codorgpr}, this.AlterarCursosDeFormacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the course update outcome to db when that field is set.
        /// </summary>
        private void OnAlterarCursosDeFormacaoOperationCompleted(object arg) {
            if ((this.db != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.db(this, new AlterarCursosDeFormacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Course delete with the same three-argument shape as EliminarAccaoDeFormacao.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EliminarCursosDeFormacao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta EliminarCursosDeFormacao(string utilizador, string perfilUtilizador, string chavePrimaria) {
            // utilizador, perfilUtilizador, chavePrimaria in that order.
            object[] results = this.Invoke("EliminarCursosDeFormacao", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria});
            // Course delete reply read as the shared Resposta type.
            return ((Resposta)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void EliminarCursosDeFormacaoAsync(string utilizador, string perfilUtilizador, string chavePrimaria) {
            this.EliminarCursosDeFormacaoAsync(utilizador, perfilUtilizador, chavePrimaria, null);
        }
        
        /// <summary>
        /// Asynchronous course delete; the outcome returns through
        /// OnEliminarCursosDeFormacaoOperationCompleted.
        /// </summary>
        public void EliminarCursosDeFormacaoAsync(string utilizador, string perfilUtilizador, string chavePrimaria, object userState) {
            // Delegate is built on the first call and reused afterwards.
            if ((this.EliminarCursosDeFormacaoOperationCompleted == null)) {
                this.EliminarCursosDeFormacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEliminarCursosDeFormacaoOperationCompleted);
            }
            // Same three-slot order as the blocking delete.
            this.InvokeAsync("EliminarCursosDeFormacao", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria}, this.EliminarCursosDeFormacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the course delete outcome to dc when set; with dc null the outcome is discarded.
        /// </summary>
        private void OnEliminarCursosDeFormacaoOperationCompleted(object arg) {
            if ((this.dc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dc(this, new EliminarCursosDeFormacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Select for the MembroDoAgregadoFamiliar operation, three arguments in and a dedicated
        /// RespostaSeleccionarUmMembroDoAgregadoFamiliar out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SeleccionarUmMembroDoAgregadoFamiliar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespostaSeleccionarUmMembroDoAgregadoFamiliar SeleccionarUmMembroDoAgregadoFamiliar(string utilizador, string perfilUtilizador, string chavePrimaria) {
            // Three positional arguments in signature order.
            object[] results = this.Invoke("SeleccionarUmMembroDoAgregadoFamiliar", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria});
            // Index 0 holds the single return part, cast to the member-specific response type.
            return ((RespostaSeleccionarUmMembroDoAgregadoFamiliar)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SeleccionarUmMembroDoAgregadoFamiliarAsync(string utilizador, string perfilUtilizador, string chavePrimaria) {
            this.SeleccionarUmMembroDoAgregadoFamiliarAsync(utilizador, perfilUtilizador, chavePrimaria, null);
        }
        
        /// <summary>
        /// Asynchronous member select; completion arrives through
        /// OnSeleccionarUmMembroDoAgregadoFamiliarOperationCompleted with userState handed back
        /// unchanged.
        /// </summary>
        public void SeleccionarUmMembroDoAgregadoFamiliarAsync(string utilizador, string perfilUtilizador, string chavePrimaria, object userState) {
            // Completion delegate is created on first use only.
            if ((this.SeleccionarUmMembroDoAgregadoFamiliarOperationCompleted == null)) {
                this.SeleccionarUmMembroDoAgregadoFamiliarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSeleccionarUmMembroDoAgregadoFamiliarOperationCompleted);
            }
            // Same order as the blocking select.
            this.InvokeAsync("SeleccionarUmMembroDoAgregadoFamiliar", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria}, this.SeleccionarUmMembroDoAgregadoFamiliarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in SeleccionarUmMembroDoAgregadoFamiliarCompletedEventArgs and
        /// passes it to dd only when dd is non-null.
        /// </summary>
        private void OnSeleccionarUmMembroDoAgregadoFamiliarOperationCompleted(object arg) {
            if ((this.dd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dd(this, new SeleccionarUmMembroDoAgregadoFamiliarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Member insert, the widest operation here at twenty-seven string parameters. Several look
        /// alike by name (DataCartao and DataDeCartao, ValidadeADSE and Validade, NoADSE and
        /// NoServicosSociais), so their positions need care when the signature is edited.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InserirMembroDoAgregadoFamiliar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta InserirMembroDoAgregadoFamiliar(string utilizador, string perfilUtilizador, string overrideCampos, string MembroDoAgregadoFamiliar, string TemADSE, string Deficiente, string D, string Nascimento, string Sexo, string GrauDeEnsino, string ProvaDoAno, string NoADSE, string DataCartao, string ValidadeADSE, string SubFamCriancasEJovens, string Inicio, string Fim, string Processamento, string NoServicosSociais, string DataDeCartao, string Validade, string Nota, string GrauDeParentesco, string EstadoCivilDoBeneficiario, string Codfunci, string Codafect, string Codoutss) {
            // Twenty-seven slots in signature order, with D seventh between Deficiente and
            // Nascimento and Codoutss last at zero-based index 26. Swapping two neighbouring date
            // strings here would compile and still yield a well-formed request, so nothing on this
            // side would catch it.
            object[] results = this.Invoke("InserirMembroDoAgregadoFamiliar", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        MembroDoAgregadoFamiliar,
                        TemADSE,
                        Deficiente,
                        D,
                        Nascimento,
                        Sexo,
                        GrauDeEnsino,
                        ProvaDoAno,
                        NoADSE,
                        DataCartao,
                        ValidadeADSE,
                        SubFamCriancasEJovens,
                        Inicio,
                        Fim,
                        Processamento,
                        NoServicosSociais,
                        DataDeCartao,
                        Validade,
                        Nota,
                        GrauDeParentesco,
                        EstadoCivilDoBeneficiario,
                        Codfunci,
                        Codafect,
                        Codoutss});
            // Member insert reply read as the shared Resposta type, like the other inserts.
            return ((Resposta)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState for the twenty-seven-field member insert.
        /// </summary>
        public void InserirMembroDoAgregadoFamiliarAsync(string utilizador, string perfilUtilizador, string overrideCampos, string MembroDoAgregadoFamiliar, string TemADSE, string Deficiente, string D, string Nascimento, string Sexo, string GrauDeEnsino, string ProvaDoAno, string NoADSE, string DataCartao, string ValidadeADSE, string SubFamCriancasEJovens, string Inicio, string Fim, string Processamento, string NoServicosSociais, string DataDeCartao, string Validade, string Nota, string GrauDeParentesco, string EstadoCivilDoBeneficiario, string Codfunci, string Codafect, string Codoutss) {
            // Forwards every field in the same order and null as the twenty-eighth argument, in
            // the userState slot.
            this.InserirMembroDoAgregadoFamiliarAsync(utilizador, perfilUtilizador, overrideCampos, MembroDoAgregadoFamiliar, TemADSE, Deficiente, D, Nascimento, Sexo, GrauDeEnsino, ProvaDoAno, NoADSE, DataCartao, ValidadeADSE, SubFamCriancasEJovens, Inicio, Fim, Processamento, NoServicosSociais, DataDeCartao, Validade, Nota, GrauDeParentesco, EstadoCivilDoBeneficiario, Codfunci, Codafect, Codoutss, null);
        }
    }
}
