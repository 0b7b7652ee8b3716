// Stand-in for the gateway server: the console program. Usage (under Mono):
//   mono GateWayServer.exe [--port 8732] [--data DIR] [--work DIR] [--models DIR]...
// --data: the seed folder (default: data/ next to the exe); --work: where changed tables are
// written (default: none, changes stay in memory); --models: folders holding the model
// assemblies (Ticket.Model.dll ...), e.g. the client's bin folder.
using System;
using System.Collections.Generic;
using System.Threading;

namespace GateWayServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 8732;
            string data = GateWayHost.DefaultDataDir;
            string work = null;
            List<string> models = new List<string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--data": data = args[i + 1]; break;
                    case "--work": work = args[i + 1]; break;
                    case "--models": models.Add(args[i + 1]); break;
                    default:
                        Console.Error.WriteLine("unknown option " + args[i]);
                        return 2;
                }
            }
            GateWayHost host = new GateWayHost(data, work, models.ToArray());
            host.Start(port);
            Console.WriteLine("GateWayServer listening on " + host.Url);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
