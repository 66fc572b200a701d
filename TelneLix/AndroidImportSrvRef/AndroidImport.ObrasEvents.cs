/*
 * Declares 24 public events on a partial SOAP client class that derives from
 * SoapHttpClientProtocol, one event for each named completion. Every event has explicit add and
 * remove accessors instead of compiler-generated storage. Each pair applies += or -= to that
 * event's own field. No two events here share a field, so a handler attached to one event never
 * reaches another. Code in this part only lets callers attach and detach handlers; nothing here
 * raises any event.
 */
namespace TelneLix.AndroidImportSrvRef {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event uses its own handler type, so a handler fits an event only when its signature
        /// matches that event's delegate.
        /// </summary>
        public event AUTIL_Obras_Mov_Ins1_OLCompletedEventHandler AUTIL_Obras_Mov_Ins1_OLCompleted {
            add { mt += value; }
            // Remove must apply -= to the same field that add used with +=. If the two pointed at
            // different fields, a handler could be attached but never detached.
            remove { mt -= value; }
        }
        
        public event AUTIL_Obras_Mov_DelLin_OLCompletedEventHandler AUTIL_Obras_Mov_DelLin_OLCompleted {
            add { mu += value; }
            remove { mu -= value; }
        }
        
        public event AUtil_Obras_Mov_Ins_OL_GravaCompletedEventHandler AUtil_Obras_Mov_Ins_OL_GravaCompleted {
            add { mv += value; }
            remove { mv -= value; }
        }
        
        public event AUtil_Obras_IsEncerradaCompletedEventHandler AUtil_Obras_IsEncerradaCompleted {
            add { mw += value; }
            remove { mw -= value; }
        }
        
        /// <summary>
        /// The field names skip letters, so this event pairs with mz, not mx. Any new event needs a
        /// field that no event here uses yet, or the two events would share subscribers.
        /// </summary>
        public event AUtil_Obras_RegistoExistenteCompletedEventHandler AUtil_Obras_RegistoExistenteCompleted {
            add { mz += value; }
            remove { mz -= value; }
        }
        
        public event AUTIL_CheckClienteCompletedEventHandler AUTIL_CheckClienteCompleted {
            add { nb += value; }
            remove { nb -= value; }
        }
        
        public event AUTIL_ContagemExistencias2DevCompletedEventHandler AUTIL_ContagemExistencias2DevCompleted {
            add { ne += value; }
            remove { ne -= value; }
        }
        
        /// <summary>
        /// Names differ in casing (AUTIL, AUtil, Autil). C# is case-sensitive, so subscribers must
        /// spell each event exactly as declared.
        /// </summary>
        public event Autil_ContagemExistencias2SQLCompletedEventHandler Autil_ContagemExistencias2SQLCompleted {
            add { nf += value; }
            remove { nf -= value; }
        }
        
        public event SQLToSQLite_AUtil_Etiquetas_OLCompletedEventHandler SQLToSQLite_AUtil_Etiquetas_OLCompleted {
            add { ng += value; }
            remove { ng -= value; }
        }
        
        public event SQLToSQLite_VAUtilCompletedEventHandler SQLToSQLite_VAUtilCompleted {
            add { nh += value; }
            remove { nh -= value; }
        }
        
        public event SQLToSQLite_VAUtilTempTransfCompletedEventHandler SQLToSQLite_VAUtilTempTransfCompleted {
            add { ni += value; }
            remove { ni -= value; }
        }
        
        public event VAUtil_TransferenciasCompletedEventHandler VAUtil_TransferenciasCompleted {
            add { nj += value; }
            remove { nj -= value; }
        }
        
        public event VAUtil_RecolhasInventarioCompletedEventHandler VAUtil_RecolhasInventarioCompleted {
            add { nk += value; }
            remove { nk -= value; }
        }
        
        public event VAUtil_RecolhasDocForCompletedEventHandler VAUtil_RecolhasDocForCompleted {
            add { nm += value; }
            remove { nm -= value; }
        }
        
        public event VAUtil_RecolhasDocCliCompletedEventHandler VAUtil_RecolhasDocCliCompleted {
            add { nq += value; }
            remove { nq -= value; }
        }
        
        public event GetVAUtilDadosProdutoCompletedEventHandler GetVAUtilDadosProdutoCompleted {
            add { nr += value; }
            remove { nr -= value; }
        }
        
        public event AluSer_CheckPedidoEliminadoCompletedEventHandler AluSer_CheckPedidoEliminadoCompleted {
            add { nu += value; }
            remove { nu -= value; }
        }
        
        /// <summary>
        /// This event and SQLToDeviceImgCompleted below keep apart, in nv and nw, so subscribing to
        /// one does not subscribe to the other.
        /// </summary>
        public event SQLToDeviceCompletedEventHandler SQLToDeviceCompleted {
            add { nv += value; }
            remove { nv -= value; }
        }
        
        public event SQLToDeviceImgCompletedEventHandler SQLToDeviceImgCompleted {
            add { nw += value; }
            remove { nw -= value; }
        }
        
        public event DeviceToSQLCompletedEventHandler DeviceToSQLCompleted {
            add { nx += value; }
            remove { nx -= value; }
        }
        
        public event WEncoMovel_DeviceToSQLCompletedEventHandler WEncoMovel_DeviceToSQLCompleted {
            add { ny += value; }
            remove { ny -= value; }
        }
        
        public event WEncoMovelInv_DeviceToSQLCompletedEventHandler WEncoMovelInv_DeviceToSQLCompleted {
            add { nz += value; }
            remove { nz -= value; }
        }
        
        public event SQLToSQLite_WEncoMovelCompletedEventHandler SQLToSQLite_WEncoMovelCompleted {
            add { ob += value; }
            remove { ob -= value; }
        }
        
        /// <summary>
        /// The last pair follows the same rule as every other event: += on subscribe and -= on
        /// unsubscribe, on the field oc alone.
        /// </summary>
        public event SQLToSQLite_WEncoMovelImgCompletedEventHandler SQLToSQLite_WEncoMovelImgCompleted {
            add { oc += value; }
            remove { oc -= value; }
        }
    }
}
