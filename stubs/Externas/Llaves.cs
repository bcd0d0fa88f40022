// Stand-in helper shared by the FirmaSAT and CryptoSysPKI stand-ins: opens the SAT .key and .cer files.
using System.IO;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace FirmaSAT
{
    internal static class Llaves
    {
        /// <summary>La llave .key del SAT: PKCS#8 DER cifrado con su contrasena. Lanza si no abre.</summary>
        internal static AsymmetricKeyParameter AbrirLlave(string rutaKey, string password)
        {
            return PrivateKeyFactory.DecryptKey(password.ToCharArray(), File.ReadAllBytes(rutaKey));
        }

        internal static X509Certificate AbrirCertificado(string rutaCer)
        {
            return new X509CertificateParser().ReadCertificate(File.ReadAllBytes(rutaCer));
        }

        /// <summary>El numero de certificado del SAT: los bytes del numero de serie leidos como digitos ASCII.</summary>
        internal static string NumeroCertificado(X509Certificate certificado)
        {
            return Encoding.ASCII.GetString(certificado.SerialNumber.ToByteArrayUnsigned());
        }
    }
}
