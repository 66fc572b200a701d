/*
 * Exposes twenty-six public completion events on the partial Service SOAP client, one per
 * operation, covering the select-one, insert, update and delete operations for training courses,
 * household members, categories, municipalities, courses and directorates, plus select-one and
 * insert for districts. Every event uses explicit add and remove accessors that forward the
 * subscriber's delegate to a per-event field named after the event with an Event suffix.
 * Subscribers attach and detach through these accessors only, and the delegate list stored in the
 * field is what gets invoked. No accessor does anything besides combining or removing delegates,
 * so ordering and duplicates follow ordinary delegate rules.
 */
namespace DraroTia.GartanorWebRef {
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event SeleccionarUmCursosDeFormacaoCompletedEventHandler SeleccionarUmCursosDeFormacaoCompleted {
            // Because += builds a multicast delegate, handlers run in subscription order: adding A
            // then B runs A then B, and adding A twice runs A twice.
            add { this.SeleccionarUmCursosDeFormacaoCompletedEvent += value; }
            // Removing takes out the last matching occurrence, so with A, B, A subscribed,
            // removing A leaves A, B. Removing a handler that was never added leaves the field
            // unchanged. Removing the only remaining handler sets the field to null.
            remove { this.SeleccionarUmCursosDeFormacaoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event InserirCursosDeFormacaoCompletedEventHandler InserirCursosDeFormacaoCompleted {
            // Adding a null handler leaves the existing list as it was, because combining with
            // null returns the other delegate.
            add { this.InserirCursosDeFormacaoCompletedEvent += value; }
            // A match needs the same target object and method, so unsubscribing by writing the
            // same lambda again does not remove anything. Keep a reference to the delegate that
            // was added.
            remove { this.InserirCursosDeFormacaoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event AlterarCursosDeFormacaoCompletedEventHandler AlterarCursosDeFormacaoCompleted {
            add { this.AlterarCursosDeFormacaoCompletedEvent += value; }
            remove { this.AlterarCursosDeFormacaoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event EliminarCursosDeFormacaoCompletedEventHandler EliminarCursosDeFormacaoCompleted {
            add { this.EliminarCursosDeFormacaoCompletedEvent += value; }
            remove { this.EliminarCursosDeFormacaoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarUmMembroDoAgregadoFamiliarCompletedEventHandler SeleccionarUmMembroDoAgregadoFamiliarCompleted {
            // Each field belongs to one Service instance, so a handler added here is not seen by
            // any other Service object.
            add { this.SeleccionarUmMembroDoAgregadoFamiliarCompletedEvent += value; }
            remove { this.SeleccionarUmMembroDoAgregadoFamiliarCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event InserirMembroDoAgregadoFamiliarCompletedEventHandler InserirMembroDoAgregadoFamiliarCompleted {
            add { this.InserirMembroDoAgregadoFamiliarCompletedEvent += value; }
            // Each += creates a new delegate instead of changing the old one. Code that copied the
            // field before this add still holds the earlier list and will not call the new
            // handler.
            remove { this.InserirMembroDoAgregadoFamiliarCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event AlterarMembroDoAgregadoFamiliarCompletedEventHandler AlterarMembroDoAgregadoFamiliarCompleted {
            add { this.AlterarMembroDoAgregadoFamiliarCompletedEvent += value; }
            remove { this.AlterarMembroDoAgregadoFamiliarCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event EliminarMembroDoAgregadoFamiliarCompletedEventHandler EliminarMembroDoAgregadoFamiliarCompleted {
            add { this.EliminarMembroDoAgregadoFamiliarCompletedEvent += value; }
            remove { this.EliminarMembroDoAgregadoFamiliarCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarUmCategoriaCompletedEventHandler SeleccionarUmCategoriaCompleted {
            // Each event takes its own handler type. A method group with a matching signature
            // converts to whichever type the event needs.
            add { this.SeleccionarUmCategoriaCompletedEvent += value; }
            remove { this.SeleccionarUmCategoriaCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event InserirCategoriaCompletedEventHandler InserirCategoriaCompleted {
            add { this.InserirCategoriaCompletedEvent += value; }
            remove { this.InserirCategoriaCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event AlterarCategoriaCompletedEventHandler AlterarCategoriaCompleted {
            // If the same method is attached to several events, the same delegate rules apply to
            // each event's own field separately.
            add { this.AlterarCategoriaCompletedEvent += value; }
            remove { this.AlterarCategoriaCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event EliminarCategoriaCompletedEventHandler EliminarCategoriaCompleted {
            add { this.EliminarCategoriaCompletedEvent += value; }
            remove { this.EliminarCategoriaCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarUmConcelhoCompletedEventHandler SeleccionarUmConcelhoCompleted {
            add { this.SeleccionarUmConcelhoCompletedEvent += value; }
            remove { this.SeleccionarUmConcelhoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event InserirConcelhoCompletedEventHandler InserirConcelhoCompleted {
            add { this.InserirConcelhoCompletedEvent += value; }
            remove { this.InserirConcelhoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event AlterarConcelhoCompletedEventHandler AlterarConcelhoCompleted {
            add { this.AlterarConcelhoCompletedEvent += value; }
            // Removing from an event that has no subscribers leaves the field null and throws no
            // exception.
            remove { this.AlterarConcelhoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event EliminarConcelhoCompletedEventHandler EliminarConcelhoCompleted {
            add { this.EliminarConcelhoCompletedEvent += value; }
            remove { this.EliminarConcelhoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarUmCursoCompletedEventHandler SeleccionarUmCursoCompleted {
            add { this.SeleccionarUmCursoCompletedEvent += value; }
            remove { this.SeleccionarUmCursoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event InserirCursoCompletedEventHandler InserirCursoCompleted {
            add { this.InserirCursoCompletedEvent += value; }
            remove { this.InserirCursoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event AlterarCursoCompletedEventHandler AlterarCursoCompleted {
            add { this.AlterarCursoCompletedEvent += value; }
            remove { this.AlterarCursoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event EliminarCursoCompletedEventHandler EliminarCursoCompleted {
            add { this.EliminarCursoCompletedEvent += value; }
            remove { this.EliminarCursoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarUmDireccaoCompletedEventHandler SeleccionarUmDireccaoCompleted {
            add { this.SeleccionarUmDireccaoCompletedEvent += value; }
            remove { this.SeleccionarUmDireccaoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event InserirDireccaoCompletedEventHandler InserirDireccaoCompleted {
            add { this.InserirDireccaoCompletedEvent += value; }
            remove { this.InserirDireccaoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event AlterarDireccaoCompletedEventHandler AlterarDireccaoCompleted {
            add { this.AlterarDireccaoCompletedEvent += value; }
            remove { this.AlterarDireccaoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event EliminarDireccaoCompletedEventHandler EliminarDireccaoCompleted {
            add { this.EliminarDireccaoCompletedEvent += value; }
            remove { this.EliminarDireccaoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SeleccionarUmDistritoCompletedEventHandler SeleccionarUmDistritoCompleted {
            // Only a select-one event and an insert event exist for districts, so update and
            // delete have no completion event to subscribe to.
            add { this.SeleccionarUmDistritoCompletedEvent += value; }
            remove { this.SeleccionarUmDistritoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event InserirDistritoCompletedEventHandler InserirDistritoCompleted {
            // Multiple subscribers are allowed here as on every other event, and each one is
            // invoked when the field's delegate runs.
            add { this.InserirDistritoCompletedEvent += value; }
            // Detaching works the same way as on every other event: after the last handler is
            // removed the field is null, so any code that invokes it has to check for null first.
            remove { this.InserirDistritoCompletedEvent -= value; }
        }
    }
}
