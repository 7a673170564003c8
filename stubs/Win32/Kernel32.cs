// Stand-in for the Windows API on this machine: the kernel32 members that 002 and 003 call, over .NET threading.
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;

namespace Win32
{
    /// <summary>
    /// Handles are small integers (multiples of 4, never 0 or -1) from one table, so they fit the
    /// 4-byte slots. Every waitable object is waited on with Monitor on the object itself.
    /// </summary>
    internal static unsafe partial class Kernel32
    {
        public const uint WAIT_OBJECT_0 = 0, WAIT_TIMEOUT = 258, WAIT_FAILED = 0xFFFFFFFF, INFINITE = 0xFFFFFFFF;
        public const uint ERROR_INVALID_HANDLE = 6, ERROR_INVALID_PARAMETER = 87, ERROR_ALREADY_EXISTS = 183,
            ERROR_NOT_OWNER = 288, ERROR_TOO_MANY_POSTS = 298;

        abstract class Waitable { public abstract bool TryTake(); }

        sealed class Event : Waitable
        {
            public bool Manual, Signaled;
            public override bool TryTake() { if (!Signaled) return false; if (!Manual) Signaled = false; return true; }
        }

        // Recursive: the owning thread may take it again and must release it as often.
        sealed class Mutex : Waitable
        {
            /// <summary>
            /// A mutex whose owning thread ends stays owned here, so other waiters time out or wait
            /// forever, unlike Windows, which gives it to the next waiter and returns
            /// WAIT_ABANDONED.
            /// </summary>
            public int Owner, Count;
            public override bool TryTake()
            {
                int me = Thread.CurrentThread.ManagedThreadId;
                if (Count != 0 && Owner != me) return false;
                Owner = me; Count++; return true;
            }
        }

        sealed class Semaphore : Waitable
        {
            public int Count, Max;
            public override bool TryTake() { if (Count == 0) return false; Count--; return true; }
        }

        sealed class Port
        {
            public readonly Queue<(uint bytes, uint key, nint ov, uint error)> Packets = new Queue<(uint, uint, nint, uint)>();
            public readonly Dictionary<int, uint> Keys = new Dictionary<int, uint>();  // associated handle -> key
        }

        sealed class Heap { }

        static readonly object gate = new object();
        static readonly Dictionary<int, object> handles = new Dictionary<int, object>();
        /// <summary>
        /// Names live only in this process's table, unlike Windows, where a named event, mutex or
        /// semaphore is shared with other processes that open the same name.
        /// </summary>
        static readonly Dictionary<string, object> names = new Dictionary<string, object>();
        static int nextHandle = 4;
        static int processHeap;
        [System.ThreadStatic] static uint lastError;

        static void* NewHandle(object o)
        {
            lock (gate)
            {
                int h = nextHandle;
                nextHandle += 4;
                handles[h] = o;
                return (void*)h;
            }
        }

        // The object behind h if it is a T; otherwise null with ERROR_INVALID_HANDLE.
        static T Get<T>(void* h) where T : class
        {
            lock (gate)
            {
                handles.TryGetValue((int)h, out object o);
                if (!(o is T)) lastError = ERROR_INVALID_HANDLE;
                return o as T;
            }
        }

        // Named objects: a second create of the same name opens the first object and reports ERROR_ALREADY_EXISTS.
        static void* Create<T>(string name, System.Func<T> make) where T : class
        {
            lock (gate)
            {
                if (name != null && names.TryGetValue(name, out object old))
                {
                    if (!(old is T)) { lastError = ERROR_INVALID_HANDLE; return null; }
                    void* h = NewHandle(old);
                    lastError = ERROR_ALREADY_EXISTS;
                    return h;
                }
                T o = make();
                if (name != null) names[name] = o;
                lastError = 0;
                return NewHandle(o);
            }
        }

        static string Ansi(sbyte* s) => s == null ? null : new string(s);
        static string Wide(ushort* s) => s == null ? null : new string((char*)s);

        /// <summary>
        /// The security attributes are ignored in this stub, unlike Windows, which applies the
        /// descriptor and the inheritance flag they carry.
        /// </summary>
        public static void* CreateEventA(_SECURITY_ATTRIBUTES* sa, int bManualReset, int bInitialState, sbyte* name)
            => Create(Ansi(name), () => new Event { Manual = bManualReset != 0, Signaled = bInitialState != 0 });

