/*
 * Exposes, on the SOAP client proxy class Service, twenty-four public completion events, one per
 * remote operation name. Each event has hand-written add and remove accessors that rebuild the
 * multicast delegate held in its matching backing field, using Delegate.Combine and
 * Delegate.Remove. Subscribers attach to the event, while the field holds the current handler
 * list. After a lone EliminarOrganismoPromotor event come five blocks of four (SeleccionarUm,
 * Inserir, Alterar, Eliminar), then three ElementosDominio events. No accessor does anything
 * beyond replacing its own field.
 */
namespace DraroTia.GartanorWebRef {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribing with += calls the add accessor and unsubscribing with -= calls remove; both
        /// go through the backing field named after the event.
        /// </summary>
        public event EliminarOrganismoPromotorCompletedEventHandler EliminarOrganismoPromotorCompleted {
            // Combine returns the other argument when one side is null, so the first subscriber
            // simply becomes the field's value. With h1 stored, adding h2 yields a list that calls
            // h1 and then h2. The cast is needed because Combine returns the base Delegate type.
            add { EliminarOrganismoPromotorCompletedEvent = (EliminarOrganismoPromotorCompletedEventHandler)Delegate.Combine(EliminarOrganismoPromotorCompletedEvent, value); }
            // Remove deletes the last occurrence of the given handler, so with [h1, h2, h1]
            // stored, removing h1 leaves [h1, h2]. Removing a handler that was never added leaves
            // the field unchanged, and removing the only handler sets the field to null.
            remove { EliminarOrganismoPromotorCompletedEvent = (EliminarOrganismoPromotorCompletedEventHandler)Delegate.Remove(EliminarOrganismoPromotorCompletedEvent, value); }
        }
        
        /// <summary>
        /// Starts the InformacoesPessoais block; every later block repeats this SeleccionarUm,
        /// Inserir, Alterar, Eliminar order.
        /// </summary>
        public event SeleccionarUmInformacoesPessoaisCompletedEventHandler SeleccionarUmInformacoesPessoaisCompleted {
            // Duplicates are kept: combining [h] with h gives [h, h], so that handler runs twice
            // per invocation until it is removed twice.
            add { SeleccionarUmInformacoesPessoaisCompletedEvent = (SeleccionarUmInformacoesPessoaisCompletedEventHandler)Delegate.Combine(SeleccionarUmInformacoesPessoaisCompletedEvent, value); }
            remove { SeleccionarUmInformacoesPessoaisCompletedEvent = (SeleccionarUmInformacoesPessoaisCompletedEventHandler)Delegate.Remove(SeleccionarUmInformacoesPessoaisCompletedEvent, value); }
        }
        
        public event InserirInformacoesPessoaisCompletedEventHandler InserirInformacoesPessoaisCompleted {
            // Delegates are immutable, so Combine builds a new list and assigns it, and a copy of
            // the field taken earlier keeps its old handlers.
            add { InserirInformacoesPessoaisCompletedEvent = (InserirInformacoesPessoaisCompletedEventHandler)Delegate.Combine(InserirInformacoesPessoaisCompletedEvent, value); }
            // Matching is by method and target. A method group such as OnDone on the same object
            // matches again, but a second, separately written lambda is a different delegate and
            // will not remove the first one.
            remove { InserirInformacoesPessoaisCompletedEvent = (InserirInformacoesPessoaisCompletedEventHandler)Delegate.Remove(InserirInformacoesPessoaisCompletedEvent, value); }
        }
        
        public event AlterarInformacoesPessoaisCompletedEventHandler AlterarInformacoesPessoaisCompleted {
            add { AlterarInformacoesPessoaisCompletedEvent = (AlterarInformacoesPessoaisCompletedEventHandler)Delegate.Combine(AlterarInformacoesPessoaisCompletedEvent, value); }
            remove { AlterarInformacoesPessoaisCompletedEvent = (AlterarInformacoesPessoaisCompletedEventHandler)Delegate.Remove(AlterarInformacoesPessoaisCompletedEvent, value); }
        }
        
