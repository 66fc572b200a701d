namespace TelneLix.AndroidImportSrvRef {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void AUTIL_ContagemExistencias2DevCompletedEventHandler(object sender, AUTIL_ContagemExistencias2DevCompletedEventArgs e);
}
