// Stand-in for the CryptoSysPKI library (Pfx): only the member BrileTra calls, written from its
// caller. It builds the PKCS#12 with BouncyCastle.
using System;
using System.IO;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;

namespace CryptoSysPKI
{
    public static class Pfx
    {
        [Flags]
        public enum Options
        {
            Default = 0,
            FormatPem = 0x10000
        }

        /// <summary>
        /// Llave y certificado en un PKCS#12 protegido con la contrasena de la llave; con FormatPem en
        /// base64 entre las lineas BEGIN/END PKCS12. Devuelve 0, o distinto de cero (sin archivo) si la llave no abre.
        /// </summary>
        public static int MakeFile(string outputFile, string certFile, string epkFile, string password, string friendlyName, Options options)
        {
            byte[] pfx;
            try
            {
                Pkcs12Store almacen = new Pkcs12StoreBuilder().Build();
                X509CertificateEntry certificado = new X509CertificateEntry(FirmaSAT.Llaves.AbrirCertificado(certFile));
                almacen.SetKeyEntry(friendlyName == "" ? "1" : friendlyName,
                    new AsymmetricKeyEntry(FirmaSAT.Llaves.AbrirLlave(epkFile, password)), new[] { certificado });
                MemoryStream salida = new MemoryStream();
                almacen.Save(salida, password.ToCharArray(), new SecureRandom());
                pfx = salida.ToArray();
            }
            catch (Exception)
            {
                return 1;
            }
            if ((options & Options.FormatPem) != 0)
                File.WriteAllText(outputFile, "-----BEGIN PKCS12-----\r\n"
                    + Convert.ToBase64String(pfx, Base64FormattingOptions.InsertLineBreaks) + "\r\n-----END PKCS12-----\r\n");
            else
                File.WriteAllBytes(outputFile, pfx);
            return 0;
        }
    }
}
