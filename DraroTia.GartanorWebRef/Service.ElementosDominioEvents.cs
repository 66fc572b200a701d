/*
 * Exposes twenty-five events on the SOAP client class, each stored in its own field through
 * explicit add and remove accessors instead of compiler-generated ones. Subscribing or
 * unsubscribing a handler on one event changes only that event's field, so the events stay
 * independent of each other. Nothing in this code raises the events; it only manages who is
 * subscribed.
 */
namespace DraroTia.GartanorWebRef {
    using System.Web.Services.Protocols;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event ElementosDominioAselfproCompletedEventHandler ElementosDominioAselfproCompleted {
            // Delegate += appends to the invocation list, so adding the same handler twice makes
            // it run twice each time the list is invoked. Adding null leaves ae unchanged.
            add { this.ae += value; }
            // Delegate -= removes only the last matching entry. After two adds and one remove the
            // handler still runs once, and removing a handler that was never added changes
            // nothing.
            remove { this.ae -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAmodaacfCompletedEventHandler ElementosDominioAmodaacfCompleted {
            // Each pair of accessors must name the same field in add and remove. If they differ, a
            // removed handler stays subscribed and the other field loses an entry it never
            // received.
            add { this.af += value; }
            remove { this.af -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAvinculoCompletedEventHandler ElementosDominioAvinculoCompleted {
            add { this.ag += value; }
            remove { this.ag -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioVinculoCompletedEventHandler ElementosDominioVinculoCompleted {
            // Field ah follows the same pattern as its neighbours. Subscribers to
            // ElementosDominioVinculoCompleted and ElementosDominioAvinculoCompleted are kept
            // apart, even though the event names differ by one letter.
            add { this.ah += value; }
            remove { this.ah -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioMesDeProcessamentoCompletedEventHandler ElementosDominioMesDeProcessamentoCompleted {
            add { this.ai += value; }
            remove { this.ai -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAtpfaltaCompletedEventHandler ElementosDominioAtpfaltaCompleted {
            add { this.aj += value; }
            remove { this.aj -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAtipoentCompletedEventHandler ElementosDominioAtipoentCompleted {
            add { this.ak += value; }
            remove { this.ak -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAcustEmCompletedEventHandler ElementosDominioAcustEmCompleted {
            add { this.al += value; }
            remove { this.al -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAnivelCompletedEventHandler ElementosDominioAnivelCompleted {
            add { this.am += value; }
            remove { this.am -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioSimnaoCompletedEventHandler ElementosDominioSimnaoCompleted {
            // ElementosDominioSimnaoCompleted uses an, while the similarly named
            // ElementosDominioAnaosimCompleted further down uses ay. A handler added to one is not
            // stored in the other's field.
            add { this.an += value; }
            remove { this.an -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAtpbenefCompletedEventHandler ElementosDominioAtpbenefCompleted {
            add { this.ao += value; }
            remove { this.ao -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAsexoCompletedEventHandler ElementosDominioAsexoCompleted {
            add { this.ap += value; }
            remove { this.ap -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAgrauensCompletedEventHandler ElementosDominioAgrauensCompleted {
            add { this.aq += value; }
            remove { this.aq -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAgrauparCompletedEventHandler ElementosDominioAgrauparCompleted {
            add { this.ar += value; }
            remove { this.ar -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAestciviCompletedEventHandler ElementosDominioAestciviCompleted {
            // The field sequence skips from ar to at here. Match each event to its field by
            // reading the accessor, not by counting letters.
            add { this.at += value; }
            remove { this.at -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAprogresCompletedEventHandler ElementosDominioAprogresCompleted {
            add { this.au += value; }
            remove { this.au -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAsnCompletedEventHandler ElementosDominioAsnCompleted {
            add { this.av += value; }
            remove { this.av -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAtipodocCompletedEventHandler ElementosDominioAtipodocCompleted {
            add { this.aw += value; }
            remove { this.aw -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAbiCompletedEventHandler ElementosDominioAbiCompleted {
            add { this.ax += value; }
            remove { this.ax -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAnaosimCompletedEventHandler ElementosDominioAnaosimCompleted {
            add { this.ay += value; }
            remove { this.ay -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAordemCompletedEventHandler ElementosDominioAordemCompleted {
            add { this.az += value; }
            remove { this.az -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAmotivosCompletedEventHandler ElementosDominioAmotivosCompleted {
            // After az the field names continue from ba. Each event still has exactly one field,
            // used by both its add and its remove.
            add { this.ba += value; }
            remove { this.ba -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioHabilitacaoLiterariaCompletedEventHandler ElementosDominioHabilitacaoLiterariaCompleted {
            add { this.bb += value; }
            remove { this.bb -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioAtpsitfuCompletedEventHandler ElementosDominioAtpsitfuCompleted {
            add { this.bc += value; }
            remove { this.bc -= value; }
        }
        
        /// <remarks/>
        public event ElementosDominioTipoDePromocaoCompletedEventHandler ElementosDominioTipoDePromocaoCompleted {
            // This is the last pairing in the class, with bd for
            // ElementosDominioTipoDePromocaoCompleted. Any event added later needs its own field,
            // named identically in both accessors, to keep subscriptions separate.
            add { this.bd += value; }
            remove { this.bd -= value; }
        }
    }
}