        public event EliminarInformacoesPessoaisCompletedEventHandler EliminarInformacoesPessoaisCompleted {
            // Once the field is null after the last removal, any code that invokes it must test
            // for null first.
            add { EliminarInformacoesPessoaisCompletedEvent = (EliminarInformacoesPessoaisCompletedEventHandler)Delegate.Combine(EliminarInformacoesPessoaisCompletedEvent, value); }
            remove { EliminarInformacoesPessoaisCompletedEvent = (EliminarInformacoesPessoaisCompletedEventHandler)Delegate.Remove(EliminarInformacoesPessoaisCompletedEvent, value); }
        }
        
        public event SeleccionarUmSituacaoEmExercicioNMCompletedEventHandler SeleccionarUmSituacaoEmExercicioNMCompleted {
            // A delegate bound to an instance method holds a reference to that object, so a
            // subscriber stays reachable from this proxy until it is removed.
            add { SeleccionarUmSituacaoEmExercicioNMCompletedEvent = (SeleccionarUmSituacaoEmExercicioNMCompletedEventHandler)Delegate.Combine(SeleccionarUmSituacaoEmExercicioNMCompletedEvent, value); }
            remove { SeleccionarUmSituacaoEmExercicioNMCompletedEvent = (SeleccionarUmSituacaoEmExercicioNMCompletedEventHandler)Delegate.Remove(SeleccionarUmSituacaoEmExercicioNMCompletedEvent, value); }
        }
        
        public event InserirSituacaoEmExercicioNMCompletedEventHandler InserirSituacaoEmExercicioNMCompleted {
            // Handlers run in subscription order when the combined delegate is invoked. If one
            // handler throws, the handlers after it in the list do not run.
            add { InserirSituacaoEmExercicioNMCompletedEvent = (InserirSituacaoEmExercicioNMCompletedEventHandler)Delegate.Combine(InserirSituacaoEmExercicioNMCompletedEvent, value); }
            remove { InserirSituacaoEmExercicioNMCompletedEvent = (InserirSituacaoEmExercicioNMCompletedEventHandler)Delegate.Remove(InserirSituacaoEmExercicioNMCompletedEvent, value); }
        }
        
        public event AlterarSituacaoEmExercicioNMCompletedEventHandler AlterarSituacaoEmExercicioNMCompleted {
            // Only the AlterarSituacaoEmExercicioNM backing field is touched here; subscribing to
            // one event never affects the handler list of another.
            add { AlterarSituacaoEmExercicioNMCompletedEvent = (AlterarSituacaoEmExercicioNMCompletedEventHandler)Delegate.Combine(AlterarSituacaoEmExercicioNMCompletedEvent, value); }
            remove { AlterarSituacaoEmExercicioNMCompletedEvent = (AlterarSituacaoEmExercicioNMCompletedEventHandler)Delegate.Remove(AlterarSituacaoEmExercicioNMCompletedEvent, value); }
        }
        
        public event EliminarSituacaoEmExercicioNMCompletedEventHandler EliminarSituacaoEmExercicioNMCompleted {
            add { EliminarSituacaoEmExercicioNMCompletedEvent = (EliminarSituacaoEmExercicioNMCompletedEventHandler)Delegate.Combine(EliminarSituacaoEmExercicioNMCompletedEvent, value); }
            // If a multicast delegate is passed to remove, it is taken out only as a contiguous
            // run. Removing [a, c] from [a, b, c] leaves the list unchanged.
            remove { EliminarSituacaoEmExercicioNMCompletedEvent = (EliminarSituacaoEmExercicioNMCompletedEventHandler)Delegate.Remove(EliminarSituacaoEmExercicioNMCompletedEvent, value); }
        }
        
        /// <summary>
        /// Starts the Servico block, built with the same Combine and Remove pattern as the blocks
        /// above.
        /// </summary>
        public event SeleccionarUmServicoCompletedEventHandler SeleccionarUmServicoCompleted {
            add { SeleccionarUmServicoCompletedEvent = (SeleccionarUmServicoCompletedEventHandler)Delegate.Combine(SeleccionarUmServicoCompletedEvent, value); }
            remove { SeleccionarUmServicoCompletedEvent = (SeleccionarUmServicoCompletedEventHandler)Delegate.Remove(SeleccionarUmServicoCompletedEvent, value); }
        }
        