        public static void* CreateEventW(_SECURITY_ATTRIBUTES* sa, int bManualReset, int bInitialState, ushort* name)
            => Create(Wide(name), () => new Event { Manual = bManualReset != 0, Signaled = bInitialState != 0 });

        public static void* CreateMutexA(_SECURITY_ATTRIBUTES* sa, int bInitialOwner, sbyte* name)
            => Create(Ansi(name), () => NewMutex(bInitialOwner));

        public static void* CreateMutexW(_SECURITY_ATTRIBUTES* sa, int bInitialOwner, ushort* name)
            => Create(Wide(name), () => NewMutex(bInitialOwner));

        static Mutex NewMutex(int bInitialOwner)
            => bInitialOwner != 0 ? new Mutex { Owner = Thread.CurrentThread.ManagedThreadId, Count = 1 } : new Mutex();

        public static void* CreateSemaphoreA(_SECURITY_ATTRIBUTES* sa, int lInitialCount, int lMaximumCount, sbyte* name)
            => NewSemaphore(lInitialCount, lMaximumCount, Ansi(name));

        public static void* CreateSemaphoreW(_SECURITY_ATTRIBUTES* sa, int lInitialCount, int lMaximumCount, ushort* name)
            => NewSemaphore(lInitialCount, lMaximumCount, Wide(name));

        static void* NewSemaphore(int init, int max, string name)
        {
            if (max <= 0 || init < 0 || init > max) { lastError = ERROR_INVALID_PARAMETER; return null; }
            return Create(name, () => new Semaphore { Count = init, Max = max });
        }

        public static int SetEvent(void* h)
        {
            var e = Get<Event>(h);
            if (e == null) return 0;
            lock (e) { e.Signaled = true; Monitor.PulseAll(e); }
            return 1;
        }

        public static int ResetEvent(void* h)
        {
            var e = Get<Event>(h);
            if (e == null) return 0;
            lock (e) e.Signaled = false;
            return 1;
        }

        public static int ReleaseMutex(void* h)
        {
            var m = Get<Mutex>(h);
            if (m == null) return 0;
            lock (m)
            {
                if (m.Count == 0 || m.Owner != Thread.CurrentThread.ManagedThreadId) { lastError = ERROR_NOT_OWNER; return 0; }
                if (--m.Count == 0) Monitor.PulseAll(m);
            }
            return 1;
        }

        public static int ReleaseSemaphore(void* h, int lReleaseCount, int* lpPreviousCount)
        {
            var s = Get<Semaphore>(h);
            if (s == null) return 0;
            lock (s)
            {
                if (lReleaseCount <= 0 || s.Count + lReleaseCount > s.Max) { lastError = ERROR_TOO_MANY_POSTS; return 0; }
                if (lpPreviousCount != null) *lpPreviousCount = s.Count;
                s.Count += lReleaseCount;
                Monitor.PulseAll(s);
            }
            return 1;
        }

        // Waits on o (locked by the caller) until ready() holds or dwMilliseconds pass.
        static bool WaitUntil(object o, System.Func<bool> ready, uint dwMilliseconds)
        {
            var clock = Stopwatch.StartNew();
            while (!ready())
            {
                if (dwMilliseconds == INFINITE) { Monitor.Wait(o); continue; }
                long left = dwMilliseconds - clock.ElapsedMilliseconds;
                if (left <= 0) return false;
                Monitor.Wait(o, (int)left);
            }
            return true;
        }

        public static uint WaitForSingleObject(void* h, uint dwMilliseconds)
        {
            var w = Get<Waitable>(h);
            if (w == null) return WAIT_FAILED;
            lock (w) return WaitUntil(w, w.TryTake, dwMilliseconds) ? WAIT_OBJECT_0 : WAIT_TIMEOUT;
        }

        public static int CloseHandle(void* h)
        {
            lock (gate)
            {
                if (!handles.TryGetValue((int)h, out object o)) { lastError = ERROR_INVALID_HANDLE; return 0; }
                handles.Remove((int)h);
                if (!handles.ContainsValue(o))
                {
                    foreach (var kv in names)
                        if (kv.Value == o) { names.Remove(kv.Key); break; }
                    (o as File)?.Close();
                }
                return 1;
            }
        }

