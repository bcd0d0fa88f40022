/*
 * Reads a "|"-separated request string into one value per setting, returned through the ref
 * parameters, and provides the file steps around stamping. Those steps write UTF-8 text, check
 * that an XML file is well formed, and save a stamped XML with an optional addenda. Failures come
 * back as text in a ref descripcionError instead of as an exception. GuardarCFDIConAddenda writes
 * through ConstruirArchivoTexto, so both report a write error the same way.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace Modulo
{
    /// <summary>
    /// Helpers of TimbrarCFDI_IO: reads the request string and writes the files. The file helpers
    /// never throw: an error lands in descripcionError.
    /// </summary>
    public class Modulo
    {
        #region "Metodos"
        /// <summary>
        /// Reads "Clave=Valor" pairs separated by "|". The key is the field name without its leading
        /// "m", compared ignoring case, and the value is everything after the first "=". An absent key
        /// leaves "", false, 0 or an empty array.
        /// </summary>
        public void inicializaVariables(string CadenaCFDI, ref bool CFDSDK, ref string IDsesion, ref string Accion, ref string User, ref string pwd, ref string RutaCer, ref string RutaKey, ref string PwdKey, ref string PwdPfx, ref string Rfc, ref string Fecha, ref string Uuid, ref string RutaArchivo, ref bool ModoPruebas, ref string ack, ref string CodigoError, ref string DescripcionError, ref string[] UuidArray, ref string Token, ref string Cuenta, ref string RutaArchivoOut, ref bool GuardaArchivo, ref bool UsarFirmaSat, ref bool GuardarLog, ref string RutaArchivoAddenda, ref string RutaXMLCFDI, ref string RfcReceptor, ref string Total, ref int TiempoEspera, ref string MotivoCancelacion, ref string UuidSustitucion)
        {
            // Keys are matched ignoring case. Because the indexer overwrites, a repeated key keeps
            // its last value: "User=a|user=b" gives User "b".
            Dictionary<string, string> valores = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // A null request is read as an empty string, which splits into one empty pair that the
            // check below skips.
            foreach (string par in (CadenaCFDI ?? "").Split('|'))
            {
                int pos = par.IndexOf('=');
                // The check pos > 0 drops pairs that have no "=" and pairs that start with "=",
                // since those have an empty key. The key is trimmed but the value is not, so
                // "pwd=a=b " gives "a=b ".
                if (pos > 0)
                    valores[par.Substring(0, pos).Trim()] = par.Substring(pos + 1);
            }

            CFDSDK = Booleano(valores, "CFDSDK");
            IDsesion = Texto(valores, "IDsesion");
            Accion = Texto(valores, "Accion");
            User = Texto(valores, "User");
            pwd = Texto(valores, "pwd");
            RutaCer = Texto(valores, "RutaCer");
            RutaKey = Texto(valores, "RutaKey");
            PwdKey = Texto(valores, "PwdKey");
            PwdPfx = Texto(valores, "PwdPfx");
            Rfc = Texto(valores, "Rfc");
            Fecha = Texto(valores, "Fecha");
            Uuid = Texto(valores, "Uuid");
            RutaArchivo = Texto(valores, "RutaArchivo");
            ModoPruebas = Booleano(valores, "ModoPruebas");
            // These three outputs are always reset, not read from the request, so a caller's
            // earlier error text is cleared.
            ack = "";
            CodigoError = "";
            DescripcionError = "";
            // An absent or empty value gives an empty array instead of [""]. The items are not
            // trimmed, so "a, b" gives "a" and " b".
            UuidArray = Texto(valores, "UuidArray") == "" ? new string[0] : Texto(valores, "UuidArray").Split(',');
            Token = Texto(valores, "Token");
            Cuenta = Texto(valores, "Cuenta");
            RutaArchivoOut = Texto(valores, "RutaArchivoOut");
            GuardaArchivo = Booleano(valores, "GuardaArchivo");
            UsarFirmaSat = Booleano(valores, "UsarFirmaSat");
            GuardarLog = Booleano(valores, "GuardarLog");
            RutaArchivoAddenda = Texto(valores, "RutaArchivoAddenda");
            RutaXMLCFDI = Texto(valores, "RutaXMLCFDI");
            RfcReceptor = Texto(valores, "RfcReceptor");
            Total = Texto(valores, "Total");
            // If the value is absent or not an integer, TryParse sets TiempoEspera to 0.
            int.TryParse(Texto(valores, "TiempoEspera"), out TiempoEspera);
            MotivoCancelacion = Texto(valores, "MotivoCancelacion");
            UuidSustitucion = Texto(valores, "UuidSustitucion");
        }

        private static string Texto(Dictionary<string, string> valores, string clave)
        {
            string valor;
            return valores.TryGetValue(clave, out valor) ? valor : "";
        }

        private static bool Booleano(Dictionary<string, string> valores, string clave)
        {
            // Only "1" or "true" in any case, after trimming, count as true. "0", "yes", "2" and
            // an absent key all give false.
            string valor = Texto(valores, clave).Trim();
            return valor == "1" || valor.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        public void ConstruirArchivoTexto(string ruta, string texto, ref string descripcionError)
        {
            try
            {
                // UTF8Encoding(false) writes no byte order mark, and an existing file is
                // overwritten. On failure only descripcionError changes, so callers must check it.
                File.WriteAllText(ruta, texto, new UTF8Encoding(false));
            }
            catch (Exception ex)
            {
                descripcionError = ex.Message;
            }
        }

        /// <summary>True when the file is well-formed XML; otherwise success is false and the reason is in descripcionError.</summary>
        public bool validateXml(string ruta, ref bool success, ref string descripcionError)
        {
            try
            {
                // This only checks that the XML is well formed, not that it matches a schema. On
                // success, success and descripcionError are left as they were.
                new XmlDocument().Load(ruta);
                return true;
            }
            catch (Exception ex)
            {
                success = false;
                descripcionError = "El XML no es valido: " + ex.Message;
                return false;
            }
        }

        public void MuestraErrorSellado(int codigo, ref string descripcionError)
        {
            // Replaces any earlier description. The code appears only inside the message text.
            descripcionError = "Error al sellar el comprobante (codigo " + codigo + "): verificar el certificado, la llave y su contrasena";
        }

        /// <summary>
        /// Saves the stamped CFDI to rutaXml. When rutaAddenda names a file, its root element goes inside
        /// a new cfdi:Addenda appended to the Comprobante first.
        /// </summary>
        public void GuardarCFDIConAddenda(string rutaXml, string rutaAddenda, string xmlTimbrado, ref string descripcionError)
        {
            try
            {
                // With no addenda path, or a path to a file that does not exist, the stamped text
                // is written unchanged, without being parsed.
                if (String.IsNullOrEmpty(rutaAddenda) || !File.Exists(rutaAddenda))
                {
                    ConstruirArchivoTexto(rutaXml, xmlTimbrado, ref descripcionError);
                    return;
                }
                XmlDocument cfdi = new XmlDocument();
                // Keeps the whitespace of the stamped XML, so OuterXml re-serializes it without
                // reformatting.
                cfdi.PreserveWhitespace = true;
                cfdi.LoadXml(xmlTimbrado);
                XmlDocument addenda = new XmlDocument();
                addenda.Load(rutaAddenda);
                XmlElement raiz = cfdi.DocumentElement;
                // The new element takes the root's namespace URI under the "cfdi" prefix, so it
                // matches the namespace the Comprobante itself uses.
                XmlElement elementoAddenda = cfdi.CreateElement("cfdi", "Addenda", raiz.NamespaceURI);
                // ImportNode deep-copies the addenda root into this document; a node that belongs
                // to another XmlDocument cannot be appended directly.
                elementoAddenda.AppendChild(cfdi.ImportNode(addenda.DocumentElement, true));
                // The Addenda is appended after all of the root's existing children.
                raiz.AppendChild(elementoAddenda);
                ConstruirArchivoTexto(rutaXml, cfdi.OuterXml, ref descripcionError);
            }
            catch (Exception ex)
            {
                // If either XML fails to parse, control reaches here before anything is written,
                // so no file is created for that call.
                descripcionError = ex.Message;
            }
        }
        #endregion
    }
}
