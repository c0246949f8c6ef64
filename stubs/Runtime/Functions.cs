// Stand-in for the processor's SIMPL+ runtime: the SIMPL+ library functions the modules call.
// String positions are 1-based and 0 means "not found"; times are in hundredths of a second.
using System;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        // ---- truth ----
        public static bool TestForTrue(int value) => value != 0;
        public static bool TestForTrue(bool value) => value;
        public static int BoolToInt(bool value) => value ? 1 : 0;
        public static int Not(int value) => value == 0 ? 1 : 0;

        // ---- integers ----
        public static ushort Low(ushort value) => (ushort)(value & 0xFF);
        public static ushort High(ushort value) => (ushort)(value >> 8);
        public static int MulDiv(int a, int b, int c) => c == 0 ? 0 : (int)((long)a * b / c);
        public static ushort ToUShortValue(int value) => (ushort)value;

        public static int Atoi(CrestronString text)
        {
            var s = text.ToString();
            int i = 0;
            while (i < s.Length && !char.IsAsciiDigit(s[i])) i++;
            long value = 0;
            for (; i < s.Length && char.IsAsciiDigit(s[i]); i++) value = (value * 10 + (s[i] - '0')) & 0xFFFFFFFF;
            return (int)value;
        }

        public static int HextoI(CrestronString text)
        {
            int value = 0;
            foreach (var c in text.ToString())
                if (char.IsAsciiHexDigit(c)) value = value * 16 + Convert.ToInt32(c.ToString(), 16);
            return value;
        }

        public static CrestronString ItoA(int value) => value.ToString();
        public static CrestronString Chr(int value) => ((char)(value & 0xFF)).ToString();

        // ---- strings ----
        public static int Length(CrestronString text) => text.ToString().Length;

        public static int Find(CrestronString target, CrestronString source) => Find(target, source, 1);

        public static int Find(CrestronString target, CrestronString source, int start)
        {
            var s = source.ToString();
            var t = target.ToString();
            if (start < 1 || start > s.Length || t.Length == 0) return 0;
            return s.IndexOf(t, start - 1, StringComparison.Ordinal) + 1;
        }

        public static CrestronString Left(CrestronString text, int count)
        {
            var s = text.ToString();
            return s.Substring(0, Math.Clamp(count, 0, s.Length));
        }

        public static CrestronString Right(CrestronString text, int count)
        {
            var s = text.ToString();
            return s.Substring(s.Length - Math.Clamp(count, 0, s.Length));
        }

        public static CrestronString Mid(CrestronString text, int start, int count)
        {
            var s = text.ToString();
            if (start < 1 || start > s.Length || count <= 0) return "";
            return s.Substring(start - 1, Math.Min(count, s.Length - start + 1));
        }

        /// <summary>Removes and returns the buffer's text through the delimiter ("" when absent).</summary>
        public static CrestronString Remove(CrestronString delimiter, CrestronString buffer)
        {
            lock (buffer)
            {
                var s = buffer.ToString();
                var d = delimiter.ToString();
                var i = d.Length == 0 ? -1 : s.IndexOf(d, StringComparison.Ordinal);
                if (i < 0) return "";
                buffer.UpdateValue(s.Substring(i + d.Length));
                return s.Substring(0, i + d.Length);
            }
        }

        /// <summary>Removes and returns the first <paramref name="count"/> characters.</summary>
        public static CrestronString Remove(int count, CrestronString buffer)
        {
            lock (buffer)
            {
                var s = buffer.ToString();
                var n = Math.Clamp(count, 0, s.Length);
                buffer.UpdateValue(s.Substring(n));
                return s.Substring(0, n);
            }
        }

        /// <summary>Waits until the delimiter is in the buffer, then removes and returns through it.</summary>
        public static CrestronString Gather(CrestronString delimiter, CrestronString buffer) => Gather(delimiter, buffer, -1);

        /// <summary>As Gather, but gives "" when the delimiter has not come within the timeout.</summary>
        public static CrestronString Gather(CrestronString delimiter, CrestronString buffer, int timeout)
        {
            var d = delimiter.ToString();
            return GatherWhen(buffer, timeout, s => { var i = s.IndexOf(d, StringComparison.Ordinal); return i < 0 ? -1 : i + d.Length; });
        }

        /// <summary>Waits until the buffer holds <paramref name="length"/> characters, then removes and returns them.</summary>
        public static CrestronString Gather(int length, CrestronString buffer) =>
            GatherWhen(buffer, -1, s => s.Length >= length ? length : -1);

        static CrestronString GatherWhen(CrestronString buffer, int timeout, Func<string, int> end)
        {
            var deadline = timeout < 0 ? DateTime.MaxValue : DateTime.UtcNow.AddMilliseconds(timeout * 10);
            return SplusObject.Block(() =>
            {
                lock (buffer)
                {
                    while (true)
                    {
                        var s = buffer.ToString();
                        var n = end(s);
                        if (n >= 0) { buffer.UpdateValue(s.Substring(n)); return (CrestronString)s.Substring(0, n); }
                        var left = deadline - DateTime.UtcNow;
                        if (left <= TimeSpan.Zero) return "";
                        Monitor.Wait(buffer, timeout < 0 ? Timeout.InfiniteTimeSpan : left);
                    }
                }
            });
        }

        public static void ClearBuffer(CrestronString buffer) => buffer.UpdateValue("");

        // ---- arrays ----
        public static int GetLastModifiedArrayIndex(object eventArgs) => ((SignalEventArgs)eventArgs).ArrayIndex;
        public static int GetNumArrayCols<T>(InOutArray<T> array) where T : class => array.Size;
        public static int GetNumArrayRows<T>(InOutArray<T> array) where T : class => array.Size;
        public static int GetNumArrayRows<T>(T[] array) => array.Length - 1;

        public static void SetArray(ref ushort[] array, ushort value) => Array.Fill(array, value);
        public static void SetArray(CrestronString[] array, CrestronString value) { foreach (var s in array) s?.UpdateValue(value); }
        public static void SetArray(InOutArray<DigitalOutput> array, ushort value) { for (int i = 1; i <= array.Size; i++) array[i].Value = value; }
        public static void SetArray(InOutArray<StringOutput> array, CrestronString value) { for (int i = 1; i <= array.Size; i++) array[i].UpdateValue(value); }

        // ---- time ----
        public static CrestronString Time() => DateTime.Now.ToString("HH:mm:ss");
        public static int GetYearNum() => DateTime.Now.Year;
        public static void Delay(int time) => SplusObject.Block(() => Thread.Sleep(Math.Max(0, time) * 10));
        public static void ProcessLogic() => SplusObject.Block(() => Thread.Sleep(1));

        /// <summary>Drives the output high, and low again after the time; the caller goes on at once.</summary>
        public static void Pulse(int time, DigitalOutput output)
        {
            output.Value = 1;
            System.Threading.Tasks.Task.Delay(Math.Max(0, time) * 10).ContinueWith(_ => output.Value = 0);
        }

        // ---- sockets (negative = error) ----
        public static int SocketSend(SocketInfo socket, CrestronString text) => socket.Send(text.ToString());
        public static int SocketServerStartListen(SplusTcpServer server, CrestronString address, int port) => server.Listen(address.ToString(), port);
        public static int SocketServerStopListen(SplusTcpServer server) { server.Close(); return 0; }
        public static int SocketConnectClient(SplusTcpClient client, CrestronString address, int port, int reconnect) =>
            client.Connect(address.ToString(), port, reconnect != 0);
        public static int SocketDisconnectClient(SplusTcpClient client) { client.Close(); return 0; }

        public static int SocketGetRemoteIPAddress(SocketInfo socket, ref CrestronString address)
        {
            if (socket.Remote == null) return -1;
            address.UpdateValue(socket.Remote.Address.ToString());
            return 0;
        }

        public static int SocketGetAddressAsRequested(SocketInfo socket, ref CrestronString address)
        {
            address.UpdateValue(socket.AddressAsRequested);
            return 0;
        }

        public static int SocketGetPortNumber(SocketInfo socket) => socket.Remote?.Port ?? -1;
    }
}
