namespace DraroTia.GartanorWebRef {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespostaSeleccionarVariosAccoesDeFormacao : RespostaVarios {
        
        private RegistoVariosAccoesDeFormacao[] registosField;
        
        public RegistoVariosAccoesDeFormacao[] registos {
            get {
                return this.registosField;
            }
            set {
                this.registosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespostaSeleccionarBEPA : RespostaVarios {
        
        private RegistoVariosBEPA[] registosField;
        
        public RegistoVariosBEPA[] registos {
            get {
                return this.registosField;
            }
            set {
                this.registosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespostaSeleccionarADSE : RespostaVarios {
        
        private RegistoVariosADSE[] registosField;
        
        public RegistoVariosADSE[] registos {
            get {
                return this.registosField;
            }
            set {
                this.registosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespostaSeleccionarVariosFuncionariosAD : RespostaVarios {
        
        private RegistoVariosFuncionariosAD[] registosField;
        
        public RegistoVariosFuncionariosAD[] registos {
            get {
                return this.registosField;
            }
            set {
                this.registosField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaSeleccionarUmNivel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaSeleccionarUmIndiceDoCargo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaSeleccionarUmNivelHabilitacional))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaSeleccionarUmTrabalhador))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaSeleccionarUmEscalao))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaSeleccionarUmOrganismo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaSeleccionarUmDistrito))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaSeleccionarUmDireccao))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaSeleccionarUmCurso))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaSeleccionarUmOrganismoPromotor))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaSeleccionarUmConcelho))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaSeleccionarUmAccaoDeFormacao))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaSeleccionarUmPicagemTemporaria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaSeleccionarUmDesignacaoDeAusencia))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaSeleccionarUmCategoria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaSeleccionarUmMembroDoAgregadoFamiliar))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaSeleccionarUmServico))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaSeleccionarUmCursosDeFormacao))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaSeleccionarUmSituacaoEmExercicioNM))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaSeleccionarUmInformacoesPessoais))]
    public abstract partial class RespostaUm {
        
        private string statusField;
        
        private string mensagemField;
        
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string mensagem {
            get {
                return this.mensagemField;
            }
            set {
                this.mensagemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespostaSeleccionarUmNivel : RespostaUm {
        
        private string chavePrimariaField;
        
        private string codigoField;
        
        private string nivelField;
        
        public string ChavePrimaria {
            get {
                return this.chavePrimariaField;
            }
            set {
                this.chavePrimariaField = value;
            }
        }
        
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        public string Nivel {
            get {
                return this.nivelField;
            }
            set {
                this.nivelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespostaSeleccionarUmIndiceDoCargo : RespostaUm {
        
        private string chavePrimariaField;
        
        private string escalaoField;
        
        private string indiceField;
        
        private string entradaEmVigorField;
        
        private string mesDeProcessamentoField;
        
        private string categoriaField;
        
        private string codescalField;
        
        private string codcategField;
        
        public string ChavePrimaria {
            get {
                return this.chavePrimariaField;
            }
            set {
                this.chavePrimariaField = value;
            }
        }
        
        public string Escalao {
            get {
                return this.escalaoField;
            }
            set {
                this.escalaoField = value;
            }
        }
        
        public string Indice {
            get {
                return this.indiceField;
            }
            set {
                this.indiceField = value;
            }
        }
        
        public string EntradaEmVigor {
            get {
                return this.entradaEmVigorField;
            }
            set {
                this.entradaEmVigorField = value;
            }
        }
        
        public string MesDeProcessamento {
            get {
                return this.mesDeProcessamentoField;
            }
            set {
                this.mesDeProcessamentoField = value;
            }
        }
        
        public string Categoria {
            get {
                return this.categoriaField;
            }
            set {
                this.categoriaField = value;
            }
        }
        
        public string Codescal {
            get {
                return this.codescalField;
            }
            set {
                this.codescalField = value;
            }
        }
        
        public string Codcateg {
            get {
                return this.codcategField;
            }
            set {
                this.codcategField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespostaSeleccionarUmNivelHabilitacional : RespostaUm {
        
        private string chavePrimariaField;
        
        private string nivelHabilitacionalField;
        
        private string agregadorParaBalancoSocialField;
        
        private string ordemField;
        
        private string codRecenseamentoField;
        
        public string ChavePrimaria {
            get {
                return this.chavePrimariaField;
            }
            set {
                this.chavePrimariaField = value;
            }
        }
        
        public string NivelHabilitacional {
            get {
                return this.nivelHabilitacionalField;
            }
            set {
                this.nivelHabilitacionalField = value;
            }
        }
        
        public string AgregadorParaBalancoSocial {
            get {
                return this.agregadorParaBalancoSocialField;
            }
            set {
                this.agregadorParaBalancoSocialField = value;
            }
        }
        
        public string Ordem {
            get {
                return this.ordemField;
            }
            set {
                this.ordemField = value;
            }
        }
        
        public string CodRecenseamento {
            get {
                return this.codRecenseamentoField;
            }
            set {
                this.codRecenseamentoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespostaSeleccionarUmTrabalhador : RespostaUm {
        
        private string chavePrimariaField;
        
        private string organismoField;
        
        private string nomeField;
        
        private string tituloAcademicoField;
        
        private string noField;
        
        private string noFiscalField;
        
        private string fotografiaField;
        
        private string outraIdentificacaoField;
        
        private string noBIField;
        
        private string extrabiField;
        
        private string emitidoField;
        
        private string arquivoIdentificacaoField;
        
        private string validadeField;
        
        private string tipobiField;
        
        private string dataDeNascimentoField;
        
        private string sexoField;
        
        private string estadoCivilField;
        
        private string deficienteField;
        
        private string percentagemDeficienciaField;
        
        private string paiField;
        
        private string maeField;
        
        private string aDSEField;
        
        private string segSocialField;
        
        private string nIBField;
        
        private string cGAField;
        
        private string nacionalidadeField;
        
        private string reparticaoFinancasField;
        
        private string ordemField;
        
        private string noDeFiliacaoField;
        
        private string dataDeSaidaField;
        
        private string motivoDeSaidaField;
        
        private string naoProcessaVencimentoField;
        
        private string codempreField;
        
        private string codpesoaField;
        
        private string codtitacField;
        
        private string codarqidField;
        
        private string codnacioField;
        
        private string codrepfiField;
        
        public string ChavePrimaria {
            get {
                return this.chavePrimariaField;
            }
            set {
                this.chavePrimariaField = value;
            }
        }
        
        public string Organismo {
            get {
                return this.organismoField;
            }
            set {
                this.organismoField = value;
            }
        }
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public string TituloAcademico {
            get {
                return this.tituloAcademicoField;
            }
            set {
                this.tituloAcademicoField = value;
            }
        }
        
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
        
        public string NoFiscal {
            get {
                return this.noFiscalField;
            }
            set {
                this.noFiscalField = value;
            }
        }
        
        public string Fotografia {
            get {
                return this.fotografiaField;
            }
            set {
                this.fotografiaField = value;
            }
        }
        
        public string OutraIdentificacao {
            get {
                return this.outraIdentificacaoField;
            }
            set {
                this.outraIdentificacaoField = value;
            }
        }
        
        public string NoBI {
            get {
                return this.noBIField;
            }
            set {
                this.noBIField = value;
            }
        }
        
        public string Extrabi {
            get {
                return this.extrabiField;
            }
            set {
                this.extrabiField = value;
            }
        }
        
        public string Emitido {
            get {
                return this.emitidoField;
            }
            set {
                this.emitidoField = value;
            }
        }
        
        public string ArquivoIdentificacao {
            get {
                return this.arquivoIdentificacaoField;
            }
            set {
                this.arquivoIdentificacaoField = value;
            }
        }
        
        public string Validade {
            get {
                return this.validadeField;
            }
            set {
                this.validadeField = value;
            }
        }
        
        public string Tipobi {
            get {
                return this.tipobiField;
            }
            set {
                this.tipobiField = value;
            }
        }
        
        public string DataDeNascimento {
            get {
                return this.dataDeNascimentoField;
            }
            set {
                this.dataDeNascimentoField = value;
            }
        }
        
        public string Sexo {
            get {
                return this.sexoField;
            }
            set {
                this.sexoField = value;
            }
        }
        
        public string EstadoCivil {
            get {
                return this.estadoCivilField;
            }
            set {
                this.estadoCivilField = value;
            }
        }
        
        public string Deficiente {
            get {
                return this.deficienteField;
            }
            set {
                this.deficienteField = value;
            }
        }
        
        public string PercentagemDeficiencia {
            get {
                return this.percentagemDeficienciaField;
            }
            set {
                this.percentagemDeficienciaField = value;
            }
        }
        
        public string Pai {
            get {
                return this.paiField;
            }
            set {
                this.paiField = value;
            }
        }
        
        public string Mae {
            get {
                return this.maeField;
            }
            set {
                this.maeField = value;
            }
        }
        
        public string ADSE {
            get {
                return this.aDSEField;
            }
            set {
                this.aDSEField = value;
            }
        }
        
        public string SegSocial {
            get {
                return this.segSocialField;
            }
            set {
                this.segSocialField = value;
            }
        }
        
        public string NIB {
            get {
                return this.nIBField;
            }
            set {
                this.nIBField = value;
            }
        }
        
        public string CGA {
            get {
                return this.cGAField;
            }
            set {
                this.cGAField = value;
            }
        }
        
        public string Nacionalidade {
            get {
                return this.nacionalidadeField;
            }
            set {
                this.nacionalidadeField = value;
            }
        }
        
        public string ReparticaoFinancas {
            get {
                return this.reparticaoFinancasField;
            }
            set {
                this.reparticaoFinancasField = value;
            }
        }
        
        public string Ordem {
            get {
                return this.ordemField;
            }
            set {
                this.ordemField = value;
            }
        }
        
        public string NoDeFiliacao {
            get {
                return this.noDeFiliacaoField;
            }
            set {
                this.noDeFiliacaoField = value;
            }
        }
        
        public string DataDeSaida {
            get {
                return this.dataDeSaidaField;
            }
            set {
                this.dataDeSaidaField = value;
            }
        }
        
        public string MotivoDeSaida {
            get {
                return this.motivoDeSaidaField;
            }
            set {
                this.motivoDeSaidaField = value;
            }
        }
        
        public string NaoProcessaVencimento {
            get {
                return this.naoProcessaVencimentoField;
            }
            set {
                this.naoProcessaVencimentoField = value;
            }
        }
        
        public string Codempre {
            get {
                return this.codempreField;
            }
            set {
                this.codempreField = value;
            }
        }
        
        public string Codpesoa {
            get {
                return this.codpesoaField;
            }
            set {
                this.codpesoaField = value;
            }
        }
        
        public string Codtitac {
            get {
                return this.codtitacField;
            }
            set {
                this.codtitacField = value;
            }
        }
        
        public string Codarqid {
            get {
                return this.codarqidField;
            }
            set {
                this.codarqidField = value;
            }
        }
        
        public string Codnacio {
            get {
                return this.codnacioField;
            }
            set {
                this.codnacioField = value;
            }
        }
        
        public string Codrepfi {
            get {
                return this.codrepfiField;
            }
            set {
                this.codrepfiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespostaSeleccionarUmEscalao : RespostaUm {
        
        private string chavePrimariaField;
        
        private string categoriaField;
        
        private string escalaoField;
        
        private string indiceField;
        
        private string outraTabelaField;
        
        private string nivelField;
        
        private string valorField;
        
        private string valorHoraField;
        
        private string codcategField;
        
        public string ChavePrimaria {
            get {
                return this.chavePrimariaField;
            }
            set {
                this.chavePrimariaField = value;
            }
        }
        
        public string Categoria {
            get {
                return this.categoriaField;
            }
            set {
                this.categoriaField = value;
            }
        }
        
        public string Escalao {
            get {
                return this.escalaoField;
            }
            set {
                this.escalaoField = value;
            }
        }
        
        public string Indice {
            get {
                return this.indiceField;
            }
            set {
                this.indiceField = value;
            }
        }
        
        public string OutraTabela {
            get {
                return this.outraTabelaField;
            }
            set {
                this.outraTabelaField = value;
            }
        }
        
        public string Nivel {
            get {
                return this.nivelField;
            }
            set {
                this.nivelField = value;
            }
        }
        
        public string Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
        
        public string ValorHora {
            get {
                return this.valorHoraField;
            }
            set {
                this.valorHoraField = value;
            }
        }
        
        public string Codcateg {
            get {
                return this.codcategField;
            }
            set {
                this.codcategField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespostaSeleccionarUmOrganismo : RespostaUm {
        
        private string chavePrimariaField;
        
        private string siglaField;
        
        private string organismoField;
        
        private string nIFField;
        
        private string referenciaField;
        
        private string codigoField;
        
        public string ChavePrimaria {
            get {
                return this.chavePrimariaField;
            }
            set {
                this.chavePrimariaField = value;
            }
        }
        
        public string Sigla {
            get {
                return this.siglaField;
            }
            set {
                this.siglaField = value;
            }
        }
        
        public string Organismo {
            get {
                return this.organismoField;
            }
            set {
                this.organismoField = value;
            }
        }
        
        public string NIF {
            get {
                return this.nIFField;
            }
            set {
                this.nIFField = value;
            }
        }
        
        public string Referencia {
            get {
                return this.referenciaField;
            }
            set {
                this.referenciaField = value;
            }
        }
        
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespostaSeleccionarUmDistrito : RespostaUm {
        
        private string chavePrimariaField;
        
        private string distritoField;
        
        private string codigoField;
        
        public string ChavePrimaria {
            get {
                return this.chavePrimariaField;
            }
            set {
                this.chavePrimariaField = value;
            }
        }
        
        public string Distrito {
            get {
                return this.distritoField;
            }
            set {
                this.distritoField = value;
            }
        }
        
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespostaSeleccionarUmDireccao : RespostaUm {
        
        private string chavePrimariaField;
        
        private string siglaOrganismoField;
        
        private string organismoField;
        
        private string ordemField;
        
        private string direccaoField;
        
        private string siglaField;
        
        private string codigoField;
        
        private string codempreField;
        
        public string ChavePrimaria {
            get {
                return this.chavePrimariaField;
            }
            set {
                this.chavePrimariaField = value;
            }
        }
        
        public string SiglaOrganismo {
            get {
                return this.siglaOrganismoField;
            }
            set {
                this.siglaOrganismoField = value;
            }
        }
        
        public string Organismo {
            get {
                return this.organismoField;
            }
            set {
                this.organismoField = value;
            }
        }
        
        public string Ordem {
            get {
                return this.ordemField;
            }
            set {
                this.ordemField = value;
            }
        }
        
        public string Direccao {
            get {
                return this.direccaoField;
            }
            set {
                this.direccaoField = value;
            }
        }
        
        public string Sigla {
            get {
                return this.siglaField;
            }
            set {
                this.siglaField = value;
            }
        }
        
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        public string Codempre {
            get {
                return this.codempreField;
            }
            set {
                this.codempreField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespostaSeleccionarUmCurso : RespostaUm {
        
        private string chavePrimariaField;
        
        private string cursoField;
        
        private string codCursoField;
        
        private string nivelHabilitacionalField;
        
        private string codHabilitacoesField;
        
        private string areaTematicaField;
        
        private string codAreaTematicaField;
        
        private string grupoAreaTematicaField;
        
        private string codigoField;
        
        private string concatenacaoField;
        
        private string codhabilField;
        
        private string codatemaField;
        
        public string ChavePrimaria {
            get {
                return this.chavePrimariaField;
            }
            set {
                this.chavePrimariaField = value;
            }
        }
        
        public string Curso {
            get {
                return this.cursoField;
            }
            set {
                this.cursoField = value;
            }
        }
        
        public string CodCurso {
            get {
                return this.codCursoField;
            }
            set {
                this.codCursoField = value;
            }
        }
        
        public string NivelHabilitacional {
            get {
                return this.nivelHabilitacionalField;
            }
            set {
                this.nivelHabilitacionalField = value;
            }
        }
        
        public string CodHabilitacoes {
            get {
                return this.codHabilitacoesField;
            }
            set {
                this.codHabilitacoesField = value;
            }
        }
        
        public string AreaTematica {
            get {
                return this.areaTematicaField;
            }
            set {
                this.areaTematicaField = value;
            }
        }
        
        public string CodAreaTematica {
            get {
                return this.codAreaTematicaField;
            }
            set {
                this.codAreaTematicaField = value;
            }
        }
        
        public string GrupoAreaTematica {
            get {
                return this.grupoAreaTematicaField;
            }
            set {
                this.grupoAreaTematicaField = value;
            }
        }
        
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        public string Concatenacao {
            get {
                return this.concatenacaoField;
            }
            set {
                this.concatenacaoField = value;
            }
        }
        
        public string Codhabil {
            get {
                return this.codhabilField;
            }
            set {
                this.codhabilField = value;
            }
        }
        
        public string Codatema {
            get {
                return this.codatemaField;
            }
            set {
                this.codatemaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespostaSeleccionarUmConcelho : RespostaUm {
        
        private string chavePrimariaField;
        
        private string distritoField;
        
        private string codigoDistritoField;
        
        private string concelhoField;
        
        private string codigoField;
        
        private string feriadoMunicipalField;
        
        private string feralterField;
        
        private string coddistrField;
        
        public string ChavePrimaria {
            get {
                return this.chavePrimariaField;
            }
            set {
                this.chavePrimariaField = value;
            }
        }
        
        public string Distrito {
            get {
                return this.distritoField;
            }
            set {
                this.distritoField = value;
            }
        }
        
        public string CodigoDistrito {
            get {
                return this.codigoDistritoField;
            }
            set {
                this.codigoDistritoField = value;
            }
        }
        
        public string Concelho {
            get {
                return this.concelhoField;
            }
            set {
                this.concelhoField = value;
            }
        }
        
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        public string FeriadoMunicipal {
            get {
                return this.feriadoMunicipalField;
            }
            set {
                this.feriadoMunicipalField = value;
            }
        }
        
        public string Feralter {
            get {
                return this.feralterField;
            }
            set {
                this.feralterField = value;
            }
        }
        
        public string Coddistr {
            get {
                return this.coddistrField;
            }
            set {
                this.coddistrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespostaSeleccionarUmCategoria : RespostaUm {
        
        private string chavePrimariaField;
        
        private string grupoDePessoalField;
        
        private string ordemField;
        
        private string hierarquiaField;
        
        private string categoriaField;
        
        private string abreviaturaField;
        
        private string progressaoNaCategoriaField;
        
        private string escMaxField;
        
        private string horarioSemanalField;
        
        private string designacaoField;
        
        private string codRecensField;
        
        private string activaField;
        
        private string codigoCargoField;
        
        private string codgrupeField;
        
        private string codtabelField;
        
        public string ChavePrimaria {
            get {
                return this.chavePrimariaField;
            }
            set {
                this.chavePrimariaField = value;
            }
        }
        
        public string GrupoDePessoal {
            get {
                return this.grupoDePessoalField;
            }
            set {
                this.grupoDePessoalField = value;
            }
        }
        
        public string Ordem {
            get {
                return this.ordemField;
            }
            set {
                this.ordemField = value;
            }
        }
        
        public string Hierarquia {
            get {
                return this.hierarquiaField;
            }
            set {
                this.hierarquiaField = value;
            }
        }
        
        public string Categoria {
            get {
                return this.categoriaField;
            }
            set {
                this.categoriaField = value;
            }
        }
        
        public string Abreviatura {
            get {
                return this.abreviaturaField;
            }
            set {
                this.abreviaturaField = value;
            }
        }
        
        public string ProgressaoNaCategoria {
            get {
                return this.progressaoNaCategoriaField;
            }
            set {
                this.progressaoNaCategoriaField = value;
            }
        }
        
        public string EscMax {
            get {
                return this.escMaxField;
            }
            set {
                this.escMaxField = value;
            }
        }
        
        public string HorarioSemanal {
            get {
                return this.horarioSemanalField;
            }
            set {
                this.horarioSemanalField = value;
            }
        }
        
        public string Designacao {
            get {
                return this.designacaoField;
            }
            set {
                this.designacaoField = value;
            }
        }
        
        public string CodRecens {
            get {
                return this.codRecensField;
            }
            set {
                this.codRecensField = value;
            }
        }
        
        public string Activa {
            get {
                return this.activaField;
            }
            set {
                this.activaField = value;
            }
        }
        
        public string CodigoCargo {
            get {
                return this.codigoCargoField;
            }
            set {
                this.codigoCargoField = value;
            }
        }
        
        public string Codgrupe {
            get {
                return this.codgrupeField;
            }
            set {
                this.codgrupeField = value;
            }
        }
        
        public string Codtabel {
            get {
                return this.codtabelField;
            }
            set {
                this.codtabelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespostaSeleccionarUmMembroDoAgregadoFamiliar : RespostaUm {
        
        private string chavePrimariaField;
        
        private string nomeField;
        
        private string membroDoAgregadoFamiliarField;
        
        private string temADSEField;
        
        private string deficienteField;
        
        private string dField;
        
        private string nascimentoField;
        
        private string sexoField;
        
        private string grauDeEnsinoField;
        
        private string provaDoAnoField;
        
        private string noADSEField;
        
        private string dataCartaoField;
        
        private string validadeADSEField;
        
        private string subFamCriancasEJovensField;
        
        private string inicioField;
        
        private string fimField;
        
        private string processamentoField;
        
        private string afectacaoField;
        
        private string designacaoField;
        
        private string noServicosSociaisField;
        
        private string dataDeCartaoField;
        
        private string validadeField;
        
        private string notaField;
        
        private string grauDeParentescoField;
        
        private string estadoCivilDoBeneficiarioField;
        
        private string codfunciField;
        
        private string codafectField;
        
        private string codoutssField;
        
        public string ChavePrimaria {
            get {
                return this.chavePrimariaField;
            }
            set {
                this.chavePrimariaField = value;
            }
        }
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public string MembroDoAgregadoFamiliar {
            get {
                return this.membroDoAgregadoFamiliarField;
            }
            set {
                this.membroDoAgregadoFamiliarField = value;
            }
        }
        
        public string TemADSE {
            get {
                return this.temADSEField;
            }
            set {
                this.temADSEField = value;
            }
        }
        
        public string Deficiente {
            get {
                return this.deficienteField;
            }
            set {
                this.deficienteField = value;
            }
        }
        
        public string D {
            get {
                return this.dField;
            }
            set {
                this.dField = value;
            }
        }
        
        public string Nascimento {
            get {
                return this.nascimentoField;
            }
            set {
                this.nascimentoField = value;
            }
        }
        
        public string Sexo {
            get {
                return this.sexoField;
            }
            set {
                this.sexoField = value;
            }
        }
        
        public string GrauDeEnsino {
            get {
                return this.grauDeEnsinoField;
            }
            set {
                this.grauDeEnsinoField = value;
            }
        }
        
        public string ProvaDoAno {
            get {
                return this.provaDoAnoField;
            }
            set {
                this.provaDoAnoField = value;
            }
        }
        
        public string NoADSE {
            get {
                return this.noADSEField;
            }
            set {
                this.noADSEField = value;
            }
        }
        
        public string DataCartao {
            get {
                return this.dataCartaoField;
            }
            set {
                this.dataCartaoField = value;
            }
        }
        
        public string ValidadeADSE {
            get {
                return this.validadeADSEField;
            }
            set {
                this.validadeADSEField = value;
            }
        }
        
        public string SubFamCriancasEJovens {
            get {
                return this.subFamCriancasEJovensField;
            }
            set {
                this.subFamCriancasEJovensField = value;
            }
        }
        
        public string Inicio {
            get {
                return this.inicioField;
            }
            set {
                this.inicioField = value;
            }
        }
        
        public string Fim {
            get {
                return this.fimField;
            }
            set {
                this.fimField = value;
            }
        }
        
        public string Processamento {
            get {
                return this.processamentoField;
            }
            set {
                this.processamentoField = value;
            }
        }
        
        public string Afectacao {
            get {
                return this.afectacaoField;
            }
            set {
                this.afectacaoField = value;
            }
        }
        
        public string Designacao {
            get {
                return this.designacaoField;
            }
            set {
                this.designacaoField = value;
            }
        }
        
        public string NoServicosSociais {
            get {
                return this.noServicosSociaisField;
            }
            set {
                this.noServicosSociaisField = value;
            }
        }
        
        public string DataDeCartao {
            get {
                return this.dataDeCartaoField;
            }
            set {
                this.dataDeCartaoField = value;
            }
        }
        
        public string Validade {
            get {
                return this.validadeField;
            }
            set {
                this.validadeField = value;
            }
        }
        
        public string Nota {
            get {
                return this.notaField;
            }
            set {
                this.notaField = value;
            }
        }
        
        public string GrauDeParentesco {
            get {
                return this.grauDeParentescoField;
            }
            set {
                this.grauDeParentescoField = value;
            }
        }
        
        public string EstadoCivilDoBeneficiario {
            get {
                return this.estadoCivilDoBeneficiarioField;
            }
            set {
                this.estadoCivilDoBeneficiarioField = value;
            }
        }
        
        public string Codfunci {
            get {
                return this.codfunciField;
            }
            set {
                this.codfunciField = value;
            }
        }
        
        public string Codafect {
            get {
                return this.codafectField;
            }
            set {
                this.codafectField = value;
            }
        }
        
        public string Codoutss {
            get {
                return this.codoutssField;
            }
            set {
                this.codoutssField = value;
            }
        }
    }
}
