namespace TelneLix.AndroidImportSrvRef {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void AUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompletedEventHandler(object sender, AUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompletedEventArgs e);
}
