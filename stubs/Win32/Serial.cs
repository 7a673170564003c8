// Stand-in for the serial ports of Windows: the kernel32 members that the serial comm server calls on
// a COM port (CreateFileW, Get/SetCommState, SetCommTimeouts, overlapped ReadFile/WriteFile). The port
// is a cable this machine lacks: COMn is a loopback wire (Line) at the TCP port in the environment
// variable COMn_PORT, and the end that opens the same COMn in another program is the other end of
// the cable.
using System.Collections.Concurrent;
using System.Threading;

namespace Win32
{
    internal static unsafe partial class Kernel32
    {
        public const uint ERROR_FILE_NOT_FOUND = 2, ERROR_IO_PENDING = 997;

        /// <summary>
        /// A file opened for overlapped I/O on a wire: its reads, and its writes, are done in order,
        /// each on its own thread, and each ends as a packet on the completion port that the
        /// file's handle is associated with. A read ends as soon as some bytes have come: what
        /// ReadFile does under the timeouts the serial server sets (ReadIntervalTimeout and
        /// ReadTotalTimeoutMultiplier MAXDWORD). The port's state (DCB) and timeouts are kept as
        /// they are set.
        /// </summary>
        internal sealed class File
        {
            public readonly Line Line;
            // Reads begin with a CHANNEL_PDU_HEADER (a remote-desktop channel's file).
            public bool PduHeader;
            public readonly byte[] Dcb = new byte[28];
            public readonly byte[] Timeouts = new byte[20];
            readonly BlockingCollection<(int h, nint buf, uint size, nint ov)> reads = new BlockingCollection<(int, nint, uint, nint)>();
            readonly BlockingCollection<(int h, nint buf, uint size, nint ov)> writes = new BlockingCollection<(int, nint, uint, nint)>();

            public File(Line line)
            {
                Line = line;
                fixed (byte* dcb = Dcb)
                {
                    *(uint*)dcb = 28;           // DCBlength
                    *(uint*)(dcb + 4) = 9600;   // BaudRate
                    *(uint*)(dcb + 8) = 1;      // fBinary
                    dcb[18] = 8;                // ByteSize
                }
                new Thread(() => Serve(reads, true)) { IsBackground = true }.Start();
                new Thread(() => Serve(writes, false)) { IsBackground = true }.Start();
            }

            public void Read(int h, byte* buf, uint size, _OVERLAPPED* ov) => Queue(reads, h, buf, size, ov);

            public void Write(int h, byte* buf, uint size, _OVERLAPPED* ov) => Queue(writes, h, buf, size, ov);

            static void Queue(BlockingCollection<(int h, nint buf, uint size, nint ov)> requests, int h, byte* buf, uint size, _OVERLAPPED* ov)
            {
                try { requests.Add((h, (nint)buf, size, (nint)ov)); }
                catch (System.InvalidOperationException) { Complete(h, 0, Line.ERROR_OPERATION_ABORTED, (nint)ov); }
            }

            void Serve(BlockingCollection<(int h, nint buf, uint size, nint ov)> requests, bool read)
            {
                foreach (var (h, buf, size, ov) in requests.GetConsumingEnumerable())
                {
                    uint done = size, error;
                    if (!read)
                    {
                        error = Line.Write((byte*)buf, size);
                    }
                    else if (!PduHeader)
                    {
                        error = Line.Read((byte*)buf, size, out done);
                    }
                    else
                    {
                        // CHANNEL_PDU_HEADER: the length of the chunk, and its flags CHANNEL_FLAG_FIRST | CHANNEL_FLAG_LAST.
                        error = size > 8 ? Line.Read((byte*)buf + 8, size - 8, out done) : ERROR_INVALID_PARAMETER;
                        *(uint*)buf = done;
                        *(uint*)((byte*)buf + 4) = 3;
                        done += 8;
                    }
                    Complete(h, error == 0 ? done : 0, error, ov);
                }
            }

