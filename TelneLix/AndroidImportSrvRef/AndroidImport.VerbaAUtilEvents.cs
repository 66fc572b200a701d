/*
 * Declares, on a partial SOAP HTTP client class, one public event per remote operation, each typed
 * by its own completion handler delegate, so callers subscribe separately to each operation's
 * completion. Every event is field-like, so its invocation list is null until a handler is
 * attached.
 */
namespace TelneLix.AndroidImportSrvRef {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribing with += combines delegates, so attaching the same handler twice makes it run
        /// twice each time the event is raised.
        /// </summary>
        public event SQLToSQLite_WEncoMovelInvCompletedEventHandler SQLToSQLite_WEncoMovelInvCompleted;
        
        public event DeviceToSQLInvCompletedEventHandler DeviceToSQLInvCompleted;
        
        public event SQLToVerbaCompletedEventHandler SQLToVerbaCompleted;
        
        public event DadosEmpresaToVerbaCompletedEventHandler DadosEmpresaToVerbaCompleted;
        
        public event EmpresasWEuroGestToVerbaCompletedEventHandler EmpresasWEuroGestToVerbaCompleted;
        
        public event SQLToDeviceInvCompletedEventHandler SQLToDeviceInvCompleted;
        
        public event TemRecibosPorProcessarCompletedEventHandler TemRecibosPorProcessarCompleted;
        
        public event SQLToSQLite_AUtilCompletedEventHandler SQLToSQLite_AUtilCompleted;
        
        public event SQLToSQLite_AUtilTempTransfCompletedEventHandler SQLToSQLite_AUtilTempTransfCompleted;
        
        public event AUtil_TransferenciasCompletedEventHandler AUtil_TransferenciasCompleted;
        
        public event AUtil_RecolhasInventarioCompletedEventHandler AUtil_RecolhasInventarioCompleted;
        
        public event AUtil_RecolhasDocForCompletedEventHandler AUtil_RecolhasDocForCompleted;
        
        public event AUtil_RecolhasDocCliCompletedEventHandler AUtil_RecolhasDocCliCompleted;
        
        /// <summary>
        /// Removing with -= a handler that was never added is ignored and leaves the invocation
        /// list unchanged.
        /// </summary>
        public event GetAUtilDadosProdutoCompletedEventHandler GetAUtilDadosProdutoCompleted;
        
        public event GetAUtilListaProdutosCompletedEventHandler GetAUtilListaProdutosCompleted;
        
        public event AUtil_OL_PesquisaInitCompletedEventHandler AUtil_OL_PesquisaInitCompleted;
        
        public event AUtil_OL_PesquisaResultCompletedEventHandler AUtil_OL_PesquisaResultCompleted;
        
        public event AUtil_OL_PesquisaFiltrosCompletedEventHandler AUtil_OL_PesquisaFiltrosCompleted;
        
        public event AUtil_OL_RecolhaDocCliCompletedEventHandler AUtil_OL_RecolhaDocCliCompleted;
        
        /// <summary>
        /// Ins_0, Ins_1, Ins_1_Composicao and Ins_GravaLinha each have their own event, so a
        /// handler attached to one is not notified by the others.
        /// </summary>
        public event AUtil_OL_RecolhaDocCli_Ins_0CompletedEventHandler AUtil_OL_RecolhaDocCli_Ins_0Completed;
        
        public event AUtil_OL_RecolhaDocCli_Ins_1CompletedEventHandler AUtil_OL_RecolhaDocCli_Ins_1Completed;
        
        public event AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompletedEventHandler AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompleted;
        
        public event AUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompletedEventHandler AUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompleted;
        
        /// <summary>
        /// Handlers attached here stay referenced by this client instance until removed, so their
        /// target objects stay alive as long as the client does.
        /// </summary>
        public event AUtil_OL_Composicao2SrvCompletedEventHandler AUtil_OL_Composicao2SrvCompleted;
    }
}
