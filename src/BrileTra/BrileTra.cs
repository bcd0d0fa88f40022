using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Web.Services.Description;

using SelloCFDI;
using System.Runtime.InteropServices;

namespace BrileTra {
    /// <summary>
    ///Representa el elemento SoapHeader
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SoapHeaderAplicativoGratuito : System.Web.Services.Protocols.SoapHeader {
        
        private string usuarioField;
        
        private string passwordField;
        
        /// <remarks/>
        public string Usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }
        
        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TimbreCFDISoap", Namespace="http://tempuri.org/")]
    public class TimbreCFDI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private SoapHeaderAplicativoGratuito soapHeaderAplicativoGratuitoValueField;
        
        private System.Threading.SendOrPostCallback ObtenerCFDIOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtenerTFDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtenerCFDIPruebaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtenerTFDPruebaOperationCompleted;

        private System.Threading.SendOrPostCallback cancelaCFDIOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancelaCFDI_PEMOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancelaCFDIPruebasOperationCompleted;
        
        private System.Threading.SendOrPostCallback obtieneNumeroCertificadoPACOperationCompleted;
        
        private System.Threading.SendOrPostCallback obtieneFechaOperationCompleted;

        private System.Threading.SendOrPostCallback recuperaComprobanteXMLOperationCompleted;

        private System.Threading.SendOrPostCallback obtenerCFDIconReferenciaOperationCompleted;

        private System.Threading.SendOrPostCallback obtenerInfoIntegradorOperationCompleted;

        private System.Threading.SendOrPostCallback cancelaSATOperationCompleted;

        private System.Threading.SendOrPostCallback cancelaSATPruebasOperationCompleted;
        
        /// <remarks/>
        public TimbreCFDI(string URL) {
            this.Url = URL;
        }
        
        /// <remarks/>
        public SoapHeaderAplicativoGratuito SoapHeaderAplicativoGratuitoValue {
            get {
                return this.soapHeaderAplicativoGratuitoValueField;
            }
            set {
                this.soapHeaderAplicativoGratuitoValueField = value;
            }
        }
        
        /// <remarks/>
        public event ObtenerCFDICompletedEventHandler ObtenerCFDICompleted;
        
        /// <remarks/>
        public event ObtenerTFDCompletedEventHandler ObtenerTFDCompleted;
        
        /// <remarks/>
        public event ObtenerCFDIPruebaCompletedEventHandler ObtenerCFDIPruebaCompleted;
        
        /// <remarks/>
        public event ObtenerTFDPruebaCompletedEventHandler ObtenerTFDPruebaCompleted;
        
        /// <remarks/>
        public event cancelaCFDICompletedEventHandler cancelaCFDICompleted;
        
        /// <remarks/>
        public event cancelaCFDI_PEMCompletedEventHandler cancelaCFDI_PEMCompleted;
        
        /// <remarks/>
        public event cancelaCFDIPruebasCompletedEventHandler cancelaCFDIPruebasCompleted;
        
        /// <remarks/>
        public event obtieneNumeroCertificadoPACCompletedEventHandler obtieneNumeroCertificadoPACCompleted;
        
        /// <remarks/>
        public event obtieneFechaCompletedEventHandler obtieneFechaCompleted;
        
        /// <remarks/>
        public event recuperaComprobanteXMLCompletedEventHandler recuperaComprobanteXMLCompleted;
        
        /// <remarks/>
        public event obtenerCFDIconReferenciaCompletedEventHandler obtenerCFDIconReferenciaCompleted;

        /// <remarks/>
        public event obtenerInfoIntegradorCompletedEventHandler obtenerInfoIntegradorCompleted;

        /// <remarks/>
        public event cancelaSATCompletedEventHandler cancelaSATCompleted;

        /// <remarks/>
        public event cancelaSATPruebasCompletedEventHandler cancelaSATPruebasCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAplicativoGratuitoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtenerCFDI", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IOAcuseTimbradoCfdi ObtenerCFDI(string nombreUsuario, string contrasena, string xmlComprobante) {
            object[] results = this.Invoke("ObtenerCFDI", new object[] {
                        nombreUsuario,
                        contrasena,
                        xmlComprobante});
            return ((IOAcuseTimbradoCfdi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginObtenerCFDI(string nombreUsuario, string contrasena, string xmlComprobante, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ObtenerCFDI", new object[] {
                        nombreUsuario,
                        contrasena,
                        xmlComprobante}, callback, asyncState);
        }
        
