/*
 * Lets callers subscribe to and unsubscribe from a set of completion notifications on the SOAP
 * client proxy class, with one event per operation name. Every event has explicit add and remove
 * accessors that pass the caller's handler to a two-letter member using += or -=. No two events
 * share a member, so attaching or detaching a handler on one event never affects another. Nothing
 * here raises the events; these accessors only record or drop handlers.
 */
namespace DraroTia.GartanorWebRef {

    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event ElementosDominioAvinculnCompletedEventHandler ElementosDominioAvinculnCompleted {
            // Subscribing passes value to be with += and does nothing else, so any check on null
            // or duplicate handlers happens in that operation, not here.
            add { be += value; }
            // Unsubscribing passes value to be with -=, so the caller must supply the same handler
            // (or an equal one) that was added, or nothing is detached.
            remove { be -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioVinculNCompletedEventHandler ElementosDominioVinculNCompleted {
            // This event's handlers go only to bf, kept apart from be even though the accessors
            // are written the same way.
            add { bf += value; }
            remove { bf -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioPercmaxsCompletedEventHandler ElementosDominioPercmaxsCompleted {
            add { bg += value; }
            remove { bg -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAhorarioCompletedEventHandler ElementosDominioAhorarioCompleted {
            // Adding a handler to ElementosDominioAhorarioCompleted touches bh alone; the
            // neighbouring ElementosDominio events keep their own subscribers.
            add { bh += value; }
            remove { bh -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAdedicacCompletedEventHandler ElementosDominioAdedicacCompleted {
            add { bi += value; }
            remove { bi -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAmtvnexeCompletedEventHandler ElementosDominioAmtvnexeCompleted {
            add { bj += value; }
            remove { bj -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarVariosFuncionariosADCompletedEventHandler SeleccionarVariosFuncionariosADCompleted {
            // The SeleccionarVarios events follow the same add/remove pairing; this one uses bk.
            add { bk += value; }
            remove { bk -= value; }
        }
        
        /// <remarks/>
        public event GetBeneficiaryDataUpdateCompletedEventHandler GetBeneficiaryDataUpdateCompleted {
            add { bl += value; }
            remove { bl -= value; }
        }
        
        /// <remarks/>
        public event ActualizarBEPACompletedEventHandler ActualizarBEPACompleted {
            // ActualizarBEPACompleted keeps its handlers in bm, separate from the
            // GetBeneficiaryDataUpdateCompleted handlers in bl.
            add { bm += value; }
            remove { bm -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarVariosAccoesDeFormacaoCompletedEventHandler SeleccionarVariosAccoesDeFormacaoCompleted {
            add { bn += value; }
            remove { bn -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarVariosCursosDeFormacaoCompletedEventHandler SeleccionarVariosCursosDeFormacaoCompleted {
            add { bo += value; }
            remove { bo -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarVariosBeneficiariosCompletedEventHandler SeleccionarVariosBeneficiariosCompleted {
            add { bp += value; }
            remove { bp -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarVariosCategoriasCompletedEventHandler SeleccionarVariosCategoriasCompleted {
            add { bq += value; }
            remove { bq -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarVariosConcelhosCompletedEventHandler SeleccionarVariosConcelhosCompleted {
            add { br += value; }
            remove { br -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarVariosCursosCompletedEventHandler SeleccionarVariosCursosCompleted {
            add { bs += value; }
            remove { bs -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarVariosDireccoesCompletedEventHandler SeleccionarVariosDireccoesCompleted {
            // Detaching from SeleccionarVariosDireccoesCompleted changes bt only, so handlers on
            // the other SeleccionarVarios events stay attached.
            add { bt += value; }
            remove { bt -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarVariosDistritosCompletedEventHandler SeleccionarVariosDistritosCompleted {
            add { bu += value; }
            remove { bu -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarVariosOrganismoCompletedEventHandler SeleccionarVariosOrganismoCompleted {
            add { bv += value; }
            remove { bv -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarVariosEscaloesCompletedEventHandler SeleccionarVariosEscaloesCompleted {
            add { bw += value; }
            remove { bw -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarVariosTrabalhadoresCompletedEventHandler SeleccionarVariosTrabalhadoresCompleted {
            add { bx += value; }
            remove { bx -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarVariosHabilitacoesLiterariasCompletedEventHandler SeleccionarVariosHabilitacoesLiterariasCompleted {
            // SeleccionarVariosHabilitacoesLiterariasCompleted pairs with bz; the add and remove
            // lines must name the same member, or handlers could not be detached.
            add { bz += value; }
            remove { bz -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarVariosIndicesDoCargoCompletedEventHandler SeleccionarVariosIndicesDoCargoCompleted {
            add { ca += value; }
            remove { ca -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarVariosNiveisCompletedEventHandler SeleccionarVariosNiveisCompleted {
            add { cb += value; }
            remove { cb -= value; }
        }

        /// <remarks/>
        public event SeleccionarVariosOrganismosPromotoresCompletedEventHandler SeleccionarVariosOrganismosPromotoresCompleted {
            // The last event follows the same rule: both accessors name cc, so a handler added
            // here can be removed here.
            add { cc += value; }
            remove { cc -= value; }
        }
    }
}
