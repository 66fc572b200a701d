namespace TelneLix.AndroidImportSrvRef {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IAndroidImport", Namespace="http://tempuri.org/")]
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback VLIC_IsAliveOperationCompleted;
        
        private System.Threading.SendOrPostCallback VLIC_InitOperationCompleted;
        
        private System.Threading.SendOrPostCallback VLIC_LicCheckInOperationCompleted;
        
        private System.Threading.SendOrPostCallback VLIC_LicLogoffOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVAUtilListaProdutosOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_PesquisaInitOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_PesquisaResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_PesquisaFiltrosOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_RecolhaDocCliOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_RecolhaDocCli_Ins_0OperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_RecolhaDocCli_Ins_1OperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_Composicao2SrvOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_RecolhaDocCli_EditarOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_RecolhaDocCli_DelLinOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_RecolhaDocCli_DelDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback SQLToSQLite_VAUtil_Etiquetas_OLOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_LocalizacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_LockUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_UnlockUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_OL_UserCheckInOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUTIL_CheckClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback MobVetSQLToDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback MobVetSQLToDevice_newOperationCompleted;
        
        private System.Threading.SendOrPostCallback MobVetDeviceToSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback MobVetDeviceToSQL_newOperationCompleted;
        
        private System.Threading.SendOrPostCallback MobVetTemDocumentosPorProcessarOperationCompleted;
        
        private System.Threading.SendOrPostCallback AWVendedor_PodeImportarOperationCompleted;
        
        private System.Threading.SendOrPostCallback SQLToSQLite_AWVendedorOperationCompleted;
        
        private System.Threading.SendOrPostCallback SQLToSQLite_AWVendedor_ReforcoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AWVendedor_DeviceToSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback WELIC_IsAliveOperationCompleted;
        
        private System.Threading.SendOrPostCallback WELIC_InitOperationCompleted;
        
        private System.Threading.SendOrPostCallback WELIC_LicCheckInOperationCompleted;
        
        private System.Threading.SendOrPostCallback WELIC_LicLogoffOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_OL_RecolhaDocCli_EditarOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_OL_RecolhaDocCli_DelLinOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_OL_RecolhaDocCli_DelDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_OL_ArmazensOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_OL_LockUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_OL_UnlockUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_OL_UserCheckInOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_Obras_Sync0OperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_Obras_SendObrasOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUTIL_Obras_OLOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUTIL_Obras_Mov_OL1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AUTIL_Obras_Adicionar_OL0OperationCompleted;
        
        private System.Threading.SendOrPostCallback AUTIL_Obras_Adicionar_OL_GravarOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUTIL_Obras_OL_DelOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUTIL_Obras_Mov_OLOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUTIL_Obras_Mov_Ins_OLOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUTIL_Obras_Mov_Ins1_OLOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUTIL_Obras_Mov_DelLin_OLOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_Obras_Mov_Ins_OL_GravaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_Obras_IsEncerradaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_Obras_RegistoExistenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUTIL_CheckClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUTIL_ContagemExistencias2DevOperationCompleted;
        
        private System.Threading.SendOrPostCallback Autil_ContagemExistencias2SQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SQLToSQLite_AUtil_Etiquetas_OLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SQLToSQLite_VAUtilOperationCompleted;
        
        private System.Threading.SendOrPostCallback SQLToSQLite_VAUtilTempTransfOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_TransferenciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_RecolhasInventarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_RecolhasDocForOperationCompleted;
        
        private System.Threading.SendOrPostCallback VAUtil_RecolhasDocCliOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVAUtilDadosProdutoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AluSer_CheckPedidoEliminadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SQLToDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SQLToDeviceImgOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeviceToSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback WEncoMovel_DeviceToSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback WEncoMovelInv_DeviceToSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SQLToSQLite_WEncoMovelOperationCompleted;
        
        private System.Threading.SendOrPostCallback SQLToSQLite_WEncoMovelImgOperationCompleted;
        
        private System.Threading.SendOrPostCallback SQLToSQLite_WEncoMovelInvOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeviceToSQLInvOperationCompleted;
        
        private System.Threading.SendOrPostCallback SQLToVerbaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DadosEmpresaToVerbaOperationCompleted;
        
        private System.Threading.SendOrPostCallback EmpresasWEuroGestToVerbaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SQLToDeviceInvOperationCompleted;
        
        private System.Threading.SendOrPostCallback TemRecibosPorProcessarOperationCompleted;
        
        private System.Threading.SendOrPostCallback SQLToSQLite_AUtilOperationCompleted;
        
        private System.Threading.SendOrPostCallback SQLToSQLite_AUtilTempTransfOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_TransferenciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_RecolhasInventarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_RecolhasDocForOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_RecolhasDocCliOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAUtilDadosProdutoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAUtilListaProdutosOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_OL_PesquisaInitOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_OL_PesquisaResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_OL_PesquisaFiltrosOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_OL_RecolhaDocCliOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_OL_RecolhaDocCli_Ins_0OperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_OL_RecolhaDocCli_Ins_1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AUtil_OL_Composicao2SrvOperationCompleted;
        
        private System.Threading.SendOrPostCallback TesteOperationCompleted;
        
        private System.Threading.SendOrPostCallback MultiOperationCompleted;
        
        private System.Threading.SendOrPostCallback VendedoresSQLToDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback VendedoresDeviceToSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SQLToDevice1ImgOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileChunk_NewOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendFileChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback KillFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeviceDBToSRVOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListaActualizacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequestDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckFile_NewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileSizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ServiceVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckRegOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckRegVerbaOperationCompleted;
        
        private System.Threading.SendOrPostCallback WEG_getParsOperationCompleted;
        
        private System.Threading.SendOrPostCallback VRB_getParsOperationCompleted;
        
        private System.Threading.SendOrPostCallback WEG2_getParsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SQLToSQLite_AVVendedorOperationCompleted;
        
        private System.Threading.SendOrPostCallback SQLToSQLite_AVVendedor_ReforcoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AVVendedor_PodeImportarOperationCompleted;
        
        private System.Threading.SendOrPostCallback AVVendedor_DeviceToSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback AluSer_PrepareDBOperationCompleted;
        
        private System.Threading.SendOrPostCallback AluSer_CheckPedidosOperationCompleted;
        
        private System.Threading.SendOrPostCallback AluSer_SetPedidoReadOperationCompleted;
        
        private System.Threading.SendOrPostCallback AluSer_SetDatasPedidoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AluSer_GeraGTROperationCompleted;
        
        private System.Threading.SendOrPostCallback AluSer_UpdateGPSPoloOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public AndroidImport() {
            this.Url = global::TelneLix.Properties.Settings.Default.TelneLix_AndroidImportSrvRef_AndroidImport;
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
        
        public event VLIC_IsAliveCompletedEventHandler VLIC_IsAliveCompleted;
        
        public event VLIC_InitCompletedEventHandler VLIC_InitCompleted;
        
        public event VLIC_LicCheckInCompletedEventHandler VLIC_LicCheckInCompleted;
        
        public event VLIC_LicLogoffCompletedEventHandler VLIC_LicLogoffCompleted;
        
        public event GetVAUtilListaProdutosCompletedEventHandler GetVAUtilListaProdutosCompleted;
        
        public event VAUtil_OL_PesquisaInitCompletedEventHandler VAUtil_OL_PesquisaInitCompleted;
    }
}
