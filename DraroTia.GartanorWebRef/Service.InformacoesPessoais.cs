/*
 * Ten remote operations of one SOAP web service are exposed here as typed methods on the Service
 * client: removal of a level; lookup, insertion, update and removal of promoter bodies and of
 * personal information; and lookup of a work situation. Each operation has four cooperating
 * members. A blocking method hands its arguments to the base class Invoke and casts the first
 * returned element. Two asynchronous overloads start the call through InvokeAsync, and a private
 * handler turns the base class's completion arguments into an operation-specific event. The
 * asynchronous overloads share a lazily created callback field with that handler, and results
 * reach asynchronous callers only through the matching Completed event. Every service argument is
 * a string, and the serializer relies on the positional order of each object array.
 */
namespace DraroTia.GartanorWebRef {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The SOAPAction URI, request namespace and response namespace in this attribute must
        /// agree with the service's contract. Wrapped style makes the three arguments child
        /// elements of one element named after the operation. Literal use sends them without SOAP
        /// encoding type annotations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EliminarNivel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta EliminarNivel(string utilizador, string perfilUtilizador, string chavePrimaria) {
            // Invoke looks up the operation's metadata by this name string, so the string has to
            // equal the method's name; renaming the method alone makes the lookup fail at run
            // time. The array is serialized by position, so its order must follow the parameter
            // list exactly. A SOAP fault from the server surfaces here as an exception rather than
            // as a Resposta.
            object[] results = this.Invoke("EliminarNivel", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria});
            // Element 0 of the returned array holds the deserialized return value. Out or ref
            // parameters would follow it; this operation has none, so only that first element is
            // read.
            return ((Resposta)(results[0]));
        }

        /// <summary>
        /// Convenience overload that passes null as userState, so a completion handler sees a null
        /// UserState and the call carries no key by which it could be picked out while pending.
        /// </summary>
        public void EliminarNivelAsync(string utilizador, string perfilUtilizador, string chavePrimaria) {
            this.EliminarNivelAsync(utilizador, perfilUtilizador, chavePrimaria, null);
        }
        
        /// <summary>
        /// Starts the call without blocking and returns at once; the outcome arrives only through
        /// EliminarNivelCompleted. A non-null userState identifies this call while it is pending,
        /// so the same value should not be given to two overlapping calls.
        /// </summary>
        public void EliminarNivelAsync(string utilizador, string perfilUtilizador, string chavePrimaria, object userState) {
            // The callback delegate is built on first use and kept in the field, so later calls
            // reuse that delegate instead of allocating a new one each time.
            if ((this.EliminarNivelOperationCompleted == null)) {
                this.EliminarNivelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEliminarNivelOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the callback below
            // runs on that context, for example a UI thread, rather than on the thread that
            // received the response.
            this.InvokeAsync("EliminarNivel", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria}, this.EliminarNivelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends, whether it succeeded, failed or was cancelled; arg
        /// is the completion object built by the base class.
        /// </summary>
        private void OnEliminarNivelOperationCompleted(object arg) {
            // With no subscriber the outcome is discarded, including any error, so a failed call
            // that nobody listens to goes unnoticed.
            if ((this.EliminarNivelCompleted != null)) {
                // The cast holds because InvokeAsync hands this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged into the
                // operation-specific arguments, which subscribers receive with this proxy as
                // sender.
                this.EliminarNivelCompleted(this, new EliminarNivelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The SOAP binding settings match the other operations; only the action URI and operation
        /// name differ, and the response is read as RespostaSeleccionarUmOrganismoPromotor instead
        /// of the shared Resposta.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SeleccionarUmOrganismoPromotor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespostaSeleccionarUmOrganismoPromotor SeleccionarUmOrganismoPromotor(string utilizador, string perfilUtilizador, string chavePrimaria) {
            // chavePrimaria goes as plain text and the client does no check on it, so an empty or
            // malformed key reaches the server as given.
            object[] results = this.Invoke("SeleccionarUmOrganismoPromotor", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria});
            // The cast type must match the return type declared on this method, which is also the
            // type the serializer uses to read the response body.
            return ((RespostaSeleccionarUmOrganismoPromotor)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the four-argument overload with a null userState.
        /// </summary>
        public void SeleccionarUmOrganismoPromotorAsync(string utilizador, string perfilUtilizador, string chavePrimaria) {
            this.SeleccionarUmOrganismoPromotorAsync(utilizador, perfilUtilizador, chavePrimaria, null);
        }
        
        /// <summary>
        /// Same asynchronous pattern as EliminarNivelAsync, but with its own callback field and
        /// event, so overlapping calls to different operations report through separate events.
        /// </summary>
        public void SeleccionarUmOrganismoPromotorAsync(string utilizador, string perfilUtilizador, string chavePrimaria, object userState) {
            if ((this.SeleccionarUmOrganismoPromotorOperationCompleted == null)) {
                this.SeleccionarUmOrganismoPromotorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSeleccionarUmOrganismoPromotorOperationCompleted);
            }
            // The callback passed here is this operation's own field; passing another operation's
            // field would route the result to the wrong handler and the wrong event argument type.
            this.InvokeAsync("SeleccionarUmOrganismoPromotor", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria}, this.SeleccionarUmOrganismoPromotorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for SeleccionarUmOrganismoPromotor; it does nothing when
        /// SeleccionarUmOrganismoPromotorCompleted has no subscribers.
        /// </summary>
        private void OnSeleccionarUmOrganismoPromotorOperationCompleted(object arg) {
            if ((this.SeleccionarUmOrganismoPromotorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy instance, so one subscriber attached to several proxies
                // can tell them apart by the sender argument.
                this.SeleccionarUmOrganismoPromotorCompleted(this, new SeleccionarUmOrganismoPromotorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Insertion takes seven strings. overrideCampos sits between the caller pair and the
        /// record fields, and there is no chavePrimaria, unlike AlterarOrganismoPromotor.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InserirOrganismoPromotor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta InserirOrganismoPromotor(string utilizador, string perfilUtilizador, string overrideCampos, string Sigla, string Nome, string NIF, string Referencia) {
            // Because every parameter is a string, swapping two of them, such as Nome and Sigla,
            // still compiles but sends each value under the other's element name. The array must
            // list them in the signature's order.
            object[] results = this.Invoke("InserirOrganismoPromotor", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        Sigla,
                        Nome,
                        NIF,
                        Referencia});
            // Insertion reports through the shared Resposta type, as do the update and removal
            // operations in this class.
            return ((Resposta)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void InserirOrganismoPromotorAsync(string utilizador, string perfilUtilizador, string overrideCampos, string Sigla, string Nome, string NIF, string Referencia) {
            this.InserirOrganismoPromotorAsync(utilizador, perfilUtilizador, overrideCampos, Sigla, Nome, NIF, Referencia, null);
        }
        
        /// <summary>
        /// Eight parameters: the seven service arguments plus userState, which is never sent to the
        /// server and only travels back through the completion event.
        /// </summary>
        public void InserirOrganismoPromotorAsync(string utilizador, string perfilUtilizador, string overrideCampos, string Sigla, string Nome, string NIF, string Referencia, object userState) {
            if ((this.InserirOrganismoPromotorOperationCompleted == null)) {
                this.InserirOrganismoPromotorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirOrganismoPromotorOperationCompleted);
            }
            // Array order mirrors the synchronous InserirOrganismoPromotor so both paths build the
            // same request.
            this.InvokeAsync("InserirOrganismoPromotor", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        Sigla,
                        Nome,
                        NIF,
                        Referencia}, this.InserirOrganismoPromotorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the promoter insertion, following the same guard-then-raise steps
        /// as the other handlers.
        /// </summary>
        private void OnInserirOrganismoPromotorOperationCompleted(object arg) {
            if ((this.InserirOrganismoPromotorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The forwarded Error is how a server fault or transport failure reaches an
                // asynchronous caller, since InvokeAsync reports such failures through the
                // completion arguments rather than throwing from InserirOrganismoPromotorAsync.
                this.InserirOrganismoPromotorCompleted(this, new InserirOrganismoPromotorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The update differs from the insert only by chavePrimaria, placed fourth right after
        /// overrideCampos, and the request array keeps that same position.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlterarOrganismoPromotor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta AlterarOrganismoPromotor(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string Sigla, string Nome, string NIF, string Referencia) {
            object[] results = this.Invoke("AlterarOrganismoPromotor", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        chavePrimaria,
                        Sigla,
                        Nome,
                        NIF,
                        Referencia});
            // On success the Resposta is the only outcome this method returns; failures come back
            // as exceptions from Invoke.
            return ((Resposta)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eight service arguments with a null userState.
        /// </summary>
        public void AlterarOrganismoPromotorAsync(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string Sigla, string Nome, string NIF, string Referencia) {
            this.AlterarOrganismoPromotorAsync(utilizador, perfilUtilizador, overrideCampos, chavePrimaria, Sigla, Nome, NIF, Referencia, null);
        }
        
        /// <summary>
        /// Nine parameters: the eight service arguments in the synchronous order, then userState.
        /// </summary>
        public void AlterarOrganismoPromotorAsync(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string Sigla, string Nome, string NIF, string Referencia, object userState) {
            if ((this.AlterarOrganismoPromotorOperationCompleted == null)) {
                this.AlterarOrganismoPromotorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterarOrganismoPromotorOperationCompleted);
            }
            // chavePrimaria again sits at index 3, matching the synchronous array, so both paths
            // build the same request.
            this.InvokeAsync("AlterarOrganismoPromotor", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        chavePrimaria,
                        Sigla,
                        Nome,
                        NIF,
                        Referencia}, this.AlterarOrganismoPromotorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the promoter update; with no subscriber to
        /// AlterarOrganismoPromotorCompleted the result is dropped.
        /// </summary>
        private void OnAlterarOrganismoPromotorOperationCompleted(object arg) {
            if ((this.AlterarOrganismoPromotorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlterarOrganismoPromotorCompleted(this, new AlterarOrganismoPromotorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removal needs only the caller pair and chavePrimaria, the same three-argument shape as
        /// EliminarNivel.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EliminarOrganismoPromotor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta EliminarOrganismoPromotor(string utilizador, string perfilUtilizador, string chavePrimaria) {
            // The same three values in the same order as the signature.
            object[] results = this.Invoke("EliminarOrganismoPromotor", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria});
            return ((Resposta)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for the promoter removal.
        /// </summary>
        public void EliminarOrganismoPromotorAsync(string utilizador, string perfilUtilizador, string chavePrimaria) {
            this.EliminarOrganismoPromotorAsync(utilizador, perfilUtilizador, chavePrimaria, null);
        }
        
        /// <summary>
        /// Lazily creates this removal's callback on first use, then starts the call without
        /// blocking.
        /// </summary>
        public void EliminarOrganismoPromotorAsync(string utilizador, string perfilUtilizador, string chavePrimaria, object userState) {
            if ((this.EliminarOrganismoPromotorOperationCompleted == null)) {
                this.EliminarOrganismoPromotorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEliminarOrganismoPromotorOperationCompleted);
            }
            this.InvokeAsync("EliminarOrganismoPromotor", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria}, this.EliminarOrganismoPromotorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the promoter removal; same guard and forwarding as the other
        /// handlers.
        /// </summary>
        private void OnEliminarOrganismoPromotorOperationCompleted(object arg) {
            if ((this.EliminarOrganismoPromotorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EliminarOrganismoPromotorCompleted(this, new EliminarOrganismoPromotorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one personal-information record by chavePrimaria and reads the reply as
        /// RespostaSeleccionarUmInformacoesPessoais.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SeleccionarUmInformacoesPessoais", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespostaSeleccionarUmInformacoesPessoais SeleccionarUmInformacoesPessoais(string utilizador, string perfilUtilizador, string chavePrimaria) {
            // The operation name string must stay equal to this method's name for Invoke to find
            // the operation's metadata.
            object[] results = this.Invoke("SeleccionarUmInformacoesPessoais", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria});
            // The cast matches the declared return type; element 0 is the only value this
            // operation returns.
            return ((RespostaSeleccionarUmInformacoesPessoais)(results[0]));
        }

        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void SeleccionarUmInformacoesPessoaisAsync(string utilizador, string perfilUtilizador, string chavePrimaria) {
            this.SeleccionarUmInformacoesPessoaisAsync(utilizador, perfilUtilizador, chavePrimaria, null);
        }
        
        /// <summary>
        /// Starts the lookup without blocking; the record arrives through
        /// SeleccionarUmInformacoesPessoaisCompleted.
        /// </summary>
        public void SeleccionarUmInformacoesPessoaisAsync(string utilizador, string perfilUtilizador, string chavePrimaria, object userState) {
            if ((this.SeleccionarUmInformacoesPessoaisOperationCompleted == null)) {
                this.SeleccionarUmInformacoesPessoaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSeleccionarUmInformacoesPessoaisOperationCompleted);
            }
            this.InvokeAsync("SeleccionarUmInformacoesPessoais", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria}, this.SeleccionarUmInformacoesPessoaisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the personal-information lookup.
        /// </summary>
        private void OnSeleccionarUmInformacoesPessoaisOperationCompleted(object arg) {
            if ((this.SeleccionarUmInformacoesPessoaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SeleccionarUmInformacoesPessoaisCompleted(this, new SeleccionarUmInformacoesPessoaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The longest operation takes thirty string arguments: utilizador, perfilUtilizador and
        /// overrideCampos, then twenty-seven record fields. Dates such as DataDeNascimento and
        /// Validade, and flags such as Deficiente, travel as text, so their format is whatever the
        /// caller supplies; the client converts nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InserirInformacoesPessoais", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta InserirInformacoesPessoais(string utilizador, string perfilUtilizador, string overrideCampos, string Nome, string TipoDeDocumento, string BI, string Extrabi, string Emitido, string Tipobi, string Validade, string DataDeNascimento, string Sexo, string EstadoCivil, string Deficiente, string Deficiencia, string Pai, string Mae, string ADSE, string SegSocial, string DataInscricao, string CGA, string DataInscrCGA, string NoDeFiliacao, string Ordem, string ValidadeADSE, string DataInscrADSE, string NoFiscal, string Codarqid, string Codnacio, string Codrepfi) {
            // The array has to hold all thirty values in signature order. Dropping or reordering
            // one shifts every later value into a different request element.
            object[] results = this.Invoke("InserirInformacoesPessoais", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        Nome,
                        TipoDeDocumento,
                        BI,
                        Extrabi,
                        Emitido,
                        Tipobi,
                        Validade,
                        DataDeNascimento,
                        Sexo,
                        EstadoCivil,
                        Deficiente,
                        Deficiencia,
                        Pai,
                        Mae,
                        ADSE,
                        SegSocial,
                        DataInscricao,
                        CGA,
                        DataInscrCGA,
                        NoDeFiliacao,
                        Ordem,
                        ValidadeADSE,
                        DataInscrADSE,
                        NoFiscal,
                        Codarqid,
                        Codnacio,
                        Codrepfi});
            // The insert's outcome comes back as the shared Resposta.
            return ((Resposta)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState. A parameter added to this operation must be threaded through
        /// this overload, the userState overload and both object arrays.
        /// </summary>
        public void InserirInformacoesPessoaisAsync(string utilizador, string perfilUtilizador, string overrideCampos, string Nome, string TipoDeDocumento, string BI, string Extrabi, string Emitido, string Tipobi, string Validade, string DataDeNascimento, string Sexo, string EstadoCivil, string Deficiente, string Deficiencia, string Pai, string Mae, string ADSE, string SegSocial, string DataInscricao, string CGA, string DataInscrCGA, string NoDeFiliacao, string Ordem, string ValidadeADSE, string DataInscrADSE, string NoFiscal, string Codarqid, string Codnacio, string Codrepfi) {
            this.InserirInformacoesPessoaisAsync(utilizador, perfilUtilizador, overrideCampos, Nome, TipoDeDocumento, BI, Extrabi, Emitido, Tipobi, Validade, DataDeNascimento, Sexo, EstadoCivil, Deficiente, Deficiencia, Pai, Mae, ADSE, SegSocial, DataInscricao, CGA, DataInscrCGA, NoDeFiliacao, Ordem, ValidadeADSE, DataInscrADSE, NoFiscal, Codarqid, Codnacio, Codrepfi, null);
        }
        
        /// <summary>
        /// Thirty-one parameters: the thirty service arguments, then userState.
        /// </summary>
        public void InserirInformacoesPessoaisAsync(string utilizador, string perfilUtilizador, string overrideCampos, string Nome, string TipoDeDocumento, string BI, string Extrabi, string Emitido, string Tipobi, string Validade, string DataDeNascimento, string Sexo, string EstadoCivil, string Deficiente, string Deficiencia, string Pai, string Mae, string ADSE, string SegSocial, string DataInscricao, string CGA, string DataInscrCGA, string NoDeFiliacao, string Ordem, string ValidadeADSE, string DataInscrADSE, string NoFiscal, string Codarqid, string Codnacio, string Codrepfi, object userState) {
            if ((this.InserirInformacoesPessoaisOperationCompleted == null)) {
                this.InserirInformacoesPessoaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirInformacoesPessoaisOperationCompleted);
            }
            // The same thirty values as the synchronous array, followed by the completion callback
            // and userState as separate InvokeAsync arguments, not as request fields.
            this.InvokeAsync("InserirInformacoesPessoais", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        Nome,
                        TipoDeDocumento,
                        BI,
                        Extrabi,
                        Emitido,
                        Tipobi,
                        Validade,
                        DataDeNascimento,
                        Sexo,
                        EstadoCivil,
                        Deficiente,
                        Deficiencia,
                        Pai,
                        Mae,
                        ADSE,
                        SegSocial,
                        DataInscricao,
                        CGA,
                        DataInscrCGA,
                        NoDeFiliacao,
                        Ordem,
                        ValidadeADSE,
                        DataInscrADSE,
                        NoFiscal,
                        Codarqid,
                        Codnacio,
                        Codrepfi}, this.InserirInformacoesPessoaisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the personal-information insert.
        /// </summary>
        private void OnInserirInformacoesPessoaisOperationCompleted(object arg) {
            if ((this.InserirInformacoesPessoaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InserirInformacoesPessoaisCompleted(this, new InserirInformacoesPessoaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Thirty-one arguments: the insert's list with chavePrimaria inserted fourth, after
        /// overrideCampos.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlterarInformacoesPessoais", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta AlterarInformacoesPessoais(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string Nome, string TipoDeDocumento, string BI, string Extrabi, string Emitido, string Tipobi, string Validade, string DataDeNascimento, string Sexo, string EstadoCivil, string Deficiente, string Deficiencia, string Pai, string Mae, string ADSE, string SegSocial, string DataInscricao, string CGA, string DataInscrCGA, string NoDeFiliacao, string Ordem, string ValidadeADSE, string DataInscrADSE, string NoFiscal, string Codarqid, string Codnacio, string Codrepfi) {
            // Worked position: Nome is index 4 here but index 3 in the insert array, because
            // chavePrimaria occupies index 3. Code copied between the two arrays must respect that
            // shift.
            object[] results = this.Invoke("AlterarInformacoesPessoais", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        chavePrimaria,
                        Nome,
                        TipoDeDocumento,
                        BI,
                        Extrabi,
                        Emitido,
                        Tipobi,
                        Validade,
                        DataDeNascimento,
                        Sexo,
                        EstadoCivil,
                        Deficiente,
                        Deficiencia,
                        Pai,
                        Mae,
                        ADSE,
                        SegSocial,
                        DataInscricao,
                        CGA,
                        DataInscrCGA,
                        NoDeFiliacao,
                        Ordem,
                        ValidadeADSE,
                        DataInscrADSE,
                        NoFiscal,
                        Codarqid,
                        Codnacio,
                        Codrepfi});
            // As with the other updates, only the Resposta is returned; the sent fields are not
            // echoed back.
            return ((Resposta)(results[0]));
        }
        
        /// <summary>
        /// Forwards all thirty-one service arguments with a null userState.
        /// </summary>
        public void AlterarInformacoesPessoaisAsync(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string Nome, string TipoDeDocumento, string BI, string Extrabi, string Emitido, string Tipobi, string Validade, string DataDeNascimento, string Sexo, string EstadoCivil, string Deficiente, string Deficiencia, string Pai, string Mae, string ADSE, string SegSocial, string DataInscricao, string CGA, string DataInscrCGA, string NoDeFiliacao, string Ordem, string ValidadeADSE, string DataInscrADSE, string NoFiscal, string Codarqid, string Codnacio, string Codrepfi) {
            this.AlterarInformacoesPessoaisAsync(utilizador, perfilUtilizador, overrideCampos, chavePrimaria, Nome, TipoDeDocumento, BI, Extrabi, Emitido, Tipobi, Validade, DataDeNascimento, Sexo, EstadoCivil, Deficiente, Deficiencia, Pai, Mae, ADSE, SegSocial, DataInscricao, CGA, DataInscrCGA, NoDeFiliacao, Ordem, ValidadeADSE, DataInscrADSE, NoFiscal, Codarqid, Codnacio, Codrepfi, null);
        }
        
        /// <summary>
        /// Thirty-two parameters: the thirty-one service arguments in the synchronous order, then
        /// userState.
        /// </summary>
        public void AlterarInformacoesPessoaisAsync(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string Nome, string TipoDeDocumento, string BI, string Extrabi, string Emitido, string Tipobi, string Validade, string DataDeNascimento, string Sexo, string EstadoCivil, string Deficiente, string Deficiencia, string Pai, string Mae, string ADSE, string SegSocial, string DataInscricao, string CGA, string DataInscrCGA, string NoDeFiliacao, string Ordem, string ValidadeADSE, string DataInscrADSE, string NoFiscal, string Codarqid, string Codnacio, string Codrepfi, object userState) {
            if ((this.AlterarInformacoesPessoaisOperationCompleted == null)) {
                this.AlterarInformacoesPessoaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterarInformacoesPessoaisOperationCompleted);
            }
            // chavePrimaria again sits at index 3, matching the synchronous update array.
            this.InvokeAsync("AlterarInformacoesPessoais", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        chavePrimaria,
                        Nome,
                        TipoDeDocumento,
                        BI,
                        Extrabi,
                        Emitido,
                        Tipobi,
                        Validade,
                        DataDeNascimento,
                        Sexo,
                        EstadoCivil,
                        Deficiente,
                        Deficiencia,
                        Pai,
                        Mae,
                        ADSE,
                        SegSocial,
                        DataInscricao,
                        CGA,
                        DataInscrCGA,
                        NoDeFiliacao,
                        Ordem,
                        ValidadeADSE,
                        DataInscrADSE,
                        NoFiscal,
                        Codarqid,
                        Codnacio,
                        Codrepfi}, this.AlterarInformacoesPessoaisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the personal-information update; it raises
        /// AlterarInformacoesPessoaisCompleted only when that event has subscribers.
        /// </summary>
        private void OnAlterarInformacoesPessoaisOperationCompleted(object arg) {
            if ((this.AlterarInformacoesPessoaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlterarInformacoesPessoaisCompleted(this, new AlterarInformacoesPessoaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes personal information by key, with the same three-argument shape and Resposta
        /// reply as the other removals.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EliminarInformacoesPessoais", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta EliminarInformacoesPessoais(string utilizador, string perfilUtilizador, string chavePrimaria) {
            object[] results = this.Invoke("EliminarInformacoesPessoais", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria});
            return ((Resposta)(results[0]));
        }
        
        public void EliminarInformacoesPessoaisAsync(string utilizador, string perfilUtilizador, string chavePrimaria) {
            this.EliminarInformacoesPessoaisAsync(utilizador, perfilUtilizador, chavePrimaria, null);
        }
        
        /// <summary>
        /// Lazily creates this removal's callback, then starts the call; a non-null userState must
        /// not be shared with another pending call.
        /// </summary>
        public void EliminarInformacoesPessoaisAsync(string utilizador, string perfilUtilizador, string chavePrimaria, object userState) {
            if ((this.EliminarInformacoesPessoaisOperationCompleted == null)) {
                this.EliminarInformacoesPessoaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEliminarInformacoesPessoaisOperationCompleted);
            }
            this.InvokeAsync("EliminarInformacoesPessoais", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria}, this.EliminarInformacoesPessoaisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the personal-information removal.
        /// </summary>
        private void OnEliminarInformacoesPessoaisOperationCompleted(object arg) {
            if ((this.EliminarInformacoesPessoaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EliminarInformacoesPessoaisCompleted(this, new EliminarInformacoesPessoaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The last operation looks up one situation record by key and reads the reply as
        /// RespostaSeleccionarUmSituacaoEmExercicioNM.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SeleccionarUmSituacaoEmExercicioNM", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespostaSeleccionarUmSituacaoEmExercicioNM SeleccionarUmSituacaoEmExercicioNM(string utilizador, string perfilUtilizador, string chavePrimaria) {
            // The three arguments are sent in the same order as for every other lookup.
            object[] results = this.Invoke("SeleccionarUmSituacaoEmExercicioNM", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria});
            // The cast must match the declared return type.
            return ((RespostaSeleccionarUmSituacaoEmExercicioNM)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void SeleccionarUmSituacaoEmExercicioNMAsync(string utilizador, string perfilUtilizador, string chavePrimaria) {
            this.SeleccionarUmSituacaoEmExercicioNMAsync(utilizador, perfilUtilizador, chavePrimaria, null);
        }
        
        /// <summary>
        /// Builds this lookup's callback on first use, then starts the call without blocking.
        /// </summary>
        public void SeleccionarUmSituacaoEmExercicioNMAsync(string utilizador, string perfilUtilizador, string chavePrimaria, object userState) {
            if ((this.SeleccionarUmSituacaoEmExercicioNMOperationCompleted == null)) {
                this.SeleccionarUmSituacaoEmExercicioNMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSeleccionarUmSituacaoEmExercicioNMOperationCompleted);
            }
            this.InvokeAsync("SeleccionarUmSituacaoEmExercicioNM", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria}, this.SeleccionarUmSituacaoEmExercicioNMOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the situation lookup; if no one subscribes, any result or error
        /// is dropped.
        /// </summary>
        private void OnSeleccionarUmSituacaoEmExercicioNMOperationCompleted(object arg) {
            if ((this.SeleccionarUmSituacaoEmExercicioNMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The forwarded values reach subscribers of
                // SeleccionarUmSituacaoEmExercicioNMCompleted unchanged, with this proxy as
                // sender.
                this.SeleccionarUmSituacaoEmExercicioNMCompleted(this, new SeleccionarUmSituacaoEmExercicioNMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
