using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Xml;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Xunit;

namespace BrileTra.Tests
{
    /// <summary>One test per job, through TimbrarCFDI_IO and TimbreCFDI as a calling program uses them.</summary>
    public class TrabajosTests
    {
        private const string NsTfd = "http://www.sat.gob.mx/TimbreFiscalDigital";

        private static XmlDocument Cargar(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc;
        }

        [Fact]
        public void InicializaVariables_LeeClavesSinImportarMayusculas()
        {
            // The start values are the opposite of the expected results, so each assertion shows
            // that the call assigned the variable rather than leaving it as it was.
            bool cfdsdk = true, pruebas = false, guarda = true, firmaSat = false, log = false;
            string id = null, accion = null, user = null, pwd = null, cer = null, key = null, pwdKey = null, pwdPfx = null, rfc = null, fecha = null, uuid = null,
                ruta = null, ack = null, codigo = null, descripcion = null, token = null, cuenta = null, rutaOut = null, addenda = null, rutaXml = null,
                rfcReceptor = null, total = null, motivo = null, sustitucion = null;
            string[] uuids = null;
            int espera = -1;
            // Keys come in mixed case, one value contains '=' (a=b), booleans are written as true,
            // 1 and 0, and UuidArray is comma-separated. The asserts show that keys match
            // regardless of case and that a value is split only at its first '='. Keys that are
            // absent come back as empty strings or false.
            new Modulo.Modulo().inicializaVariables("aCCION=Cancelar|PWD=a=b|modopruebas=true|UsarFirmaSat=1|GuardarLog=0|UuidArray=u1,u2|TiempoEspera=30",
                ref cfdsdk, ref id, ref accion, ref user, ref pwd, ref cer, ref key, ref pwdKey, ref pwdPfx, ref rfc, ref fecha, ref uuid, ref ruta, ref pruebas,
                ref ack, ref codigo, ref descripcion, ref uuids, ref token, ref cuenta, ref rutaOut, ref guarda, ref firmaSat, ref log, ref addenda, ref rutaXml,
                ref rfcReceptor, ref total, ref espera, ref motivo, ref sustitucion);

            Assert.Equal("Cancelar", accion);
            Assert.Equal("a=b", pwd);
            Assert.True(pruebas);
            Assert.True(firmaSat);
            Assert.False(log);
            Assert.Equal(new[] { "u1", "u2" }, uuids);
            Assert.Equal(30, espera);
            Assert.False(cfdsdk);
            Assert.False(guarda);
            Assert.Equal("", user);
            Assert.Equal("", rfcReceptor);
            Assert.Equal("", ack);
            Assert.Equal("", descripcion);

            // A second call with only Accion shows that values not given are reset: UuidArray
            // becomes an empty array and TiempoEspera becomes 0, instead of keeping u1,u2 and 30.
            new Modulo.Modulo().inicializaVariables("Accion=TIMBRAR",
                ref cfdsdk, ref id, ref accion, ref user, ref pwd, ref cer, ref key, ref pwdKey, ref pwdPfx, ref rfc, ref fecha, ref uuid, ref ruta, ref pruebas,
                ref ack, ref codigo, ref descripcion, ref uuids, ref token, ref cuenta, ref rutaOut, ref guarda, ref firmaSat, ref log, ref addenda, ref rutaXml,
                ref rfcReceptor, ref total, ref espera, ref motivo, ref sustitucion);
            Assert.Empty(uuids);
            Assert.Equal(0, espera);
        }

