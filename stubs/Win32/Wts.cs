// Stand-in for the remote-desktop host's wtsapi32: the members that the virtual-channel comm server
// calls. The host and its client are what this machine lacks: the static virtual channel NAME of the
// current session is a loopback wire (Line) at the TCP port in the environment variable VC_NAME_PORT,
// and the end that opens the same channel in another program is the client's end.
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Win32
{
    internal static unsafe class Wtsapi32
    {
        public const uint WTS_CURRENT_SESSION = 0xFFFFFFFF;

        static readonly Dictionary<int, int> channels = new Dictionary<int, int>();   // channel handle -> its file handle
        static int nextChannel = 4;

        [DllImport("libc", EntryPoint = "malloc")]
        static extern void* malloc(uint size);

        [DllImport("libc", EntryPoint = "free")]
        static extern void free(void* p);

        // Only the local server (null) and its current session; null when VC_NAME_PORT names no port.
        public static void* WTSVirtualChannelOpen(void* hServer, uint SessionId, sbyte* pVirtualName)
        {
            if (hServer != null || SessionId != WTS_CURRENT_SESSION || pVirtualName == null) return null;
            Line line = Line.Open("VC_" + new string(pVirtualName) + "_PORT");
            if (line == null) return null;
            lock (channels)
            {
                int h = nextChannel;
                nextChannel += 4;
                channels[h] = (int)Kernel32.NewFile(line, true);
                return (void*)h;
            }
        }

        // WTSVirtualFileHandle: the channel's file handle, for overlapped ReadFile and WriteFile; its reads begin
        // with a CHANNEL_PDU_HEADER. The buffer is freed with WTSFreeMemory.
        public static int WTSVirtualChannelQuery(void* hChannelHandle, _WTS_VIRTUAL_CLASS WtsVirtualClass, void** ppBuffer, uint* pBytesReturned)
        {
            int file;
            lock (channels)
                if (WtsVirtualClass != _WTS_VIRTUAL_CLASS.WTSVirtualFileHandle || !channels.TryGetValue((int)hChannelHandle, out file)) return 0;
            *ppBuffer = malloc(4);
            *(int*)*ppBuffer = file;
            *pBytesReturned = 4;
            return 1;
        }

        // Closes the channel and its file handle: what is pending on it ends with ERROR_OPERATION_ABORTED.
        public static int WTSVirtualChannelClose(void* hChannelHandle)
        {
            int file;
            lock (channels)
            {
                if (!channels.TryGetValue((int)hChannelHandle, out file)) return 0;
                channels.Remove((int)hChannelHandle);
            }
            return Kernel32.CloseHandle((void*)file);
        }

        public static void WTSFreeMemory(void* pMemory) => free(pMemory);
    }
}
