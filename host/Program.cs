// The start: dotnet run --project host -- <MODULE> [NAME=value ...], then NAME=value lines on standard input.
using System;
using System.Threading;
using Host;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: host <MODULE> [NAME=value ...]   (MODULE: CALTAVIA, CRESTRON_SQUEEZE_0_6, SERIAL_CONCATENATE_2, TACT_VOLUME, WEATHER_WBUG)");
    return 2;
}
var output = new object();
using var host = new ModuleHost(args[0], line => { lock (output) Console.WriteLine(line); });
foreach (var arg in args[1..]) host.Set(arg);
host.Start();
string line;
while ((line = Console.ReadLine()) != null)
{
    if (line.Trim() == "quit") return 0;
    if (line.Trim().Length == 0) continue;
    try { host.Set(line); }
    catch (ArgumentException e) { Console.Error.WriteLine(e.Message); }
}
// End of input: let the module finish what it is doing, until its outputs have been quiet for a
// second (at most ten seconds).
var end = DateTime.UtcNow;
Thread.Sleep(200);
while (DateTime.UtcNow - (host.LastOutput > end ? host.LastOutput : end) < TimeSpan.FromSeconds(1) && DateTime.UtcNow - end < TimeSpan.FromSeconds(10))
    Thread.Sleep(100);
return 0;
