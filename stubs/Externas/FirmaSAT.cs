// Stand-in for the FirmaSAT library (Sat, SignOptions): only the members BrileTra calls, written
// from its callers. It signs with BouncyCastle; the pipe string follows the rule of the XSLT files.
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Org.BouncyCastle.Security;

namespace FirmaSAT
{
    public enum SignOptions
    {
        Default = 0
    }

    public static class Sat
    {
        /// <summary>
        /// Firma inFile y lo escribe en outFile (pueden ser el mismo): numero de certificado, certificado
        /// y sello SHA256withRSA sobre la cadena. Devuelve 0, o un codigo distinto de cero si no puede.
        /// </summary>
        public static int SignXml(string outFile, string inFile, string keyFile, string password, string certFile, SignOptions options)
        {
            if (!File.Exists(inFile) || !File.Exists(keyFile) || !File.Exists(certFile))
                return 1;
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            try
            {
                doc.Load(new MemoryStream(File.ReadAllBytes(inFile)));
            }
            catch (XmlException)
            {
                return 2;
            }
            Org.BouncyCastle.Crypto.AsymmetricKeyParameter llave;
            Org.BouncyCastle.X509.X509Certificate certificado;
            try
            {
                llave = Llaves.AbrirLlave(keyFile, password);
                certificado = Llaves.AbrirCertificado(certFile);
            }
            catch (Exception)
            {
                return 3;
            }
            XmlElement raiz = doc.DocumentElement;
            bool version32 = raiz.HasAttribute("version");
            raiz.SetAttribute(version32 ? "noCertificado" : "NoCertificado", Llaves.NumeroCertificado(certificado));
            raiz.SetAttribute(version32 ? "certificado" : "Certificado", Convert.ToBase64String(certificado.GetEncoded()));
            var firmador = SignerUtilities.GetSigner("SHA256withRSA");
            firmador.Init(true, llave);
            byte[] cadena = Encoding.UTF8.GetBytes(CadenaDe(doc));
            firmador.BlockUpdate(cadena, 0, cadena.Length);
            raiz.SetAttribute(version32 ? "sello" : "Sello", Convert.ToBase64String(firmador.GenerateSignature()));
            doc.Save(outFile);
            return 0;
        }

        /// <summary>||valor|valor...||: cada atributo en orden de documento, sin espacios de sobra.</summary>
        public static string MakePipeStringFromXml(string xmlFile)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlFile);
            return CadenaDe(doc);
        }

        public static string GetXmlAttribute(string xmlFile, string attributeName, string elementName)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(xmlFile);
                XmlNodeList elementos = doc.GetElementsByTagName(elementName);
                return elementos.Count == 0 ? "" : ((XmlElement)elementos[0]).GetAttribute(attributeName);
            }
            catch (Exception)
            {
                return "";
            }
        }

        private static string CadenaDe(XmlDocument doc)
        {
            StringBuilder cadena = new StringBuilder("|");
            foreach (XmlElement elemento in doc.SelectNodes("//*"))
                foreach (XmlAttribute atributo in elemento.Attributes)
                {
                    string nombre = atributo.Name;
                    if (nombre == "xmlns" || atributo.Prefix == "xmlns" || atributo.LocalName == "schemaLocation"
                        || nombre == "sello" || nombre == "certificado" || nombre == "Sello" || nombre == "Cert" || nombre == "Certificado")
                        continue;
                    cadena.Append('|').Append(Regex.Replace(atributo.Value, "[ \t\r\n]+", " ").Trim(' '));
                }
            return cadena.Append("||").ToString();
        }
    }
}