        /// <remarks/>
        public IOAcuseTimbradoCfdi EndObtenerCFDI(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IOAcuseTimbradoCfdi)(results[0]));
        }
        
        /// <remarks/>
        public void ObtenerCFDIAsync(string nombreUsuario, string contrasena, string xmlComprobante) {
            this.ObtenerCFDIAsync(nombreUsuario, contrasena, xmlComprobante, null);
        }
        
        /// <remarks/>
        public void ObtenerCFDIAsync(string nombreUsuario, string contrasena, string xmlComprobante, object userState) {
            if ((this.ObtenerCFDIOperationCompleted == null)) {
                this.ObtenerCFDIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerCFDIOperationCompleted);
            }
            this.InvokeAsync("ObtenerCFDI", new object[] {
                        nombreUsuario,
                        contrasena,
                        xmlComprobante}, this.ObtenerCFDIOperationCompleted, userState);
        }
        
        private void OnObtenerCFDIOperationCompleted(object arg) {
            if ((this.ObtenerCFDICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerCFDICompleted(this, new ObtenerCFDICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAplicativoGratuitoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtenerTFD", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IOAcuseTimbradoCfdi ObtenerTFD(string nombreUsuario, string contrasena, string xmlComprobante) 
        {
            object[] results = this.Invoke("ObtenerTFD", new object[] {
                        nombreUsuario,
                        contrasena,
                        xmlComprobante});
            return ((IOAcuseTimbradoCfdi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginObtenerTFD(string nombreUsuario, string contrasena, string xmlComprobante, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ObtenerTFD", new object[] {
                        nombreUsuario,
                        contrasena,
                        xmlComprobante}, callback, asyncState);
        }
        
        /// <remarks/>
        public IOAcuseTimbradoCfdi EndObtenerTFD(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IOAcuseTimbradoCfdi)(results[0]));
        }
        
        /// <remarks/>
        public void ObtenerTFDAsync(string nombreUsuario, string contrasena, string xmlComprobante) {
            this.ObtenerTFDAsync(nombreUsuario, contrasena, xmlComprobante, null);
        }
        
        /// <remarks/>
        public void ObtenerTFDAsync(string nombreUsuario, string contrasena, string xmlComprobante, object userState) {
            if ((this.ObtenerTFDOperationCompleted == null)) {
                this.ObtenerTFDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerTFDOperationCompleted);
            }
            this.InvokeAsync("ObtenerTFD", new object[] {
                        nombreUsuario,
                        contrasena,
                        xmlComprobante}, this.ObtenerTFDOperationCompleted, userState);
        }
        
        private void OnObtenerTFDOperationCompleted(object arg) {
            if ((this.ObtenerTFDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerTFDCompleted(this, new ObtenerTFDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAplicativoGratuitoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtenerCFDIPrueba", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IOAcuseTimbradoCfdi ObtenerCFDIPrueba(string usuario, string contrasena, string xmlComprobante) 
        {
            object[] results = this.Invoke("ObtenerCFDIPrueba", new object[] {
                        usuario,
                        contrasena,
                        xmlComprobante});
            return ((IOAcuseTimbradoCfdi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginObtenerCFDIPrueba(string usuario, string contrasena, string xmlComprobante, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ObtenerCFDIPrueba", new object[] {
                        usuario,
                        contrasena,
                        xmlComprobante}, callback, asyncState);
        }
        
        /// <remarks/>
        public IOAcuseTimbradoCfdi EndObtenerCFDIPrueba(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IOAcuseTimbradoCfdi)(results[0]));
        }
        
        /// <remarks/>
        public void ObtenerCFDIPruebaAsync(string usuario, string contrasena, string xmlComprobante) {
            this.ObtenerCFDIPruebaAsync(usuario, contrasena, xmlComprobante, null);
        }
        
        /// <remarks/>
        public void ObtenerCFDIPruebaAsync(string usuario, string contrasena, string xmlComprobante, object userState) {
            if ((this.ObtenerCFDIPruebaOperationCompleted == null)) {
                this.ObtenerCFDIPruebaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerCFDIPruebaOperationCompleted);
            }
            this.InvokeAsync("ObtenerCFDIPrueba", new object[] {
                        usuario,
                        contrasena,
                        xmlComprobante}, this.ObtenerCFDIPruebaOperationCompleted, userState);
        }
        
        private void OnObtenerCFDIPruebaOperationCompleted(object arg) {
            if ((this.ObtenerCFDIPruebaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerCFDIPruebaCompleted(this, new ObtenerCFDIPruebaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAplicativoGratuitoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtenerTFDPrueba", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IOAcuseTimbradoCfdi ObtenerTFDPrueba(string usuario, string contrasena, string xmlComprobante) 
        {
            object[] results = this.Invoke("ObtenerTFDPrueba", new object[] {
                        usuario,
                        contrasena,
                        xmlComprobante});
            return ((IOAcuseTimbradoCfdi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginObtenerTFDPrueba(string usuario, string contrasena, string xmlComprobante, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ObtenerTFDPrueba", new object[] {
                        usuario,
                        contrasena,
                        xmlComprobante}, callback, asyncState);
        }
        
        /// <remarks/>
        public IOAcuseTimbradoCfdi EndObtenerTFDPrueba(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IOAcuseTimbradoCfdi)(results[0]));
        }
        
        /// <remarks/>
        public void ObtenerTFDPruebaAsync(string usuario, string contrasena, string xmlComprobante) {
            this.ObtenerTFDPruebaAsync(usuario, contrasena, xmlComprobante, null);
        }
        
        /// <remarks/>
        public void ObtenerTFDPruebaAsync(string usuario, string contrasena, string xmlComprobante, object userState) {
            if ((this.ObtenerTFDPruebaOperationCompleted == null)) {
                this.ObtenerTFDPruebaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerTFDPruebaOperationCompleted);
            }
            this.InvokeAsync("ObtenerTFDPrueba", new object[] {
                        usuario,
                        contrasena,
                        xmlComprobante}, this.ObtenerTFDPruebaOperationCompleted, userState);
        }
        
        private void OnObtenerTFDPruebaOperationCompleted(object arg) {
            if ((this.ObtenerTFDPruebaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerTFDPruebaCompleted(this, new ObtenerTFDPruebaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAplicativoGratuitoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/cancelaCFDI", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IOAcuseCancelacion cancelaCFDI(string nombreUsuario, string contrasena, string rfcEmisor, System.Guid[] listaUuid, string pfxBase64, string contrasenaPfx) 
        {
            object[] results = this.Invoke("cancelaCFDI", new object[] {
                        nombreUsuario,
                        contrasena,
                        rfcEmisor,
                        listaUuid,
                        pfxBase64,
                        contrasenaPfx});
            return ((IOAcuseCancelacion)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincancelaCFDI(string nombreUsuario, string contrasena, string rfcEmisor, System.Guid[] listaUuid, string pfxBase64, string contrasenaPfx, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancelaCFDI", new object[] {
                        nombreUsuario,
                        contrasena,
                        rfcEmisor,
                        listaUuid,
                        pfxBase64,
                        contrasenaPfx}, callback, asyncState);
        }
        
        /// <remarks/>
        public IOAcuseCancelacion EndcancelaCFDI(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IOAcuseCancelacion)(results[0]));
        }
        
        /// <remarks/>
        public void cancelaCFDIAsync(string nombreUsuario, string contrasena, string rfcEmisor, System.Guid[] listaUuid, string pfxBase64, string contrasenaPfx) {
            this.cancelaCFDIAsync(nombreUsuario, contrasena, rfcEmisor, listaUuid, pfxBase64, contrasenaPfx, null);
        }
        
        /// <remarks/>
        public void cancelaCFDIAsync(string nombreUsuario, string contrasena, string rfcEmisor, System.Guid[] listaUuid, string pfxBase64, string contrasenaPfx, object userState) {
            if ((this.cancelaCFDIOperationCompleted == null)) {
                this.cancelaCFDIOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelaCFDIOperationCompleted);
            }
            this.InvokeAsync("cancelaCFDI", new object[] {
                        nombreUsuario,
                        contrasena,
                        rfcEmisor,
                        listaUuid,
                        pfxBase64,
                        contrasenaPfx}, this.cancelaCFDIOperationCompleted, userState);
        }
        
        private void OncancelaCFDIOperationCompleted(object arg) {
            if ((this.cancelaCFDICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelaCFDICompleted(this, new cancelaCFDICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/cancelaCFDI_PEM", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IOAcuseCancelacion cancelaCFDI_PEM(string nombreUsuario, string contrasena, string rfcEmisor, System.Guid[] listaUuid, string cerBase64, string keyPemBase64) {
            object[] results = this.Invoke("cancelaCFDI_PEM", new object[] {
                        nombreUsuario,
                        contrasena,
                        rfcEmisor,
                        listaUuid,
                        cerBase64,
                        keyPemBase64});
            return ((IOAcuseCancelacion)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincancelaCFDI_PEM(string nombreUsuario, string contrasena, string rfcEmisor, System.Guid[] listaUuid, string cerBase64, string keyPemBase64, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancelaCFDI_PEM", new object[] {
                        nombreUsuario,
                        contrasena,
                        rfcEmisor,
                        listaUuid,
                        cerBase64,
                        keyPemBase64}, callback, asyncState);
        }
        
        /// <remarks/>
        public IOAcuseCancelacion EndcancelaCFDI_PEM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IOAcuseCancelacion)(results[0]));
        }
        
        /// <remarks/>
        public void cancelaCFDI_PEMAsync(string nombreUsuario, string contrasena, string rfcEmisor, System.Guid[] listaUuid, string cerBase64, string keyPemBase64) {
            this.cancelaCFDI_PEMAsync(nombreUsuario, contrasena, rfcEmisor, listaUuid, cerBase64, keyPemBase64, null);
        }
        
        /// <remarks/>
        public void cancelaCFDI_PEMAsync(string nombreUsuario, string contrasena, string rfcEmisor, System.Guid[] listaUuid, string cerBase64, string keyPemBase64, object userState) {
            if ((this.cancelaCFDI_PEMOperationCompleted == null)) {
                this.cancelaCFDI_PEMOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelaCFDI_PEMOperationCompleted);
            }
            this.InvokeAsync("cancelaCFDI_PEM", new object[] {
                        nombreUsuario,
                        contrasena,
                        rfcEmisor,
                        listaUuid,
                        cerBase64,
                        keyPemBase64}, this.cancelaCFDI_PEMOperationCompleted, userState);
        }
        
        private void OncancelaCFDI_PEMOperationCompleted(object arg) {
            if ((this.cancelaCFDI_PEMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelaCFDI_PEMCompleted(this, new cancelaCFDI_PEMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAplicativoGratuitoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/cancelaCFDIPruebas", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IOAcuseCancelacion cancelaCFDIPruebas(string nombreUsuario, string contrasena, string rfcEmisor, System.Guid[] listaUuid, string pfxBase64, string contrasenaPfx) {
            object[] results = this.Invoke("cancelaCFDIPruebas", new object[] {
                        nombreUsuario,
                        contrasena,
                        rfcEmisor,
                        listaUuid,
                        pfxBase64,
                        contrasenaPfx});
            return ((IOAcuseCancelacion)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincancelaCFDIPruebas(string nombreUsuario, string contrasena, string rfcEmisor, System.Guid[] listaUuid, string pfxBase64, string contrasenaPfx, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancelaCFDIPruebas", new object[] {
                        nombreUsuario,
                        contrasena,
                        rfcEmisor,
                        listaUuid,
                        pfxBase64,
                        contrasenaPfx}, callback, asyncState);
        }
        
        /// <remarks/>
        public IOAcuseCancelacion EndcancelaCFDIPruebas(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IOAcuseCancelacion)(results[0]));
        }
        
        /// <remarks/>
        public void cancelaCFDIPruebasAsync(string nombreUsuario, string contrasena, string rfcEmisor, System.Guid[] listaUuid, string pfxBase64, string contrasenaPfx) {
            this.cancelaCFDIPruebasAsync(nombreUsuario, contrasena, rfcEmisor, listaUuid, pfxBase64, contrasenaPfx, null);
        }
        
        /// <remarks/>
        public void cancelaCFDIPruebasAsync(string nombreUsuario, string contrasena, string rfcEmisor, System.Guid[] listaUuid, string pfxBase64, string contrasenaPfx, object userState) {
            if ((this.cancelaCFDIPruebasOperationCompleted == null)) {
                this.cancelaCFDIPruebasOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelaCFDIPruebasOperationCompleted);
            }
            this.InvokeAsync("cancelaCFDIPruebas", new object[] {
                        nombreUsuario,
                        contrasena,
                        rfcEmisor,
                        listaUuid,
                        pfxBase64,
                        contrasenaPfx}, this.cancelaCFDIPruebasOperationCompleted, userState);
        }
        
        private void OncancelaCFDIPruebasOperationCompleted(object arg) {
            if ((this.cancelaCFDIPruebasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelaCFDIPruebasCompleted(this, new cancelaCFDIPruebasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/obtieneNumeroCertificadoPAC", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtieneNumeroCertificadoPAC() {
            object[] results = this.Invoke("obtieneNumeroCertificadoPAC", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginobtieneNumeroCertificadoPAC(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("obtieneNumeroCertificadoPAC", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndobtieneNumeroCertificadoPAC(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void obtieneNumeroCertificadoPACAsync() {
            this.obtieneNumeroCertificadoPACAsync(null);
        }
        
        /// <remarks/>
        public void obtieneNumeroCertificadoPACAsync(object userState) {
            if ((this.obtieneNumeroCertificadoPACOperationCompleted == null)) {
                this.obtieneNumeroCertificadoPACOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtieneNumeroCertificadoPACOperationCompleted);
            }
            this.InvokeAsync("obtieneNumeroCertificadoPAC", new object[0], this.obtieneNumeroCertificadoPACOperationCompleted, userState);
        }
        
        private void OnobtieneNumeroCertificadoPACOperationCompleted(object arg) {
            if ((this.obtieneNumeroCertificadoPACCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtieneNumeroCertificadoPACCompleted(this, new obtieneNumeroCertificadoPACCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/obtieneFecha", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtieneFecha() {
            object[] results = this.Invoke("obtieneFecha", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginobtieneFecha(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("obtieneFecha", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndobtieneFecha(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void obtieneFechaAsync() {
            this.obtieneFechaAsync(null);
        }
        
        /// <remarks/>
        public void obtieneFechaAsync(object userState) {
            if ((this.obtieneFechaOperationCompleted == null)) {
                this.obtieneFechaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtieneFechaOperationCompleted);
            }
            this.InvokeAsync("obtieneFecha", new object[0], this.obtieneFechaOperationCompleted, userState);
        }
        
        private void OnobtieneFechaOperationCompleted(object arg) {
            if ((this.obtieneFechaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtieneFechaCompleted(this, new obtieneFechaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/recuperaComprobanteXML", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IOAcuseTimbradoCfdi recuperaComprobanteXML(string nombreUsuario, string contrasena, string xml, string referencia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> id_cliente) {
            object[] results = this.Invoke("recuperaComprobanteXML", new object[] {
                        nombreUsuario,
                        contrasena,
                        xml,
                        referencia,
                        id_cliente});
            return ((IOAcuseTimbradoCfdi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginrecuperaComprobanteXML(string nombreUsuario, string contrasena, string xml, string referencia, System.Nullable<System.Guid> id_cliente, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("recuperaComprobanteXML", new object[] {
                        nombreUsuario,
                        contrasena,
                        xml,
                        referencia,
                        id_cliente}, callback, asyncState);
        }
        
        /// <remarks/>
        public IOAcuseTimbradoCfdi EndrecuperaComprobanteXML(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IOAcuseTimbradoCfdi)(results[0]));
        }
        
        /// <remarks/>
        public void recuperaComprobanteXMLAsync(string nombreUsuario, string contrasena, string xml, string referencia, System.Nullable<System.Guid> id_cliente) {
            this.recuperaComprobanteXMLAsync(nombreUsuario, contrasena, xml, referencia, id_cliente, null);
        }
        
        /// <remarks/>
        public void recuperaComprobanteXMLAsync(string nombreUsuario, string contrasena, string xml, string referencia, System.Nullable<System.Guid> id_cliente, object userState) {
            if ((this.recuperaComprobanteXMLOperationCompleted == null)) {
                this.recuperaComprobanteXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrecuperaComprobanteXMLOperationCompleted);
            }
            this.InvokeAsync("recuperaComprobanteXML", new object[] {
                        nombreUsuario,
                        contrasena,
                        xml,
                        referencia,
                        id_cliente}, this.recuperaComprobanteXMLOperationCompleted, userState);
        }
        
        private void OnrecuperaComprobanteXMLOperationCompleted(object arg) {
            if ((this.recuperaComprobanteXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.recuperaComprobanteXMLCompleted(this, new recuperaComprobanteXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/obtenerCFDIconReferencia", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IOAcuseTimbradoCfdi obtenerCFDIconReferencia(string nombreUsuario, string contrasena, string xmlComprobante, string referencia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> id_cliente) {
            object[] results = this.Invoke("obtenerCFDIconReferencia", new object[] {
                        nombreUsuario,
                        contrasena,
                        xmlComprobante,
                        referencia,
                        id_cliente});
            return ((IOAcuseTimbradoCfdi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginobtenerCFDIconReferencia(string nombreUsuario, string contrasena, string xmlComprobante, string referencia, System.Nullable<System.Guid> id_cliente, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("obtenerCFDIconReferencia", new object[] {
                        nombreUsuario,
                        contrasena,
                        xmlComprobante,
                        referencia,
                        id_cliente}, callback, asyncState);
        }
        
        /// <remarks/>
        public IOAcuseTimbradoCfdi EndobtenerCFDIconReferencia(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IOAcuseTimbradoCfdi)(results[0]));
        }
        
        /// <remarks/>
        public void obtenerCFDIconReferenciaAsync(string nombreUsuario, string contrasena, string xmlComprobante, string referencia, System.Nullable<System.Guid> id_cliente) {
            this.obtenerCFDIconReferenciaAsync(nombreUsuario, contrasena, xmlComprobante, referencia, id_cliente, null);
        }
        
        /// <remarks/>
        public void obtenerCFDIconReferenciaAsync(string nombreUsuario, string contrasena, string xmlComprobante, string referencia, System.Nullable<System.Guid> id_cliente, object userState) {
            if ((this.obtenerCFDIconReferenciaOperationCompleted == null)) {
                this.obtenerCFDIconReferenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtenerCFDIconReferenciaOperationCompleted);
            }
            this.InvokeAsync("obtenerCFDIconReferencia", new object[] {
                        nombreUsuario,
                        contrasena,
                        xmlComprobante,
                        referencia,
                        id_cliente}, this.obtenerCFDIconReferenciaOperationCompleted, userState);
        }
        
        private void OnobtenerCFDIconReferenciaOperationCompleted(object arg) {
            if ((this.obtenerCFDIconReferenciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtenerCFDIconReferenciaCompleted(this, new obtenerCFDIconReferenciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/obtenerInfoIntegrador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoIntegrador obtenerInfoIntegrador(string nombreUsuario, string contrasena, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> Id_Cliente_Integrador) {
            object[] results = this.Invoke("obtenerInfoIntegrador", new object[] {
                        nombreUsuario,
                        contrasena,
                        Id_Cliente_Integrador});
            return ((InfoIntegrador)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginobtenerInfoIntegrador(string nombreUsuario, string contrasena, System.Nullable<System.Guid> Id_Cliente_Integrador, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("obtenerInfoIntegrador", new object[] {
                        nombreUsuario,
                        contrasena,
                        Id_Cliente_Integrador}, callback, asyncState);
        }
        
        /// <remarks/>
        public InfoIntegrador EndobtenerInfoIntegrador(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InfoIntegrador)(results[0]));
        }
        
        /// <remarks/>
        public void obtenerInfoIntegradorAsync(string nombreUsuario, string contrasena, System.Nullable<System.Guid> Id_Cliente_Integrador) {
            this.obtenerInfoIntegradorAsync(nombreUsuario, contrasena, Id_Cliente_Integrador, null);
        }
        
        /// <remarks/>
        public void obtenerInfoIntegradorAsync(string nombreUsuario, string contrasena, System.Nullable<System.Guid> Id_Cliente_Integrador, object userState) {
            if ((this.obtenerInfoIntegradorOperationCompleted == null)) {
                this.obtenerInfoIntegradorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtenerInfoIntegradorOperationCompleted);
            }
            this.InvokeAsync("obtenerInfoIntegrador", new object[] {
                        nombreUsuario,
                        contrasena,
                        Id_Cliente_Integrador}, this.obtenerInfoIntegradorOperationCompleted, userState);
        }
        
        private void OnobtenerInfoIntegradorOperationCompleted(object arg) {
            if ((this.obtenerInfoIntegradorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtenerInfoIntegradorCompleted(this, new obtenerInfoIntegradorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/cancelaSAT", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IOAcuseCancelacion cancelaSAT(string usuario, string contrasena, string xmlPeticionSAT) {
            object[] results = this.Invoke("cancelaSAT", new object[] {
                        usuario,
                        contrasena,
                        xmlPeticionSAT});
            return ((IOAcuseCancelacion)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegincancelaSAT(string usuario, string contrasena, string xmlPeticionSAT, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancelaSAT", new object[] {
                        usuario,
                        contrasena,
                        xmlPeticionSAT}, callback, asyncState);
        }
        
        /// <remarks/>
        public IOAcuseCancelacion EndcancelaSAT(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IOAcuseCancelacion)(results[0]));
        }
        
        /// <remarks/>
        public void cancelaSATAsync(string usuario, string contrasena, string xmlPeticionSAT) {
            this.cancelaSATAsync(usuario, contrasena, xmlPeticionSAT, null);
        }
        
        /// <remarks/>
        public void cancelaSATAsync(string usuario, string contrasena, string xmlPeticionSAT, object userState) {
            if ((this.cancelaSATOperationCompleted == null)) {
                this.cancelaSATOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelaSATOperationCompleted);
            }
            this.InvokeAsync("cancelaSAT", new object[] {
                        usuario,
                        contrasena,
                        xmlPeticionSAT}, this.cancelaSATOperationCompleted, userState);
        }
        
        private void OncancelaSATOperationCompleted(object arg) {
            if ((this.cancelaSATCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelaSATCompleted(this, new cancelaSATCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/cancelaSATPruebas", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IOAcuseCancelacion cancelaSATPruebas(string usuario, string contrasena, string xmlPeticionSAT) {
            object[] results = this.Invoke("cancelaSATPruebas", new object[] {
                        usuario,
                        contrasena,
                        xmlPeticionSAT});
            return ((IOAcuseCancelacion)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegincancelaSATPruebas(string usuario, string contrasena, string xmlPeticionSAT, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancelaSATPruebas", new object[] {
                        usuario,
                        contrasena,
                        xmlPeticionSAT}, callback, asyncState);
        }
        
        /// <remarks/>
        public IOAcuseCancelacion EndcancelaSATPruebas(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IOAcuseCancelacion)(results[0]));
        }
        
        /// <remarks/>
        public void cancelaSATPruebasAsync(string usuario, string contrasena, string xmlPeticionSAT) {
            this.cancelaSATPruebasAsync(usuario, contrasena, xmlPeticionSAT, null);
        }
        
        /// <remarks/>
        public void cancelaSATPruebasAsync(string usuario, string contrasena, string xmlPeticionSAT, object userState) {
            if ((this.cancelaSATPruebasOperationCompleted == null)) {
                this.cancelaSATPruebasOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelaSATPruebasOperationCompleted);
            }
            this.InvokeAsync("cancelaSATPruebas", new object[] {
                        usuario,
                        contrasena,
                        xmlPeticionSAT}, this.cancelaSATPruebasOperationCompleted, userState);
        }
        
        private void OncancelaSATPruebasOperationCompleted(object arg) {
            if ((this.cancelaSATPruebasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelaSATPruebasCompleted(this, new cancelaSATPruebasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
