namespace TelneLix.AndroidImportSrvRef {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void AUTIL_Obras_OL_DelCompletedEventHandler(object sender, AUTIL_Obras_OL_DelCompletedEventArgs e);
}
