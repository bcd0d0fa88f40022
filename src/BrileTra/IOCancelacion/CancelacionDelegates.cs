namespace BrileTra.IOCancelacion
{
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void CancelaCFDICompletedEventHandler(object sender, CancelaCFDICompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void CancelaCFDIConsultaSATCompletedEventHandler(object sender, CancelaCFDIConsultaSATCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void CancelaCFDIv4CompletedEventHandler(object sender, CancelaCFDIv4CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void TestCancelaCFDICompletedEventHandler(object sender, TestCancelaCFDICompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void TestCancelaCFDIConsultaSATCompletedEventHandler(object sender, TestCancelaCFDIConsultaSATCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void TestCancelaCFDIv4CompletedEventHandler(object sender, TestCancelaCFDIv4CompletedEventArgs e);
}
