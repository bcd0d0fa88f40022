/*
 * Checks how TimbrarCFDI_IO behaves when a job fails: a missing input file, a key password that
 * does not open the key, PAC credentials the in-process server rejects, and a cancellation with a
 * UUID that is not a GUID. Each case expects a message in DescripcionError and an empty Ack. Each
 * test works on its own temp copy of the data, so the files the other tests use are left as they
 * were.
 */
using System;
using System.IO;
using Xunit;

namespace BrileTra.Tests
{
    /// <summary>The error paths the jobs rest on: the error lands in DescripcionError and nothing is stamped.</summary>
    public class ErroresTests
    {
        [Fact]
        public void Timbrado_SinArchivoConLlaveOContrasenaMala_DejaElError()
        {
            string carpeta = PacFixture.CopiaDatos();
            // The file named here is not among the copied data, and the message is expected to
            // name that file.
            TimbrarCFDI_IO sinArchivo = new TimbrarCFDI_IO("Accion=SOLOTIMBRAR|User=demo|pwd=demo|RutaArchivo=" + Path.Combine(carpeta, "noexiste.xml"));
            sinArchivo.AsignarAccion();
            Assert.Contains("noexiste.xml", sinArchivo.DescripcionError);
            Assert.Equal("", sinArchivo.Ack);

            string cfdi = Path.Combine(carpeta, "cfdi40.xml"), original = File.ReadAllText(cfdi);
            TimbrarCFDI_IO llaveMala = new TimbrarCFDI_IO("Accion=TIMBRAR|User=demo|pwd=demo|RutaArchivo=" + cfdi + PacFixture.Credenciales(carpeta, "otra"));
            llaveMala.Timbrar();
            string esperado = "";
            new Modulo.Modulo().MuestraErrorSellado(3, ref esperado);
            Assert.Equal(esperado, llaveMala.DescripcionError);
            // The input must keep its earlier text, because a successful TIMBRAR writes the signed
            // and stamped CFDI back over this same file.
            Assert.Equal(original, File.ReadAllText(cfdi));
            Assert.Equal("", llaveMala.Ack);

            TimbrarCFDI_IO pacMala = new TimbrarCFDI_IO("Accion=SOLOTIMBRAR|User=demo|pwd=mala|RutaArchivo=" + Path.Combine(carpeta, "sellado40.xml"));
            pacMala.AsignarAccion();
            // pwd=mala fails the ServidorPac check against demo/demo, and the fault string of that
            // check is the expected message.
            Assert.Equal("Usuario o contrasena incorrectos", pacMala.DescripcionError);
            Assert.Equal("", pacMala.Ack);
        }

        [Fact]
        public void Cancelar_ConUuidQueNoEsGuid_DejaElError()
        {
            string carpeta = PacFixture.CopiaDatos();
            TimbrarCFDI_IO cancelacion = new TimbrarCFDI_IO("Accion=CANCELAR|User=demo|pwd=demo|Rfc=EKU9003173C9|Uuid=no-es-guid|RfcReceptor=XAXX010101000|Total=1"
                + "|RutaXMLCFDI=" + Path.Combine(carpeta, "sellado40.xml") + "|RutaArchivo=" + Path.Combine(carpeta, "acuse.xml") + PacFixture.Credenciales(carpeta));
            cancelacion.AsignarAccion();
            Assert.NotEqual("", cancelacion.DescripcionError);
            Assert.Equal("", cancelacion.Ack);
            // A failed cancellation must not write the acuse file.
            Assert.False(File.Exists(Path.Combine(carpeta, "acuse.xml")));
        }
    }
}
