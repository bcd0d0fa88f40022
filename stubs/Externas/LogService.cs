// Stand-in for the log service (LogManager, LogMessageType): appends each message to Log.txt in the
// running program's folder.
using System;
using System.IO;

namespace Log.Service.Contract.Constants
{
    public enum LogMessageType
    {
        Error,
        Info
    }
}

namespace Log.Service.Manager
{
    using Log.Service.Contract.Constants;

    public class LogManager
    {
        private static readonly LogManager instancia = new LogManager();

        public static LogManager Instance { get { return instancia; } }

        public void Write(string message, LogMessageType type)
        {
            lock (instancia)
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + type + " " + message + Environment.NewLine);
        }
    }
}
