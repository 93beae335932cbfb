// Starts the stand-in sign-in and project service (StandInServer.cs) on a port and runs it until Ctrl+C:
//   dotnet run --project stubs/StandInServer -- PORT [DATAFILE]
// DATAFILE defaults to StandInData.json beside the program.
using System;
using System.Threading;

namespace StandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out var port))
            {
                Console.Error.WriteLine("Usage: StandInServer PORT [DATAFILE]");
                return 2;
            }
            var dataFile = args.Length > 1 ? args[1] : StandInServer.DefaultDataFile;
            using var server = new StandInServer(dataFile);
            server.Start(port);
            Console.WriteLine($"Serving {dataFile} at http://localhost:{port}/ and http://localhost:{port}/capi/; Ctrl+C stops.");
            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (_, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            stop.Wait();
            return 0;
        }
    }
}
