/*
 * Wraps a ModuleHost so a test can watch what it prints. Printed lines and trace lines go into two
 * lists guarded by one lock, and WaitFor blocks on that lock's monitor until a match arrives or
 * the deadline passes. Constructor settings are applied before Start, and Set can push more
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Host;

namespace Tests
{
    /// <summary>A module run through the host's wiring, with what it printed.</summary>
    sealed class Run : IDisposable
    {
        readonly List<string> lines = new();
        readonly List<string> traces = new();
        public readonly ModuleHost Host;

        public Run(string module, params string[] settings)
        {
            // Both callbacks lock and pulse the lines list, traces included, so a single monitor
            // wakes WaitFor for either kind of output.
            Host = new ModuleHost(module, l => { lock (lines) { lines.Add(l); Monitor.PulseAll(lines); } },
                t => { lock (lines) { traces.Add(t); Monitor.PulseAll(lines); } });
            foreach (var s in settings) Host.Set(s);
            Host.Start();
        }

        public void Set(params string[] assignments) { foreach (var a in assignments) Host.Set(a); }

        public string[] Lines { get { lock (lines) return lines.ToArray(); } }

        /// <summary>Waits for a printed line that matches; fails after the timeout.</summary>
        public string WaitFor(Func<string, bool> match, int ms = 5000, bool trace = false)
        {
            // The deadline is fixed once, so a 5000 ms wait woken after 3000 ms only waits the
            // remaining 2000.
            var end = DateTime.UtcNow.AddMilliseconds(ms);
            lock (lines)
                while (true)
                {
                    var hit = (trace ? traces : lines).FirstOrDefault(match);
                    if (hit != null) return hit;
                    var left = end - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero) throw new TimeoutException("no such line; printed:\n" + string.Join("\n", lines));
                    // Wait releases the lock while blocked so the callbacks can add lines, then
                    // retakes it before the lists are searched again.
                    Monitor.Wait(lines, left);
                }
        }

        public string WaitFor(string line, int ms = 5000) => WaitFor(l => l == line, ms);

        /// <summary>The value printed last for an output, or null.</summary>
        public string Last(string name) => Lines.LastOrDefault(l => l.StartsWith(name + "="))?[(name.Length + 1)..];

        /// <summary>
        /// Empties both lists so a later WaitFor only matches output printed after this call.
        /// </summary>
        public void Clear() { lock (lines) { lines.Clear(); traces.Clear(); } }

        public void Dispose() => Host.Dispose();

        /// <summary>
        /// Binding port 0 lets the system pick an unused loopback port, which is read back before
        /// the listener is released.
        /// </summary>
        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
