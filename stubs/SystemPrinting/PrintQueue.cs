// Stand-in for System.Printing (not the Windows library): the members PrjPlay.Utils' TicketPrintEngine calls,
// answered from the local CUPS server through libcups (queues, their state and pending jobs).
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace System.Printing
{
    [Flags]
    public enum PrintQueueStatus
    {
        None = 0, Paused = 1, Error = 2, PendingDeletion = 4, PaperJam = 8, PaperOut = 0x10,
        ManualFeed = 0x20, PaperProblem = 0x40, Offline = 0x80, IOActive = 0x100, Busy = 0x200,
        Printing = 0x400, OutputBinFull = 0x800, NotAvailable = 0x1000, Waiting = 0x2000,
        Processing = 0x4000, Initializing = 0x8000, WarmingUp = 0x10000, TonerLow = 0x20000,
        NoToner = 0x40000, PagePunt = 0x80000, UserIntervention = 0x100000, OutOfMemory = 0x200000,
        DoorOpen = 0x400000, ServerUnknown = 0x800000, PowerSave = 0x1000000
    }

    public class PrintServer
    {
        public PrintServer() { }

        /// <summary>The server's path; CUPS serves only the local queues here.</summary>
        public PrintServer(string path) { }

        public PrintQueueCollection GetPrintQueues()
        {
            return new PrintQueueCollection(Cups.ReadQueues());
        }
    }

    public class LocalPrintServer : PrintServer
    {
    }

    public class PrintQueueCollection : IEnumerable<PrintQueue>
    {
        private readonly List<PrintQueue> queues;

        internal PrintQueueCollection(List<PrintQueue> queues) { this.queues = queues; }

        public IEnumerator<PrintQueue> GetEnumerator() { return queues.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class PrintQueue
    {
        internal PrintQueue(string name, PrintQueueStatus status, int jobs)
        {
            Name = name;
            QueueStatus = status;
            NumberOfJobs = jobs;
        }

        public string Name { get; private set; }

        /// <summary>A local queue's full name is its name.</summary>
        public string FullName { get { return Name; } }

        public PrintQueueStatus QueueStatus { get; private set; }

        public int NumberOfJobs { get; private set; }
    }

    /// <summary>The libcups calls: destinations with their printer-state options, active jobs.</summary>
    internal static class Cups
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct cups_dest_t { public IntPtr name, instance; public int is_default, num_options; public IntPtr options; }

        [DllImport("libcups.so.2")] private static extern int cupsGetDests(out IntPtr dests);
        [DllImport("libcups.so.2")] private static extern void cupsFreeDests(int num, IntPtr dests);
        [DllImport("libcups.so.2")] private static extern IntPtr cupsGetOption(string name, int num, IntPtr options);
        [DllImport("libcups.so.2")] private static extern int cupsGetJobs(out IntPtr jobs, string name, int myjobs, int whichjobs);
        [DllImport("libcups.so.2")] private static extern void cupsFreeJobs(int num, IntPtr jobs);

        internal static List<PrintQueue> ReadQueues()
        {
            var list = new List<PrintQueue>();
            IntPtr dests;
            int n = cupsGetDests(out dests);
            int size = Marshal.SizeOf(typeof(cups_dest_t));
            for (int i = 0; i < n; i++)
            {
                var d = (cups_dest_t)Marshal.PtrToStructure(dests + i * size, typeof(cups_dest_t));
                if (d.instance != IntPtr.Zero) continue;
                string name = Marshal.PtrToStringAnsi(d.name);
                string state = Marshal.PtrToStringAnsi(cupsGetOption("printer-state", d.num_options, d.options));
                string reasons = Marshal.PtrToStringAnsi(cupsGetOption("printer-state-reasons", d.num_options, d.options));
                IntPtr jobs;
                int count = cupsGetJobs(out jobs, name, 0, 0);
                if (count > 0) cupsFreeJobs(count, jobs);
                list.Add(new PrintQueue(name, ToStatus(state, reasons), Math.Max(count, 0)));
            }
            cupsFreeDests(n, dests);
            return list;
        }

        /// <summary>IPP printer-state 3 idle, 4 processing, 5 stopped; the reasons name the faults.</summary>
        private static PrintQueueStatus ToStatus(string state, string reasons)
        {
            // Of all the flags, this only ever sets Printing, Paused, PaperOut, PaperJam,
            // DoorOpen, NoToner, TonerLow, Offline and Error. It takes them from the IPP state and
            // reasons. System.Printing can also report the other flags, such as Busy, Waiting or
            // Initializing, but a caller never sees those from this stub.
            var status = PrintQueueStatus.None;
            if (state == "4") status |= PrintQueueStatus.Printing;
            if (state == "5") status |= PrintQueueStatus.Paused;
            foreach (string r in (reasons ?? "").Split(','))
            {
                string reason = r.Trim();
                if (reason.StartsWith("media-empty") || reason.StartsWith("media-needed")) status |= PrintQueueStatus.PaperOut;
                else if (reason.StartsWith("media-jam")) status |= PrintQueueStatus.PaperJam;
                else if (reason.StartsWith("door-open") || reason.StartsWith("cover-open")) status |= PrintQueueStatus.DoorOpen;
                else if (reason.StartsWith("toner-empty") || reason.StartsWith("marker-supply-empty")) status |= PrintQueueStatus.NoToner;
                else if (reason.StartsWith("toner-low") || reason.StartsWith("marker-supply-low")) status |= PrintQueueStatus.TonerLow;
                else if (reason.StartsWith("offline")) status |= PrintQueueStatus.Offline;
                else if (reason.EndsWith("-error")) status |= PrintQueueStatus.Error;
            }
            return status;
        }
    }
}
