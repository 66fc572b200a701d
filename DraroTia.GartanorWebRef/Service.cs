#pragma warning disable 1591

namespace DraroTia.GartanorWebRef {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaUm))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaVarios))]
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AlterarNivelOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarNivelOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarUmOrganismoPromotorOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirOrganismoPromotorOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarOrganismoPromotorOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarOrganismoPromotorOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarUmInformacoesPessoaisOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirInformacoesPessoaisOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarInformacoesPessoaisOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarInformacoesPessoaisOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarUmSituacaoEmExercicioNMOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirSituacaoEmExercicioNMOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarSituacaoEmExercicioNMOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarSituacaoEmExercicioNMOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarUmServicoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirServicoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarServicoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarServicoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarUmDesignacaoDeAusenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirDesignacaoDeAusenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarDesignacaoDeAusenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarDesignacaoDeAusenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarUmPicagemTemporariaOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirPicagemTemporariaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarPicagemTemporariaOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarPicagemTemporariaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAtphrforOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAaccformOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAareaforOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAselfproOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAmodaacfOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAvinculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioVinculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioMesDeProcessamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAtpfaltaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAtipoentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAcustEmOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAnivelOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioSimnaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAtpbenefOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAsexoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAgrauensOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAgrauparOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAestciviOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAprogresOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAsnOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAtipodocOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAbiOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAnaosimOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAordemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAmotivosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioHabilitacaoLiterariaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAtpsitfuOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioTipoDePromocaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAvinculnOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioVinculNOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioPercmaxsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAhorarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAdedicacOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementosDominioAmtvnexeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosFuncionariosADOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBeneficiaryDataUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarBEPAOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosAccoesDeFormacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosCursosDeFormacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosBeneficiariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosCategoriasOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosConcelhosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosCursosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosDireccoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosDistritosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosOrganismoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosEscaloesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosTrabalhadoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosHabilitacoesLiterariasOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosIndicesDoCargoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosNiveisOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosOrganismosPromotoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosPessoasOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosAlteracoesNoCargoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosServicosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosTiposDeAusenciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosEntidadesFormadorasOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosAreasDeFormacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosGruposDePessoalOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosTabelasDeBase100OperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosActividadesTrabalhadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosServicosSociaisOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosAreasTematicasOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosProfissoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosArquivosDeIdentificacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosNacionalidadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosReparticoesDeFinancasOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosGrupoDeServicosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosFolhasDasAjudasDeCustoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarVariosPicagensTemporariasOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarUmAccaoDeFormacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirAccaoDeFormacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarAccaoDeFormacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarAccaoDeFormacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarUmCursosDeFormacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirCursosDeFormacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarCursosDeFormacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarCursosDeFormacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarUmMembroDoAgregadoFamiliarOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirMembroDoAgregadoFamiliarOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarMembroDoAgregadoFamiliarOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarMembroDoAgregadoFamiliarOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarUmCategoriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirCategoriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarCategoriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarCategoriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarUmConcelhoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirConcelhoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarConcelhoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarConcelhoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarUmCursoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirCursoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarCursoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarCursoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarUmDireccaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirDireccaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarDireccaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarDireccaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarUmDistritoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirDistritoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarDistritoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarDistritoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarUmOrganismoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirOrganismoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarOrganismoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarOrganismoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarUmEscalaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirEscalaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarEscalaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarEscalaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarUmTrabalhadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirTrabalhadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarTrabalhadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarTrabalhadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarUmNivelHabilitacionalOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirNivelHabilitacionalOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarNivelHabilitacionalOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarNivelHabilitacionalOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarUmIndiceDoCargoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirIndiceDoCargoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarIndiceDoCargoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarIndiceDoCargoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeleccionarUmNivelOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirNivelOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Service() {
            this.Url = global::DraroTia.Properties.Settings.Default.DraroTia_GartanorWebRef_Service;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event AlterarNivelCompletedEventHandler AlterarNivelCompleted;
        
        /// <remarks/>
        public event EliminarNivelCompletedEventHandler EliminarNivelCompleted;
        
        /// <remarks/>
        public event SeleccionarUmOrganismoPromotorCompletedEventHandler SeleccionarUmOrganismoPromotorCompleted;
        
        /// <remarks/>
        public event InserirOrganismoPromotorCompletedEventHandler InserirOrganismoPromotorCompleted;
        
        /// <remarks/>
        public event AlterarOrganismoPromotorCompletedEventHandler AlterarOrganismoPromotorCompleted;
        
        /// <remarks/>
        public event EliminarOrganismoPromotorCompletedEventHandler EliminarOrganismoPromotorCompleted;
        
        /// <remarks/>
        public event SeleccionarUmInformacoesPessoaisCompletedEventHandler SeleccionarUmInformacoesPessoaisCompleted;
        
        /// <remarks/>
        public event InserirInformacoesPessoaisCompletedEventHandler InserirInformacoesPessoaisCompleted;
        
        /// <remarks/>
        public event AlterarInformacoesPessoaisCompletedEventHandler AlterarInformacoesPessoaisCompleted;
        
        /// <remarks/>
        public event EliminarInformacoesPessoaisCompletedEventHandler EliminarInformacoesPessoaisCompleted;
        
        /// <remarks/>
        public event SeleccionarUmSituacaoEmExercicioNMCompletedEventHandler SeleccionarUmSituacaoEmExercicioNMCompleted;
        
        /// <remarks/>
        public event InserirSituacaoEmExercicioNMCompletedEventHandler InserirSituacaoEmExercicioNMCompleted;
        
        /// <remarks/>
        public event AlterarSituacaoEmExercicioNMCompletedEventHandler AlterarSituacaoEmExercicioNMCompleted;
        
        /// <remarks/>
        public event EliminarSituacaoEmExercicioNMCompletedEventHandler EliminarSituacaoEmExercicioNMCompleted;
        
        /// <remarks/>
        public event SeleccionarUmServicoCompletedEventHandler SeleccionarUmServicoCompleted;
        
        /// <remarks/>
        public event InserirServicoCompletedEventHandler InserirServicoCompleted;
        
        /// <remarks/>
        public event AlterarServicoCompletedEventHandler AlterarServicoCompleted;
        
        /// <remarks/>
        public event EliminarServicoCompletedEventHandler EliminarServicoCompleted;
        
        /// <remarks/>
        public event SeleccionarUmDesignacaoDeAusenciaCompletedEventHandler SeleccionarUmDesignacaoDeAusenciaCompleted;
        
        /// <remarks/>
        public event InserirDesignacaoDeAusenciaCompletedEventHandler InserirDesignacaoDeAusenciaCompleted;
        
        /// <remarks/>
        public event AlterarDesignacaoDeAusenciaCompletedEventHandler AlterarDesignacaoDeAusenciaCompleted;
        
        /// <remarks/>
        public event EliminarDesignacaoDeAusenciaCompletedEventHandler EliminarDesignacaoDeAusenciaCompleted;
        
        /// <remarks/>
        public event SeleccionarUmPicagemTemporariaCompletedEventHandler SeleccionarUmPicagemTemporariaCompleted;
        
        /// <remarks/>
        public event InserirPicagemTemporariaCompletedEventHandler InserirPicagemTemporariaCompleted;
        
        /// <remarks/>
        public event AlterarPicagemTemporariaCompletedEventHandler AlterarPicagemTemporariaCompleted;
        
        /// <remarks/>
        public event EliminarPicagemTemporariaCompletedEventHandler EliminarPicagemTemporariaCompleted;
        
        /// <remarks/>
        public event ElementosDominioAtphrforCompletedEventHandler ElementosDominioAtphrforCompleted;
        
        /// <remarks/>
        public event ElementosDominioAaccformCompletedEventHandler ElementosDominioAaccformCompleted;
        
        /// <remarks/>
        public event ElementosDominioAareaforCompletedEventHandler ElementosDominioAareaforCompleted;
        
        /// <remarks/>
        public event ElementosDominioAselfproCompletedEventHandler ElementosDominioAselfproCompleted;
        
        /// <remarks/>
        public event ElementosDominioAmodaacfCompletedEventHandler ElementosDominioAmodaacfCompleted;
        
        /// <remarks/>
        public event ElementosDominioAvinculoCompletedEventHandler ElementosDominioAvinculoCompleted;
        
        /// <remarks/>
        public event ElementosDominioVinculoCompletedEventHandler ElementosDominioVinculoCompleted;
        
        /// <remarks/>
        public event ElementosDominioMesDeProcessamentoCompletedEventHandler ElementosDominioMesDeProcessamentoCompleted;
        
        /// <remarks/>
        public event ElementosDominioAtpfaltaCompletedEventHandler ElementosDominioAtpfaltaCompleted;
        
        /// <remarks/>
        public event ElementosDominioAtipoentCompletedEventHandler ElementosDominioAtipoentCompleted;
        
        /// <remarks/>
        public event ElementosDominioAcustEmCompletedEventHandler ElementosDominioAcustEmCompleted;
        
        /// <remarks/>
        public event ElementosDominioAnivelCompletedEventHandler ElementosDominioAnivelCompleted;
        
        /// <remarks/>
        public event ElementosDominioSimnaoCompletedEventHandler ElementosDominioSimnaoCompleted;
        
        /// <remarks/>
        public event ElementosDominioAtpbenefCompletedEventHandler ElementosDominioAtpbenefCompleted;
        
        /// <remarks/>
        public event ElementosDominioAsexoCompletedEventHandler ElementosDominioAsexoCompleted;
        
        /// <remarks/>
        public event ElementosDominioAgrauensCompletedEventHandler ElementosDominioAgrauensCompleted;
        
        /// <remarks/>
        public event ElementosDominioAgrauparCompletedEventHandler ElementosDominioAgrauparCompleted;
        
        /// <remarks/>
        public event ElementosDominioAestciviCompletedEventHandler ElementosDominioAestciviCompleted;
        
        /// <remarks/>
        public event ElementosDominioAprogresCompletedEventHandler ElementosDominioAprogresCompleted;
        
        /// <remarks/>
        public event ElementosDominioAsnCompletedEventHandler ElementosDominioAsnCompleted;
        
        /// <remarks/>
        public event ElementosDominioAtipodocCompletedEventHandler ElementosDominioAtipodocCompleted;
        
        /// <remarks/>
        public event ElementosDominioAbiCompletedEventHandler ElementosDominioAbiCompleted;
        
        /// <remarks/>
        public event ElementosDominioAnaosimCompletedEventHandler ElementosDominioAnaosimCompleted;
        
        /// <remarks/>
        public event ElementosDominioAordemCompletedEventHandler ElementosDominioAordemCompleted;
        
        /// <remarks/>
        public event ElementosDominioAmotivosCompletedEventHandler ElementosDominioAmotivosCompleted;
        
        /// <remarks/>
        public event ElementosDominioHabilitacaoLiterariaCompletedEventHandler ElementosDominioHabilitacaoLiterariaCompleted;
        
        /// <remarks/>
        public event ElementosDominioAtpsitfuCompletedEventHandler ElementosDominioAtpsitfuCompleted;
        
        /// <remarks/>
        public event ElementosDominioTipoDePromocaoCompletedEventHandler ElementosDominioTipoDePromocaoCompleted;
        
        /// <remarks/>
        public event ElementosDominioAvinculnCompletedEventHandler ElementosDominioAvinculnCompleted;
        
        /// <remarks/>
        public event ElementosDominioVinculNCompletedEventHandler ElementosDominioVinculNCompleted;
        
        /// <remarks/>
        public event ElementosDominioPercmaxsCompletedEventHandler ElementosDominioPercmaxsCompleted;
        
        /// <remarks/>
        public event ElementosDominioAhorarioCompletedEventHandler ElementosDominioAhorarioCompleted;
        
        /// <remarks/>
        public event ElementosDominioAdedicacCompletedEventHandler ElementosDominioAdedicacCompleted;
        
        /// <remarks/>
        public event ElementosDominioAmtvnexeCompletedEventHandler ElementosDominioAmtvnexeCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosFuncionariosADCompletedEventHandler SeleccionarVariosFuncionariosADCompleted;
        
        /// <remarks/>
        public event GetBeneficiaryDataUpdateCompletedEventHandler GetBeneficiaryDataUpdateCompleted;
        
        /// <remarks/>
        public event ActualizarBEPACompletedEventHandler ActualizarBEPACompleted;
        
        /// <remarks/>
        public event SeleccionarVariosAccoesDeFormacaoCompletedEventHandler SeleccionarVariosAccoesDeFormacaoCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosCursosDeFormacaoCompletedEventHandler SeleccionarVariosCursosDeFormacaoCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosBeneficiariosCompletedEventHandler SeleccionarVariosBeneficiariosCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosCategoriasCompletedEventHandler SeleccionarVariosCategoriasCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosConcelhosCompletedEventHandler SeleccionarVariosConcelhosCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosCursosCompletedEventHandler SeleccionarVariosCursosCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosDireccoesCompletedEventHandler SeleccionarVariosDireccoesCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosDistritosCompletedEventHandler SeleccionarVariosDistritosCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosOrganismoCompletedEventHandler SeleccionarVariosOrganismoCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosEscaloesCompletedEventHandler SeleccionarVariosEscaloesCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosTrabalhadoresCompletedEventHandler SeleccionarVariosTrabalhadoresCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosHabilitacoesLiterariasCompletedEventHandler SeleccionarVariosHabilitacoesLiterariasCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosIndicesDoCargoCompletedEventHandler SeleccionarVariosIndicesDoCargoCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosNiveisCompletedEventHandler SeleccionarVariosNiveisCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosOrganismosPromotoresCompletedEventHandler SeleccionarVariosOrganismosPromotoresCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosPessoasCompletedEventHandler SeleccionarVariosPessoasCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosAlteracoesNoCargoCompletedEventHandler SeleccionarVariosAlteracoesNoCargoCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosServicosCompletedEventHandler SeleccionarVariosServicosCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosTiposDeAusenciasCompletedEventHandler SeleccionarVariosTiposDeAusenciasCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosEntidadesFormadorasCompletedEventHandler SeleccionarVariosEntidadesFormadorasCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosAreasDeFormacaoCompletedEventHandler SeleccionarVariosAreasDeFormacaoCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosGruposDePessoalCompletedEventHandler SeleccionarVariosGruposDePessoalCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosTabelasDeBase100CompletedEventHandler SeleccionarVariosTabelasDeBase100Completed;
        
        /// <remarks/>
        public event SeleccionarVariosActividadesTrabalhadorCompletedEventHandler SeleccionarVariosActividadesTrabalhadorCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosServicosSociaisCompletedEventHandler SeleccionarVariosServicosSociaisCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosAreasTematicasCompletedEventHandler SeleccionarVariosAreasTematicasCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosProfissoesCompletedEventHandler SeleccionarVariosProfissoesCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosArquivosDeIdentificacaoCompletedEventHandler SeleccionarVariosArquivosDeIdentificacaoCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosNacionalidadesCompletedEventHandler SeleccionarVariosNacionalidadesCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosReparticoesDeFinancasCompletedEventHandler SeleccionarVariosReparticoesDeFinancasCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosGrupoDeServicosCompletedEventHandler SeleccionarVariosGrupoDeServicosCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosFolhasDasAjudasDeCustoCompletedEventHandler SeleccionarVariosFolhasDasAjudasDeCustoCompleted;
        
        /// <remarks/>
        public event SeleccionarVariosPicagensTemporariasCompletedEventHandler SeleccionarVariosPicagensTemporariasCompleted;
        
        /// <remarks/>
        public event SeleccionarUmAccaoDeFormacaoCompletedEventHandler SeleccionarUmAccaoDeFormacaoCompleted;
        
        /// <remarks/>
        public event InserirAccaoDeFormacaoCompletedEventHandler InserirAccaoDeFormacaoCompleted;
        
        /// <remarks/>
        public event AlterarAccaoDeFormacaoCompletedEventHandler AlterarAccaoDeFormacaoCompleted;
        
        /// <remarks/>
        public event EliminarAccaoDeFormacaoCompletedEventHandler EliminarAccaoDeFormacaoCompleted;
        
        /// <remarks/>
        public event SeleccionarUmCursosDeFormacaoCompletedEventHandler SeleccionarUmCursosDeFormacaoCompleted;
        
        /// <remarks/>
        public event InserirCursosDeFormacaoCompletedEventHandler InserirCursosDeFormacaoCompleted;
        
        /// <remarks/>
        public event AlterarCursosDeFormacaoCompletedEventHandler AlterarCursosDeFormacaoCompleted;
        
        /// <remarks/>
        public event EliminarCursosDeFormacaoCompletedEventHandler EliminarCursosDeFormacaoCompleted;
        
        /// <remarks/>
        public event SeleccionarUmMembroDoAgregadoFamiliarCompletedEventHandler SeleccionarUmMembroDoAgregadoFamiliarCompleted;
        
        /// <remarks/>
        public event InserirMembroDoAgregadoFamiliarCompletedEventHandler InserirMembroDoAgregadoFamiliarCompleted;
        
        /// <remarks/>
        public event AlterarMembroDoAgregadoFamiliarCompletedEventHandler AlterarMembroDoAgregadoFamiliarCompleted;
        
        /// <remarks/>
        public event EliminarMembroDoAgregadoFamiliarCompletedEventHandler EliminarMembroDoAgregadoFamiliarCompleted;
        
        /// <remarks/>
        public event SeleccionarUmCategoriaCompletedEventHandler SeleccionarUmCategoriaCompleted;
        
        /// <remarks/>
        public event InserirCategoriaCompletedEventHandler InserirCategoriaCompleted;
        
        /// <remarks/>
        public event AlterarCategoriaCompletedEventHandler AlterarCategoriaCompleted;
        
        /// <remarks/>
        public event EliminarCategoriaCompletedEventHandler EliminarCategoriaCompleted;
        
        /// <remarks/>
        public event SeleccionarUmConcelhoCompletedEventHandler SeleccionarUmConcelhoCompleted;
        
        /// <remarks/>
        public event InserirConcelhoCompletedEventHandler InserirConcelhoCompleted;
        
        /// <remarks/>
        public event AlterarConcelhoCompletedEventHandler AlterarConcelhoCompleted;
        
        /// <remarks/>
        public event EliminarConcelhoCompletedEventHandler EliminarConcelhoCompleted;
        
        /// <remarks/>
        public event SeleccionarUmCursoCompletedEventHandler SeleccionarUmCursoCompleted;
        
        /// <remarks/>
        public event InserirCursoCompletedEventHandler InserirCursoCompleted;
        
        /// <remarks/>
        public event AlterarCursoCompletedEventHandler AlterarCursoCompleted;
        
        /// <remarks/>
        public event EliminarCursoCompletedEventHandler EliminarCursoCompleted;
        
        /// <remarks/>
        public event SeleccionarUmDireccaoCompletedEventHandler SeleccionarUmDireccaoCompleted;
        
        /// <remarks/>
        public event InserirDireccaoCompletedEventHandler InserirDireccaoCompleted;
        
        /// <remarks/>
        public event AlterarDireccaoCompletedEventHandler AlterarDireccaoCompleted;
        
        /// <remarks/>
        public event EliminarDireccaoCompletedEventHandler EliminarDireccaoCompleted;
        
        /// <remarks/>
        public event SeleccionarUmDistritoCompletedEventHandler SeleccionarUmDistritoCompleted;
        
        /// <remarks/>
        public event InserirDistritoCompletedEventHandler InserirDistritoCompleted;
        
        /// <remarks/>
        public event AlterarDistritoCompletedEventHandler AlterarDistritoCompleted;
        
        /// <remarks/>
        public event EliminarDistritoCompletedEventHandler EliminarDistritoCompleted;
        
        /// <remarks/>
        public event SeleccionarUmOrganismoCompletedEventHandler SeleccionarUmOrganismoCompleted;
        
        /// <remarks/>
        public event InserirOrganismoCompletedEventHandler InserirOrganismoCompleted;
        
        /// <remarks/>
        public event AlterarOrganismoCompletedEventHandler AlterarOrganismoCompleted;
        
        /// <remarks/>
        public event EliminarOrganismoCompletedEventHandler EliminarOrganismoCompleted;
        
        /// <remarks/>
        public event SeleccionarUmEscalaoCompletedEventHandler SeleccionarUmEscalaoCompleted;
        
        /// <remarks/>
        public event InserirEscalaoCompletedEventHandler InserirEscalaoCompleted;
        
        /// <remarks/>
        public event AlterarEscalaoCompletedEventHandler AlterarEscalaoCompleted;
        
        /// <remarks/>
        public event EliminarEscalaoCompletedEventHandler EliminarEscalaoCompleted;
        
        /// <remarks/>
        public event SeleccionarUmTrabalhadorCompletedEventHandler SeleccionarUmTrabalhadorCompleted;
        
        /// <remarks/>
        public event InserirTrabalhadorCompletedEventHandler InserirTrabalhadorCompleted;
        
        /// <remarks/>
        public event AlterarTrabalhadorCompletedEventHandler AlterarTrabalhadorCompleted;
        
        /// <remarks/>
        public event EliminarTrabalhadorCompletedEventHandler EliminarTrabalhadorCompleted;
        
        /// <remarks/>
        public event SeleccionarUmNivelHabilitacionalCompletedEventHandler SeleccionarUmNivelHabilitacionalCompleted;
        
        /// <remarks/>
        public event InserirNivelHabilitacionalCompletedEventHandler InserirNivelHabilitacionalCompleted;
        
        /// <remarks/>
        public event AlterarNivelHabilitacionalCompletedEventHandler AlterarNivelHabilitacionalCompleted;
        
        /// <remarks/>
        public event EliminarNivelHabilitacionalCompletedEventHandler EliminarNivelHabilitacionalCompleted;
        
        /// <remarks/>
        public event SeleccionarUmIndiceDoCargoCompletedEventHandler SeleccionarUmIndiceDoCargoCompleted;
        
        /// <remarks/>
        public event InserirIndiceDoCargoCompletedEventHandler InserirIndiceDoCargoCompleted;
        
        /// <remarks/>
        public event AlterarIndiceDoCargoCompletedEventHandler AlterarIndiceDoCargoCompleted;
        
        /// <remarks/>
        public event EliminarIndiceDoCargoCompletedEventHandler EliminarIndiceDoCargoCompleted;
        
        /// <remarks/>
        public event SeleccionarUmNivelCompletedEventHandler SeleccionarUmNivelCompleted;
        
        /// <remarks/>
        public event InserirNivelCompletedEventHandler InserirNivelCompleted;
    }
}

#pragma warning restore 1591