        public static uint GetLastError() => lastError;

        public static void Sleep(uint dwMilliseconds) => Thread.Sleep(dwMilliseconds == INFINITE ? Timeout.Infinite : (int)dwMilliseconds);

        public static int InterlockedDecrement(int* Addend) => Interlocked.Decrement(ref *Addend);

        public static int InterlockedIncrement(int* Addend) => Interlocked.Increment(ref *Addend);

        // A completion port is made with FileHandle = INVALID_HANDLE_VALUE and no port; a later call
        // with the port associates FileHandle with it under CompletionKey and returns the port.
        public static void* CreateIoCompletionPort(void* FileHandle, void* ExistingCompletionPort, uint CompletionKey, uint NumberOfConcurrentThreads)
        {
            // NumberOfConcurrentThreads is ignored in this stub, unlike Windows, which caps how
            // many threads the port lets run its packets at once.
            if (ExistingCompletionPort == null)
            {
                var p = new Port();
                void* h = NewHandle(p);
                if ((int)FileHandle != -1) p.Keys[(int)FileHandle] = CompletionKey;
                lastError = 0;
                return h;
            }
            var port = Get<Port>(ExistingCompletionPort);
            if (port == null || (int)FileHandle == -1) { lastError = ERROR_INVALID_PARAMETER; return null; }
            lock (port) port.Keys[(int)FileHandle] = CompletionKey;
            return ExistingCompletionPort;
        }

        public static int PostQueuedCompletionStatus(void* CompletionPort, uint dwNumberOfBytesTransferred, uint dwCompletionKey, _OVERLAPPED* lpOverlapped)
        {
            var p = Get<Port>(CompletionPort);
            if (p == null) return 0;
            lock (p) { p.Packets.Enqueue((dwNumberOfBytesTransferred, dwCompletionKey, (nint)lpOverlapped, 0u)); Monitor.PulseAll(p); }
            return 1;
        }

        // On timeout it returns 0 with WAIT_TIMEOUT as the last error and *lpOverlapped null; a failed I/O
        // is dequeued and returns 0 with its error as the last error.
        public static int GetQueuedCompletionStatus(void* CompletionPort, uint* lpNumberOfBytes, uint* lpCompletionKey, _OVERLAPPED** lpOverlapped, uint dwMilliseconds)
        {
            var p = Get<Port>(CompletionPort);
            if (p == null) { *lpOverlapped = null; return 0; }
            lock (p)
            {
                if (!WaitUntil(p, () => p.Packets.Count != 0, dwMilliseconds)) { *lpOverlapped = null; lastError = WAIT_TIMEOUT; return 0; }
                var (bytes, key, ov, error) = p.Packets.Dequeue();
                *lpNumberOfBytes = bytes;
                *lpCompletionKey = key;
                *lpOverlapped = (_OVERLAPPED*)ov;
                if (error != 0) { lastError = error; return 0; }
                return 1;
            }
        }

        [DllImport("libc", EntryPoint = "free")]
        static extern void free(void* p);

        [DllImport("libc", EntryPoint = "malloc")]
        static extern void* malloc(uint size);

        [DllImport("libc", EntryPoint = "calloc")]
        static extern void* calloc(uint count, uint size);

        public const uint HEAP_ZERO_MEMORY = 8;

        // The process heap is the C runtime heap.
        public static void* GetProcessHeap()
        {
            lock (gate)
            {
                if (processHeap == 0) processHeap = (int)NewHandle(new Heap());
                return (void*)processHeap;
            }
        }

        public static void* HeapAlloc(void* hHeap, uint dwFlags, uint dwBytes)
        {
            if (Get<Heap>(hHeap) == null) return null;
            // Only HEAP_ZERO_MEMORY is honoured in this stub, unlike Windows, where
            // HEAP_GENERATE_EXCEPTIONS turns a failed allocation into a raised exception instead
            // of a null return.
            return (dwFlags & HEAP_ZERO_MEMORY) != 0 ? calloc(1, dwBytes) : malloc(dwBytes);
        }

        public static int HeapFree(void* hHeap, uint dwFlags, void* lpMem)
        {
            if (Get<Heap>(hHeap) == null) return 0;
            free(lpMem);
            return 1;
        }
    }
}
