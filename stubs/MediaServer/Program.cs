// Stand-in for the media server that module 002 CRESTRON_SQUEEZE_0_6 drives over its command-line
// interface: starts MediaServer on 127.0.0.1 and prints each command line it answers.
// dotnet run --project stubs/MediaServer -- [--port N] [--data path]
using System;
using System.Threading;

namespace MediaServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 9090;
            string data = MediaServer.DefaultDataFile;
            for (int i = 0; i < args.Length; i += 2)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[i + 1]);
                else if (args[i] == "--data" && i + 1 < args.Length) data = args[i + 1];
                else { Console.Error.WriteLine("usage: MediaServer [--port N] [--data path]"); return 2; }
            }
            using var server = new MediaServer(data);
            server.Request += (connection, line) => Console.WriteLine($"[{connection}] {line}");
            Console.WriteLine($"media server on 127.0.0.1:{server.Start(port)}, data {data}, players {string.Join(", ", server.PlayerIds)}");
            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.Set(); };
            stop.Wait();
            return 0;
        }
    }
}
