namespace TelneLix.AndroidImportSrvRef {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void AUTIL_Obras_Mov_OL1CompletedEventHandler(object sender, AUTIL_Obras_Mov_OL1CompletedEventArgs e);
}
