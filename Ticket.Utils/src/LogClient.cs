using System;
using System.IO;
using System.Text;

namespace Ticket.Utils
{
    /// <summary>
    /// The client's text log: each entry is appended, with its time, to
    /// log/{userName}-{yyyyMMdd}.txt under the application folder.
    /// </summary>
    public static class LogClient
    {
        private static readonly object SyncRoot = new object();

        public static void Log(string text, string userName)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
            lock (SyncRoot)
            {
                Directory.CreateDirectory(folder);
                string file = Path.Combine(folder, (string.IsNullOrEmpty(userName) ? "userNull" : userName) + "-" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
                File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine + text + Environment.NewLine, Encoding.UTF8);
            }
        }
    }
}
