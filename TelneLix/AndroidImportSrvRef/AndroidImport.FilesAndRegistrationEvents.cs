/*
 * Declares a set of public events on a partial SOAP web service client class that derives from
 * SoapHttpClientProtocol, with one event per named operation, each typed by its own handler
 * delegate. Callers attach handlers with += and detach them with -=, and each event keeps its
 * handlers in its own delegate field.
 */
namespace TelneLix.AndroidImportSrvRef {
    
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// As a field-like event, this stays null until a handler is attached, so any code that
        /// raises it has to check for null first.
        /// </summary>
        public event TesteCompletedEventHandler TesteCompleted;
        
        public event MultiCompletedEventHandler MultiCompleted;
        
        public event VendedoresSQLToDeviceCompletedEventHandler VendedoresSQLToDeviceCompleted;
        
        public event VendedoresDeviceToSQLCompletedEventHandler VendedoresDeviceToSQLCompleted;
        
        public event SQLToDevice1ImgCompletedEventHandler SQLToDevice1ImgCompleted;
        
        public event GetFileChunkCompletedEventHandler GetFileChunkCompleted;
        
        /// <summary>
        /// This is a separate event from GetFileChunkCompleted, so a handler attached to one is not
        /// notified through the other.
        /// </summary>
        public event GetFileChunk_NewCompletedEventHandler GetFileChunk_NewCompleted;
        
        public event SendFileChunkCompletedEventHandler SendFileChunkCompleted;
        
        public event KillFileCompletedEventHandler KillFileCompleted;
        
        public event CheckPasswordCompletedEventHandler CheckPasswordCompleted;
        
        public event DeviceDBToSRVCompletedEventHandler DeviceDBToSRVCompleted;
        
        public event GetListaActualizacoesCompletedEventHandler GetListaActualizacoesCompleted;
        
        public event RequestDownloadCompletedEventHandler RequestDownloadCompleted;
        
        public event CheckFileCompletedEventHandler CheckFileCompleted;
        
        /// <summary>
        /// This is kept apart from CheckFileCompleted, so code that needs both must subscribe to
        /// each.
        /// </summary>
        public event CheckFile_NewCompletedEventHandler CheckFile_NewCompleted;
        
        public event GetFileSizeCompletedEventHandler GetFileSizeCompleted;
        
        public event ServiceVersionCompletedEventHandler ServiceVersionCompleted;
        
        public event CheckRegCompletedEventHandler CheckRegCompleted;
        
        public event CheckRegVerbaCompletedEventHandler CheckRegVerbaCompleted;
        
        public event WEG_getParsCompletedEventHandler WEG_getParsCompleted;
        
        public event VRB_getParsCompletedEventHandler VRB_getParsCompleted;
        
        public event WEG2_getParsCompletedEventHandler WEG2_getParsCompleted;
        
        public event SQLToSQLite_AVVendedorCompletedEventHandler SQLToSQLite_AVVendedorCompleted;
        
        public event SQLToSQLite_AVVendedor_ReforcoCompletedEventHandler SQLToSQLite_AVVendedor_ReforcoCompleted;
        
        public event AVVendedor_PodeImportarCompletedEventHandler AVVendedor_PodeImportarCompleted;
        
        public event AVVendedor_DeviceToSQLCompletedEventHandler AVVendedor_DeviceToSQLCompleted;
        
        public event AluSer_PrepareDBCompletedEventHandler AluSer_PrepareDBCompleted;
        
        /// <summary>
        /// Each declaration, this last one included, accepts any number of handlers, which run in
        /// the order they were attached.
        /// </summary>
        public event AluSer_CheckPedidosCompletedEventHandler AluSer_CheckPedidosCompleted;
    }
}
