/*
 * Seals, stamps and cancels CFDI tax documents through a PAC web service, moving data between
 * files on disk and that service. The constructor parses one settings string into the private
 * fields, then loads the service URLs from RutasPac.xml beside the executable; every action method
 * depends on both having run. AsignarAccion routes by action name, while Timbrar and
 * TimbrarSinFirmaSat run only when called directly. Results come back through shared fields, not
 * return values: mack (Ack) holds the service reply and mDescripcionError (DescripcionError) holds
 * the last error. Each action catches its own exceptions, logs them and stores the message instead
 * of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CryptoSysPKI;
using System.Windows.Forms;
using System.IO;
using FirmaSAT;
using System.Security.Cryptography.X509Certificates;
using System.Data;
using Log.Service.Manager;
using Log.Service.Contract.Constants;
using Modulo;
using SelloCFDI;

using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace BrileTra
{
    /// <summary>
    /// Holds one request's settings, loaded once in the constructor, and runs a single stamping or
    /// cancellation step with them; callers read Ack and DescripcionError afterwards.
    /// </summary>
    public class TimbrarCFDI_IO
    {
        #region "Variables Globales"
        /// <summary>
        /// Set to an empty string by the constructor and exposed through the Log property.
        /// </summary>
        private string mLog;
        /// <summary>
        /// Passed by reference to the XML validation in Timbrar, which can change it when the
        /// signed document fails validation.
        /// </summary>
        public bool m_Success = true;


        private string mUser;
        private string mpwd;
        private Modulo.Modulo Modulo = new Modulo.Modulo();
        private string mIDsesion;
        private string mAccion;
        private string mRutaCer;
        private string mRutaKey;
        private string mPwdKey;
        private string mPwdPfx;
        private string mUuid;
        private string mRfc;
        private string mFecha;
        private string mRutaArchivo;
        private string mack;
        private string mCodigoError;
        private string mDescripcionError;
        private string mtext;
        private string mToken;
        private string mCuenta;
        private string mRutaArchivoOut;
        private string mRutaArchivoAddenda;
        private string mRutaXMLCFDI;
        private string mRfcReceptor;
        private string mTotal;
        /// <summary>
        /// Picks the test endpoint or operation over the production one in every action.
        /// </summary>
        public bool mModoPruebas;
        public bool mGuardaArchivo;
        public bool mUsarFirmaSat;
        public bool mCFDSDK;
        /// <summary>
        /// When true, the intermediate strings and XML are also written to Log_*.txt files in the
        /// application folder.
        /// </summary>
        public bool mGuardarLog;

        public byte[] mPFX;
        public byte[] mPfx
        {
            get { return mPFX; }
            set { mPFX = value; }
        }
        private string[] mUuidArray;

        private string mRutaWebService;
        private string mRutaTimbrarPruebas;
        private string mRutaTimbrarProd;
        private string mRutaCancelaPruebas;
        private string mRutaCancelaProd;
        private string mRutaRetTimbrarPruebas;
        private string mRutaRetTimbrarProd;
        private string mRutaNominaPruebas;
        private string mRutaNominaProd;
        private string mRutaRetencionesPruebas;
        private string mRutaRetencionesProd;
        /// <summary>
        /// Filled by the settings parser along with the other fields.
        /// </summary>
        private int TiempoEspera;
        private string mMotivoCancelacion;
        private string mUuidSustitucion;

        /// <summary>
        /// A shared logging singleton; every catch block writes to it with the method name as a
        /// prefix.
        /// </summary>
        private LogManager _log = LogManager.Instance;
        #endregion

        #region "Propiedades"
        public string Ack { get { return this.mack; } set { this.mack = value; } }
        /// <summary>
        /// Returns an empty string instead of null, so callers can compare or concatenate it
        /// without checking first.
        /// </summary>
        public string CodigoError { get { if (this.mCodigoError == null) return ""; else return this.mCodigoError; } set { this.mCodigoError = value; } }
        /// <summary>
        /// Same null-to-empty rule as CodigoError, so the value reads as "" until a step stores a
        /// message.
        /// </summary>
        public string DescripcionError { get { if (this.mDescripcionError == null) return ""; else return this.mDescripcionError; } set { this.mDescripcionError = value; } }

        public string Text { get { return this.mtext; } set { this.mtext = value; } }
        public string Log { get { return this.mLog; } set { this.mLog = value; } }
        #endregion

        #region "Constructor y desctructor"

        /// <summary>
        /// The settings string is parsed first, and it fills every field it is given by reference.
        /// LeerUrl runs after it and sets only the URL fields, which the parser never receives, so
        /// the two steps do not overwrite each other.
        /// </summary>
        public TimbrarCFDI_IO(string CadenaCFDI)
        {
            Modulo.inicializaVariables(CadenaCFDI, ref mCFDSDK, ref mIDsesion, ref mAccion, ref mUser, ref mpwd, ref mRutaCer, ref mRutaKey, ref mPwdKey, ref mPwdPfx, ref mRfc, ref mFecha, ref mUuid, ref mRutaArchivo, ref mModoPruebas, ref mack, ref mCodigoError, ref mDescripcionError, ref mUuidArray, ref mToken, ref mCuenta, ref mRutaArchivoOut, ref mGuardaArchivo, ref mUsarFirmaSat, ref mGuardarLog, ref mRutaArchivoAddenda, ref mRutaXMLCFDI, ref mRfcReceptor, ref mTotal, ref TiempoEspera, ref mMotivoCancelacion, ref mUuidSustitucion);
            mLog = "";
            LeerUrl();
        }
        #endregion

        #region "Metodos"
        /// <summary>
        /// The comparison is case-insensitive, so "timbrar" and "Timbrar" both match. "TIMBRAR" and
        /// "SOLOTIMBRAR" both run SoloTimbrar, which sends an already-sealed file. Any other value
        /// does nothing, and a null action throws here, outside any catch.
        /// </summary>
        public void AsignarAccion()
        {
            if (mAccion.ToUpper() == "TIMBRAR")
                SoloTimbrar();
            else if (mAccion.ToUpper() == "CANCELAR")
                cancelaCFDi();
            else if (mAccion.ToUpper() == "SOLOTIMBRAR")
                SoloTimbrar();
        }

        /// <summary>
        /// Signs the input with FirmaSAT, validates the signed XML, sends it for stamping and then
        /// writes the stamped reply over the signed file.
        /// </summary>
        public void Timbrar()
        {
            String rutaComprobanteXML,
                    CadenaComprobante,
                    rutaArchivo,
                    rutaXmlFirmado,
                    rutacadenax;

            int SDKResult;

            TimbreCFDI WSTimbre = new TimbreCFDI(mRutaWebService);
            IOAcuseTimbradoCfdi acuse = new IOAcuseTimbradoCfdi();



            // Unlike AsignarAccion, this test is case-sensitive. When it holds, only the file name
            // is kept and moved to the parent of the startup folder: "C:\data\f001.txt" with
            // startup "C:\app\bin" becomes "C:\app\bin\..\f001.txt".
            if (mCFDSDK && (mAccion == "TIMBRAR"))
            {
                string nombreArchivo = System.IO.Path.GetFileName(mRutaArchivo);
                string path = Application.StartupPath + "\\..\\";
                mRutaArchivo = path + nombreArchivo;
            }

            rutaArchivo = mRutaArchivo;
            // The signed copy goes beside the input with an .xml extension. For example,
            // "C:\data\f001.txt" gives "C:\data\f001.xml". If the input already ends in .xml, both
            // paths are the same.
            rutaXmlFirmado = Path.GetDirectoryName(rutaArchivo) + "\\" + Path.GetFileNameWithoutExtension(rutaArchivo) + ".xml";
            try
            {
                // SignXml returns 0 on success, and the test below relies on that. The
                // pipe-delimited original string is built and optionally logged before the result
                // is checked.
                SDKResult = Sat.SignXml(rutaXmlFirmado, rutaArchivo, mRutaKey, mPwdKey, mRutaCer, SignOptions.Default);
                CadenaComprobante = Sat.MakePipeStringFromXml(rutaXmlFirmado);
                if (mGuardarLog)
                {
                       rutacadenax = Application.StartupPath + "\\Log_CadenaOriginal.txt";
                       Modulo.ConstruirArchivoTexto(rutacadenax, CadenaComprobante, ref this.mDescripcionError);
                }
                if (SDKResult == 0)
                {

                    // If validation fails, the method returns early with m_Success and
                    // mDescripcionError as validateXml left them, and mack is unchanged.
                    if (!Modulo.validateXml(rutaXmlFirmado, ref this.m_Success, ref this.mDescripcionError))
                        return;

                    // The signed file is read as UTF-8 text, and that text is exactly what the
                    // service receives.
                    FileStream IFS = new FileStream(rutaXmlFirmado,
                            FileMode.Open);
                    string xmlans = (new StreamReader(IFS, System.Text.Encoding.UTF8)).ReadToEnd();
                    IFS.Close();
                    IFS.Dispose();
                    if (mGuardarLog)
                    {
                        rutacadenax = Application.StartupPath + "\\Log_XMLAntesTimbrar.txt";
                        Modulo.ConstruirArchivoTexto(rutacadenax, xmlans, ref this.mDescripcionError);
                    }

                    // Both operations use the same client, which is built on mRutaWebService. Only
                    // the operation called depends on test mode.
                    if (mModoPruebas)
                    {
                        acuse = WSTimbre.ObtenerCFDIPrueba(mUser, mpwd, xmlans);
                    }
                    else
                    {
                        acuse = WSTimbre.ObtenerCFDI(mUser, mpwd, xmlans);
                    }


                    rutaComprobanteXML = Path.GetDirectoryName(rutaArchivo) + "\\" + Path.GetFileNameWithoutExtension(rutaArchivo) + ".xml";
                    mack = acuse.Xml;
                    // The stamped XML returned by the service replaces the signed file at the same
                    // .xml path.
                    Modulo.ConstruirArchivoTexto(rutaComprobanteXML, mack, ref this.mDescripcionError);
                    CadenaComprobante = Sat.MakePipeStringFromXml(rutaXmlFirmado);

                    if (mCFDSDK)
                        mack = acuse.Xml;
                    else
                        mack = acuse.Xml;
                }
                else
                    Modulo.MuestraErrorSellado(SDKResult, ref this.mDescripcionError);
            }
            catch (Exception ex)
            {
                // The error is only logged and stored. mack keeps whatever value it had before the
                // failure.
                _log.Write(string.Concat("BrileTra.Timbrar: ", ex.Message), LogMessageType.Error);
                mDescripcionError = ex.Message;
            }
        }

        /// <summary>
        /// Seals without FirmaSAT's SignXml. An XSLT builds the original string, SelloCFDI signs it
        /// and encodes the certificate, and both values are written into the document's attributes
        /// before it is sent for stamping.
        /// </summary>
        public void TimbrarSinFirmaSat()
        {
            String rutaComprobanteXML,
                    xmlComprobante,
                    cadenaOriginal = "",
                    sello = "",
                    certificado = "",
                    rutaArchivo,
                    rutaCadena,
                    rutaXSLT,
                    ubicacionSello = "",
                    ubicacionCertificado = "";
            int pos;

            TimbreCFDI WSTimbre = new TimbreCFDI(mRutaWebService);
            IOAcuseTimbradoCfdi acuse = new IOAcuseTimbradoCfdi();
            SelloCFDI.SelloCFDI sel = new SelloCFDI.SelloCFDI();

            try
            {
                certificado = "";
                rutaArchivo = mRutaArchivo;
                rutaComprobanteXML = Path.GetDirectoryName(rutaArchivo) + "\\" + Path.GetFileNameWithoutExtension(rutaArchivo) + ".xml";
                xmlComprobante = File.ReadAllText(rutaArchivo);

                // A plain text search decides the document type. Any match after index 0 selects
                // the retention branch, while a match at index 0 counts as not found.
                pos = xmlComprobante.IndexOf("retenciones:Retenciones");
                if (pos > 0)
                {
                    rutaXSLT = Application.StartupPath + "\\XSLT\\retenciones.xslt";
                    // XPath attribute names are case-sensitive. Retention documents use Sello and
                    // Cert, and the other branch uses lowercase sello and certificado with the
                    // version 3.2 original-string XSLT.
                    ubicacionSello = "//@Sello";
                    ubicacionCertificado = "//@Cert";
                }
                else
                {
                    rutaXSLT = Application.StartupPath + "\\XSLT\\cadenaoriginal_3_2.xslt" ;
                    ubicacionSello = "//@sello";
                    ubicacionCertificado = "//@certificado";
                }
                
                // The original string is computed from the file on disk, before any seal is
                // written. Only the in-memory copy is sealed and sent; the stamped result then
                // overwrites the .xml of the same name.
                cadenaOriginal = sel.ObtenerCadenaOriginal(rutaArchivo, rutaXSLT);
                // The original string is signed with the private key and its password. The
                // certificate is then returned in Base64 through the ref argument.
                sello = sel.SellaCadena(mRutaKey, mPwdKey, cadenaOriginal);
                sel.CertificadoBase64(mRutaCer, ref certificado);

                //Guarda sello y certificado en el Xml
                XmlDocument xmldocument = new XmlDocument();
                xmldocument.Load(rutaArchivo);
                XPathNavigator navigator = xmldocument.CreateNavigator();
                XmlNamespaceManager namespaces = new XmlNamespaceManager(navigator.NameTable);
                namespaces.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");

                // "//@sello" matches every attribute of that name anywhere in the document, and
                // each match receives the seal. SetValue only changes existing attributes, so if
                // none match, nothing is added.
                foreach (XPathNavigator iterator in navigator.Select(ubicacionSello, namespaces))
                {
                    iterator.SetValue(sello);
                }
                foreach (XPathNavigator iterator in navigator.Select(ubicacionCertificado, namespaces))
                {
                    iterator.SetValue(certificado);
                }

                // OuterXml serializes the whole edited document, so the seal and certificate set
                // above are part of the text that is sent.
                xmlComprobante = navigator.OuterXml;

                if (mGuardarLog)
                {
                    rutaCadena = Application.StartupPath + "\\Log_CadenaOriginal.txt";
                    Modulo.ConstruirArchivoTexto(rutaCadena, cadenaOriginal, ref this.mDescripcionError);
                    rutaCadena = Application.StartupPath + "\\Log_Sello.txt";
                    Modulo.ConstruirArchivoTexto(rutaCadena, sello, ref this.mDescripcionError);
                    rutaCadena = Application.StartupPath + "\\Log_Certificado.txt";
                    Modulo.ConstruirArchivoTexto(rutaCadena, certificado, ref this.mDescripcionError);
                    rutaCadena = Application.StartupPath + "\\Log_XMLAntesTimbrarIO.txt";
                    Modulo.ConstruirArchivoTexto(rutaCadena, xmlComprobante, ref this.mDescripcionError);
                }

                if (mModoPruebas)
                {
                    acuse = WSTimbre.ObtenerCFDIPrueba(mUser, mpwd, xmlComprobante);
                }
                else
                {

                    acuse = WSTimbre.ObtenerCFDI(mUser, mpwd, xmlComprobante);
                }

                mack = acuse.Xml;
                // The stamped reply is written to the .xml path derived from mRutaArchivo at the
                // start of the method.
                Modulo.ConstruirArchivoTexto(rutaComprobanteXML, mack, ref this.mDescripcionError);
                if (mGuardarLog)
                {
                    rutaCadena = Application.StartupPath + "\\Log_RutaXmltxt";
                    Modulo.ConstruirArchivoTexto(rutaCadena, rutaArchivo, ref this.mDescripcionError);
                    rutaComprobanteXML = Path.GetDirectoryName(rutaArchivo) + "\\" + Path.GetFileNameWithoutExtension(rutaArchivo) + ".xml";
                    rutaCadena = Application.StartupPath + "\\Log_RutaXmltxt";
                    Modulo.ConstruirArchivoTexto(rutaCadena, rutaComprobanteXML, ref this.mDescripcionError);
                    rutaCadena = Application.StartupPath + "\\Log_Mack.txt";
                    Modulo.ConstruirArchivoTexto(rutaCadena, mack, ref this.mDescripcionError);
                }

                if (mCFDSDK)
                    mack = acuse.Xml;
                else
                    mack = acuse.Xml;

            }
            catch (Exception ex)
            {
                // As in Timbrar, a failure leaves mack as it was and stores only the exception
                // message.
                _log.Write(string.Concat("BrileTra.TimbrarsinFirmaSat: ", ex.Message), LogMessageType.Error);
                mDescripcionError = ex.Message;
            }
        }

        /// <summary>
        /// Sends an existing sealed .xml file unchanged, then saves the stamped reply together with
        /// any addenda.
        /// </summary>
        public void SoloTimbrar()
        {

            // This is a static setting, so it turns off the 100-Continue handshake for every later
            // HTTP request in the process, not just this one.
            System.Net.ServicePointManager.Expect100Continue = false;
            String urlws;
            // In test mode the client targets mRutaTimbrarPruebas. Production uses mRutaWebService
            // rather than mRutaTimbrarProd.
            if (mModoPruebas)
            {
                urlws = mRutaTimbrarPruebas;
            }
            else
            {
                urlws = mRutaWebService;
            }

            String rutaComprobanteXML,
                    CadenaComprobante,
                    rutaArchivo,
                    rutacadenax;

            TimbreCFDI WSTimbre = new TimbreCFDI(urlws);
            IOAcuseTimbradoCfdi acuse = new IOAcuseTimbradoCfdi();
            rutaArchivo = mRutaArchivo;
            // The file sent is the .xml sibling of mRutaArchivo, not the file itself. For example,
            // "C:\data\f001.txt" reads "C:\data\f001.xml".
            rutaComprobanteXML = Path.GetDirectoryName(rutaArchivo) + "\\" + Path.GetFileNameWithoutExtension(rutaArchivo) + ".xml";
            try
            {

                CadenaComprobante = Sat.MakePipeStringFromXml(rutaComprobanteXML);

                FileStream IFS = new FileStream(rutaComprobanteXML,
                        FileMode.Open);
                string xmlans = (new StreamReader(IFS, System.Text.Encoding.UTF8)).ReadToEnd();
                IFS.Close();
                IFS.Dispose();
                if (mGuardarLog)
                {
                    rutacadenax = Application.StartupPath + "\\Log_XMLAntesTimbrar.txt";
                    Modulo.ConstruirArchivoTexto(rutacadenax, xmlans, ref this.mDescripcionError);
                }

                if (mModoPruebas)
                {
                    acuse = WSTimbre.ObtenerCFDIPrueba(mUser, mpwd, xmlans);
                }
                else
                {
                    acuse = WSTimbre.ObtenerCFDI(mUser, mpwd, xmlans);
                }

                rutaComprobanteXML = Path.GetDirectoryName(rutaArchivo) + "\\" + Path.GetFileNameWithoutExtension(rutaArchivo) + ".xml";
                // The stamped reply, merged with the addenda at mRutaArchivoAddenda, is saved over
                // the same .xml file that was sent.
                mack = acuse.Xml;
                //Agrega la Addenda si es que viene y Guarda el xml
                Modulo.GuardarCFDIConAddenda(rutaComprobanteXML, mRutaArchivoAddenda, mack, ref this.mDescripcionError);
                CadenaComprobante = Sat.MakePipeStringFromXml(rutaComprobanteXML);

                if (mCFDSDK)
                    mack = acuse.Xml;
                else
                    mack = acuse.Xml;

            }
            catch (Exception ex)
            {
                _log.Write(string.Concat("BrileTra.SoloTimbrar: ", ex.Message), LogMessageType.Error);
                mDescripcionError = ex.Message;
            }
        }

        /// <summary>
        /// Builds a PEM PKCS#12 bundle from the certificate and key, then asks the cancellation
        /// service to cancel mUuid, passing the issuer, receiver, total, reason and substitute
        /// UUID.
        /// </summary>
        public void cancelaCFDi()
        {
            try
            {
                int pfxError;
                string rutaPfx;


                // Reading the file here makes a missing mRutaXMLCFDI fall into the catch, even
                // when the receiver and total come from the settings.
                string xmlCFDI = File.ReadAllText(mRutaXMLCFDI);

                string total;
                string rfcrec;
                // Values are taken from the XML only when mRfcReceptor is exactly "". A null value
                // takes the else branch and uses mTotal and mRfcReceptor.
                if (mRfcReceptor == "")
                {
                    System.Xml.XmlDocument docCFDI = new XmlDocument();
                    docCFDI.Load(mRutaXMLCFDI);
                    // GetElementsByTagName matches the qualified name literally, so the prefix
                    // must be "cfdi". If there is no Comprobante element, the index returns null
                    // and the cast call throws. A missing Total attribute yields "".
                    XmlNodeList elemCFDI = docCFDI.GetElementsByTagName("cfdi:Comprobante");
                    total = ((XmlElement)elemCFDI[0]).GetAttribute("Total");
                    XmlNodeList elemCFDIRec = docCFDI.GetElementsByTagName("cfdi:Comprobante");
                    XmlNodeList elemReceptor = ((XmlElement)elemCFDIRec[0]).GetElementsByTagName("cfdi:Receptor");
                    rfcrec = "";
                    // If there are several Receptor elements, the last one's Rfc wins. With none,
                    // the value stays "".
                    foreach (XmlElement element in elemReceptor)
                    {
                        rfcrec = element.GetAttribute("Rfc");                    
                    }
                }
                else
                {
                    total = mTotal;
                    rfcrec = mRfcReceptor;
                }

                // The bundle is written beside the key file: "C:\sat\cert.key" gives
                // "C:\sat\cert_pfx.pem".
                rutaPfx = Path.GetDirectoryName(mRutaKey) + "\\" + Path.GetFileNameWithoutExtension(mRutaKey) + "_pfx.pem";

                // MakeFile returns 0 on success. The file's existence is also required before the
                // method continues.
                pfxError = Pfx.MakeFile(rutaPfx, mRutaCer, mRutaKey, mPwdKey, "", Pfx.Options.FormatPem);
                if (pfxError == 0 && File.Exists(rutaPfx))
                {
                    string dataPfx = File.ReadAllText(rutaPfx);
                    // Stripping the PEM armour lines leaves only the Base64 body, line breaks
                    // included, which is what the request carries.
                    dataPfx = dataPfx.Replace("-----BEGIN PKCS12-----", "");
                    dataPfx = dataPfx.Replace("-----END PKCS12-----", "");

                    TimbreCFDI cancelar = new TimbreCFDI(mRutaWebService);
                    List<Guid> listaUUID = new List<Guid>();
                    // A mUuid that is not a GUID throws FormatException here, before any request
                    // is sent, and the catch stores the message.
                    listaUUID.Add(new Guid(mUuid));

                    BrileTra.IOCancelacion.Cancelacion cance = new BrileTra.IOCancelacion.Cancelacion();
                    BrileTra.IOCancelacion.RespuestaCancelaCFDI respuesta = new BrileTra.IOCancelacion.RespuestaCancelaCFDI();
                    BrileTra.IOCancelacion.RespuestaCancelaCFDIFolio RespFolio = new BrileTra.IOCancelacion.RespuestaCancelaCFDIFolio();
                    BrileTra.IOCancelacion.UUIDaCancelar[] losFolios = new BrileTra.IOCancelacion.UUIDaCancelar[1];
                    losFolios[0] = new BrileTra.IOCancelacion.UUIDaCancelar();
                    losFolios[0].UUID = Guid.Parse(mUuid);
                    losFolios[0].MotivoCancelacion = mMotivoCancelacion;
                    if (mUuidSustitucion != null && mUuidSustitucion != "")
                        losFolios[0].FolioSustitucion = Guid.Parse(mUuidSustitucion);

                    _log.Write("Antes de cancelar: ", LogMessageType.Info);
                    // Test mode decides which cancellation endpoint the proxy calls.
                    if (mModoPruebas)
                        cance.Url = mRutaCancelaPruebas;
                    else
                        cance.Url = mRutaCancelaProd;


                    // The key password mPwdKey is sent along with the PFX body and the PAC
                    // credentials.
                    respuesta = cance.CancelaCFDIConsultaSAT(mUser, mpwd, mRfc, rfcrec, total, mUuid, mMotivoCancelacion, mUuidSustitucion, dataPfx, mPwdKey);
                    // When the reply holds no folio, a placeholder status "205" is built from
                    // mUuid so that the logging and summary below still have values. A null Folios
                    // array throws into the catch.
                    if (respuesta.Folios.Length != 0)
                        RespFolio = respuesta.Folios[0];
                    else
                    {
                        RespFolio.EstatusUUID = "205";
                        RespFolio.CodigoEstatus = "Error al obtener el estatus del comprobante";
                        RespFolio.EsCancelable = "";
                        RespFolio.EstatusCancelacion = "";
                        RespFolio.UUID = mUuid;
                    }

                    _log.Write(string.Concat("EstatusUUID: ", RespFolio.EstatusUUID), LogMessageType.Info);
                    _log.Write(string.Concat("EstatusCancelacion: ", RespFolio.EstatusCancelacion.ToString()), LogMessageType.Info);
                    _log.Write(string.Concat("EsCancelable: ", RespFolio.EsCancelable), LogMessageType.Info);
                    _log.Write(string.Concat("XMlAcuse: ", respuesta.AcuseXML), LogMessageType.Info);


                    // Summarizes the first folio's status fields as a small XML block built by
                    // string concatenation.
                    string ResPAC = "<RespuestaPac>\r\n"
                        + "<CodigoEstatus>" + RespFolio.CodigoEstatus + "</CodigoEstatus>\r\n"
                        + "<EsCancelable>" + RespFolio.EsCancelable + "</EsCancelable>\r\n"
                        + "<Estado>" + RespFolio.Estado + "</Estado>\r\n"
                        + "<EstatusCancelacion>" + RespFolio.EstatusCancelacion + "</EstatusCancelacion>\r\n"
                        + "<EstatusUUID>" + RespFolio.EstatusUUID + "</EstatusUUID>\r\n"
                        + "<UUID>" + RespFolio.UUID + "</UUID>\r\n"
                        + "</RespuestaPac>";

                    // Ack gets the acuse followed by the summary, but only the acuse itself is
                    // written to mRutaArchivo.
                    mack = respuesta.AcuseXML + "\r\n" + ResPAC;
                    Modulo.ConstruirArchivoTexto(mRutaArchivo, respuesta.AcuseXML, ref mDescripcionError);
                }
                else
                {
                    // The message includes the MakeFile code and the target path. It is logged at
                    // Info level, and mack is left unchanged.
                    mDescripcionError = "No se pudo generar el archivo pfx (codigo " + pfxError + "), verificar ruta y permisos " + rutaPfx;
                    _log.Write(mDescripcionError, LogMessageType.Info);
                }
            }
            catch (Exception ex)
            {
                mDescripcionError = ex.Message;
                _log.Write(string.Concat("BrileTra.cancelaCFDi: ", ex.Message), LogMessageType.Error);
            }
        }

        /// <summary>
        /// Each URL is read from a named attribute of the INVOICEONE element in RutasPac.xml, which
        /// sits in the executable's folder. The constructor calls this after parsing the settings.
        /// </summary>
        public void LeerUrl()
        {
            String datosRutaXml;

            datosRutaXml = Application.StartupPath + "\\RutasPac.xml";
            mRutaWebService = Sat.GetXmlAttribute(datosRutaXml, "WebService", "INVOICEONE");
            mRutaTimbrarPruebas = Sat.GetXmlAttribute(datosRutaXml, "TimbrarPruebas", "INVOICEONE");
            mRutaTimbrarProd = Sat.GetXmlAttribute(datosRutaXml, "TimbrarProd", "INVOICEONE");
            mRutaCancelaPruebas = Sat.GetXmlAttribute(datosRutaXml, "CancelaPruebas", "INVOICEONE");
            mRutaCancelaProd = Sat.GetXmlAttribute(datosRutaXml, "CancelaProd", "INVOICEONE");
            mRutaRetTimbrarPruebas = Sat.GetXmlAttribute(datosRutaXml, "RetTimbrarPruebas", "INVOICEONE");
            mRutaRetTimbrarProd = Sat.GetXmlAttribute(datosRutaXml, "RetTimbrarProd", "INVOICEONE");
            mRutaNominaPruebas = Sat.GetXmlAttribute(datosRutaXml, "NominaPruebas", "INVOICEONE");
            mRutaNominaProd = Sat.GetXmlAttribute(datosRutaXml, "NominaProd", "INVOICEONE");
            mRutaRetencionesPruebas = Sat.GetXmlAttribute(datosRutaXml, "RetencionesPruebas", "INVOICEONE");
            mRutaRetencionesProd = Sat.GetXmlAttribute(datosRutaXml, "RetencionesProd", "INVOICEONE");
        }
        #endregion
    }
}
