/*
 * Sends SOAP requests, through the inherited SoapHttpClientProtocol machinery, for remote Inserir,
 * Alterar, Eliminar and SeleccionarUm operations on MembroDoAgregadoFamiliar, Categoria and
 * Concelho data, with every field passed as a string. The synchronous methods pack their arguments
 * into an object array in declaration order, block in Invoke, and cast the first result element to
 * Resposta or a RespostaSeleccionarUm type. The Async overloads without userState forward null.
 * The userState overloads create one SendOrPostCallback per operation on first use, cache it in a
 * field and start InvokeAsync with it. On completion, the matching On...OperationCompleted handler
 * rewraps the protocol's InvokeCompletedEventArgs into a typed args object and hands it, with this
 * as sender, to a delegate field when that field is not null.
 */
namespace DraroTia.GartanorWebRef {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void InserirMembroDoAgregadoFamiliarAsync(string utilizador, string perfilUtilizador, string overrideCampos, string MembroDoAgregadoFamiliar, string TemADSE, string Deficiente, string D, string Nascimento, string Sexo, string GrauDeEnsino, string ProvaDoAno, string NoADSE, string DataCartao, string ValidadeADSE, string SubFamCriancasEJovens, string Inicio, string Fim, string Processamento, string NoServicosSociais, string DataDeCartao, string Validade, string Nota, string GrauDeParentesco, string EstadoCivilDoBeneficiario, string Codfunci, string Codafect, string Codoutss, object userState) {
            // The callback is built only on the first asynchronous call and then reused, so
            // repeated calls do not allocate a new delegate each time. Each later call is routed
            // through the same handler.
            if ((this.InserirMembroDoAgregadoFamiliarOperationCompleted == null)) {
                // The delegate is bound to this instance's handler. The completion therefore runs
                // against the same proxy object that started the call.
                this.InserirMembroDoAgregadoFamiliarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirMembroDoAgregadoFamiliarOperationCompleted);
            }
            // The operation name string selects the SOAP method metadata (action, namespaces,
            // wrapped literal style), so it must stay identical to the method that carries the
            // SoapDocumentMethod attribute. The 27 values are serialized positionally against that
            // method's parameters, so reordering them silently misassigns fields. userState
            // travels unchanged to the completion args and is the key CancelAsync uses to cancel
            // one outstanding call.
            this.InvokeAsync("InserirMembroDoAgregadoFamiliar", new object[] {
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
                        Codoutss}, this.InserirMembroDoAgregadoFamiliarOperationCompleted, userState);
        }
        
        /// <summary>
        /// The protocol invokes this handler once per finished call, posted to the
        /// SynchronizationContext captured when InvokeAsync started, so a UI caller sees it on its
        /// own thread. It runs whether the call succeeded, failed or was cancelled.
        /// </summary>
        private void OnInserirMembroDoAgregadoFamiliarOperationCompleted(object arg) {
            // When de is null the handler does nothing. The outcome is then discarded, including
            // any Error, because asynchronous failures are carried in the args rather than thrown.
            if ((this.de != null)) {
                // The cast holds because InvokeAsync always passes an InvokeCompletedEventArgs to
                // the SendOrPostCallback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // args. If the call failed, Error is set and Results may hold nothing usable, so
                // readers of the typed result must check Error first.
                this.de(this, new InserirMembroDoAgregadoFamiliarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlterarMembroDoAgregadoFamiliar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta AlterarMembroDoAgregadoFamiliar(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string MembroDoAgregadoFamiliar, string TemADSE, string Deficiente, string D, string Nascimento, string Sexo, string GrauDeEnsino, string ProvaDoAno, string NoADSE, string DataCartao, string ValidadeADSE, string SubFamCriancasEJovens, string Inicio, string Fim, string Processamento, string NoServicosSociais, string DataDeCartao, string Validade, string Nota, string GrauDeParentesco, string EstadoCivilDoBeneficiario, string Codfunci, string Codafect, string Codoutss) {
            // Invoke blocks the calling thread until the response arrives or the proxy's Timeout
            // elapses. A SOAP fault returned by the server surfaces as SoapException, and
            // transport failures surface as WebException. In the wrapped literal style, each C#
            // parameter name becomes a child element name under the request wrapper, so renaming a
            // parameter changes what the server receives. chavePrimaria sits fourth here, which
            // makes 28 values against the 27 of the insert.
            object[] results = this.Invoke("AlterarMembroDoAgregadoFamiliar", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        chavePrimaria,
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
            // The return value of a wrapped response is always placed at index 0; any out or ref
            // values would follow it. The cast matches the declared return type the serializer
            // used to read the body.
            return ((Resposta)(results[0]));
        }
        
        /// <remarks/>
        public void AlterarMembroDoAgregadoFamiliarAsync(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string MembroDoAgregadoFamiliar, string TemADSE, string Deficiente, string D, string Nascimento, string Sexo, string GrauDeEnsino, string ProvaDoAno, string NoADSE, string DataCartao, string ValidadeADSE, string SubFamCriancasEJovens, string Inicio, string Fim, string Processamento, string NoServicosSociais, string DataDeCartao, string Validade, string Nota, string GrauDeParentesco, string EstadoCivilDoBeneficiario, string Codfunci, string Codafect, string Codoutss) {
            // Passing null as userState means this call cannot be singled out later by CancelAsync
            // with a distinct token. Callers needing several concurrent, individually cancellable
            // updates should use the userState overload with a unique object for each call.
            this.AlterarMembroDoAgregadoFamiliarAsync(utilizador, perfilUtilizador, overrideCampos, chavePrimaria, MembroDoAgregadoFamiliar, TemADSE, Deficiente, D, Nascimento, Sexo, GrauDeEnsino, ProvaDoAno, NoADSE, DataCartao, ValidadeADSE, SubFamCriancasEJovens, Inicio, Fim, Processamento, NoServicosSociais, DataDeCartao, Validade, Nota, GrauDeParentesco, EstadoCivilDoBeneficiario, Codfunci, Codafect, Codoutss, null);
        }
        
        /// <remarks/>
        public void AlterarMembroDoAgregadoFamiliarAsync(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string MembroDoAgregadoFamiliar, string TemADSE, string Deficiente, string D, string Nascimento, string Sexo, string GrauDeEnsino, string ProvaDoAno, string NoADSE, string DataCartao, string ValidadeADSE, string SubFamCriancasEJovens, string Inicio, string Fim, string Processamento, string NoServicosSociais, string DataDeCartao, string Validade, string Nota, string GrauDeParentesco, string EstadoCivilDoBeneficiario, string Codfunci, string Codafect, string Codoutss, object userState) {
            // This is the same lazy creation as for the insert, but with a separate field, so the
            // two operations never share a completion path.
            if ((this.AlterarMembroDoAgregadoFamiliarOperationCompleted == null)) {
                this.AlterarMembroDoAgregadoFamiliarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterarMembroDoAgregadoFamiliarOperationCompleted);
            }
            // The array must mirror the synchronous AlterarMembroDoAgregadoFamiliar parameter
            // order exactly, with chavePrimaria at index 3, because the serializer reads values by
            // position against that method's signature.
            this.InvokeAsync("AlterarMembroDoAgregadoFamiliar", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        chavePrimaria,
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
                        Codoutss}, this.AlterarMembroDoAgregadoFamiliarOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler mirrors the insert handler but builds
        /// AlterarMembroDoAgregadoFamiliarCompletedEventArgs. Subscribers of each operation
        /// therefore receive their own args type even though both carry a Resposta.
        /// </summary>
        private void OnAlterarMembroDoAgregadoFamiliarOperationCompleted(object arg) {
            // df is read once before use. If df is null, the completed update is dropped without
            // any notification.
            if ((this.df != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is the proxy itself, letting one handler serve several proxy
                // instances and tell them apart.
                this.df(this, new AlterarMembroDoAgregadoFamiliarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EliminarMembroDoAgregadoFamiliar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta EliminarMembroDoAgregadoFamiliar(string utilizador, string perfilUtilizador, string chavePrimaria) {
            // Only three values are sent: the two identifying strings and the key. No
            // overrideCampos is involved in deletion, unlike insert and alter.
            object[] results = this.Invoke("EliminarMembroDoAgregadoFamiliar", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria});
            // The deletion outcome comes back as the same Resposta type used by the insert and
            // alter calls, taken from index 0.
            return ((Resposta)(results[0]));
        }
        
        /// <remarks/>
        public void EliminarMembroDoAgregadoFamiliarAsync(string utilizador, string perfilUtilizador, string chavePrimaria) {
            // This forwards with a null userState, which is the value later reported in the
            // completed args' UserState.
            this.EliminarMembroDoAgregadoFamiliarAsync(utilizador, perfilUtilizador, chavePrimaria, null);
        }
        
        /// <remarks/>
        public void EliminarMembroDoAgregadoFamiliarAsync(string utilizador, string perfilUtilizador, string chavePrimaria, object userState) {
            // The callback is cached in its own field and built from
            // OnEliminarMembroDoAgregadoFamiliarOperationCompleted on first use only.
            if ((this.EliminarMembroDoAgregadoFamiliarOperationCompleted == null)) {
                this.EliminarMembroDoAgregadoFamiliarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEliminarMembroDoAgregadoFamiliarOperationCompleted);
            }
            // The name must match the synchronous method so that InvokeAsync finds the same SOAP
            // action and namespaces the blocking call uses.
            this.InvokeAsync("EliminarMembroDoAgregadoFamiliar", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria}, this.EliminarMembroDoAgregadoFamiliarOperationCompleted, userState);
        }
        
        /// <summary>
        /// This is run by the protocol once per completed asynchronous delete, on the context
        /// captured at start.
        /// </summary>
        private void OnEliminarMembroDoAgregadoFamiliarOperationCompleted(object arg) {
            // dg being null makes completion a no-op, so errors from asynchronous deletes are only
            // observable through a non-null dg.
            if ((this.dg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dg(this, new EliminarMembroDoAgregadoFamiliarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SeleccionarUmCategoria", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespostaSeleccionarUmCategoria SeleccionarUmCategoria(string utilizador, string perfilUtilizador, string chavePrimaria) {
            // SeleccionarUmCategoria looks up one record by chavePrimaria. Unlike the modifying
            // calls, its response body is deserialized into RespostaSeleccionarUmCategoria rather
            // than Resposta.
            object[] results = this.Invoke("SeleccionarUmCategoria", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria});
            // If the server's response element does not match the RespostaSeleccionarUmCategoria
            // shape, deserialization fails inside Invoke before this cast is reached.
            return ((RespostaSeleccionarUmCategoria)(results[0]));
        }
        
        /// <remarks/>
        public void SeleccionarUmCategoriaAsync(string utilizador, string perfilUtilizador, string chavePrimaria) {
            // This is a convenience overload; the null userState reaches
            // SeleccionarUmCategoriaCompletedEventArgs unchanged.
            this.SeleccionarUmCategoriaAsync(utilizador, perfilUtilizador, chavePrimaria, null);
        }
        
        /// <remarks/>
        public void SeleccionarUmCategoriaAsync(string utilizador, string perfilUtilizador, string chavePrimaria, object userState) {
            // The cached callback keeps one delegate instance per proxy for every
            // SeleccionarUmCategoria call.
            if ((this.SeleccionarUmCategoriaOperationCompleted == null)) {
                this.SeleccionarUmCategoriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSeleccionarUmCategoriaOperationCompleted);
            }
            // The argument order (utilizador, perfilUtilizador, chavePrimaria) must match the
            // synchronous method's parameters.
            this.InvokeAsync("SeleccionarUmCategoria", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria}, this.SeleccionarUmCategoriaOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args built here expose the selection response. The raw Results array is handed
        /// over as is.
        /// </summary>
        private void OnSeleccionarUmCategoriaOperationCompleted(object arg) {
            // dh is invoked only when it is not null; otherwise the selected record is discarded.
            if ((this.dh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dh(this, new SeleccionarUmCategoriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InserirCategoria", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta InserirCategoria(string utilizador, string perfilUtilizador, string overrideCampos, string Hierarquia, string Categoria, string Abreviatura, string ProgressaoNaCategoria, string EscMax, string HorarioSemanal, string CodRecens, string Activa, string CodigoCargo, string Codgrupe, string Codtabel) {
            // All 14 values, including numeric-looking ones like EscMax and HorarioSemanal and the
            // flag Activa, are sent as strings. Formatting therefore rests entirely with the
            // caller and the server's parsing, with no conversion here.
            object[] results = this.Invoke("InserirCategoria", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        Hierarquia,
                        Categoria,
                        Abreviatura,
                        ProgressaoNaCategoria,
                        EscMax,
                        HorarioSemanal,
                        CodRecens,
                        Activa,
                        CodigoCargo,
                        Codgrupe,
                        Codtabel});
            // The server's acknowledgement for the new category is returned as a Resposta from
            // index 0.
            return ((Resposta)(results[0]));
        }
        
        /// <remarks/>
        public void InserirCategoriaAsync(string utilizador, string perfilUtilizador, string overrideCampos, string Hierarquia, string Categoria, string Abreviatura, string ProgressaoNaCategoria, string EscMax, string HorarioSemanal, string CodRecens, string Activa, string CodigoCargo, string Codgrupe, string Codtabel) {
            // The null userState makes this the non-cancellable-by-token form of the call.
            this.InserirCategoriaAsync(utilizador, perfilUtilizador, overrideCampos, Hierarquia, Categoria, Abreviatura, ProgressaoNaCategoria, EscMax, HorarioSemanal, CodRecens, Activa, CodigoCargo, Codgrupe, Codtabel, null);
        }
        
        /// <remarks/>
        public void InserirCategoriaAsync(string utilizador, string perfilUtilizador, string overrideCampos, string Hierarquia, string Categoria, string Abreviatura, string ProgressaoNaCategoria, string EscMax, string HorarioSemanal, string CodRecens, string Activa, string CodigoCargo, string Codgrupe, string Codtabel, object userState) {
            // On the first asynchronous insert, the callback field is filled with a delegate to
            // OnInserirCategoriaOperationCompleted and then reused.
            if ((this.InserirCategoriaOperationCompleted == null)) {
                this.InserirCategoriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirCategoriaOperationCompleted);
            }
            // These 14 values line up one-to-one with the synchronous InserirCategoria parameters.
            // Adding a field means changing both methods in the same order.
            this.InvokeAsync("InserirCategoria", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        Hierarquia,
                        Categoria,
                        Abreviatura,
                        ProgressaoNaCategoria,
                        EscMax,
                        HorarioSemanal,
                        CodRecens,
                        Activa,
                        CodigoCargo,
                        Codgrupe,
                        Codtabel}, this.InserirCategoriaOperationCompleted, userState);
        }
        
        /// <summary>
        /// This rewraps the generic completion data as InserirCategoriaCompletedEventArgs for typed
        /// consumers.
        /// </summary>
        private void OnInserirCategoriaOperationCompleted(object arg) {
            // Nothing is raised when di is null.
            if ((this.di != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.di(this, new InserirCategoriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlterarCategoria", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta AlterarCategoria(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string Hierarquia, string Categoria, string Abreviatura, string ProgressaoNaCategoria, string EscMax, string HorarioSemanal, string CodRecens, string Activa, string CodigoCargo, string Codgrupe, string Codtabel) {
            // This matches InserirCategoria with chavePrimaria inserted at position 4, giving 15
            // values. The key identifies which existing category the remaining fields overwrite on
            // the server.
            object[] results = this.Invoke("AlterarCategoria", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        chavePrimaria,
                        Hierarquia,
                        Categoria,
                        Abreviatura,
                        ProgressaoNaCategoria,
                        EscMax,
                        HorarioSemanal,
                        CodRecens,
                        Activa,
                        CodigoCargo,
                        Codgrupe,
                        Codtabel});
            // The update outcome is read from the first response element.
            return ((Resposta)(results[0]));
        }
        
        /// <remarks/>
        public void AlterarCategoriaAsync(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string Hierarquia, string Categoria, string Abreviatura, string ProgressaoNaCategoria, string EscMax, string HorarioSemanal, string CodRecens, string Activa, string CodigoCargo, string Codgrupe, string Codtabel) {
            // This forwards all 15 arguments plus a null userState.
            this.AlterarCategoriaAsync(utilizador, perfilUtilizador, overrideCampos, chavePrimaria, Hierarquia, Categoria, Abreviatura, ProgressaoNaCategoria, EscMax, HorarioSemanal, CodRecens, Activa, CodigoCargo, Codgrupe, Codtabel, null);
        }
        
        /// <remarks/>
        public void AlterarCategoriaAsync(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string Hierarquia, string Categoria, string Abreviatura, string ProgressaoNaCategoria, string EscMax, string HorarioSemanal, string CodRecens, string Activa, string CodigoCargo, string Codgrupe, string Codtabel, object userState) {
            // AlterarCategoria keeps its own cached callback, separate from InserirCategoria's.
            if ((this.AlterarCategoriaOperationCompleted == null)) {
                this.AlterarCategoriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterarCategoriaOperationCompleted);
            }
            // chavePrimaria must stay at index 3 so that the serializer maps it to the key
            // parameter rather than to Hierarquia.
            this.InvokeAsync("AlterarCategoria", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        chavePrimaria,
                        Hierarquia,
                        Categoria,
                        Abreviatura,
                        ProgressaoNaCategoria,
                        EscMax,
                        HorarioSemanal,
                        CodRecens,
                        Activa,
                        CodigoCargo,
                        Codgrupe,
                        Codtabel}, this.AlterarCategoriaOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler runs once per completed AlterarCategoriaAsync call.
        /// </summary>
        private void OnAlterarCategoriaOperationCompleted(object arg) {
            // When dj is null the result and any Error are dropped.
            if ((this.dj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dj(this, new AlterarCategoriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EliminarCategoria", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta EliminarCategoria(string utilizador, string perfilUtilizador, string chavePrimaria) {
            // This is the category delete: three strings and a Resposta back, matching the
            // family-member delete.
            object[] results = this.Invoke("EliminarCategoria", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria});
            // As with the other modifying calls, index 0 holds the whole response object.
            return ((Resposta)(results[0]));
        }
        
        /// <remarks/>
        public void EliminarCategoriaAsync(string utilizador, string perfilUtilizador, string chavePrimaria) {
            // The null userState is echoed back as UserState in the completion args.
            this.EliminarCategoriaAsync(utilizador, perfilUtilizador, chavePrimaria, null);
        }
        
        /// <remarks/>
        public void EliminarCategoriaAsync(string utilizador, string perfilUtilizador, string chavePrimaria, object userState) {
            // The callback is created once and pointed at OnEliminarCategoriaOperationCompleted.
            if ((this.EliminarCategoriaOperationCompleted == null)) {
                this.EliminarCategoriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEliminarCategoriaOperationCompleted);
            }
            // The string name drives SOAP action lookup, so a typo here fails at run time rather
            // than at compile time.
            this.InvokeAsync("EliminarCategoria", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria}, this.EliminarCategoriaOperationCompleted, userState);
        }
        
        /// <summary>
        /// This converts the completion into EliminarCategoriaCompletedEventArgs.
        /// </summary>
        private void OnEliminarCategoriaOperationCompleted(object arg) {
            // dk is only called when it is not null.
            if ((this.dk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dk(this, new EliminarCategoriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SeleccionarUmConcelho", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespostaSeleccionarUmConcelho SeleccionarUmConcelho(string utilizador, string perfilUtilizador, string chavePrimaria) {
            // This selects a single Concelho record by chavePrimaria, returning the
            // RespostaSeleccionarUmConcelho shape.
            object[] results = this.Invoke("SeleccionarUmConcelho", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria});
            // The response object at index 0 is cast to the selection-specific type.
            return ((RespostaSeleccionarUmConcelho)(results[0]));
        }
        
        /// <remarks/>
        public void SeleccionarUmConcelhoAsync(string utilizador, string perfilUtilizador, string chavePrimaria) {
            // This is a convenience overload passing null as userState.
            this.SeleccionarUmConcelhoAsync(utilizador, perfilUtilizador, chavePrimaria, null);
        }
        
        /// <remarks/>
        public void SeleccionarUmConcelhoAsync(string utilizador, string perfilUtilizador, string chavePrimaria, object userState) {
            // The cached callback targets OnSeleccionarUmConcelhoOperationCompleted.
            if ((this.SeleccionarUmConcelhoOperationCompleted == null)) {
                this.SeleccionarUmConcelhoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSeleccionarUmConcelhoOperationCompleted);
            }
            // The three values follow the synchronous parameter order.
            this.InvokeAsync("SeleccionarUmConcelho", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria}, this.SeleccionarUmConcelhoOperationCompleted, userState);
        }
        
        /// <summary>
        /// This builds SeleccionarUmConcelhoCompletedEventArgs from the raw completion data.
        /// </summary>
        private void OnSeleccionarUmConcelhoOperationCompleted(object arg) {
            // When dl is null the fetched record is discarded.
            if ((this.dl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dl(this, new SeleccionarUmConcelhoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InserirConcelho", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta InserirConcelho(string utilizador, string perfilUtilizador, string overrideCampos, string Concelho, string Codigo, string FeriadoMunicipal, string Feralter, string Coddistr) {
            // Eight strings are sent. FeriadoMunicipal and Feralter are passed as text like every
            // other field, so any date format agreement lies between caller and server.
            object[] results = this.Invoke("InserirConcelho", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        Concelho,
                        Codigo,
                        FeriadoMunicipal,
                        Feralter,
                        Coddistr});
            // The insert acknowledgement is returned from index 0.
            return ((Resposta)(results[0]));
        }
        
        /// <remarks/>
        public void InserirConcelhoAsync(string utilizador, string perfilUtilizador, string overrideCampos, string Concelho, string Codigo, string FeriadoMunicipal, string Feralter, string Coddistr) {
            // This forwards the eight values and a null userState.
            this.InserirConcelhoAsync(utilizador, perfilUtilizador, overrideCampos, Concelho, Codigo, FeriadoMunicipal, Feralter, Coddistr, null);
        }
        
        /// <remarks/>
        public void InserirConcelhoAsync(string utilizador, string perfilUtilizador, string overrideCampos, string Concelho, string Codigo, string FeriadoMunicipal, string Feralter, string Coddistr, object userState) {
            // InserirConcelho gets its own lazily created callback field.
            if ((this.InserirConcelhoOperationCompleted == null)) {
                this.InserirConcelhoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirConcelhoOperationCompleted);
            }
            // The order must match InserirConcelho's parameters, or Codigo and Concelho would swap
            // on the wire.
            this.InvokeAsync("InserirConcelho", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        Concelho,
                        Codigo,
                        FeriadoMunicipal,
                        Feralter,
                        Coddistr}, this.InserirConcelhoOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs once per finished asynchronous Concelho insert.
        /// </summary>
        private void OnInserirConcelhoOperationCompleted(object arg) {
            // The completion is raised through dm only if dm is not null.
            if ((this.dm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dm(this, new InserirConcelhoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlterarConcelho", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta AlterarConcelho(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string Concelho, string Codigo, string FeriadoMunicipal, string Feralter, string Coddistr) {
            // This is InserirConcelho plus chavePrimaria at index 3, making nine values, and it
            // selects the Concelho to overwrite.
            object[] results = this.Invoke("AlterarConcelho", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        chavePrimaria,
                        Concelho,
                        Codigo,
                        FeriadoMunicipal,
                        Feralter,
                        Coddistr});
            // The update result is cast from the first response element.
            return ((Resposta)(results[0]));
        }
        
        /// <remarks/>
        public void AlterarConcelhoAsync(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string Concelho, string Codigo, string FeriadoMunicipal, string Feralter, string Coddistr) {
            // This forwards with a null userState.
            this.AlterarConcelhoAsync(utilizador, perfilUtilizador, overrideCampos, chavePrimaria, Concelho, Codigo, FeriadoMunicipal, Feralter, Coddistr, null);
        }
        
        /// <remarks/>
        public void AlterarConcelhoAsync(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string Concelho, string Codigo, string FeriadoMunicipal, string Feralter, string Coddistr, object userState) {
            // The callback for AlterarConcelho is built once and reused.
            if ((this.AlterarConcelhoOperationCompleted == null)) {
                this.AlterarConcelhoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterarConcelhoOperationCompleted);
            }
            // The key must precede Concelho in this array, mirroring the synchronous signature.
            this.InvokeAsync("AlterarConcelho", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        chavePrimaria,
                        Concelho,
                        Codigo,
                        FeriadoMunicipal,
                        Feralter,
                        Coddistr}, this.AlterarConcelhoOperationCompleted, userState);
        }
        
        /// <summary>
        /// This wraps the completion as AlterarConcelhoCompletedEventArgs.
        /// </summary>
        private void OnAlterarConcelhoOperationCompleted(object arg) {
            // When dn is null nothing is raised.
            if ((this.dn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dn(this, new AlterarConcelhoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EliminarConcelho", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta EliminarConcelho(string utilizador, string perfilUtilizador, string chavePrimaria) {
            // This is the Concelho delete, sending the same three-string shape as the other
            // deletes.
            object[] results = this.Invoke("EliminarConcelho", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria});
            // The delete outcome is read from index 0 as a Resposta.
            return ((Resposta)(results[0]));
        }
        
        /// <remarks/>
        public void EliminarConcelhoAsync(string utilizador, string perfilUtilizador, string chavePrimaria) {
            // The null userState is forwarded to the full overload.
            this.EliminarConcelhoAsync(utilizador, perfilUtilizador, chavePrimaria, null);
        }
        
        /// <remarks/>
        public void EliminarConcelhoAsync(string utilizador, string perfilUtilizador, string chavePrimaria, object userState) {
            // The cached callback points at OnEliminarConcelhoOperationCompleted.
            if ((this.EliminarConcelhoOperationCompleted == null)) {
                this.EliminarConcelhoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEliminarConcelhoOperationCompleted);
            }
            // The name and three values must match the synchronous EliminarConcelho method.
            this.InvokeAsync("EliminarConcelho", new object[] {
                        utilizador,
                        perfilUtilizador,
                        chavePrimaria}, this.EliminarConcelhoOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs once per completed asynchronous Concelho delete.
        /// </summary>
        private void OnEliminarConcelhoOperationCompleted(object arg) {
            // dp is the delegate used for this completion; it is called only when not null.
            if ((this.dp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dp(this, new EliminarConcelhoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
