namespace TelneLix.AndroidImportSrvRef {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void AUTIL_Obras_Mov_OLCompletedEventHandler(object sender, AUTIL_Obras_Mov_OLCompletedEventArgs e);
}
