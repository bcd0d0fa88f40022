// Starts the PAC stand-in: PacServer.exe [prefijo] [usuario] [contrasena].
using System;
using System.Threading;

namespace PacServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string prefijo = args.Length > 0 ? args[0] : "http://localhost:8085/";
            ServidorPac servidor = new ServidorPac(prefijo, args.Length > 1 ? args[1] : "demo", args.Length > 2 ? args[2] : "demo");
            servidor.Iniciar();
            Console.WriteLine("PAC sustituto escuchando en " + prefijo);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
