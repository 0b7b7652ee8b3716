/*
 * Starts the CUPS queue named "PDF" once per run, then lets tests find the PDFs it writes and read
 * their text. A test calls Snapshot before it prints, then passes that set to WaitForNew or
 * WaitForNewWith, so only files that appear afterwards count. WaitForNew waits for a given number
 * of new files whose sizes have stopped changing. WaitForNewWith instead waits for the first new
 * file whose text holds a given string. The static started flag means the lpstat check and the
 * start script run at most once per run, and Run wraps every external command they use.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;


namespace Printing.Tests
{
    /// <summary>
    /// The CUPS queue "PDF" (cups-pdf): started with stubs/start-cups.sh when it is not there; the
    /// PDFs it writes are found in its output folders and read back with pdftotext.
    /// </summary>
    internal static class PrintQueue
    {
        /// <summary>
        /// Queue name that is passed to lpstat here and handed to the print engines and to lp by
        /// the tests.
        /// </summary>
        public const string Printer = "PDF";

        /// <summary>
        /// Output folders that cups-pdf may write to; if HOME is unset, the first one falls back to
        /// /root/PDF. Snapshot ignores any folder that does not exist yet.
        /// </summary>
        private static readonly string[] OutputDirs =
        {
            Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF"),
            "/var/spool/cups-pdf/ANONYMOUS"
        };

        /// <summary>
        /// Static, so after the first call every later EnsureStarted in the run returns at once
        /// without running lpstat.
        /// </summary>
        private static bool started;

        public static void EnsureStarted()
        {
            if (started)
            {
                return;
            }
            // A non-zero exit from lpstat -p means the queue is not listed, so the start script is
            // looked for and run.
            if (Run("lpstat", "-p " + Printer).Item1 != 0)
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                // Walks up from the test binary folder to the first ancestor that holds
                // stubs/start-cups.sh, for example /repo/tests/bin/Debug/ then /repo/tests/bin and
                // so on up to /repo. TrimEnd makes GetDirectoryName return the parent, not the
                // same folder; past the root it gives null, which ends the loop.
                while (dir != null && !File.Exists(Path.Combine(dir, "stubs", "start-cups.sh")))
                {
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                }
                Assert.True(dir != null, "stubs/start-cups.sh not found");
                // Runs through bash, so the script needs no execute bit.
                Run("bash", Path.Combine(dir, "stubs", "start-cups.sh"));
            }
            started = true;
        }

        public static HashSet<string> Snapshot()
        {
            EnsureStarted();
            HashSet<string> files = new HashSet<string>();
            foreach (string d in OutputDirs.Where(Directory.Exists))
            {
                // Adds full paths, so set membership compares paths and the same file seen twice
                // is kept once.
                files.UnionWith(Directory.GetFiles(d, "*.pdf"));
            }
            return files;
        }

        /// <summary>The PDFs written since the snapshot, once count of them stand complete.</summary>
        public static List<string> WaitForNew(HashSet<string> before, int count)
        {
            Stopwatch sw = Stopwatch.StartNew();
            List<string> found = new List<string>();
            Dictionary<string, long> sizes = new Dictionary<string, long>();
            while (sw.Elapsed < TimeSpan.FromSeconds(30))
            {
                // Orders new files by last write time, so index 0 is the oldest new PDF.
                found = Snapshot().Where(f => !before.Contains(f)).OrderBy(File.GetLastWriteTimeUtc).ToList();
                // A file counts as stable only if the previous round recorded the same non-zero
                // size. The first round can therefore never pass: 0 bytes, then 4096, then 4096
                // again passes on the third round.
                bool stable = found.Count >= count && found.All(f => sizes.ContainsKey(f) && sizes[f] == new FileInfo(f).Length && sizes[f] > 0);
                // Also requires that lpstat -o prints nothing, meaning the queue holds no pending
                // jobs.
                if (stable && Run("lpstat", "-o " + Printer).Item2.Trim().Length == 0)
                {
                    return found;
                }
                foreach (string f in found)
                {
                    // Sizes are recorded after the check so that the next round compares against
                    // this round.
                    sizes[f] = new FileInfo(f).Length;
                }
                Thread.Sleep(300);
            }
            Assert.Fail(string.Format("{0} PDF(s) expected from queue {1}, found {2}", count, Printer, found.Count));
            return found;
        }

        /// <summary>The text of the first PDF written since the snapshot that holds this text: other test
        /// projects print to the same queue at the same time.</summary>
        public static string WaitForNewWith(HashSet<string> before, string content)
        {
            // The sleep sits in the loop's iterator clause, so it runs after each full pass over
            // the files.
            for (Stopwatch sw = Stopwatch.StartNew(); sw.Elapsed < TimeSpan.FromSeconds(30); Thread.Sleep(300))
            {
                // Every round reads all new PDFs again, including ones that already failed the
                // match.
                foreach (string pdf in Snapshot().Where(f => !before.Contains(f)))
                {
                    // A PDF still being written fails to read: it is read again on the next round.
                    string text = Run("pdftotext", "-layout \"" + pdf + "\" -").Item2;
                    if (text.Contains(content))
                    {
                        return text;
                    }
                }
            }
            Assert.Fail(string.Format("no PDF with {0} from queue {1}", content, Printer));
            return null;
        }

        /// <summary>
        /// Returns the text of one PDF with its layout kept, and fails the test if pdftotext exits
        /// non-zero.
        /// </summary>
        public static string Text(string pdf)
        {
            Tuple<int, string> r = Run("pdftotext", "-layout \"" + pdf + "\" -");
            Assert.Equal(0, r.Item1);
            return r.Item2;
        }

        /// <summary>
        /// Returns the exit code and standard output. Standard error is read to the end and
        /// discarded, and both streams are drained before WaitForExit.
        /// </summary>
        public static Tuple<int, string> Run(string file, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(file, args);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            // Decodes output as UTF-8 so that non-ASCII text from pdftotext reads back intact.
            psi.StandardOutputEncoding = System.Text.Encoding.UTF8;
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.StandardError.ReadToEnd();
                p.WaitForExit();
                return Tuple.Create(p.ExitCode, output);
            }
        }
    }
}
