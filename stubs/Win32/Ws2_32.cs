// Stand-in for the Windows API on this machine: the ws2_32 members that 002 and 003 call, handed on to libc's sockets.
using System.Runtime.InteropServices;

namespace Win32
{
    /// <summary>
    /// A SOCKET is the libc descriptor. SOCKET_ERROR and the MSG_OOB/PEEK/DONTROUTE flags have the
    /// same values in both; what differs is translated here.
    /// </summary>
    internal static unsafe class Ws2_32
    {
        const int MSG_NOSIGNAL = 0x4000;             // Winsock raises no SIGPIPE on a closed peer
        const ushort WS_AF_INET6 = 23, AF_INET6 = 10;

        [DllImport("libc", EntryPoint = "send")]
        static extern int libc_send(int fd, void* buf, uint len, int flags);

        [DllImport("libc", EntryPoint = "sendto")]
        static extern int libc_sendto(int fd, void* buf, uint len, int flags, void* addr, uint addrlen);

        [DllImport("libc", EntryPoint = "close")]
        static extern int libc_close(int fd);

        public static int send(uint s, sbyte* buf, int len, int flags) => libc_send((int)s, buf, (uint)len, flags | MSG_NOSIGNAL);

        public static int sendto(uint s, sbyte* buf, int len, int flags, sockaddr* to, int tolen)
        {
            if (to == null) return libc_sendto((int)s, buf, (uint)len, flags | MSG_NOSIGNAL, null, (uint)tolen);
            byte* addr = stackalloc byte[tolen > 0 ? tolen : 1];
            for (int i = 0; i < tolen; i++) addr[i] = ((byte*)to)[i];
            if (tolen >= 2 && *(ushort*)addr == WS_AF_INET6) *(ushort*)addr = AF_INET6;
            return libc_sendto((int)s, buf, (uint)len, flags | MSG_NOSIGNAL, addr, (uint)tolen);
        }

        public static int closesocket(uint s) => libc_close((int)s);
    }
}
