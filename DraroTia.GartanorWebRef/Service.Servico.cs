/*
 * A client-side SOAP proxy over HTTP that sends situation-in-exercise records, service records and
 * absence designations to a remote service as strings. Each operation follows the same pattern.
 * The synchronous method packs its arguments, in parameter order, into an object array, calls
 * Invoke and casts the first result. The short asynchronous overload forwards with a null user
 * state. The full overload creates a SendOrPostCallback once per instance, stores it in a field
 * and calls InvokeAsync. The private completion method then turns the framework's
 * InvokeCompletedEventArgs into an operation-specific args object and passes it to the matching
 * single-letter field if that field is non-null.
 */
namespace DraroTia.GartanorWebRef {
	using System.Xml.Serialization;
	using System.Web.Services.Protocols;
	using System.Web.Services;
	
	
	public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <summary>
		/// The SOAP action URI and the request and response namespaces come from this attribute.
		/// Literal with Wrapped means the request body is one element named after the operation,
		/// with one child element per parameter, named as the parameter. These values must match
		/// the service's contract, or the server will not recognise the call.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InserirSituacaoEmExercicioNM", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Resposta InserirSituacaoEmExercicioNM(string utilizador, string perfilUtilizador, string overrideCampos, string TipoDeSituacaoNMAM, string TipoDePromocaoExercicioEOuOrigem, string DataSituacao, string DataDeEntrada, string DataInicioDeRJE, string OrganismoDeOrigem, string FimComissaoServicoRequisicaoContrato, string DataInicioProfissao, string DataFimProfissao, string Vinculo, string MaxHorasExtra, string ModalidadeDeHorario, string Dedicacao, string MotivoNaoExercicio, string DataDeSaida, string MotivoDeSaida, string InicioCategoria, string VencimentoFixo, string Codfunci, string Codprofi) {
			// Invoke matches the array positionally against this method's parameters, so the 23
			// entries must stay in exactly the signature's order. All values are strings, so
			// dates, hour counts and amounts are sent as text and are not parsed or checked on
			// this side. The call blocks until the response arrives, and a SOAP fault surfaces as
			// an exception here.
			object[] results = this.Invoke("InserirSituacaoEmExercicioNM", new object[] {
						utilizador,
						perfilUtilizador,
						overrideCampos,
						TipoDeSituacaoNMAM,
						TipoDePromocaoExercicioEOuOrigem,
						DataSituacao,
						DataDeEntrada,
						DataInicioDeRJE,
						OrganismoDeOrigem,
						FimComissaoServicoRequisicaoContrato,
						DataInicioProfissao,
						DataFimProfissao,
						Vinculo,
						MaxHorasExtra,
						ModalidadeDeHorario,
						Dedicacao,
						MotivoNaoExercicio,
						DataDeSaida,
						MotivoDeSaida,
						InicioCategoria,
						VencimentoFixo,
						Codfunci,
						Codprofi});
			// Index 0 holds the operation's return value. The cast assumes the deserialized object
			// is a Resposta, which is the return type this method declares.
			return ((Resposta)(results[0]));
		}
		
		/// <summary>
		/// Forwards to the overload below with a null user state. A caller that starts several of
		/// these at once therefore cannot tell their completions apart by state.
		/// </summary>
		public void InserirSituacaoEmExercicioNMAsync(string utilizador, string perfilUtilizador, string overrideCampos, string TipoDeSituacaoNMAM, string TipoDePromocaoExercicioEOuOrigem, string DataSituacao, string DataDeEntrada, string DataInicioDeRJE, string OrganismoDeOrigem, string FimComissaoServicoRequisicaoContrato, string DataInicioProfissao, string DataFimProfissao, string Vinculo, string MaxHorasExtra, string ModalidadeDeHorario, string Dedicacao, string MotivoNaoExercicio, string DataDeSaida, string MotivoDeSaida, string InicioCategoria, string VencimentoFixo, string Codfunci, string Codprofi) {
			this.InserirSituacaoEmExercicioNMAsync(utilizador, perfilUtilizador, overrideCampos, TipoDeSituacaoNMAM, TipoDePromocaoExercicioEOuOrigem, DataSituacao, DataDeEntrada, DataInicioDeRJE, OrganismoDeOrigem, FimComissaoServicoRequisicaoContrato, DataInicioProfissao, DataFimProfissao, Vinculo, MaxHorasExtra, ModalidadeDeHorario, Dedicacao, MotivoNaoExercicio, DataDeSaida, MotivoDeSaida, InicioCategoria, VencimentoFixo, Codfunci, Codprofi, null);
		}
		
		/// <summary>
		/// Starts the same operation without blocking. The result arrives later through
		/// OnInserirSituacaoEmExercicioNMOperationCompleted, and userState is handed back unchanged
		/// in the completion args.
		/// </summary>
		public void InserirSituacaoEmExercicioNMAsync(string utilizador, string perfilUtilizador, string overrideCampos, string TipoDeSituacaoNMAM, string TipoDePromocaoExercicioEOuOrigem, string DataSituacao, string DataDeEntrada, string DataInicioDeRJE, string OrganismoDeOrigem, string FimComissaoServicoRequisicaoContrato, string DataInicioProfissao, string DataFimProfissao, string Vinculo, string MaxHorasExtra, string ModalidadeDeHorario, string Dedicacao, string MotivoNaoExercicio, string DataDeSaida, string MotivoDeSaida, string InicioCategoria, string VencimentoFixo, string Codfunci, string Codprofi, object userState) {
			// The callback delegate is built only on the first asynchronous call on this instance.
			// Later calls reuse the stored delegate instead of allocating a new one.
			if ((this.InserirSituacaoEmExercicioNMOperationCompleted == null)) {
				this.InserirSituacaoEmExercicioNMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirSituacaoEmExercicioNMOperationCompleted);
			}
			// InvokeAsync returns at once. The same positional ordering rule as in the synchronous
			// call applies to this array, and the stored callback receives the outcome when the
			// exchange ends.
			this.InvokeAsync("InserirSituacaoEmExercicioNM", new object[] {
						utilizador,
						perfilUtilizador,
						overrideCampos,
						TipoDeSituacaoNMAM,
						TipoDePromocaoExercicioEOuOrigem,
						DataSituacao,
						DataDeEntrada,
						DataInicioDeRJE,
						OrganismoDeOrigem,
						FimComissaoServicoRequisicaoContrato,
						DataInicioProfissao,
						DataFimProfissao,
						Vinculo,
						MaxHorasExtra,
						ModalidadeDeHorario,
						Dedicacao,
						MotivoNaoExercicio,
						DataDeSaida,
						MotivoDeSaida,
						InicioCategoria,
						VencimentoFixo,
						Codfunci,
						Codprofi}, this.InserirSituacaoEmExercicioNMOperationCompleted, userState);
		}
		
		/// <summary>
		/// Runs when the asynchronous call ends. If m is null, the outcome is dropped without
		/// notice, including any error or cancellation.
		/// </summary>
		private void OnInserirSituacaoEmExercicioNMOperationCompleted(object arg) {
			if ((this.m != null)) {
				// The framework always passes an InvokeCompletedEventArgs to the callback it was
				// given, so this cast matches the object built by InvokeAsync.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Results, Error, Cancelled and UserState are copied across as they are. A failed
				// call still reaches m, with Error set rather than an exception being thrown on
				// this path.
				this.m(this, new InserirSituacaoEmExercicioNMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Same wire settings as the insert operation, but under its own action URI.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlterarSituacaoEmExercicioNM", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Resposta AlterarSituacaoEmExercicioNM(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string TipoDeSituacaoNMAM, string TipoDePromocaoExercicioEOuOrigem, string DataSituacao, string DataDeEntrada, string DataInicioDeRJE, string OrganismoDeOrigem, string FimComissaoServicoRequisicaoContrato, string DataInicioProfissao, string DataFimProfissao, string Vinculo, string MaxHorasExtra, string ModalidadeDeHorario, string Dedicacao, string MotivoNaoExercicio, string DataDeSaida, string MotivoDeSaida, string InicioCategoria, string VencimentoFixo, string Codfunci, string Codprofi) {
			// Compared with the insert call, chavePrimaria sits fourth, right after
			// overrideCampos, giving 24 strings. Every later field moves down one position, so the
			// array and the signature must change together.
			object[] results = this.Invoke("AlterarSituacaoEmExercicioNM", new object[] {
						utilizador,
						perfilUtilizador,
						overrideCampos,
						chavePrimaria,
						TipoDeSituacaoNMAM,
						TipoDePromocaoExercicioEOuOrigem,
						DataSituacao,
						DataDeEntrada,
						DataInicioDeRJE,
						OrganismoDeOrigem,
						FimComissaoServicoRequisicaoContrato,
						DataInicioProfissao,
						DataFimProfissao,
						Vinculo,
						MaxHorasExtra,
						ModalidadeDeHorario,
						Dedicacao,
						MotivoNaoExercicio,
						DataDeSaida,
						MotivoDeSaida,
						InicioCategoria,
						VencimentoFixo,
						Codfunci,
						Codprofi});
			// The update operation also returns a Resposta at index 0.
			return ((Resposta)(results[0]));
		}
		
		/// <summary>
		/// Null user state, as with the other short overloads.
		/// </summary>
		public void AlterarSituacaoEmExercicioNMAsync(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string TipoDeSituacaoNMAM, string TipoDePromocaoExercicioEOuOrigem, string DataSituacao, string DataDeEntrada, string DataInicioDeRJE, string OrganismoDeOrigem, string FimComissaoServicoRequisicaoContrato, string DataInicioProfissao, string DataFimProfissao, string Vinculo, string MaxHorasExtra, string ModalidadeDeHorario, string Dedicacao, string MotivoNaoExercicio, string DataDeSaida, string MotivoDeSaida, string InicioCategoria, string VencimentoFixo, string Codfunci, string Codprofi) {
			this.AlterarSituacaoEmExercicioNMAsync(utilizador, perfilUtilizador, overrideCampos, chavePrimaria, TipoDeSituacaoNMAM, TipoDePromocaoExercicioEOuOrigem, DataSituacao, DataDeEntrada, DataInicioDeRJE, OrganismoDeOrigem, FimComissaoServicoRequisicaoContrato, DataInicioProfissao, DataFimProfissao, Vinculo, MaxHorasExtra, ModalidadeDeHorario, Dedicacao, MotivoNaoExercicio, DataDeSaida, MotivoDeSaida, InicioCategoria, VencimentoFixo, Codfunci, Codprofi, null);
		}
		
		/// <summary>
		/// Takes the same 24 values as the synchronous update, plus userState, which is echoed back
		/// in AlterarSituacaoEmExercicioNMCompletedEventArgs.
		/// </summary>
		public void AlterarSituacaoEmExercicioNMAsync(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string TipoDeSituacaoNMAM, string TipoDePromocaoExercicioEOuOrigem, string DataSituacao, string DataDeEntrada, string DataInicioDeRJE, string OrganismoDeOrigem, string FimComissaoServicoRequisicaoContrato, string DataInicioProfissao, string DataFimProfissao, string Vinculo, string MaxHorasExtra, string ModalidadeDeHorario, string Dedicacao, string MotivoNaoExercicio, string DataDeSaida, string MotivoDeSaida, string InicioCategoria, string VencimentoFixo, string Codfunci, string Codprofi, object userState) {
			// The update operation has its own callback field, so its completions never reach the
			// insert operation's handler.
			if ((this.AlterarSituacaoEmExercicioNMOperationCompleted == null)) {
				this.AlterarSituacaoEmExercicioNMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterarSituacaoEmExercicioNMOperationCompleted);
			}
			// The order here must match the synchronous array above, including chavePrimaria in
			// fourth place.
			this.InvokeAsync("AlterarSituacaoEmExercicioNM", new object[] {
						utilizador,
						perfilUtilizador,
						overrideCampos,
						chavePrimaria,
						TipoDeSituacaoNMAM,
						TipoDePromocaoExercicioEOuOrigem,
						DataSituacao,
						DataDeEntrada,
						DataInicioDeRJE,
						OrganismoDeOrigem,
						FimComissaoServicoRequisicaoContrato,
						DataInicioProfissao,
						DataFimProfissao,
						Vinculo,
						MaxHorasExtra,
						ModalidadeDeHorario,
						Dedicacao,
						MotivoNaoExercicio,
						DataDeSaida,
						MotivoDeSaida,
						InicioCategoria,
						VencimentoFixo,
						Codfunci,
						Codprofi}, this.AlterarSituacaoEmExercicioNMOperationCompleted, userState);
		}
		
		/// <summary>
		/// Same unpacking as the other completion methods, but it feeds n. Nothing is raised when n
		/// is unset.
		/// </summary>
		private void OnAlterarSituacaoEmExercicioNMOperationCompleted(object arg) {
			if ((this.n != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.n(this, new AlterarSituacaoEmExercicioNMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Deletion needs only the caller identity, the profile and the key. No overrideCampos
		/// value is sent for this operation.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EliminarSituacaoEmExercicioNM", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Resposta EliminarSituacaoEmExercicioNM(string utilizador, string perfilUtilizador, string chavePrimaria) {
			// Three strings, in signature order.
			object[] results = this.Invoke("EliminarSituacaoEmExercicioNM", new object[] {
						utilizador,
						perfilUtilizador,
						chavePrimaria});
			// The delete outcome comes back as the same Resposta type used by insert and update.
			return ((Resposta)(results[0]));
		}
		
		/// <summary>
		/// Passes null as the state object.
		/// </summary>
		public void EliminarSituacaoEmExercicioNMAsync(string utilizador, string perfilUtilizador, string chavePrimaria) {
			this.EliminarSituacaoEmExercicioNMAsync(utilizador, perfilUtilizador, chavePrimaria, null);
		}
		
		/// <summary>
		/// The full asynchronous delete overload. userState comes back in
		/// EliminarSituacaoEmExercicioNMCompletedEventArgs.
		/// </summary>
		public void EliminarSituacaoEmExercicioNMAsync(string utilizador, string perfilUtilizador, string chavePrimaria, object userState) {
			// The delete callback field is created on first use and kept for the life of the
			// instance.
			if ((this.EliminarSituacaoEmExercicioNMOperationCompleted == null)) {
				this.EliminarSituacaoEmExercicioNMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEliminarSituacaoEmExercicioNMOperationCompleted);
			}
			// The three arguments go in the same order as in the synchronous delete.
			this.InvokeAsync("EliminarSituacaoEmExercicioNM", new object[] {
						utilizador,
						perfilUtilizador,
						chavePrimaria}, this.EliminarSituacaoEmExercicioNMOperationCompleted, userState);
		}
		
		/// <summary>
		/// Wraps the delete outcome for o. A null o means the completion is ignored.
		/// </summary>
		private void OnEliminarSituacaoEmExercicioNMOperationCompleted(object arg) {
			if ((this.o != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.o(this, new EliminarSituacaoEmExercicioNMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Unlike the insert, update and delete operations, this read operation declares
		/// RespostaSeleccionarUmServico as its return type.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SeleccionarUmServico", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public RespostaSeleccionarUmServico SeleccionarUmServico(string utilizador, string perfilUtilizador, string chavePrimaria) {
			// The key is sent as a string together with the caller identity and profile.
			object[] results = this.Invoke("SeleccionarUmServico", new object[] {
						utilizador,
						perfilUtilizador,
						chavePrimaria});
			// The cast must name RespostaSeleccionarUmServico. Casting to Resposta would not match
			// what this operation declares it returns.
			return ((RespostaSeleccionarUmServico)(results[0]));
		}
		
		/// <summary>
		/// Forwards with a null user state.
		/// </summary>
		public void SeleccionarUmServicoAsync(string utilizador, string perfilUtilizador, string chavePrimaria) {
			this.SeleccionarUmServicoAsync(utilizador, perfilUtilizador, chavePrimaria, null);
		}
		
		/// <summary>
		/// The asynchronous read. The typed result is delivered through
		/// SeleccionarUmServicoCompletedEventArgs instead of being returned.
		/// </summary>
		public void SeleccionarUmServicoAsync(string utilizador, string perfilUtilizador, string chavePrimaria, object userState) {
			// The read operation's callback field, created lazily like the others.
			if ((this.SeleccionarUmServicoOperationCompleted == null)) {
				this.SeleccionarUmServicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSeleccionarUmServicoOperationCompleted);
			}
			// Same three-string request as the synchronous read.
			this.InvokeAsync("SeleccionarUmServico", new object[] {
						utilizador,
						perfilUtilizador,
						chavePrimaria}, this.SeleccionarUmServicoOperationCompleted, userState);
		}
		
		/// <summary>
		/// Builds SeleccionarUmServicoCompletedEventArgs from the raw results and hands it to p.
		/// The cast to the specific response type is left to that args type.
		/// </summary>
		private void OnSeleccionarUmServicoOperationCompleted(object arg) {
			if ((this.p != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.p(this, new SeleccionarUmServicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Inserting a service sends 13 strings. The first three are utilizador, perfilUtilizador
		/// and overrideCampos, as in the other insert operations, and the record's own fields
		/// follow.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InserirServico", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Resposta InserirServico(string utilizador, string perfilUtilizador, string overrideCampos, string Servico, string Sigla, string NoServico, string Morada, string Localidade, string CodigoPostal, string Codigo, string Coddirec, string Codgrpse, string Codconce) {
			// Positional order matters here as well. For example, swapping Codigo and Coddirec
			// would send each value under the other's element name.
			object[] results = this.Invoke("InserirServico", new object[] {
						utilizador,
						perfilUtilizador,
						overrideCampos,
						Servico,
						Sigla,
						NoServico,
						Morada,
						Localidade,
						CodigoPostal,
						Codigo,
						Coddirec,
						Codgrpse,
						Codconce});
			// Returns the generic Resposta outcome.
			return ((Resposta)(results[0]));
		}
		
		/// <summary>
		/// Forwards with a null user state.
		/// </summary>
		public void InserirServicoAsync(string utilizador, string perfilUtilizador, string overrideCampos, string Servico, string Sigla, string NoServico, string Morada, string Localidade, string CodigoPostal, string Codigo, string Coddirec, string Codgrpse, string Codconce) {
			this.InserirServicoAsync(utilizador, perfilUtilizador, overrideCampos, Servico, Sigla, NoServico, Morada, Localidade, CodigoPostal, Codigo, Coddirec, Codgrpse, Codconce, null);
		}
		
		/// <summary>
		/// Same parameters as InserirServico, plus userState.
		/// </summary>
		public void InserirServicoAsync(string utilizador, string perfilUtilizador, string overrideCampos, string Servico, string Sigla, string NoServico, string Morada, string Localidade, string CodigoPostal, string Codigo, string Coddirec, string Codgrpse, string Codconce, object userState) {
			// A dedicated callback field for service inserts, built on first use.
			if ((this.InserirServicoOperationCompleted == null)) {
				this.InserirServicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirServicoOperationCompleted);
			}
			// Mirrors the 13-element array of the synchronous insert.
			this.InvokeAsync("InserirServico", new object[] {
						utilizador,
						perfilUtilizador,
						overrideCampos,
						Servico,
						Sigla,
						NoServico,
						Morada,
						Localidade,
						CodigoPostal,
						Codigo,
						Coddirec,
						Codgrpse,
						Codconce}, this.InserirServicoOperationCompleted, userState);
		}
		
		/// <summary>
		/// Delivers the insert-service outcome to q only when q is set.
		/// </summary>
		private void OnInserirServicoOperationCompleted(object arg) {
			if ((this.q != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.q(this, new InserirServicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The service update adds chavePrimaria as the fourth argument, making 14 strings. This
		/// follows the same layout as the situation update.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlterarServico", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Resposta AlterarServico(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string Servico, string Sigla, string NoServico, string Morada, string Localidade, string CodigoPostal, string Codigo, string Coddirec, string Codgrpse, string Codconce) {
			// The array order is the signature order, with the key immediately after
			// overrideCampos.
			object[] results = this.Invoke("AlterarServico", new object[] {
						utilizador,
						perfilUtilizador,
						overrideCampos,
						chavePrimaria,
						Servico,
						Sigla,
						NoServico,
						Morada,
						Localidade,
						CodigoPostal,
						Codigo,
						Coddirec,
						Codgrpse,
						Codconce});
			// Index 0 again holds the Resposta.
			return ((Resposta)(results[0]));
		}
		
		/// <summary>
		/// Forwards with a null user state.
		/// </summary>
		public void AlterarServicoAsync(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string Servico, string Sigla, string NoServico, string Morada, string Localidade, string CodigoPostal, string Codigo, string Coddirec, string Codgrpse, string Codconce) {
			this.AlterarServicoAsync(utilizador, perfilUtilizador, overrideCampos, chavePrimaria, Servico, Sigla, NoServico, Morada, Localidade, CodigoPostal, Codigo, Coddirec, Codgrpse, Codconce, null);
		}
		
		/// <summary>
		/// The full asynchronous service update. userState comes back in
		/// AlterarServicoCompletedEventArgs.
		/// </summary>
		public void AlterarServicoAsync(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string Servico, string Sigla, string NoServico, string Morada, string Localidade, string CodigoPostal, string Codigo, string Coddirec, string Codgrpse, string Codconce, object userState) {
			// The callback for service updates is created once and reused.
			if ((this.AlterarServicoOperationCompleted == null)) {
				this.AlterarServicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterarServicoOperationCompleted);
			}
			// Must stay aligned with the synchronous update array above.
			this.InvokeAsync("AlterarServico", new object[] {
						utilizador,
						perfilUtilizador,
						overrideCampos,
						chavePrimaria,
						Servico,
						Sigla,
						NoServico,
						Morada,
						Localidade,
						CodigoPostal,
						Codigo,
						Coddirec,
						Codgrpse,
						Codconce}, this.AlterarServicoOperationCompleted, userState);
		}
		
		/// <summary>
		/// Passes the update outcome to r when r is non-null. Otherwise it does nothing.
		/// </summary>
		private void OnAlterarServicoOperationCompleted(object arg) {
			if ((this.r != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.r(this, new AlterarServicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Service deletion uses the same three-argument shape as the situation delete, under its
		/// own action URI.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EliminarServico", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Resposta EliminarServico(string utilizador, string perfilUtilizador, string chavePrimaria) {
			// The caller identity and profile come first, and the key comes last.
			object[] results = this.Invoke("EliminarServico", new object[] {
						utilizador,
						perfilUtilizador,
						chavePrimaria});
			// The deletion result is a Resposta.
			return ((Resposta)(results[0]));
		}
		
		/// <summary>
		/// Forwards with a null user state.
		/// </summary>
		public void EliminarServicoAsync(string utilizador, string perfilUtilizador, string chavePrimaria) {
			this.EliminarServicoAsync(utilizador, perfilUtilizador, chavePrimaria, null);
		}
		
		/// <summary>
		/// The asynchronous delete; userState is echoed back in EliminarServicoCompletedEventArgs.
		/// </summary>
		public void EliminarServicoAsync(string utilizador, string perfilUtilizador, string chavePrimaria, object userState) {
			// The callback field for service deletes, created lazily.
			if ((this.EliminarServicoOperationCompleted == null)) {
				this.EliminarServicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEliminarServicoOperationCompleted);
			}
			// The same three values as in the synchronous delete.
			this.InvokeAsync("EliminarServico", new object[] {
						utilizador,
						perfilUtilizador,
						chavePrimaria}, this.EliminarServicoOperationCompleted, userState);
		}
		
		/// <summary>
		/// Routes the outcome to s. A completion with no s set is dropped.
		/// </summary>
		private void OnEliminarServicoOperationCompleted(object arg) {
			if ((this.s != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.s(this, new EliminarServicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The absence-designation read returns its own response type,
		/// RespostaSeleccionarUmDesignacaoDeAusencia.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SeleccionarUmDesignacaoDeAusencia", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public RespostaSeleccionarUmDesignacaoDeAusencia SeleccionarUmDesignacaoDeAusencia(string utilizador, string perfilUtilizador, string chavePrimaria) {
			// The request carries the same three strings as the other single-record reads.
			object[] results = this.Invoke("SeleccionarUmDesignacaoDeAusencia", new object[] {
						utilizador,
						perfilUtilizador,
						chavePrimaria});
			// The cast must match RespostaSeleccionarUmDesignacaoDeAusencia, the type this method
			// declares.
			return ((RespostaSeleccionarUmDesignacaoDeAusencia)(results[0]));
		}
		
		/// <summary>
		/// Forwards with a null user state.
		/// </summary>
		public void SeleccionarUmDesignacaoDeAusenciaAsync(string utilizador, string perfilUtilizador, string chavePrimaria) {
			this.SeleccionarUmDesignacaoDeAusenciaAsync(utilizador, perfilUtilizador, chavePrimaria, null);
		}
		
		/// <summary>
		/// The asynchronous read; the typed result arrives in
		/// SeleccionarUmDesignacaoDeAusenciaCompletedEventArgs.
		/// </summary>
		public void SeleccionarUmDesignacaoDeAusenciaAsync(string utilizador, string perfilUtilizador, string chavePrimaria, object userState) {
			// Created on the first asynchronous read of this kind, then reused.
			if ((this.SeleccionarUmDesignacaoDeAusenciaOperationCompleted == null)) {
				this.SeleccionarUmDesignacaoDeAusenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSeleccionarUmDesignacaoDeAusenciaOperationCompleted);
			}
			// Identical ordering to the synchronous read.
			this.InvokeAsync("SeleccionarUmDesignacaoDeAusencia", new object[] {
						utilizador,
						perfilUtilizador,
						chavePrimaria}, this.SeleccionarUmDesignacaoDeAusenciaOperationCompleted, userState);
		}
		
		/// <summary>
		/// Hands the outcome to t if t is set; otherwise it is discarded.
		/// </summary>
		private void OnSeleccionarUmDesignacaoDeAusenciaOperationCompleted(object arg) {
			if ((this.t != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.t(this, new SeleccionarUmDesignacaoDeAusenciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Inserting an absence designation sends 22 strings. Flags and counts such as Doenca,
		/// DiasUteis and MaximoDiasAcumulados are sent as text, so whatever format the caller
		/// passes is what the server receives.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InserirDesignacaoDeAusencia", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Resposta InserirDesignacaoDeAusencia(string utilizador, string perfilUtilizador, string overrideCampos, string DesignacaoDaAusencia, string TipoDeAusencia, string Legislacao, string DescVencExercicio, string DescVencCategoria, string DescVencPorInteiro, string DescSubsidioRefeicao, string DescCGAEADSE, string DescSegSocial, string DescAntiguidadeCateg, string DescAntiguidadeFP, string DescVencMaternidade20, string DescRComplementar, string Doenca, string DiasUteis, string MaximoDiasAcumulados, string AfectarAo010115, string CodigoDeFaltaExterna, string DescAssiduidade) {
			// Positions must follow the signature exactly. DescAssiduidade is last, at index 21.
			object[] results = this.Invoke("InserirDesignacaoDeAusencia", new object[] {
						utilizador,
						perfilUtilizador,
						overrideCampos,
						DesignacaoDaAusencia,
						TipoDeAusencia,
						Legislacao,
						DescVencExercicio,
						DescVencCategoria,
						DescVencPorInteiro,
						DescSubsidioRefeicao,
						DescCGAEADSE,
						DescSegSocial,
						DescAntiguidadeCateg,
						DescAntiguidadeFP,
						DescVencMaternidade20,
						DescRComplementar,
						Doenca,
						DiasUteis,
						MaximoDiasAcumulados,
						AfectarAo010115,
						CodigoDeFaltaExterna,
						DescAssiduidade});
			// The insert outcome is returned as a Resposta.
			return ((Resposta)(results[0]));
		}
		
		/// <summary>
		/// Takes the same 22 values as the synchronous insert, without a state object.
		/// </summary>
		public void InserirDesignacaoDeAusenciaAsync(string utilizador, string perfilUtilizador, string overrideCampos, string DesignacaoDaAusencia, string TipoDeAusencia, string Legislacao, string DescVencExercicio, string DescVencCategoria, string DescVencPorInteiro, string DescSubsidioRefeicao, string DescCGAEADSE, string DescSegSocial, string DescAntiguidadeCateg, string DescAntiguidadeFP, string DescVencMaternidade20, string DescRComplementar, string Doenca, string DiasUteis, string MaximoDiasAcumulados, string AfectarAo010115, string CodigoDeFaltaExterna, string DescAssiduidade) {
			// Delegates to the overload that takes a userState, passing null.
			this.InserirDesignacaoDeAusenciaAsync(utilizador, perfilUtilizador, overrideCampos, DesignacaoDaAusencia, TipoDeAusencia, Legislacao, DescVencExercicio, DescVencCategoria, DescVencPorInteiro, DescSubsidioRefeicao, DescCGAEADSE, DescSegSocial, DescAntiguidadeCateg, DescAntiguidadeFP, DescVencMaternidade20, DescRComplementar, Doenca, DiasUteis, MaximoDiasAcumulados, AfectarAo010115, CodigoDeFaltaExterna, DescAssiduidade, null);
		}
	}
}
