// Stand-in for the wire of a device this machine lacks (a serial cable, the USB bus, a remote-desktop
// channel): a TCP connection on 127.0.0.1, at the port that an environment variable names.
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

namespace Win32
{
    /// <summary>
    /// One wire between two ends on this machine. Either end may come first: an end connects to
    /// the port, and when nothing listens there it listens itself for the other end. Reads and
    /// writes wait for the other end; a read gives the bytes that have come, as soon as there is
    /// one. Errors are Win32 codes: 0, ERROR_BROKEN_PIPE when the other end is gone,
    /// ERROR_OPERATION_ABORTED when this end was closed.
    /// </summary>
    internal sealed unsafe class Line
    {
        public const uint ERROR_BROKEN_PIPE = 109, ERROR_OPERATION_ABORTED = 995;

        readonly object gate = new object();
        Socket peer, listener;
        bool closed;

        // The port in the environment variable; 0 when it is not set to a port.
        public static int Port(string variable)
        {
            int.TryParse(Environment.GetEnvironmentVariable(variable), out int port);
            return port > 0 && port < 65536 ? port : 0;
        }

        // The end of the wire at the port of variable; null when there is no port or no way to it.
        public static Line Open(string variable)
        {
            int port = Port(variable);
            if (port == 0) return null;
            IPEndPoint at = new IPEndPoint(IPAddress.Loopback, port);
            for (int attempt = 0; attempt < 10; attempt++)
            {
                Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    s.Connect(at);
                    s.NoDelay = true;
                    return new Line { peer = s };
                }
                catch (SocketException)
                {
                    s.Close();
                }
                s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    s.Bind(at);
                    s.Listen(1);
                    Line line = new Line { listener = s };
                    Thread accept = new Thread(line.Accept) { IsBackground = true };
                    accept.Start();
                    return line;
                }
                catch (SocketException)
                {
                    // The other end took the port between the two tries: connect again.
                    s.Close();
                }
            }
            return null;
        }

        void Accept()
        {
            Socket s = null;
            try { s = listener.Accept(); s.NoDelay = true; } catch (Exception e) when (e is SocketException || e is ObjectDisposedException) { }
            lock (gate)
            {
                listener.Close();
                if (closed) s?.Close();
                else if (s != null) peer = s;
                else closed = true;
                Monitor.PulseAll(gate);
            }
        }

        // True once the other end is there (until this end is closed).
        public bool Connected { get { lock (gate) return peer != null && !closed; } }

        // Waits for the other end; null once this end is closed.
        Socket Peer()
        {
            lock (gate)
            {
                while (peer == null && !closed) Monitor.Wait(gate);
                return closed ? null : peer;
            }
        }

        // Waits for the other end; false when this end was closed first.
        public bool WaitPeer() => Peer() != null;

        uint Failed() { lock (gate) return closed ? ERROR_OPERATION_ABORTED : ERROR_BROKEN_PIPE; }

        // Reads what has come, at most size bytes and at least one.
        public uint Read(byte* buf, uint size, out uint got)
        {
            got = 0;
            Socket s = Peer();
            if (s == null) return ERROR_OPERATION_ABORTED;
            byte[] data = new byte[size];
            int n;
            try { n = s.Receive(data, 0, (int)size, SocketFlags.None); } catch (Exception e) when (e is SocketException || e is ObjectDisposedException) { n = 0; }
            if (n <= 0) return Failed();
            Marshal.Copy(data, 0, (IntPtr)buf, n);
            got = (uint)n;
            return 0;
        }

        public uint Write(byte* buf, uint size)
        {
            Socket s = Peer();
            if (s == null) return ERROR_OPERATION_ABORTED;
            byte[] data = new byte[size];
            Marshal.Copy((IntPtr)buf, data, 0, (int)size);
            try
            {
                for (int sent = 0; sent < data.Length;) sent += s.Send(data, sent, data.Length - sent, SocketFlags.None);
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                return Failed();
            }
            return 0;
        }

        // Ends this end: what waits or reads ends with ERROR_OPERATION_ABORTED, and the other end's reads with ERROR_BROKEN_PIPE.
        public void Close()
        {
            lock (gate)
            {
                if (closed) return;
                closed = true;
                if (peer != null)
                {
                    try { peer.Shutdown(SocketShutdown.Both); } catch (SocketException) { }
                    peer.Close();
                }
                listener?.Close();
                Monitor.PulseAll(gate);
            }
        }
    }
}
