namespace TelneLix.AndroidImportSrvRef {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void AUtil_OL_PesquisaInitCompletedEventHandler(object sender, AUtil_OL_PesquisaInitCompletedEventArgs e);
}