        public event InserirServicoCompletedEventHandler InserirServicoCompleted {
            // Each event has its own handler delegate type, so the cast back from Delegate always
            // matches the field it is assigned to.
            add { InserirServicoCompletedEvent = (InserirServicoCompletedEventHandler)Delegate.Combine(InserirServicoCompletedEvent, value); }
            remove { InserirServicoCompletedEvent = (InserirServicoCompletedEventHandler)Delegate.Remove(InserirServicoCompletedEvent, value); }
        }
        
        public event AlterarServicoCompletedEventHandler AlterarServicoCompleted {
            add { AlterarServicoCompletedEvent = (AlterarServicoCompletedEventHandler)Delegate.Combine(AlterarServicoCompletedEvent, value); }
            remove { AlterarServicoCompletedEvent = (AlterarServicoCompletedEventHandler)Delegate.Remove(AlterarServicoCompletedEvent, value); }
        }
        
        /// <summary>
        /// Removing a handler from an empty (null) field returns null, so an extra -= is harmless
        /// and leaves the field null.
        /// </summary>
        public event EliminarServicoCompletedEventHandler EliminarServicoCompleted {
            add { EliminarServicoCompletedEvent = (EliminarServicoCompletedEventHandler)Delegate.Combine(EliminarServicoCompletedEvent, value); }
            remove { EliminarServicoCompletedEvent = (EliminarServicoCompletedEventHandler)Delegate.Remove(EliminarServicoCompletedEvent, value); }
        }
        
        /// <summary>
        /// Starts the DesignacaoDeAusencia block.
        /// </summary>
        public event SeleccionarUmDesignacaoDeAusenciaCompletedEventHandler SeleccionarUmDesignacaoDeAusenciaCompleted {
            add { SeleccionarUmDesignacaoDeAusenciaCompletedEvent = (SeleccionarUmDesignacaoDeAusenciaCompletedEventHandler)Delegate.Combine(SeleccionarUmDesignacaoDeAusenciaCompletedEvent, value); }
            remove { SeleccionarUmDesignacaoDeAusenciaCompletedEvent = (SeleccionarUmDesignacaoDeAusenciaCompletedEventHandler)Delegate.Remove(SeleccionarUmDesignacaoDeAusenciaCompletedEvent, value); }
        }
        
        public event InserirDesignacaoDeAusenciaCompletedEventHandler InserirDesignacaoDeAusenciaCompleted {
            add { InserirDesignacaoDeAusenciaCompletedEvent = (InserirDesignacaoDeAusenciaCompletedEventHandler)Delegate.Combine(InserirDesignacaoDeAusenciaCompletedEvent, value); }
            remove { InserirDesignacaoDeAusenciaCompletedEvent = (InserirDesignacaoDeAusenciaCompletedEventHandler)Delegate.Remove(InserirDesignacaoDeAusenciaCompletedEvent, value); }
        }
        
        public event AlterarDesignacaoDeAusenciaCompletedEventHandler AlterarDesignacaoDeAusenciaCompleted {
            // Because the accessor assigns the field outright, a read-modify-write is all it does;
            // no other state on the proxy changes.
            add { AlterarDesignacaoDeAusenciaCompletedEvent = (AlterarDesignacaoDeAusenciaCompletedEventHandler)Delegate.Combine(AlterarDesignacaoDeAusenciaCompletedEvent, value); }
            remove { AlterarDesignacaoDeAusenciaCompletedEvent = (AlterarDesignacaoDeAusenciaCompletedEventHandler)Delegate.Remove(AlterarDesignacaoDeAusenciaCompletedEvent, value); }
        }
        
        public event EliminarDesignacaoDeAusenciaCompletedEventHandler EliminarDesignacaoDeAusenciaCompleted {
            add { EliminarDesignacaoDeAusenciaCompletedEvent = (EliminarDesignacaoDeAusenciaCompletedEventHandler)Delegate.Combine(EliminarDesignacaoDeAusenciaCompletedEvent, value); }
            remove { EliminarDesignacaoDeAusenciaCompletedEvent = (EliminarDesignacaoDeAusenciaCompletedEventHandler)Delegate.Remove(EliminarDesignacaoDeAusenciaCompletedEvent, value); }
        }
        
