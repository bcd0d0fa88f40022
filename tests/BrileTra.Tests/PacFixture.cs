/*
 * Provides one xUnit fixture for the whole test assembly. Its static constructor reads the
 * WebService attribute of the INVOICEONE element in RutasPac.xml. A single ServidorPac instance,
 * accepting demo/demo, then listens at that URL's scheme, host and port until Dispose closes it.
 * Tests run one at a time because they share that server and the stamps it keeps in memory.
 */
using System;
using System.IO;
using System.Xml;
using PacServer;
using Xunit;

[assembly: AssemblyFixture(typeof(BrileTra.Tests.PacFixture))]
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrileTra.Tests
{
    /// <summary>Starts the PAC stand-in in process at the prefix that RutasPac.xml names.</summary>
    public class PacFixture : IDisposable
    {
        public static readonly string Carpeta = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string UrlWebService;
        private readonly ServidorPac servidor;

        static PacFixture()
        {
            XmlDocument rutas = new XmlDocument();
            rutas.Load(Path.Combine(Carpeta, "RutasPac.xml"));
            UrlWebService = ((XmlElement)rutas.GetElementsByTagName("INVOICEONE")[0]).GetAttribute("WebService");
        }

        public PacFixture()
        {
            // GetLeftPart(Authority) drops the path, so the listener answers on every path of that
            // host and port; the trailing slash is there because HttpListener requires prefixes to
            // end in one.
            servidor = new ServidorPac(new Uri(UrlWebService).GetLeftPart(UriPartial.Authority) + "/", "demo", "demo");
            servidor.Iniciar();
        }

        public void Dispose()
        {
            servidor.Dispose();
        }

        /// <summary>A new temp folder with copies of tests/data: the code writes beside its input.</summary>
        public static string CopiaDatos()
        {
            // A GUID folder name gives every test its own copy, so outputs written beside the
            // inputs never collide.
            string destino = Path.Combine(Path.GetTempPath(), "BrileTra.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(destino);
            foreach (string archivo in Directory.GetFiles(Path.Combine(Carpeta, "data")))
                File.Copy(archivo, Path.Combine(destino, Path.GetFileName(archivo)));
            return destino;
        }

        public static string Credenciales(string carpeta, string pwdKey = "12345678a")
        {
            // The default password is the one that opens emisor.key in the data; any other value
            // makes signing fail.
            return "|RutaCer=" + Path.Combine(carpeta, "emisor.cer") + "|RutaKey=" + Path.Combine(carpeta, "emisor.key") + "|PwdKey=" + pwdKey;
        }
    }
}