        [Fact]
        public void SoloTimbrar_EnPruebasConAddenda_GuardaElTimbreYLaAddenda()
        {
            string carpeta = PacFixture.CopiaDatos();
            // The input is a .txt file, yet the stamped result is read back from sellado40.xml in
            // the same folder, whose UUID must match the one in Ack.
            TimbrarCFDI_IO timbrado = new TimbrarCFDI_IO("Accion=SOLOTIMBRAR|User=demo|pwd=demo|ModoPruebas=1|RutaArchivo=" + Path.Combine(carpeta, "sellado40.txt")
                + "|RutaArchivoAddenda=" + Path.Combine(carpeta, "addenda.xml"));
            timbrado.AsignarAccion();

            Assert.Equal("", timbrado.DescripcionError);
            XmlElement tfd = (XmlElement)Cargar(timbrado.Ack).GetElementsByTagName("TimbreFiscalDigital", NsTfd)[0];
            Guid uuid;
            Assert.True(Guid.TryParse(tfd.GetAttribute("UUID"), out uuid));
            XmlDocument guardado = Cargar(File.ReadAllText(Path.Combine(carpeta, "sellado40.xml")));
            Assert.Equal(tfd.GetAttribute("UUID"), ((XmlElement)guardado.GetElementsByTagName("TimbreFiscalDigital", NsTfd)[0]).GetAttribute("UUID"));
            // The Pedido element of the addenda ends up under an Addenda child of the root. It has
            // no namespace, which is why the XPath uses the plain step Pedido.
            Assert.Equal("PO-55", ((XmlElement)guardado.SelectSingleNode("/*/*[local-name()='Addenda']/Pedido")).GetAttribute("Numero"));
        }

        [Fact]
        public void Timbrar_FirmaYTimbraUnCfdiSinSello()
        {
            string carpeta = PacFixture.CopiaDatos();
            // TIMBRAR signs with emisor.cer and emisor.key before stamping, and the result
            // replaces cfdi40.xml.
            TimbrarCFDI_IO timbrado = new TimbrarCFDI_IO("Accion=TIMBRAR|User=demo|pwd=demo|RutaArchivo=" + Path.Combine(carpeta, "cfdi40.xml") + PacFixture.Credenciales(carpeta));
            timbrado.Timbrar();

            Assert.Equal("", timbrado.DescripcionError);
            XmlDocument guardado = Cargar(File.ReadAllText(Path.Combine(carpeta, "cfdi40.xml")));
            // The expected number is the certificate number of emisor.cer in the test data.
            Assert.Equal("30001000000500003416", guardado.DocumentElement.GetAttribute("NoCertificado"));
            XmlElement tfd = (XmlElement)guardado.GetElementsByTagName("TimbreFiscalDigital", NsTfd)[0];
            Assert.Equal(guardado.DocumentElement.GetAttribute("Sello"), tfd.GetAttribute("SelloCFD"));
            Assert.NotEqual("", tfd.GetAttribute("SelloCFD"));
        }

        [Fact]
        public void TimbrarSinFirmaSat_ElSelloVerificaSobreLaCadenaOriginal()
        {
            string carpeta = PacFixture.CopiaDatos();
            string entrada = Path.Combine(carpeta, "cfdi32.xml");
            // The original string is taken with the 3.2 XSLT before the job overwrites the input,
            // so the seal can be checked against exactly the text that was signed.
            byte[] cadena = Encoding.UTF8.GetBytes(new SelloCFDI.SelloCFDI().ObtenerCadenaOriginal(entrada, Path.Combine(PacFixture.Carpeta, "XSLT", "cadenaoriginal_3_2.xslt")));
            TimbrarCFDI_IO timbrado = new TimbrarCFDI_IO("User=demo|pwd=demo|RutaArchivo=" + entrada + PacFixture.Credenciales(carpeta));
            timbrado.TimbrarSinFirmaSat();

            Assert.Equal("", timbrado.DescripcionError);
            // Ack holds the same text as the signed file on disk.
            Assert.Equal(timbrado.Ack, File.ReadAllText(entrada));
            X509Certificate certificado = new X509CertificateParser().ReadCertificate(File.ReadAllBytes(Path.Combine(carpeta, "emisor.cer")));
            XmlElement raiz = Cargar(timbrado.Ack).DocumentElement;
            Assert.Equal(Convert.ToBase64String(certificado.GetEncoded()), raiz.GetAttribute("certificado"));
            var verificador = SignerUtilities.GetSigner("SHA256withRSA");
            verificador.Init(false, certificado.GetPublicKey());
            verificador.BlockUpdate(cadena, 0, cadena.Length);
            // Verifying with the certificate's public key under SHA256withRSA proves that the
            // lowercase sello was made over the cadena computed above.
            Assert.True(verificador.VerifySignature(Convert.FromBase64String(raiz.GetAttribute("sello"))));

            // retenciones.xml uses the other attribute names: the seal goes into Sello and the
            // certificate into Cert.
            timbrado = new TimbrarCFDI_IO("User=demo|pwd=demo|RutaArchivo=" + Path.Combine(carpeta, "retenciones.xml") + PacFixture.Credenciales(carpeta));
            timbrado.TimbrarSinFirmaSat();
            Assert.Equal("", timbrado.DescripcionError);
            raiz = Cargar(timbrado.Ack).DocumentElement;
            Assert.NotEqual("", raiz.GetAttribute("Sello"));
            Assert.Equal(Convert.ToBase64String(certificado.GetEncoded()), raiz.GetAttribute("Cert"));
        }