        /// <summary>
        /// Starts the PicagemTemporaria block, the last of the groups of four.
        /// </summary>
        public event SeleccionarUmPicagemTemporariaCompletedEventHandler SeleccionarUmPicagemTemporariaCompleted {
            add { SeleccionarUmPicagemTemporariaCompletedEvent = (SeleccionarUmPicagemTemporariaCompletedEventHandler)Delegate.Combine(SeleccionarUmPicagemTemporariaCompletedEvent, value); }
            remove { SeleccionarUmPicagemTemporariaCompletedEvent = (SeleccionarUmPicagemTemporariaCompletedEventHandler)Delegate.Remove(SeleccionarUmPicagemTemporariaCompletedEvent, value); }
        }
        
        public event InserirPicagemTemporariaCompletedEventHandler InserirPicagemTemporariaCompleted {
            add { InserirPicagemTemporariaCompletedEvent = (InserirPicagemTemporariaCompletedEventHandler)Delegate.Combine(InserirPicagemTemporariaCompletedEvent, value); }
            remove { InserirPicagemTemporariaCompletedEvent = (InserirPicagemTemporariaCompletedEventHandler)Delegate.Remove(InserirPicagemTemporariaCompletedEvent, value); }
        }
        
        public event AlterarPicagemTemporariaCompletedEventHandler AlterarPicagemTemporariaCompleted {
            // Combine(null, null) returns null, so subscribing with a null handler leaves an empty
            // field empty rather than adding an entry.
            add { AlterarPicagemTemporariaCompletedEvent = (AlterarPicagemTemporariaCompletedEventHandler)Delegate.Combine(AlterarPicagemTemporariaCompletedEvent, value); }
            remove { AlterarPicagemTemporariaCompletedEvent = (AlterarPicagemTemporariaCompletedEventHandler)Delegate.Remove(AlterarPicagemTemporariaCompletedEvent, value); }
        }
        
        public event EliminarPicagemTemporariaCompletedEventHandler EliminarPicagemTemporariaCompleted {
            add { EliminarPicagemTemporariaCompletedEvent = (EliminarPicagemTemporariaCompletedEventHandler)Delegate.Combine(EliminarPicagemTemporariaCompletedEvent, value); }
            // Remove with a null value returns the source unchanged, so unsubscribing null has no
            // effect on the stored list.
            remove { EliminarPicagemTemporariaCompletedEvent = (EliminarPicagemTemporariaCompletedEventHandler)Delegate.Remove(EliminarPicagemTemporariaCompletedEvent, value); }
        }
        
        /// <summary>
        /// Begins the three ElementosDominio events, which have no SeleccionarUm, Inserir, Alterar
        /// or Eliminar siblings and stand alone.
        /// </summary>
        public event ElementosDominioAtphrforCompletedEventHandler ElementosDominioAtphrforCompleted {
            add { ElementosDominioAtphrforCompletedEvent = (ElementosDominioAtphrforCompletedEventHandler)Delegate.Combine(ElementosDominioAtphrforCompletedEvent, value); }
            remove { ElementosDominioAtphrforCompletedEvent = (ElementosDominioAtphrforCompletedEventHandler)Delegate.Remove(ElementosDominioAtphrforCompletedEvent, value); }
        }
        
        public event ElementosDominioAaccformCompletedEventHandler ElementosDominioAaccformCompleted {
            // The pattern is the same as for every event above: a null field takes the new handler
            // directly, and a non-null field gets the handler appended at the end.
            add { ElementosDominioAaccformCompletedEvent = (ElementosDominioAaccformCompletedEventHandler)Delegate.Combine(ElementosDominioAaccformCompletedEvent, value); }
            remove { ElementosDominioAaccformCompletedEvent = (ElementosDominioAaccformCompletedEventHandler)Delegate.Remove(ElementosDominioAaccformCompletedEvent, value); }
        }
        
        public event ElementosDominioAareaforCompletedEventHandler ElementosDominioAareaforCompleted {
            add { ElementosDominioAareaforCompletedEvent = (ElementosDominioAareaforCompletedEventHandler)Delegate.Combine(ElementosDominioAareaforCompletedEvent, value); }
            // As with the other remove accessors, the last matching entry is dropped, and dropping
            // the final handler leaves ElementosDominioAareaforCompletedEvent null.
            remove { ElementosDominioAareaforCompletedEvent = (ElementosDominioAareaforCompletedEventHandler)Delegate.Remove(ElementosDominioAareaforCompletedEvent, value); }
        }
    }
}
