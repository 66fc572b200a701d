namespace TelneLix.AndroidImportSrvRef {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void AUTIL_CheckClienteCompletedEventHandler(object sender, AUTIL_CheckClienteCompletedEventArgs e);
}
