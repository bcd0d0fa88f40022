namespace BrileTra.IOCancelacion
{
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Web.Services.WebServiceBinding(Name = "CancelacionSoap", Namespace = "http://tempuri.org/")]
    public partial class Cancelacion : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/CancelaCFDIConsultaSAT", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaCancelaCFDI CancelaCFDIConsultaSAT(string usuario, string password, string rfcEmisor, string rfcReceptor, string total, string uuid, string motivo, string folioSustitucion, string pfx, string passwordPfx)
        {
            object[] results = this.Invoke("CancelaCFDIConsultaSAT", new object[] {
                        usuario,
                        password,
                        rfcEmisor,
                        rfcReceptor,
                        total,
                        uuid,
                        motivo,
                        folioSustitucion,
                        pfx,
                        passwordPfx});
            return ((RespuestaCancelaCFDI)(results[0]));
        }
    }
}
