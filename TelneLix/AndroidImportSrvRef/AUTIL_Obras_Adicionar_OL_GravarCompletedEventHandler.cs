namespace TelneLix.AndroidImportSrvRef {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void AUTIL_Obras_Adicionar_OL_GravarCompletedEventHandler(object sender, AUTIL_Obras_Adicionar_OL_GravarCompletedEventArgs e);
}
