using System;
using System.IO;
using System.Text;
using System.Xml.Xsl;
using Org.BouncyCastle.Security;

namespace SelloCFDI
{
    /// <summary>
    /// Seals a CFDI in process: the original string by XSLT, the SHA256withRSA seal with the SAT .key
    /// (DER PKCS#8 encrypted with its password) and the certificate in base64.
    /// </summary>
    public class SelloCFDI
    {
        public string ObtenerCadenaOriginal(string rutaXml, string rutaXslt)
        {
            XslCompiledTransform transformador = new XslCompiledTransform();
            transformador.Load(rutaXslt);
            StringWriter cadena = new StringWriter();
            transformador.Transform(rutaXml, null, cadena);
            return cadena.ToString();
        }

        public string SellaCadena(string rutaKey, string pwdKey, string cadena)
        {
            var llave = PrivateKeyFactory.DecryptKey(pwdKey.ToCharArray(), File.ReadAllBytes(rutaKey));
            var firmador = SignerUtilities.GetSigner("SHA256withRSA");
            firmador.Init(true, llave);
            byte[] datos = Encoding.UTF8.GetBytes(cadena);
            firmador.BlockUpdate(datos, 0, datos.Length);
            return Convert.ToBase64String(firmador.GenerateSignature());
        }

        public void CertificadoBase64(string rutaCer, ref string certificado)
        {
            certificado = Convert.ToBase64String(File.ReadAllBytes(rutaCer));
        }
    }
}
