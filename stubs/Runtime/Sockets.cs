// Stand-in for the processor's SIMPL+ runtime: TCP server and client sockets, as real TCP sockets on
// this machine. Status values: 0 not connected, 1 waiting for a connection, 2 connected,
// 3 connection failed, 4 broken remotely, 5 broken locally.
// SPLUS_HOSTS (environment) maps a host name, and optionally a port, that a module connects to onto
// an address and port of this machine: "name[:port]=address[:port]" entries separated by ';'.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    /// <summary>
    /// Each socket joins its owner's Sockets list; every status change is posted to the owner as
    /// two events, first the new status with connect or disconnect handlers, then the status
    /// handlers. A thread per connection appends received bytes to SocketRxBuf, posts a receive
    /// event per read and, unless a local drop cleared Connection first, reports status 4 when the
    /// connection ends. The server turns away connections while one is open and, while still
    /// listening, goes back to status 1 after each one ends. A client attempt stops once Connect,
    /// Close or a remote break bumps its number; with reconnect set, failed attempts retry each
    /// second.
    /// </summary>
    public abstract class SocketInfo
    {
        public CrestronString SocketRxBuf { get; }
        public short SocketStatus { get; private set; }
        public HandlerList OnSocketConnect { get; } = new();
        public HandlerList OnSocketDisconnect { get; } = new();
        public HandlerList OnSocketStatus { get; } = new();
        public HandlerList OnSocketReceive { get; } = new();
        protected readonly SplusObject Owner;
        protected TcpClient Connection;
        internal string AddressAsRequested = "";
        internal IPEndPoint Remote;

        protected SocketInfo(int bufferSize, SplusObject owner)
        {
            Owner = owner;
            SocketRxBuf = new CrestronString(bufferSize, owner);
            lock (owner.Sockets) owner.Sockets.Add(this);
        }

        /// <summary>Sets the status and raises <paramref name="also"/> (connect/disconnect), then
        /// OnSocketStatus as an event of its own, so a connect handler that keeps running does not hold it.</summary>
        protected void Status(short status, HandlerList also = null)
        {
            Owner.Post(() => { SocketStatus = status; return also == null ? null : Handlers(also, status); });
            Owner.Post(() => Handlers(OnSocketStatus, status));
        }

        static Action Handlers(HandlerList list, short status)
        {
            var info = new SocketEventInfo(status);
            return () => { foreach (var h in list.ToArray()) h.Handler(info); };
        }

        /// <summary>Reads the connection until it ends; received bytes go to SocketRxBuf first.</summary>
        protected void Read(TcpClient connection)
        {
            var buffer = new byte[4096];
            try
            {
                var stream = connection.GetStream();
                int n;
                while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    SocketRxBuf.Append(Encoding.Latin1.GetString(buffer, 0, n));
                    Owner.Post(() => Handlers(OnSocketReceive, 2));
                }
            }
            catch (Exception) { }
            lock (this) { if (Connection != connection) return; Connection = null; }
            connection.Dispose();
            Ended(4);
        }

        /// <summary>The connection ended (4 remotely, 5 locally).</summary>
        protected virtual void Ended(short status) => Status(status, OnSocketDisconnect);

        internal int Send(string text)
        {
            TcpClient c;
            lock (this) c = Connection;
            if (c == null || SocketStatus != 2) return -5;
            try { c.GetStream().Write(Encoding.Latin1.GetBytes(text)); return text.Length; }
            catch (Exception) { return -5; }
        }

        protected void Connected(TcpClient connection)
        {
            lock (this) Connection = connection;
            Remote = (IPEndPoint)connection.Client.RemoteEndPoint;
            Status(2, OnSocketConnect);
            new Thread(() => Read(connection)) { IsBackground = true }.Start();
        }

        protected bool DropConnection()
        {
            TcpClient c;
            lock (this) { c = Connection; Connection = null; }
            c?.Dispose();
            return c != null;
        }

        internal abstract void Close();
    }

    public class SplusTcpServer : SocketInfo
    {
        TcpListener listener;
        public SplusTcpServer(int bufferSize, SplusObject owner) : base(bufferSize, owner) { }

        internal int Listen(string address, int port)
        {
            if (listener != null) return -1;
            try
            {
                var l = new TcpListener(IPAddress.Parse(address), port);
                l.Start();
                listener = l;
                Status(1);
                new Thread(() => Accept(l)) { IsBackground = true }.Start();
                return 0;
            }
            catch (Exception) { return -1; }
        }

        void Accept(TcpListener l)
        {
            try
            {
                while (true)
                {
                    var c = l.AcceptTcpClient();
                    bool busy;
                    lock (this) busy = Connection != null;
                    if (busy) { c.Dispose(); continue; }
                    Connected(c);
                }
            }
            catch (Exception) { }
        }

        protected override void Ended(short status)
        {
            base.Ended(status);
            if (listener != null) Status(1);
        }

        internal override void Close()
        {
            var l = listener;
            listener = null;
            l?.Stop();
            if (DropConnection()) Ended(5); else Status(0);
        }
    }

    public class SplusTcpClient : SocketInfo
    {
        bool reconnect;
        int attempt;
        public SplusTcpClient(int bufferSize, SplusObject owner) : base(bufferSize, owner) { }

        internal int Connect(string address, int port, bool reconnectEnabled)
        {
            lock (this) if (Connection != null) return -1;
            reconnect = reconnectEnabled;
            AddressAsRequested = address;
            var (host, p) = Map(address, port);
            var id = Interlocked.Increment(ref attempt);
            new Thread(() => Attempt(host, p, id)) { IsBackground = true }.Start();
            return 0;
        }

        void Attempt(string host, int port, int id)
        {
            while (id == attempt)
            {
                var c = new TcpClient();
                try { c.Connect(host, port); }
                catch (Exception)
                {
                    c.Dispose();
                    Status(3);
                    if (!reconnect) return;
                    Thread.Sleep(1000);
                    continue;
                }
                if (id != attempt) { c.Dispose(); return; }
                Connected(c);
                return;
            }
        }

        protected override void Ended(short status)
        {
            base.Ended(status);
            if (status == 4 && reconnect && Remote != null)
            {
                var id = Interlocked.Increment(ref attempt);
                var (host, port) = (Remote.Address.ToString(), Remote.Port);
                new Thread(() => { Thread.Sleep(1000); Attempt(host, port, id); }) { IsBackground = true }.Start();
            }
        }

        internal override void Close()
        {
            Interlocked.Increment(ref attempt);
            reconnect = false;
            if (DropConnection()) Ended(5);
        }

        /// <summary>Applies SPLUS_HOSTS to a requested host name and port.</summary>
        static (string, int) Map(string address, int port)
        {
            foreach (var entry in (Environment.GetEnvironmentVariable("SPLUS_HOSTS") ?? "").Split(';', StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = entry.Split('=', 2);
                if (parts.Length != 2) continue;
                var (name, namePort) = Split(parts[0].Trim(), -1);
                if (!name.Equals(address, StringComparison.OrdinalIgnoreCase) || (namePort >= 0 && namePort != port)) continue;
                return Split(parts[1].Trim(), port);
            }
            return (address, port);
        }

        static (string, int) Split(string text, int defaultPort)
        {
            var i = text.LastIndexOf(':');
            return i > 0 && int.TryParse(text[(i + 1)..], out var p) ? (text[..i], p) : (text, defaultPort);
        }
    }
}
