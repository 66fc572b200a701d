namespace TelneLix.AndroidImportSrvRef {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IAndroidImport", Namespace="http://tempuri.org/")]
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event AWVendedor_PodeImportarCompletedEventHandler AWVendedor_PodeImportarCompleted {
            add { lr += value; }
            remove { lr -= value; }
        }
        
        public event SQLToSQLite_AWVendedorCompletedEventHandler SQLToSQLite_AWVendedorCompleted {
            add { lv += value; }
            remove { lv -= value; }
        }
        
        public event SQLToSQLite_AWVendedor_ReforcoCompletedEventHandler SQLToSQLite_AWVendedor_ReforcoCompleted {
            add { lw += value; }
            remove { lw -= value; }
        }
        
        public event AWVendedor_DeviceToSQLCompletedEventHandler AWVendedor_DeviceToSQLCompleted {
            add { ly += value; }
            remove { ly -= value; }
        }
        
        public event WELIC_IsAliveCompletedEventHandler WELIC_IsAliveCompleted {
            add { lz += value; }
            remove { lz -= value; }
        }
        
        public event WELIC_InitCompletedEventHandler WELIC_InitCompleted {
            add { ma += value; }
            remove { ma -= value; }
        }
        
        public event WELIC_LicCheckInCompletedEventHandler WELIC_LicCheckInCompleted {
            add { mb += value; }
            remove { mb -= value; }
        }
        
        public event WELIC_LicLogoffCompletedEventHandler WELIC_LicLogoffCompleted {
            add { mc += value; }
            remove { mc -= value; }
        }
        
        public event AUtil_OL_RecolhaDocCli_EditarCompletedEventHandler AUtil_OL_RecolhaDocCli_EditarCompleted {
            add { md += value; }
            remove { md -= value; }
        }
        
        public event AUtil_OL_RecolhaDocCli_DelLinCompletedEventHandler AUtil_OL_RecolhaDocCli_DelLinCompleted {
            add { me += value; }
            remove { me -= value; }
        }
        
        public event AUtil_OL_RecolhaDocCli_DelDocCompletedEventHandler AUtil_OL_RecolhaDocCli_DelDocCompleted {
            add { mf += value; }
            remove { mf -= value; }
        }
        
        public event AUtil_OL_ArmazensCompletedEventHandler AUtil_OL_ArmazensCompleted {
            add { mg += value; }
            remove { mg -= value; }
        }
        
        public event AUtil_OL_LockUserCompletedEventHandler AUtil_OL_LockUserCompleted {
            add { mh += value; }
            remove { mh -= value; }
        }
        
        public event AUtil_OL_UnlockUserCompletedEventHandler AUtil_OL_UnlockUserCompleted {
            add { mi += value; }
            remove { mi -= value; }
        }
        
        public event AUtil_OL_UserCheckInCompletedEventHandler AUtil_OL_UserCheckInCompleted {
            add { mj += value; }
            remove { mj -= value; }
        }
        
        public event AUtil_Obras_Sync0CompletedEventHandler AUtil_Obras_Sync0Completed {
            add { mk += value; }
            remove { mk -= value; }
        }
        
        public event AUtil_Obras_SendObrasCompletedEventHandler AUtil_Obras_SendObrasCompleted {
            add { ml += value; }
            remove { ml -= value; }
        }
        
        public event AUTIL_Obras_OLCompletedEventHandler AUTIL_Obras_OLCompleted {
            add { mm += value; }
            remove { mm -= value; }
        }
        
        public event AUTIL_Obras_Mov_OL1CompletedEventHandler AUTIL_Obras_Mov_OL1Completed {
            add { mn += value; }
            remove { mn -= value; }
        }
        
        public event AUTIL_Obras_Adicionar_OL0CompletedEventHandler AUTIL_Obras_Adicionar_OL0Completed {
            add { mo += value; }
            remove { mo -= value; }
        }
        
        public event AUTIL_Obras_Adicionar_OL_GravarCompletedEventHandler AUTIL_Obras_Adicionar_OL_GravarCompleted {
            add { mp += value; }
            remove { mp -= value; }
        }
        
        public event AUTIL_Obras_OL_DelCompletedEventHandler AUTIL_Obras_OL_DelCompleted {
            add { mq += value; }
            remove { mq -= value; }
        }
        
        public event AUTIL_Obras_Mov_OLCompletedEventHandler AUTIL_Obras_Mov_OLCompleted {
            add { mr += value; }
            remove { mr -= value; }
        }
        
        public event AUTIL_Obras_Mov_Ins_OLCompletedEventHandler AUTIL_Obras_Mov_Ins_OLCompleted {
            add { ms += value; }
            remove { ms -= value; }
        }
    }
}
