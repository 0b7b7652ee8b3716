using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

// The reader helpers keep their device state in statics: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Devices.Tests
{
    /// <summary>The card data file of the stand-in readers: a fresh copy of stubs/native/card.txt per test.</summary>
    sealed class CardFile : IDisposable
    {
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "card-" + Guid.NewGuid().ToString("N") + ".txt");
        public readonly List<string> Log = new List<string>();

        public CardFile(params string[] lines)
        {
            File.Copy(System.IO.Path.Combine(RepoRoot, "stubs", "native", "card.txt"), Path);
            foreach (var line in lines) Write(line.Substring(0, line.IndexOf('=')), line.Substring(line.IndexOf('=') + 1));
            Environment.SetEnvironmentVariable("STANDIN_CARD_FILE", Path);
        }

        public static string RepoRoot
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(System.IO.Path.Combine(dir.FullName, "stubs", "serial", "serialdev.py"))) dir = dir.Parent;
                return dir.FullName;
            }
        }

        public void Write(string key, string value)
        {
            var lines = File.ReadAllLines(Path).Where(l => !l.StartsWith(key + "=")).ToList();
            if (value != null) lines.Add(key + "=" + value);
            File.WriteAllLines(Path, lines);
        }

        public string Read(string key)
        {
            return File.ReadAllLines(Path).Where(l => l.StartsWith(key + "=")).Select(l => l.Substring(key.Length + 1)).FirstOrDefault();
        }

        /// <summary>A 16-byte block holding the text, zero-padded, as the file keeps it.</summary>
        public static string Block(string text)
        {
            var b = new byte[16];
            Encoding.UTF8.GetBytes(text).CopyTo(b, 0);
            return BitConverter.ToString(b).Replace("-", "");
        }

        public void Action(string key, string msg) { lock (Log) Log.Add(key + ": " + msg); }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("STANDIN_CARD_FILE", null);
            File.Delete(Path);
        }
    }

    /// <summary>A serial device stand-in (stubs/serial/serialdev.py) on a pseudo-terminal.</summary>
    sealed class SerialDevice : IDisposable
    {
        readonly Process process;
        public readonly string PortName;

        public SerialDevice(string kind, CardFile card = null)
        {
            var psi = new ProcessStartInfo("python3", "\"" + System.IO.Path.Combine(CardFile.RepoRoot, "stubs", "serial", "serialdev.py") + "\" " + kind
                + (card != null ? " --card \"" + card.Path + "\"" : ""))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            psi.EnvironmentVariables.Remove("LD_PRELOAD");
            process = Process.Start(psi);
            PortName = process.StandardOutput.ReadLine();
        }

        /// <summary>Puts a QR code in front of the scanner, or swipes a card body (hex) on the one-card-pass reader.</summary>
        public void Present(string line)
        {
            process.StandardInput.WriteLine(line);
            process.StandardInput.Flush();
            System.Threading.Thread.Sleep(100);
        }

        public void Dispose()
        {
            try { process.Kill(); } catch (InvalidOperationException) { }
            process.Dispose();
        }
    }
}
