/*
 * Collects the native functions this program calls, together with static fields that hold module
 * start-up and shutdown state. Most members are extern DllImport declarations bound to C runtime,
 * kernel32, ws2_32, user32, wtsapi32 and msvcr80 entry points. The rest are one-line methods that
 * forward to Win32.Kernel32, Win32.Ws2_32, Win32.Wtsapi32 or Module, so callers reach both kinds
 * through one class. The imports cover raw memory and C strings, serial-port setup, I/O completion
 * ports, kernel synchronization objects, sockets, Terminal Services virtual channels and C++
 * exception objects. Apart from the fields, the class holds no state; call-order rules come from
 * the native APIs, such as starting Winsock before creating sockets or initializing a critical
 * section before entering it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Every field here carries FixedAddressValueType, so the runtime keeps the static at one
    /// address for its lifetime and a raw pointer to it, such as the int* that InterlockedExchange
    /// takes, stays valid.
    /// </summary>
    [FixedAddressValueType]
    internal static int moduleInitCount;
    /// <summary>
    /// vtableInitState, nativeInitState, processInitState and appDomainInitState share the
    /// b.Progress.State type but are separate fields, so writing one leaves the others unchanged.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State vtableInitState;
    [FixedAddressValueType]
    internal static bool moduleInitialized;
    [FixedAddressValueType]
    internal static b.Progress.State nativeInitState;
    [FixedAddressValueType]
    internal static int moduleUninitCount;
    [FixedAddressValueType]
    internal static b.Progress.State processInitState;
    [FixedAddressValueType]
    internal static b.Progress.State appDomainInitState;
    /// <summary>
    /// Nothing in the types ties this count to the __onexitbegin_app_domain and
    /// __onexitend_app_domain pointer pair, so changing one does not adjust the others.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    [FixedAddressValueType]
    internal static unsafe void** __onexitbegin_app_domain;
    [FixedAddressValueType]
    internal static unsafe void** __onexitend_app_domain;
    /// <summary>
    /// Has the same void* type that _getFiberPtrId returns, so that result can be stored here
    /// without a cast.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* currentFiberId;
    /// <summary>
    /// An int fits InterlockedExchange(int*, int), which returns the prior value: exchanging 1 in
    /// while it holds 0 returns 0, and a second exchange then returns 1.
    /// </summary>
    [FixedAddressValueType]
    internal static int initLock;

    /// <summary>
    /// ThisCall passes p0 as the this pointer, the storage being constructed, and p1 as the source
    /// object. SetLastError = true makes the marshaller save the thread's last error after the
    /// call, so Marshal.GetLastWin32Error can read it.
    /// </summary>
    [DllImport("msvcr80", EntryPoint = "ConstructString", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.aa* ConstructString(std.aa* p0, std.aa* p1);

    /// <summary>
    /// Takes the object as its this pointer. Pair it with one of the ConstructString overloads on
    /// the same p0 storage.
    /// </summary>
    [DllImport("msvcr80", EntryPoint = "DestroyString", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DestroyString(std.aa* p0);

    /// <summary>
    /// The returned narrow-character pointer can be passed to strncmp, strstr, atoi and the other
    /// sbyte* imports below.
    /// </summary>
    [DllImport("msvcr80", EntryPoint = "StringChars", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* StringChars(std.aa* p0);

    [DllImport("libc", EntryPoint = "free", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void delete(void* p0);

    [DllImport("libc", EntryPoint = "free", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DeleteArray(void* p0);

    [DllImport("msvcr80", EntryPoint = "ConstructException", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.exception* ConstructException(std.exception* p0, std.exception* p1);

    [DllImport("msvcr80", EntryPoint = "DestroyException", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DestroyException(std.exception* p0);

    /// <summary>
    /// The @ prefix lets the keyword new be used as a name. It returns null on failure rather than
    /// throwing, and p0 is a byte count: ten 4-byte ints need 40.
    /// </summary>
    [DllImport("libc", EntryPoint = "malloc", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* @new(uint p0);

    /// <summary>
    /// Compares at most p2 bytes and stops at the first difference or NUL, so strncmp("COM10",
    /// "COM1", 4) returns 0.
    /// </summary>
    [DllImport("libc", EntryPoint = "strncmp", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int strncmp(sbyte* p0, sbyte* p1, uint p2);

    [DllImport("libc", EntryPoint = "malloc", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* NewArray(uint p0);

    /// <summary>
    /// Returns nonzero on success. A handle value is closed once; closing it again may hit a handle
    /// that has been reused.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe int CloseHandle(void* p0) => Win32.Kernel32.CloseHandle(p0);

    /// <summary>
    /// With p0 set to INVALID_HANDLE_VALUE and p1 null, this creates a new port. With an existing
    /// port in p1, it associates p0 with that port and returns the same port. A p3 of 0 allows as
    /// many concurrent threads as there are processors.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe void* CreateIoCompletionPort(void* p0, void* p1, uint p2, uint p3) => Win32.Kernel32.CreateIoCompletionPort(p0, p1, p2, p3);

    /// <summary>
    /// The posted byte count, key and overlapped pointer come back unchanged from
    /// GetQueuedCompletionStatus, which lets a caller wake a blocked waiter with values of its
    /// choosing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe int PostQueuedCompletionStatus(void* p0, uint p1, uint p2, _OVERLAPPED* p3) => Win32.Kernel32.PostQueuedCompletionStatus(p0, p1, p2, p3);

    [SuppressUnmanagedCodeSecurity]
    public static uint GetLastError() => Win32.Kernel32.GetLastError();

    /// <summary>
    /// Blocks for up to p4 milliseconds. A 0 return with *p3 null means a timeout or a port
    /// failure. A 0 return with *p3 non-null means a failed I/O was dequeued, and its key and byte
    /// count are still filled in.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe int GetQueuedCompletionStatus(void* p0, uint* p1, uint* p2, _OVERLAPPED** p3, uint p4) => Win32.Kernel32.GetQueuedCompletionStatus(p0, p1, p2, p3, p4);

    /// <summary>
    /// Handles overlapping ranges: moving 3 bytes of "abcd" from offset 0 to offset 1 gives "aabc".
    /// </summary>
    [DllImport("libc", EntryPoint = "memmove", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* memmove(void* p0, void* p1, uint p2);

    /// <summary>
    /// p0 may be at most 64, and a nonzero p2 waits for every handle. When waiting for any, the
    /// result is 0 plus the index of the signaled handle (2 for the third), 0x102 on timeout and
    /// 0xFFFFFFFF on failure.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "WaitForMultipleObjects", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint WaitForMultipleObjects(uint p0, void** p1, int p2, uint p3);

    /// <summary>
    /// Fills the structure in place and reports no failure.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "GetSystemInfo", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void GetSystemInfo(_SYSTEM_INFO* p0);

    [DllImport("kernel32", EntryPoint = "InterlockedExchange", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int InterlockedExchange(int* p0, int p1);

    /// <summary>
    /// Sleep(0) gives up the rest of the time slice to ready threads of equal priority and returns
    /// at once if there are none.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static void Sleep(uint p0) => Win32.Kernel32.Sleep(p0);

    /// <summary>
    /// The default heap handle used with HeapAlloc, HeapReAlloc and HeapFree. It must not be
    /// destroyed.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe void* GetProcessHeap() => Win32.Kernel32.GetProcessHeap();

    /// <summary>
    /// Returns the new value: decrementing a count of 1 returns 0, which tells the caller it made
    /// the last decrement.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe int InterlockedDecrement(int* p0) => Win32.Kernel32.InterlockedDecrement(p0);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe int InterlockedIncrement(int* p0) => Win32.Kernel32.InterlockedIncrement(p0);

    /// <summary>
    /// Returns a pointer into p0 at the first match, or null when p1 does not occur.
    /// </summary>
    [DllImport("libc", EntryPoint = "strstr", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* strstr(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Call only after the last LeaveCriticalSection, when no thread owns or waits on the section.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "DeleteCriticalSection", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [DllImport("kernel32", EntryPoint = "PurgeComm", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int PurgeComm(void* p0, uint p1);

    [DllImport("kernel32", EntryPoint = "GetCommTimeouts", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetCommTimeouts(void* p0, _COMMTIMEOUTS* p1);

    /// <summary>
    /// Waits only for events enabled by SetCommMask, and *p1 receives the event that fired. On an
    /// overlapped handle it can return 0 with ERROR_IO_PENDING, and the result arrives later.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "WaitCommEvent", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int WaitCommEvent(void* p0, uint* p1, _OVERLAPPED* p2);

    /// <summary>
    /// A mask of 0 disables events. Calling this while a WaitCommEvent is pending makes that wait
    /// return with an event mask of 0.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "SetCommMask", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetCommMask(void* p0, uint p1);

    /// <summary>
    /// Blocks until the calling thread owns the section. The owning thread may enter again, and it
    /// must leave as many times as it entered: twice in, twice out.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "EnterCriticalSection", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// p0 is a NUL-terminated UTF-16 path. Failure returns INVALID_HANDLE_VALUE (all bits set), not
    /// null.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe void* CreateFileW(ushort* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6) => Win32.Kernel32.CreateFileW(p0, p1, p2, p3, p4, p5, p6);

    /// <summary>
    /// On an overlapped handle it can return 0 with ERROR_IO_PENDING, and the byte count then comes
    /// from the completion rather than *p3.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe int ReadFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4) => Win32.Kernel32.ReadFile(p0, p1, p2, p3, p4);

    /// <summary>
    /// Writes NULs into p0 and keeps a hidden position, so later calls pass null to continue: "a,b"
    /// with "," gives "a", then "b", then null. Only one tokenization can be in progress at a time.
    /// </summary>
    [DllImport("libc", EntryPoint = "strtok", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* strtok(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Must be called by the thread that owns the section.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "LeaveCriticalSection", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Must run before the first EnterCriticalSection, and the structure must stay at the same
    /// address while in use.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "InitializeCriticalSection", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Stops at the first non-digit, so "12ab" gives 12. Both "0" and "x" give 0, so failure cannot
    /// be told from zero.
    /// </summary>
    [DllImport("libc", EntryPoint = "atoi", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int atoi(sbyte* p0);

    /// <summary>
    /// Timeouts are in milliseconds. Reading the current values with GetCommTimeouts first keeps
    /// the fields that are not meant to change.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe int SetCommTimeouts(void* p0, _COMMTIMEOUTS* p1) => Win32.Kernel32.SetCommTimeouts(p0, p1);

    /// <summary>
    /// Takes a _DCB usually read with GetCommState and then edited, so settings that are not
    /// touched keep their values.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe int SetCommState(void* p0, _DCB* p1) => Win32.Kernel32.SetCommState(p0, p1);

    /// <summary>
    /// On a serial port, *p3 can be less than p2 when a write timeout expires while the call still
    /// returns nonzero.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe int WriteFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4) => Win32.Kernel32.WriteFile(p0, p1, p2, p3, p4);

    /// <summary>
    /// p2 must come from HeapAlloc or HeapReAlloc on the same heap handle p0.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe int HeapFree(void* p0, uint p1, void* p2) => Win32.Kernel32.HeapFree(p0, p1, p2);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe int GetCommState(void* p0, _DCB* p1) => Win32.Kernel32.GetCommState(p0, p1);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe void* HeapAlloc(void* p0, uint p1, uint p2) => Win32.Kernel32.HeapAlloc(p0, p1, p2);

    /// <summary>
    /// *p1 receives modem-control bits such as CTS, DSR, ring and RLSD.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "GetCommModemStatus", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetCommModemStatus(void* p0, uint* p1);

    /// <summary>
    /// Ignores case, so "COM1" and "com1" compare equal and return 0.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe int _stricmp(sbyte* p0, sbyte* p1) => Module._stricmp(p0, p1);

    /// <summary>
    /// Returns 0 on success and -1 on failure. p2 is the address length, 16 bytes for an IPv4
    /// sockaddr_in.
    /// </summary>
    [DllImport("ws2_32", EntryPoint = "connect", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int connect(uint p0, sockaddr* p1, int p2);

    /// <summary>
    /// The returned text sits in a buffer that the next call reuses, so copy it before calling
    /// again.
    /// </summary>
    [DllImport("libc", EntryPoint = "inet_ntoa", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* inet_ntoa(in_addr p0);

    /// <summary>
    /// p0 carries the major version in its low byte, so 0x0202 asks for 2.2. The error code comes
    /// back as the return value rather than through WSAGetLastError. Match a successful call with
    /// one WSACleanup.
    /// </summary>
    [DllImport("ws2_32", EntryPoint = "WSAStartup", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int WSAStartup(ushort p0, WSAData* p1);

    [DllImport("libc", EntryPoint = "inet_addr", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint inet_addr(sbyte* p0);

    /// <summary>
    /// On a little-endian host, 0x7F000001 becomes 0x0100007F.
    /// </summary>
    [DllImport("libc", EntryPoint = "htonl", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint htonl(uint p0);

    /// <summary>
    /// Sockets are uint handles here, and failure returns all bits set, 0xFFFFFFFF.
    /// </summary>
    [DllImport("ws2_32", EntryPoint = "WSASocketW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint WSASocketW(int p0, int p1, int p2, _WSAPROTOCOL_INFOW* p3, uint p4, uint p5);

    /// <summary>
    /// Read it right after the failing call, before another socket call replaces it.
    /// </summary>
    [DllImport("ws2_32", EntryPoint = "WSAGetLastError", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int WSAGetLastError();

    /// <summary>
    /// On a little-endian host, port 80 (0x0050) becomes 0x5000; ntohs reverses the swap.
    /// </summary>
    [DllImport("libc", EntryPoint = "htons", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern ushort htons(ushort p0);

    [DllImport("libc", EntryPoint = "ntohs", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern ushort ntohs(ushort p0);

    [DllImport("ws2_32", EntryPoint = "WSACleanup", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int WSACleanup();

    /// <summary>
    /// A sockaddr with port 0 lets the system choose a free port.
    /// </summary>
    [DllImport("ws2_32", EntryPoint = "bind", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int bind(uint p0, sockaddr* p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    public static int closesocket(uint p0) => Win32.Ws2_32.closesocket(p0);

    [DllImport("ws2_32", EntryPoint = "listen", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int listen(uint p0, int p1);

    /// <summary>
    /// On failure it returns null and leaves p2 valid, so keep the old pointer until the result is
    /// checked.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "HeapReAlloc", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* HeapReAlloc(void* p0, uint p1, void* p2, uint p3);

    [DllImport("libc", EntryPoint = "fclose", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int fclose(_iobuf* p0);

    /// <summary>
    /// Returns the length of the leading run that contains none of p1's characters: "COM3\r\n" with
    /// "\r\n" gives 4.
    /// </summary>
    [DllImport("libc", EntryPoint = "strcspn", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint strcspn(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Returns null on failure. p1 is the mode string, for example "r".
    /// </summary>
    [DllImport("libc", EntryPoint = "fopen", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe _iobuf* fopen(sbyte* p0, sbyte* p1);

    /// <summary>
    /// p1 is the native argument list that supplies the values for the format p0.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe int vprintf(sbyte* p0, sbyte* p1) => Module.vprintf(p0, p1);

    /// <summary>
    /// p3 points to the option value and p4 gives its size in bytes, 4 for an int option.
    /// </summary>
    [DllImport("ws2_32", EntryPoint = "setsockopt", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int setsockopt(uint p0, int p1, int p2, sbyte* p3, int p4);

    /// <summary>
    /// Returns null on failure. Loads are reference counted, so a successful load is matched by one
    /// FreeLibrary.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "LoadLibraryW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HINSTANCE__* LoadLibraryW(ushort* p0);

    [DllImport("kernel32", EntryPoint = "FreeLibrary", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int FreeLibrary(HINSTANCE__* p0);

    /// <summary>
    /// Compares at most p2 UTF-16 units.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe int wcsncmp(ushort* p0, ushort* p1, uint p2) => Module.wcsncmp(p0, p1, p2);

    /// <summary>
    /// p0 is the server handle, p1 the session id and p2 a narrow channel name. A null result means
    /// failure, and an open channel is closed with WTSVirtualChannelClose.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe void* WTSVirtualChannelOpen(void* p0, uint p1, sbyte* p2) => Win32.Wtsapi32.WTSVirtualChannelOpen(p0, p1, p2);

    /// <summary>
    /// The buffer returned in *p2 is released with WTSFreeMemory.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe int WTSVirtualChannelQuery(void* p0, _WTS_VIRTUAL_CLASS p1, void** p2, uint* p3) => Win32.Wtsapi32.WTSVirtualChannelQuery(p0, p1, p2, p3);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe int WTSVirtualChannelClose(void* p0) => Win32.Wtsapi32.WTSVirtualChannelClose(p0);

    /// <summary>
    /// The structure's size field must be set before the call, or it fails.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "GetVersionExW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetVersionExW(_OSVERSIONINFOW* p0);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe void WTSFreeMemory(void* p0) => Win32.Wtsapi32.WTSFreeMemory(p0);

    /// <summary>
    /// *p3 receives a buffer of *p4 bytes that is released with WTSFreeMemory.
    /// </summary>
    [DllImport("wtsapi32", EntryPoint = "WTSQuerySessionInformationW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int WTSQuerySessionInformationW(void* p0, uint p1, _WTS_INFO_CLASS p2, ushort** p3, uint* p4);

    [DllImport("user32", EntryPoint = "GetSystemMetrics", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetSystemMetrics(int p0);

    /// <summary>
    /// Overload that builds the object at p0 from a NUL-terminated narrow string instead of another
    /// object.
    /// </summary>
    [DllImport("msvcr80", EntryPoint = "ConstructString", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.aa* ConstructString(std.aa* p0, sbyte* p1);

    [DllImport("msvcr80", EntryPoint = "__CxxQueryExceptionSize", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __CxxQueryExceptionSize();

    [DllImport("msvcr80", EntryPoint = "__CxxDetectRethrow", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxDetectRethrow(void* p0);

    /// <summary>
    /// Raises a native C++ exception carrying object p0 and type description p1, and does not
    /// return normally.
    /// </summary>
    [DllImport("msvcr80", EntryPoint = "_CxxThrowException", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [DllImport("msvcr80", EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    /// <summary>
    /// p1 is the destination capacity including the terminator, so copying "COM1" needs at least 5.
    /// It returns 0 on success and a nonzero error code otherwise.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe int strcpy_s(sbyte* p0, uint p1, sbyte* p2) => Module.strcpy_s(p0, p1, p2);

    [DllImport("msvcr80", EntryPoint = "__CxxExceptionFilter", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("msvcr80", EntryPoint = "_invalid_parameter_noinfo", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _invalid_parameter_noinfo();

    /// <summary>
    /// Pair it with __CxxUnregisterExceptionObject on the same object.
    /// </summary>
    [DllImport("msvcr80", EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    /// <summary>
    /// Overload that constructs the object at p0 with no source object.
    /// </summary>
    [DllImport("msvcr80", EntryPoint = "ConstructException", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.exception* ConstructException(std.exception* p0);

    /// <summary>
    /// A nonzero p1 gives a manual-reset event that stays signaled until ResetEvent. Otherwise one
    /// released waiter resets it. p2 sets the initial state.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe void* CreateEventW(_SECURITY_ATTRIBUTES* p0, int p1, int p2, ushort* p3) => Win32.Kernel32.CreateEventW(p0, p1, p2, p3);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe int ResetEvent(void* p0) => Win32.Kernel32.ResetEvent(p0);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe int SetEvent(void* p0) => Win32.Kernel32.SetEvent(p0);

    /// <summary>
    /// Returns 0 when signaled, 0x102 on timeout and 0x80 for an abandoned mutex. A p1 of
    /// 0xFFFFFFFF waits without limit.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe uint WaitForSingleObject(void* p0, uint p1) => Win32.Kernel32.WaitForSingleObject(p0, p1);

    /// <summary>
    /// Fails unless the calling thread owns the mutex.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe int ReleaseMutex(void* p0) => Win32.Kernel32.ReleaseMutex(p0);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe void* CreateMutexW(_SECURITY_ATTRIBUTES* p0, int p1, ushort* p2) => Win32.Kernel32.CreateMutexW(p0, p1, p2);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe void* CreateSemaphoreW(_SECURITY_ATTRIBUTES* p0, int p1, int p2, ushort* p3) => Win32.Kernel32.CreateSemaphoreW(p0, p1, p2, p3);

    /// <summary>
    /// Adds p1 to the count and writes the previous count to *p2: with initial 0 and maximum 4,
    /// releasing 2 gives 2 and reports 0. It fails if the count would exceed the maximum.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe int ReleaseSemaphore(void* p0, int p1, int* p2) => Win32.Kernel32.ReleaseSemaphore(p0, p1, p2);

    [DllImport("kernel32", EntryPoint = "SetThreadPriority", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetThreadPriority(void* p0, int p1);

    /// <summary>
    /// Pads with NULs when the source is shorter than p2, but writes no terminator when the source
    /// is p2 or more bytes long.
    /// </summary>
    [DllImport("libc", EntryPoint = "strncpy", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* strncpy(sbyte* p0, sbyte* p1, uint p2);

    /// <summary>
    /// With base 0, a 0x prefix selects hex, so "0x1F" gives 31. *p1 is set to the first unparsed
    /// character.
    /// </summary>
    [DllImport("libc", EntryPoint = "strtol", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int strtol(sbyte* p0, sbyte** p1, int p2);

    /// <summary>
    /// On failure it returns null and leaves p0 valid, so assigning the result straight to the only
    /// pointer loses the block.
    /// </summary>
    [DllImport("libc", EntryPoint = "realloc", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* realloc(void* p0, uint p1);

    /// <summary>
    /// The same seed produces the same rand sequence.
    /// </summary>
    [DllImport("libc", EntryPoint = "srand", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void srand(uint p0);

    [DllImport("libc", EntryPoint = "rand", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int rand();

    [DllImport("libc", EntryPoint = "getpid", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int _getpid();

    [DllImport("libc", EntryPoint = "malloc", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* malloc(uint p0);

    /// <summary>
    /// Zeroes p0 times p1 bytes and returns null when that product overflows.
    /// </summary>
    [DllImport("libc", EntryPoint = "calloc", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* calloc(uint p0, uint p1);

    [DllImport("libc", EntryPoint = "free", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free(void* p0);

    /// <summary>
    /// Returns seconds since 1970 UTC and also stores them in *p0 when p0 is not null.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe int _time32(int* p0) => Module._time32(p0);

    /// <summary>
    /// Carries no DllImport. Unmanaged marks it as implemented in unmanaged code, and PreserveSig
    /// returns its native result unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// Ends the process, reporting runtime error code p0.
    /// </summary>
    [DllImport("msvcr80", EntryPoint = "_amsg_exit", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _amsg_exit(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void __security_init_cookie();

    /// <summary>
    /// Takes a message and an inner exception; the overload below takes the message alone.
    /// </summary>
    [DllImport("msvcr80", EntryPoint = "ThrowModuleLoadException", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ThrowModuleLoadException(string p0, Exception p1);

    [DllImport("msvcr80", EntryPoint = "ThrowModuleLoadException", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ThrowModuleLoadException(string p0);

    [DllImport("msvcr80", EntryPoint = "RunModuleHook", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void RunModuleHook();

    [DllImport("msvcr80", EntryPoint = "ThrowNestedModuleLoadException", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ThrowNestedModuleLoadException(Exception p0, Exception p1);

    /// <summary>
    /// The EventHandler is marshalled as a function pointer, so the delegate must stay reachable
    /// for as long as native code may call it.
    /// </summary>
    [DllImport("msvcr80", EntryPoint = "RegisterModuleUninitializer", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void RegisterModuleUninitializer(EventHandler p0);

    /// <summary>
    /// Runs C runtime termination work, such as atexit handlers and stream flushing, without ending
    /// the process.
    /// </summary>
    [DllImport("msvcr80", EntryPoint = "_cexit", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _cexit();

    [DllImport("msvcr80", EntryPoint = "__FrameUnwindFilter", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("msvcr80", EntryPoint = "terminate", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void terminate();

    /// <summary>
    /// _decode_pointer(_encode_pointer(p)) gives back p, and _encoded_null returns the encoded form
    /// of null, which is what an empty encoded slot is compared against.
    /// </summary>
    [DllImport("msvcr80", EntryPoint = "_encode_pointer", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _encode_pointer(void* p0);

    [DllImport("msvcr80", EntryPoint = "_decode_pointer", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _decode_pointer(void* p0);

    [DllImport("msvcr80", EntryPoint = "_encoded_null", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _encoded_null();
}