            // The wire is closed: what is pending ends with ERROR_OPERATION_ABORTED.
            public void Close()
            {
                Line.Close();
                reads.CompleteAdding();
                writes.CompleteAdding();
            }
        }

        // Queues the end of an I/O on the port that the file h is associated with.
        static void Complete(int h, uint bytes, uint error, nint ov)
        {
            Port port = null;
            uint key = 0;
            lock (gate)
            {
                foreach (object o in handles.Values)
                    if (o is Port p)
                        lock (p)
                            if (p.Keys.TryGetValue(h, out key)) { port = p; break; }
            }
            if (port == null) return;
            lock (port) { port.Packets.Enqueue((bytes, key, ov, error)); Monitor.PulseAll(port); }
        }

        // A handle for a file on line.
        public static void* NewFile(Line line, bool pduHeader) => NewHandle(new File(line) { PduHeader = pduHeader });

        // Only a serial port, "COMn" or "\\.\COMn", is a file here; it fails with ERROR_FILE_NOT_FOUND when
        // COMn_PORT names no port.
        public static void* CreateFileW(ushort* lpFileName, uint dwDesiredAccess, uint dwShareMode, _SECURITY_ATTRIBUTES* lpSecurityAttributes,
            uint dwCreationDisposition, uint dwFlagsAndAttributes, void* hTemplateFile)
        {
            string name = Wide(lpFileName) ?? "";
            if (name.StartsWith(@"\\.\")) name = name.Substring(4);
            name = name.ToUpperInvariant();
            Line line = name.StartsWith("COM") && uint.TryParse(name.Substring(3), out uint number) ? Line.Open(name + "_PORT") : null;
            if (line == null) { lastError = ERROR_FILE_NOT_FOUND; return (void*)-1; }
            lastError = 0;
            return NewFile(line, false);
        }

        // Overlapped only: the read is queued and ends on the completion port (ERROR_IO_PENDING).
        public static int ReadFile(void* hFile, void* lpBuffer, uint nNumberOfBytesToRead, uint* lpNumberOfBytesRead, _OVERLAPPED* lpOverlapped)
        {
            var f = Get<File>(hFile);
            if (f == null) return 0;
            if (lpOverlapped == null) { lastError = ERROR_INVALID_PARAMETER; return 0; }
            f.Read((int)hFile, (byte*)lpBuffer, nNumberOfBytesToRead, lpOverlapped);
            lastError = ERROR_IO_PENDING;
            return 0;
        }

        // Overlapped only: the write is queued and ends on the completion port (ERROR_IO_PENDING).
        public static int WriteFile(void* hFile, void* lpBuffer, uint nNumberOfBytesToWrite, uint* lpNumberOfBytesWritten, _OVERLAPPED* lpOverlapped)
        {
            var f = Get<File>(hFile);
            if (f == null) return 0;
            if (lpOverlapped == null) { lastError = ERROR_INVALID_PARAMETER; return 0; }
            f.Write((int)hFile, (byte*)lpBuffer, nNumberOfBytesToWrite, lpOverlapped);
            lastError = ERROR_IO_PENDING;
            return 0;
        }

        public static int GetCommState(void* hFile, _DCB* lpDCB)
        {
            var f = Get<File>(hFile);
            if (f == null) return 0;
            lock (f) for (int i = 0; i < f.Dcb.Length; i++) ((byte*)lpDCB)[i] = f.Dcb[i];
            return 1;
        }

        public static int SetCommState(void* hFile, _DCB* lpDCB)
        {
            var f = Get<File>(hFile);
            if (f == null) return 0;
            lock (f) for (int i = 0; i < f.Dcb.Length; i++) f.Dcb[i] = ((byte*)lpDCB)[i];
            return 1;
        }

        public static int SetCommTimeouts(void* hFile, _COMMTIMEOUTS* lpCommTimeouts)
        {
            var f = Get<File>(hFile);
            if (f == null) return 0;
            lock (f) for (int i = 0; i < f.Timeouts.Length; i++) f.Timeouts[i] = ((byte*)lpCommTimeouts)[i];
            return 1;
        }
    }
}
