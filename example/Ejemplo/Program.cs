// Ejemplo de uso de BrileTra: Ejemplo.exe "<cadena de peticion>" [Timbrar|TimbrarSinFirmaSat]
using System;
using BrileTra;

namespace Ejemplo
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Uso: Ejemplo.exe \"Accion=SOLOTIMBRAR|User=demo|pwd=demo|ModoPruebas=1|RutaArchivo=/tmp/f/factura.xml\" [Timbrar|TimbrarSinFirmaSat]");
                return 1;
            }
            // The whole request string is the first argument, so on a command line it must be
            // quoted to keep the "|" separators in a single argument.
            TimbrarCFDI_IO timbrado = new TimbrarCFDI_IO(args[0]);
            // The choice of action is case-sensitive. Any second argument other than exactly
            // "Timbrar" or "TimbrarSinFirmaSat", or no second argument at all, falls through to
            // AsignarAccion.
            if (args.Length > 1 && args[1] == "Timbrar")
                timbrado.Timbrar();
            else if (args.Length > 1 && args[1] == "TimbrarSinFirmaSat")
                timbrado.TimbrarSinFirmaSat();
            else
                timbrado.AsignarAccion();
            // Ack is printed in every case, before the error check decides between exit code 2 and
            // 0.
            Console.WriteLine(timbrado.Ack);
            if (timbrado.DescripcionError != "")
            {
                Console.WriteLine("Error: " + timbrado.DescripcionError);
                return 2;
            }
            return 0;
        }
    }
}
