// Stand-in for the USB vendor library (its name and functions are not in the tree): the calls the USB
// comm server needs of it, with the callbacks the tree has (bft: a device arrived by name; bfv: a
// device found, by descriptor). The bus and its device are what this machine lacks: the bus is a
// loopback wire (Line) at the TCP port in the environment variable USB_PORT, and the program that
// opens the bus at the other end is the device on it.
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace Win32
{
    internal static unsafe class Usb
    {
        // A device arrived, by its name.
        public delegate uint DeviceArrival(sbyte* pDevName, void* pUserArrivalData);

        // A device on the bus now, by its descriptor (which begins with its name).
        public delegate uint DeviceFound(DEVICE_DESC* pDeviceDesc, void* pUserArrivalData);

        // Bytes from an open device; Size 0: the device has left.
        public delegate uint DataReceived(byte* pBuf, uint Size, void* pUserData);

        sealed class Session
        {
            public Line Line;
            public string Name;
            public DeviceArrival Arrival;
            public nint User;
            public bool Stopped;
            public DataReceived Receive;    // of the open device
            public nint ReceiveUser;
        }

        static readonly Dictionary<int, Session> sessions = new Dictionary<int, Session>();
        static int nextHandle = 4;

        static Session Get(void* h) { lock (sessions) { sessions.TryGetValue((int)h, out Session s); return s; } }

        // Opens the vendor library's session on the bus; null when USB_PORT names no port.
        public static void* UsbStart()
        {
            Line line = Line.Open("USB_PORT");
            if (line == null) return null;
            Session s = new Session { Line = line, Name = "USB-" + Line.Port("USB_PORT") };
            lock (sessions)
            {
                int h = nextHandle;
                nextHandle += 4;
                sessions[h] = s;
                return (void*)h;
            }
        }

        /// <summary>
        /// The device that comes on the bus arrives through Arrival, on the library's thread. The
        /// library calls one callback at a time. 1 when registered.
        /// </summary>
        public static int UsbRegisterArrival(void* hSession, DeviceArrival Arrival, void* pUserArrivalData)
        {
            Session s = Get(hSession);
            if (s == null) return 0;
            lock (s)
            {
                s.Arrival = Arrival;
                s.User = (nint)pUserArrivalData;
            }
            new Thread(() => Watch(s)) { IsBackground = true }.Start();
            return 1;
        }

        static void Watch(Session s)
        {
            if (!s.Line.WaitPeer()) return;
            lock (s)
            {
                if (s.Stopped) return;
                fixed (sbyte* name = Ansi(s.Name)) s.Arrival(name, (void*)s.User);
            }
        }

        static sbyte[] Ansi(string text)
        {
            sbyte[] z = new sbyte[text.Length + 1];
            for (int i = 0; i < text.Length; i++) z[i] = (sbyte)text[i];
            return z;
        }

        // Calls Found for each device on the bus now; returns how many.
        public static int UsbEnumerate(void* hSession, DeviceFound Found, void* pUserArrivalData)
        {
            Session s = Get(hSession);
            if (s == null) return 0;
            lock (s)
            {
                if (s.Stopped || !s.Line.Connected) return 0;
                fixed (sbyte* name = Ansi(s.Name)) Found((DEVICE_DESC*)name, pUserArrivalData);
                return 1;
            }
        }

        /// <summary>
        /// Opens the device of that name: its bytes come through Receive (on the library's
        /// thread), then a Size of 0 when it leaves. Returns the device handle (the session's),
        /// null for another name or a device already open.
        /// </summary>
        public static void* UsbOpen(void* hSession, sbyte* pDevName, DataReceived Receive, void* pUserData)
        {
            Session s = Get(hSession);
            if (s == null || pDevName == null || new string(pDevName) != s.Name) return null;
            lock (s)
            {
                if (s.Stopped || s.Receive != null) return null;
                s.Receive = Receive;
                s.ReceiveUser = (nint)pUserData;
            }
            new Thread(() => Pump(s)) { IsBackground = true }.Start();
            return hSession;
        }

        static void Pump(Session s)
        {
            byte* buf = stackalloc byte[4096];
            while (true)
            {
                uint error = s.Line.Read(buf, 4096, out uint got);
                lock (s)
                {
                    if (s.Stopped) return;
                    s.Receive(buf, error == 0 ? got : 0, (void*)s.ReceiveUser);
                }
                if (error != 0) return;
            }
        }

        // Sends the bytes to the device; 1 when sent.
        public static int UsbWrite(void* hDevice, byte* pBuf, uint Size)
        {
            Session s = Get(hDevice);
            return s != null && s.Line.Write(pBuf, Size) == 0 ? 1 : 0;
        }

        // Ends the session (and the device open on it): no callback comes after it returns.
        public static void UsbStop(void* hSession)
        {
            Session s = Get(hSession);
            if (s == null) return;
            lock (sessions) sessions.Remove((int)hSession);
            lock (s) s.Stopped = true;
            s.Line.Close();
        }
    }
}
