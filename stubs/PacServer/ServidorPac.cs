// Stand-in for the PAC's SOAP services (TimbreCFDI and IOCancelacion.Cancelacion), which can't be
// had here: an HttpListener on loopback that answers SOAP 1.1 in the wrapped/literal shape of the
// clients. It stamps, remembers and cancels in memory; a refusal is a SOAP fault (HTTP 500).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace PacServer
{
    public class ServidorPac : IDisposable
    {
        private class Timbre
        {
            public string Rfc, Xml;
            public bool Prueba, Cancelado;
        }

        private const string NsTfd = "http://www.sat.gob.mx/TimbreFiscalDigital";
        private readonly HttpListener listener = new HttpListener();
        private readonly string usuario, contrasena;
        private readonly Dictionary<string, Timbre> timbres = new Dictionary<string, Timbre>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> referencias = new Dictionary<string, string>();

        public string NumeroCertificado = "30001000000500003456";
        public string RfcProvCertif = "SPR190613I52";
        public int FoliosTotal = 1000;

        public ServidorPac(string prefijo, string usuario, string contrasena)
        {
            listener.Prefixes.Add(prefijo);
            this.usuario = usuario;
            this.contrasena = contrasena;
        }

        public void Iniciar()
        {
            listener.Start();
            Thread hilo = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try { Atender(listener.GetContext()); }
                    catch (Exception) { }
                }
            });
            hilo.IsBackground = true;
            hilo.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Atender(HttpListenerContext contexto)
        {
            string operacion = "", cuerpo;
            try
            {
                XmlDocument peticion = new XmlDocument();
                peticion.Load(contexto.Request.InputStream);
                XmlElement op = peticion.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0]
                    .ChildNodes.OfType<XmlElement>().First();
                operacion = op.LocalName;
                string resultado;
                lock (timbres)
                    resultado = Operar(operacion, op.ChildNodes.OfType<XmlElement>().ToList());
                cuerpo = "<" + operacion + "Response xmlns=\"http://tempuri.org/\"><" + operacion + "Result>" + resultado
                    + "</" + operacion + "Result></" + operacion + "Response>";
                contexto.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                cuerpo = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElement.Escape(ex.Message) + "</faultstring></soap:Fault>";
                contexto.Response.StatusCode = 500;
            }
            byte[] datos = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + cuerpo + "</soap:Body></soap:Envelope>");
            contexto.Response.ContentType = "text/xml; charset=utf-8";
            contexto.Response.ContentLength64 = datos.Length;
            contexto.Response.OutputStream.Write(datos, 0, datos.Length);
            contexto.Response.Close();
        }

        private string Operar(string operacion, List<XmlElement> p)
        {
            if (operacion == "obtieneNumeroCertificadoPAC")
                return NumeroCertificado;
            if (operacion == "obtieneFecha")
                return DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
            if (p.Count < 2 || p[0].InnerText != usuario || p[1].InnerText != contrasena)
                throw new Exception("Usuario o contrasena incorrectos");
            switch (operacion)
            {
                case "ObtenerCFDI":
                case "ObtenerCFDIPrueba":
                case "ObtenerTFD":
                case "ObtenerTFDPrueba":
                    XmlElement tfd = Timbrar(p[2].InnerText, operacion.EndsWith("Prueba"), null);
                    return Texto("Xml", operacion.Contains("TFD") ? tfd.OuterXml : tfd.OwnerDocument.OuterXml);
                case "obtenerCFDIconReferencia":
                    string uuid;
                    if (referencias.TryGetValue(p[3].InnerText, out uuid))
                        return Texto("Xml", timbres[uuid].Xml);
                    return Texto("Xml", Timbrar(p[2].InnerText, false, p[3].InnerText).OwnerDocument.OuterXml);
                case "recuperaComprobanteXML":
                    if (!referencias.TryGetValue(p[3].InnerText, out uuid))
                        throw new Exception("No existe un comprobante con la referencia " + p[3].InnerText);
                    return Texto("Xml", timbres[uuid].Xml);
                case "obtenerInfoIntegrador":
                    return Texto("Produccion_FoliosTotal", FoliosTotal.ToString()) + Texto("Produccion_FoliosConsumidos", timbres.Values.Count(t => !t.Prueba).ToString())
                        + Texto("Pruebas_FoliosTotal", FoliosTotal.ToString()) + Texto("Pruebas_FoliosConsumidos", timbres.Values.Count(t => t.Prueba).ToString())
                        + Texto("FechaConsulta", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));
                case "cancelaCFDI":
                case "cancelaCFDIPruebas":
                    AbrirPfx(p[4].InnerText, p[5].InnerText);
                    return Texto("XmlAcuse", Cancelar(p[2].InnerText, p[3].ChildNodes.OfType<XmlElement>().Select(e => e.InnerText)).Item1);
                case "cancelaCFDI_PEM":
                    if (new X509CertificateParser().ReadCertificate(Convert.FromBase64String(p[4].InnerText)) == null)
                        throw new Exception("El certificado no es valido");
                    byte[] llave = Convert.FromBase64String(p[5].InnerText);
                    string pem = Encoding.UTF8.GetString(llave);
                    if ((pem.Contains("-----BEGIN") ? new PemReader(new StringReader(pem)).ReadObject() : PrivateKeyFactory.CreateKey(llave)) == null)
                        throw new Exception("La llave no es valida");
                    return Texto("XmlAcuse", Cancelar(p[2].InnerText, p[3].ChildNodes.OfType<XmlElement>().Select(e => e.InnerText)).Item1);
                case "cancelaSAT":
                case "cancelaSATPruebas":
                    XmlDocument solicitud = new XmlDocument();
                    solicitud.LoadXml(p[2].InnerText);
                    XmlNode certificado = solicitud.SelectSingleNode("//*[local-name()='X509Certificate']");
                    if (certificado == null || new X509CertificateParser().ReadCertificate(Convert.FromBase64String(certificado.InnerText)) == null)
                        throw new Exception("La solicitud no trae un certificado valido");
                    IEnumerable<string> uuids = solicitud.SelectNodes("//*[local-name()='UUID'] | //@UUID").Cast<XmlNode>().Select(n => n.InnerText);
                    return Texto("XmlAcuse", Cancelar(solicitud.DocumentElement.GetAttribute("RfcEmisor"), uuids).Item1);
                case "CancelaCFDIConsultaSAT":
                    AbrirPfx(p[8].InnerText, p[9].InnerText);
                    Tuple<string, string> acuse = Cancelar(p[2].InnerText, new[] { p[5].InnerText });
                    string estatus = acuse.Item2;
                    string estado = estatus == "201" ? "Cancelado" : estatus == "202" ? "PreviamenteCancelado" : estatus == "203" ? "NoCorrespondeAlEmisor" : "UUIDNoExiste";
                    return Texto("AcuseXML", acuse.Item1) + "<Folios><RespuestaCancelaCFDIFolio>"
                        + Texto("CodigoEstatus", estatus == "205" ? "N - 602: Comprobante no encontrado." : "S - Comprobante obtenido satisfactoriamente.")
                        + Texto("EsCancelable", estatus == "201" || estatus == "202" ? "Cancelable sin aceptacion" : "No cancelable")
                        + Texto("Estado", estado) + Texto("EstatusCancelacion", estatus == "201" || estatus == "202" ? "Cancelado sin aceptacion" : "")
                        + Texto("EstatusUUID", estatus) + Texto("UUID", p[5].InnerText) + "</RespuestaCancelaCFDIFolio></Folios>";
            }
            throw new Exception("Operacion desconocida: " + operacion);
        }

        private static string Texto(string nombre, string valor)
        {
            return "<" + nombre + ">" + SecurityElement.Escape(valor) + "</" + nombre + ">";
        }

        /// <summary>Adds the TimbreFiscalDigital inside the root's Complemento and remembers the stamp.</summary>
        private XmlElement Timbrar(string xml, bool prueba, string referencia)
        {
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.LoadXml(xml);
            XmlElement raiz = doc.DocumentElement;
            string sello = raiz.HasAttribute("Sello") ? raiz.GetAttribute("Sello") : raiz.GetAttribute("sello");
            if (sello.Trim() == "")
                throw new Exception("El comprobante no esta sellado");
            XmlElement emisor = doc.SelectSingleNode("//*[local-name()='Emisor']") as XmlElement;
            string rfc = emisor == null ? "" : new[] { "Rfc", "rfc", "RfcE", "RFCEmisor" }.Select(emisor.GetAttribute).FirstOrDefault(r => r != "") ?? "";
            XmlElement complemento = raiz.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Complemento" && e.NamespaceURI == raiz.NamespaceURI);
            if (complemento == null)
                complemento = (XmlElement)raiz.AppendChild(doc.CreateElement(raiz.Prefix, "Complemento", raiz.NamespaceURI));
            XmlElement tfd = doc.CreateElement("tfd", "TimbreFiscalDigital", NsTfd);
            string uuid = Guid.NewGuid().ToString().ToUpper();
            tfd.SetAttribute("Version", "1.1");
            tfd.SetAttribute("UUID", uuid);
            tfd.SetAttribute("FechaTimbrado", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));
            tfd.SetAttribute("RfcProvCertif", RfcProvCertif);
            tfd.SetAttribute("SelloCFD", sello);
            tfd.SetAttribute("NoCertificadoSAT", NumeroCertificado);
            complemento.AppendChild(tfd);
            timbres[uuid] = new Timbre { Rfc = rfc, Xml = doc.OuterXml, Prueba = prueba };
            if (referencia != null)
                referencias[referencia] = uuid;
            return tfd;
        }

        private static void AbrirPfx(string pfxBase64, string contrasenaPfx)
        {
            Pkcs12Store almacen = new Pkcs12StoreBuilder().Build();
            almacen.Load(new MemoryStream(Convert.FromBase64String(pfxBase64)), contrasenaPfx.ToCharArray());
            if (!almacen.Aliases.Cast<string>().Any(almacen.IsKeyEntry))
                throw new Exception("El PFX no contiene una llave");
        }

        /// <summary>201 cancelled now, 202 cancelled before, 203 another emisor, 205 unknown; the acuse names them all.</summary>
        private Tuple<string, string> Cancelar(string rfc, IEnumerable<string> uuids)
        {
            StringBuilder acuse = new StringBuilder("<Acuse RfcEmisor=\"" + SecurityElement.Escape(rfc) + "\" Fecha=\"" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + "\">");
            string estatus = "205";
            foreach (string uuid in uuids)
            {
                Timbre timbre;
                if (!timbres.TryGetValue(uuid.Trim(), out timbre))
                    estatus = "205";
                else if (!string.Equals(timbre.Rfc, rfc, StringComparison.OrdinalIgnoreCase))
                    estatus = "203";
                else if (timbre.Cancelado)
                    estatus = "202";
                else
                {
                    timbre.Cancelado = true;
                    estatus = "201";
                }
                acuse.Append("<Folios><UUID>" + SecurityElement.Escape(uuid.Trim().ToUpper()) + "</UUID><EstatusUUID>" + estatus + "</EstatusUUID></Folios>");
            }
            return Tuple.Create(acuse.Append("</Acuse>").ToString(), estatus);
        }
    }
}
