namespace DraroTia.GartanorWebRef {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaVarios))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaUm))]
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event SeleccionarVariosPessoasCompletedEventHandler SeleccionarVariosPessoasCompleted {
            add {
                SeleccionarVariosPessoasCompletedEventHandler current = cd, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cd, (SeleccionarVariosPessoasCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SeleccionarVariosPessoasCompletedEventHandler current = cd, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cd, (SeleccionarVariosPessoasCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event SeleccionarVariosAlteracoesNoCargoCompletedEventHandler SeleccionarVariosAlteracoesNoCargoCompleted {
            add {
                SeleccionarVariosAlteracoesNoCargoCompletedEventHandler current = ce, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref ce, (SeleccionarVariosAlteracoesNoCargoCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SeleccionarVariosAlteracoesNoCargoCompletedEventHandler current = ce, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref ce, (SeleccionarVariosAlteracoesNoCargoCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event SeleccionarVariosServicosCompletedEventHandler SeleccionarVariosServicosCompleted {
            add {
                SeleccionarVariosServicosCompletedEventHandler current = cf, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cf, (SeleccionarVariosServicosCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SeleccionarVariosServicosCompletedEventHandler current = cf, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cf, (SeleccionarVariosServicosCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event SeleccionarVariosTiposDeAusenciasCompletedEventHandler SeleccionarVariosTiposDeAusenciasCompleted {
            add {
                SeleccionarVariosTiposDeAusenciasCompletedEventHandler current = cg, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cg, (SeleccionarVariosTiposDeAusenciasCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SeleccionarVariosTiposDeAusenciasCompletedEventHandler current = cg, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cg, (SeleccionarVariosTiposDeAusenciasCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event SeleccionarVariosEntidadesFormadorasCompletedEventHandler SeleccionarVariosEntidadesFormadorasCompleted {
            add {
                SeleccionarVariosEntidadesFormadorasCompletedEventHandler current = ch, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref ch, (SeleccionarVariosEntidadesFormadorasCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SeleccionarVariosEntidadesFormadorasCompletedEventHandler current = ch, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref ch, (SeleccionarVariosEntidadesFormadorasCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event SeleccionarVariosAreasDeFormacaoCompletedEventHandler SeleccionarVariosAreasDeFormacaoCompleted {
            add {
                SeleccionarVariosAreasDeFormacaoCompletedEventHandler current = ci, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref ci, (SeleccionarVariosAreasDeFormacaoCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SeleccionarVariosAreasDeFormacaoCompletedEventHandler current = ci, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref ci, (SeleccionarVariosAreasDeFormacaoCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event SeleccionarVariosGruposDePessoalCompletedEventHandler SeleccionarVariosGruposDePessoalCompleted {
            add {
                SeleccionarVariosGruposDePessoalCompletedEventHandler current = cj, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cj, (SeleccionarVariosGruposDePessoalCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SeleccionarVariosGruposDePessoalCompletedEventHandler current = cj, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cj, (SeleccionarVariosGruposDePessoalCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event SeleccionarVariosTabelasDeBase100CompletedEventHandler SeleccionarVariosTabelasDeBase100Completed {
            add {
                SeleccionarVariosTabelasDeBase100CompletedEventHandler current = ck, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref ck, (SeleccionarVariosTabelasDeBase100CompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SeleccionarVariosTabelasDeBase100CompletedEventHandler current = ck, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref ck, (SeleccionarVariosTabelasDeBase100CompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event SeleccionarVariosActividadesTrabalhadorCompletedEventHandler SeleccionarVariosActividadesTrabalhadorCompleted {
            add {
                SeleccionarVariosActividadesTrabalhadorCompletedEventHandler current = cl, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cl, (SeleccionarVariosActividadesTrabalhadorCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SeleccionarVariosActividadesTrabalhadorCompletedEventHandler current = cl, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cl, (SeleccionarVariosActividadesTrabalhadorCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event SeleccionarVariosServicosSociaisCompletedEventHandler SeleccionarVariosServicosSociaisCompleted {
            add {
                SeleccionarVariosServicosSociaisCompletedEventHandler current = cm, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cm, (SeleccionarVariosServicosSociaisCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SeleccionarVariosServicosSociaisCompletedEventHandler current = cm, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cm, (SeleccionarVariosServicosSociaisCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event SeleccionarVariosAreasTematicasCompletedEventHandler SeleccionarVariosAreasTematicasCompleted {
            add {
                SeleccionarVariosAreasTematicasCompletedEventHandler current = cn, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cn, (SeleccionarVariosAreasTematicasCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SeleccionarVariosAreasTematicasCompletedEventHandler current = cn, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cn, (SeleccionarVariosAreasTematicasCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event SeleccionarVariosProfissoesCompletedEventHandler SeleccionarVariosProfissoesCompleted {
            add {
                SeleccionarVariosProfissoesCompletedEventHandler current = co, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref co, (SeleccionarVariosProfissoesCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SeleccionarVariosProfissoesCompletedEventHandler current = co, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref co, (SeleccionarVariosProfissoesCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event SeleccionarVariosArquivosDeIdentificacaoCompletedEventHandler SeleccionarVariosArquivosDeIdentificacaoCompleted {
            add {
                SeleccionarVariosArquivosDeIdentificacaoCompletedEventHandler current = cp, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cp, (SeleccionarVariosArquivosDeIdentificacaoCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SeleccionarVariosArquivosDeIdentificacaoCompletedEventHandler current = cp, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cp, (SeleccionarVariosArquivosDeIdentificacaoCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event SeleccionarVariosNacionalidadesCompletedEventHandler SeleccionarVariosNacionalidadesCompleted {
            add {
                SeleccionarVariosNacionalidadesCompletedEventHandler current = cq, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cq, (SeleccionarVariosNacionalidadesCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SeleccionarVariosNacionalidadesCompletedEventHandler current = cq, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cq, (SeleccionarVariosNacionalidadesCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event SeleccionarVariosReparticoesDeFinancasCompletedEventHandler SeleccionarVariosReparticoesDeFinancasCompleted {
            add {
                SeleccionarVariosReparticoesDeFinancasCompletedEventHandler current = cr, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cr, (SeleccionarVariosReparticoesDeFinancasCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SeleccionarVariosReparticoesDeFinancasCompletedEventHandler current = cr, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cr, (SeleccionarVariosReparticoesDeFinancasCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event SeleccionarVariosGrupoDeServicosCompletedEventHandler SeleccionarVariosGrupoDeServicosCompleted {
            add {
                SeleccionarVariosGrupoDeServicosCompletedEventHandler current = cs, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cs, (SeleccionarVariosGrupoDeServicosCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SeleccionarVariosGrupoDeServicosCompletedEventHandler current = cs, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cs, (SeleccionarVariosGrupoDeServicosCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event SeleccionarVariosFolhasDasAjudasDeCustoCompletedEventHandler SeleccionarVariosFolhasDasAjudasDeCustoCompleted {
            add {
                SeleccionarVariosFolhasDasAjudasDeCustoCompletedEventHandler current = ct, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref ct, (SeleccionarVariosFolhasDasAjudasDeCustoCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SeleccionarVariosFolhasDasAjudasDeCustoCompletedEventHandler current = ct, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref ct, (SeleccionarVariosFolhasDasAjudasDeCustoCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event SeleccionarVariosPicagensTemporariasCompletedEventHandler SeleccionarVariosPicagensTemporariasCompleted {
            add {
                SeleccionarVariosPicagensTemporariasCompletedEventHandler current = cu, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cu, (SeleccionarVariosPicagensTemporariasCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SeleccionarVariosPicagensTemporariasCompletedEventHandler current = cu, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cu, (SeleccionarVariosPicagensTemporariasCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event SeleccionarUmAccaoDeFormacaoCompletedEventHandler SeleccionarUmAccaoDeFormacaoCompleted {
            add {
                SeleccionarUmAccaoDeFormacaoCompletedEventHandler current = cv, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cv, (SeleccionarUmAccaoDeFormacaoCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SeleccionarUmAccaoDeFormacaoCompletedEventHandler current = cv, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cv, (SeleccionarUmAccaoDeFormacaoCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event InserirAccaoDeFormacaoCompletedEventHandler InserirAccaoDeFormacaoCompleted {
            add {
                InserirAccaoDeFormacaoCompletedEventHandler current = cw, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cw, (InserirAccaoDeFormacaoCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                InserirAccaoDeFormacaoCompletedEventHandler current = cw, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cw, (InserirAccaoDeFormacaoCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event AlterarAccaoDeFormacaoCompletedEventHandler AlterarAccaoDeFormacaoCompleted {
            add {
                AlterarAccaoDeFormacaoCompletedEventHandler current = cx, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cx, (AlterarAccaoDeFormacaoCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                AlterarAccaoDeFormacaoCompletedEventHandler current = cx, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cx, (AlterarAccaoDeFormacaoCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event EliminarAccaoDeFormacaoCompletedEventHandler EliminarAccaoDeFormacaoCompleted {
            add {
                EliminarAccaoDeFormacaoCompletedEventHandler current = cy, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cy, (EliminarAccaoDeFormacaoCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                EliminarAccaoDeFormacaoCompletedEventHandler current = cy, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cy, (EliminarAccaoDeFormacaoCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
    }
}
