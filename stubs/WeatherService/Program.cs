// Stand-in for the weather service that module 005 WEATHER_WBUG asks over HTTP: starts WeatherServer
// on 127.0.0.1 and prints each request it answers.
// dotnet run --project stubs/WeatherService -- [--port N] [--data path]
using System;
using System.IO;
using System.Threading;

namespace WeatherService
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 8080;
            string data = Path.Combine(AppContext.BaseDirectory, "weather-data.json");
            for (int i = 0; i < args.Length; i += 2)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[i + 1]);
                else if (args[i] == "--data" && i + 1 < args.Length) data = args[i + 1];
                else { Console.Error.WriteLine("usage: WeatherService [--port N] [--data path]"); return 2; }
            }
            using var server = new WeatherServer(data);
            server.Request += (connection, line) => Console.WriteLine($"[{connection}] {line}");
            Console.WriteLine($"weather service on 127.0.0.1:{server.Start(port)}, data {data}");
            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.Set(); };
            stop.Wait();
            return 0;
        }
    }
}