        [Fact]
        public void Cancelar_UnCfdiTimbradoSinRfcReceptor_DevuelveElAcuse201()
        {
            string carpeta = PacFixture.CopiaDatos();
            string cfdi = Path.Combine(carpeta, "sellado40.xml"), acuse = Path.Combine(carpeta, "acuse.xml");
            // The test stamps first so that the server holds a UUID under the RFC of the CFDI's
            // Emisor.
            TimbrarCFDI_IO timbrado = new TimbrarCFDI_IO("Accion=SOLOTIMBRAR|User=demo|pwd=demo|ModoPruebas=1|RutaArchivo=" + cfdi);
            timbrado.AsignarAccion();
            string uuid = ((XmlElement)Cargar(timbrado.Ack).GetElementsByTagName("TimbreFiscalDigital", NsTfd)[0]).GetAttribute("UUID");

            TimbrarCFDI_IO cancelacion = new TimbrarCFDI_IO("Accion=CANCELAR|User=demo|pwd=demo|ModoPruebas=1|Rfc=EKU9003173C9|MotivoCancelacion=02|Uuid=" + uuid
                + "|RutaXMLCFDI=" + cfdi + "|RutaArchivo=" + acuse + PacFixture.Credenciales(carpeta));
            cancelacion.AsignarAccion();

            Assert.Equal("", cancelacion.DescripcionError);
            Assert.Contains("<EstatusUUID>201</EstatusUUID>", cancelacion.Ack);
            Assert.Contains("<Estado>Cancelado</Estado>", cancelacion.Ack);
            string guardado = File.ReadAllText(acuse);
            // xUnit takes the expected start first, so this checks that Ack begins with the text
            // saved in the acuse file.
            Assert.StartsWith(guardado, cancelacion.Ack);
            Assert.Contains(uuid, guardado);
        }

        [Fact]
        public void TimbreCFDI_ReferenciaRecuperaElMismoCfdiYAsyncAvisa()
        {
            // A fresh reference keeps this test's stamp apart from the others held by the shared
            // server.
            string xml = File.ReadAllText(Path.Combine(PacFixture.CopiaDatos(), "sellado40.xml")), referencia = Guid.NewGuid().ToString();
            TimbreCFDI cliente = new TimbreCFDI(PacFixture.UrlWebService);
            IOAcuseTimbradoCfdi timbrado = cliente.obtenerCFDIconReferencia("demo", "demo", xml, referencia, null);
            Assert.Equal(timbrado.Xml, cliente.recuperaComprobanteXML("demo", "demo", "", referencia, null).Xml);
            Assert.Equal(timbrado.Xml, cliente.obtenerCFDIconReferencia("demo", "demo", xml, referencia, null).Xml);

            ObtenerTFDPruebaCompletedEventArgs resultado = null;
            ManualResetEvent listo = new ManualResetEvent(false);
            // The Completed event may fire on another thread, so the handler stores the result and
            // signals the event.
            cliente.ObtenerTFDPruebaCompleted += (s, e) => { resultado = e; listo.Set(); };
            cliente.ObtenerTFDPruebaAsync("demo", "demo", xml);
            // The wait gives up after 30 seconds, so a call that never completes fails the assert
            // instead of hanging the run.
            Assert.True(listo.WaitOne(TimeSpan.FromSeconds(30)));
            // The TFD variants return only the TimbreFiscalDigital element, not the whole CFDI.
            Assert.Equal("TimbreFiscalDigital", Cargar(resultado.Result.Xml).DocumentElement.LocalName);
        }
    }
}
