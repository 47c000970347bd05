using System;
using System.IO;

namespace zalsaZo.Logs
{
    /// <summary>
    /// The program's log: one time-stamped line per message in zalsaZo.log beside the executable.
    /// </summary>
    public static class Log
    {
        private static readonly object sync = new object();
        private static readonly string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "zalsaZo.log");

        /// <summary>
        /// Appends the message as one line. Safe from any thread; never throws, since it is
        /// also called inside catch blocks.
        /// </summary>
        public static void LogMessage(string message)
        {
            try
            {
                // Line breaks in the message are turned into spaces so each call stays one line.
                string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + (message ?? "").Replace("\r", " ").Replace("\n", " ");
                lock (sync)
                {
                    File.AppendAllText(path, line + Environment.NewLine);
                }
            }
            catch
            {
            }
        }
    }
}
