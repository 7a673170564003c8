using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// The comm servers that carry a link over a device rather than a socket: the serial port
/// (CSerialCommSvr), the USB device of the vendor library (CUSBCommSvr) and the remote-desktop
/// virtual channel (CVCCommSvr), with the completion port (CIOCP) that carries the overlapped reads
/// and writes of the serial port and the channel to their completion routines. The link's
/// interchange takes the frames of their byte streams as it takes a TCP link's (PutPacket).
/// Connection strings: "COMn:baud" (serial), "USB" (the device that arrives on the bus), "VC:NAME"
/// (the channel NAME of the current session); the string is the link's ID, as for TCP and UDP.
/// Layouts (+0 is the class tag of each, CommSvrClass*):
/// - CSerialCommSvr: +8 ID (nqq), +40 COM number (nqs), +44 baud rate (nqx), +48 port handle (nqv),
///   +60 stack type and +104 address record (nqt), +124 ConnArgs*, +128 CCommSvr*, +132 bytes held
///   in the link's buffer, +420 reads pending, +424 writes pending (bdq).
/// - CUSBCommSvr: +16 device name (ann), +56 stack type, +60 vendor session, +64 open device, +68
///   ConnArgs*, +72 CCommSvr*, +76 bytes held, +80 device there, +100 semaphore, +116 mutex and
///   +120 byte queue of the input (ant, bfr).
/// - CVCCommSvr: +4 reads pending, +8 writes pending, +16 channel name (ann), +56 stack type, +60
///   channel handle, +64 its file handle, +68 ConnArgs*, +72 CCommSvr*, +76 bytes held, +80 open (bgj).
/// Overlapped record (HeapAlloc): the OVERLAPPED, +20 data size, +24 op code (0 read, 1 write), +28
/// the data.
/// </summary>
internal unsafe partial class Module1
{
    internal const int CommSvrClassCSerialCommSvr = 2, CommSvrClassCUSBCommSvr = 3, CommSvrClassCVCCommSvr = 4;

    const uint ERROR_IO_PENDING = 997u, HEAP_ZERO_MEMORY = 8u, WTS_CURRENT_SESSION = 0xFFFFFFFFu;

    // The link's receive buffer, as an Ethernet link's; and the bytes one read asks for.
    const uint StreamBufferSize = 65536u, StreamReadSize = 4096u;

    const uint OverlappedRecordHeader = 28u;

    // The vendor library's callbacks, held for as long as the library may call them.
    static readonly Win32.Usb.DeviceArrival usbArrival = bft;
    static readonly Win32.Usb.DeviceFound usbFound = bfv;
    static readonly Win32.Usb.DataReceived usbReceive = USBCommSvr_Receive;

    static readonly object iocpGate = new object();

    // ---------------------------------------------------------------- CIOCP

    /// <summary>
    /// What the module's start did (bcd, then the global completion port zy with bal), once: the
    /// process heap, the port, and the worker that serves it (IOCP_Run).
    /// </summary>
    internal static void IOCP_Start()
    {
        lock (iocpGate)
        {
            if (zy == null)
            {
                bcd();
                CIOCP* port = bal((CIOCP*)sys_calloc((tagMemoryPool)0, 1u, 4u), 1u);
                zy = port;
                Thread worker = new Thread(() => IOCP_Run(port));
                worker.IsBackground = true;
                worker.Start();
            }
        }
    }

    /// <summary>
    /// The completion port's worker: takes each completion (baq) and hands it, with its error (0
    /// when it succeeded), to the comm server whose address is its key; the server's class tag
    /// picks the routine. Ends when nothing can be taken.
    /// </summary>
    static void IOCP_Run(CIOCP* port)
    {
        while (true)
        {
            uint bytes = 0, key = 0;
            _OVERLAPPED* lpOl = null;
            uint error = baq(port, &bytes, &key, &lpOl, uint.MaxValue);
            if (lpOl == null)
            {
                break;
            }
            switch (*(int*)key)
            {
                case CommSvrClassCSerialCommSvr:
                    SerialCommSvr_OnIOComplete((CSerialCommSvr*)key, error, bytes, lpOl);
                    break;
                case CommSvrClassCVCCommSvr:
                    VCCommSvr_OnIOComplete((CVCCommSvr*)key, error, bytes, lpOl);
                    break;
            }
        }
    }

    // An overlapped record for Size bytes of data, zeroed, with its op code; null when none is had.
    static byte* Overlapped_New(int IOOperation, uint Size)
    {
        byte* pRecord = (byte*)HeapAlloc(g_hHeap, HEAP_ZERO_MEMORY, OverlappedRecordHeader + Size);
        if (pRecord != null)
        {
            *(uint*)(pRecord + 20) = Size;
            *(int*)(pRecord + 24) = IOOperation;
        }
        return pRecord;
    }

    // ---------------------------------------------------------------- links over a device

    /// <summary>
    /// The 84-byte ConnArgs of a link (+0 bConnect, +12 stack type, +18 port, +24 ID: the
    /// connection string, at most 31 characters) with a zeroed comm server of ServerSize bytes at
    /// +68, its class tag at its +0. Null when either allocation fails.
    /// </summary>
    internal static ConnArgs* CommSvr_AllocLink(sbyte* ConnectionString, STACK_TYPE ConnType, byte bConnect, ushort Port, uint ServerSize, int Tag)
    {
        ConnArgs* c = (ConnArgs*)sys_calloc((tagMemoryPool)0, 84u, 1u);
        void* server = sys_calloc((tagMemoryPool)0, ServerSize, 1u);
        if (c == null || server == null)
        {
            sys_free((tagMemoryPool)0, c);
            sys_free((tagMemoryPool)0, server);
            return null;
        }
        uint length = Module.strlen(ConnectionString);
        Module.memcpy((byte*)c + 24, ConnectionString, length < 31u ? length : 31u);
        *(sbyte*)c = (sbyte)bConnect;
        *(int*)((byte*)c + 12) = (int)ConnType;
        *(ushort*)((byte*)c + 18) = Port;
        *(int*)((byte*)c + 68) = (int)server;
        *(int*)server = Tag;
        return c;
    }

    /// <summary>
    /// Waits for the link's reader thread (its handle at ConnArgs +4), unless it is the caller, and
    /// frees the handle.
    /// </summary>
    internal static void CommSvr_JoinReader(ConnArgs* c)
    {
        int h = *(int*)((byte*)c + 4);
        if (h != 0)
        {
            GCHandle g = GCHandle.FromIntPtr((System.IntPtr)h);
            Thread reader = (Thread)g.Target;
            if (reader != Thread.CurrentThread)
            {
                reader.Join();
            }
            g.Free();
            *(int*)((byte*)c + 4) = 0;
        }
    }

    /// <summary>
    /// A link for a connection string of a device kind, not yet open: the 84-byte ConnArgs (+0
    /// bConnect, +12 stack type, +18 port, +24 ID, +68 comm server) with its comm server. Null for
    /// any other string.
    /// </summary>
    internal static ConnArgs* CommSvr_NewLink(sbyte* ConnectionString, STACK_TYPE ConnType, byte bConnect)
    {
        string[] fields = new string(ConnectionString).Split(':');
        string kind = fields[0].ToUpperInvariant();
        ushort number = 0;
        uint baudRate = 0;
        int tag;
        if (fields.Length == 2 && kind.StartsWith("COM") && ushort.TryParse(kind.Substring(3), out number) && number != 0
            && uint.TryParse(fields[1], out baudRate) && baudRate != 0)
        {
            tag = CommSvrClassCSerialCommSvr;
        }
        else if (fields.Length == 1 && kind == "USB")
        {
            tag = CommSvrClassCUSBCommSvr;
        }
        else if (fields.Length == 2 && kind == "VC" && fields[1].Length > 0 && fields[1].Length <= 7)
        {
            tag = CommSvrClassCVCCommSvr;
        }
        else
        {
            return null;
        }
        uint size = tag == CommSvrClassCSerialCommSvr ? 428u : tag == CommSvrClassCUSBCommSvr ? 124u : 84u;
        ConnArgs* c = CommSvr_AllocLink(ConnectionString, ConnType, bConnect, number, size, tag);
        if (c == null)
        {
            return null;
        }
        sbyte* id = (sbyte*)((byte*)c + 24);
        void* server = (void*)*(int*)((byte*)c + 68);
        if (tag == CommSvrClassCSerialCommSvr)
        {
            // The address record: baud rate, -, ID, stack type.
            uint* address = stackalloc uint[4];
            address[0] = baudRate;
            address[1] = 0u;
            address[2] = (uint)id;
            address[3] = (uint)ConnType;
            Module.nqt((CSerialCommSvr*)server, address);
            Module.nqs((CSerialCommSvr*)server, number);
        }
        else
        {
            *(int*)((byte*)server + 56) = (int)ConnType;
            if (tag == CommSvrClassCVCCommSvr)
            {
                ann((CBaseCommSvr*)server, id + 3);
            }
        }
        return c;
    }

    // CCommSvr::Connect for a link over a device (lpt): opens it by its comm server's kind.
    internal static byte CommSvr_ConnectDevice(CCommSvr* k, ConnArgs* c)
    {
        void* server = (void*)*(int*)((byte*)c + 68);
        if (*(sbyte*)((byte*)c + 61) == 1)
        {
            return 0;
        }
        switch (*(int*)server)
        {
            case CommSvrClassCSerialCommSvr:
                return SerialCommSvr_Connect(k, c, (CSerialCommSvr*)server);
            case CommSvrClassCUSBCommSvr:
                return USBCommSvr_Connect(k, c, (CUSBCommSvr*)server);
            case CommSvrClassCVCCommSvr:
                return VCCommSvr_Connect(k, c, (CVCCommSvr*)server);
        }
        return 0;
    }

    // CCommSvr::Disconnect for a link over a device (lpv): closes it; 1 when it has such a server.
    internal static byte CommSvr_DisconnectDevice(CCommSvr* k, ConnArgs* c)
    {
        void* server = (void*)*(int*)((byte*)c + 68);
        switch (*(int*)server)
        {
            case CommSvrClassCSerialCommSvr:
                return SerialCommSvr_Disconnect(c, (CSerialCommSvr*)server);
            case CommSvrClassCUSBCommSvr:
                return USBCommSvr_Disconnect(c, (CUSBCommSvr*)server);
            case CommSvrClassCVCCommSvr:
                return VCCommSvr_Disconnect(c, (CVCCommSvr*)server);
        }
        return 0;
    }

    // CCommSvr::Send for a link over a device: 1 when the frame is on its way.
    internal static byte CommSvr_SendDevice(CCommSvr* k, ConnArgs* c, byte* pBuf, uint Size)
    {
        void* server = (void*)*(int*)((byte*)c + 68);
        if (*(sbyte*)((byte*)c + 61) != 1)
        {
            return 0;
        }
        switch (*(int*)server)
        {
            case CommSvrClassCSerialCommSvr:
                return SerialCommSvr_Send((CSerialCommSvr*)server, pBuf, Size);
            case CommSvrClassCUSBCommSvr:
                return (byte)Win32.Usb.UsbWrite((void*)*(int*)((byte*)server + 64), pBuf, Size);
            case CommSvrClassCVCCommSvr:
                return VCCommSvr_Send((CVCCommSvr*)server, pBuf, Size);
        }
        return 0;
    }

    // Deletes the comm server of a closed link, with what its making or opening made: an Ethernet
    // server's mutex (+96), a USB server's input (ant).
    internal static void CommSvr_FreeServer(void* server)
    {
        if (*(int*)server == Module.CommSvrClassCEthCommSvr)
        {
            Module.omr((CWACPMutex*)((byte*)server + 96));
        }
        else if (*(int*)server == CommSvrClassCUSBCommSvr && *(int*)((byte*)server + 120) != 0)
        {
            CWACPMutex* mutex = (CWACPMutex*)*(int*)((byte*)server + 116);
            CWACPSemaphore* semaphore = (CWACPSemaphore*)*(int*)((byte*)server + 100);
            uint8QManager* queue = (uint8QManager*)*(int*)((byte*)server + 120);
            bin(mutex);
            bir(semaphore);
            sys_free((tagMemoryPool)0, (void*)*(int*)queue);
            sys_free((tagMemoryPool)0, mutex);
            sys_free((tagMemoryPool)0, semaphore);
            sys_free((tagMemoryPool)0, queue);
        }
        sys_free((tagMemoryPool)0, server);
    }

    /// <summary>
    /// Takes the bytes of a link's stream: they join those held in its buffer (+64; *pHeld of
    /// them), each whole frame there goes to the interchange (PutPacket) and what is left waits for
    /// more. Bytes before a frame's header (0x17 0x01 0x0C) or of a header whose length cannot be
    /// are passed over.
    /// </summary>
    static void CommSvr_PutStream(CCommSvr* k, ConnArgs* c, uint* pHeld, byte* pData, uint Size)
    {
        CInterchange* pInterchange = (CInterchange*)*(int*)((byte*)k + 4);
        byte* buf = (byte*)*(int*)((byte*)c + 64);
        while (Size > 0u)
        {
            uint n = StreamBufferSize - *pHeld < Size ? StreamBufferSize - *pHeld : Size;
            Module.memcpy(buf + *pHeld, pData, n);
            *pHeld += n;
            pData += n;
            Size -= n;
            uint start = 0u;
            while (start < *pHeld)
            {
                uint left = *pHeld - start;
                byte* frame = buf + start;
                if (frame[0] != 23 || (left > 1u && frame[1] != 1) || (left > 2u && frame[2] != 12))
                {
                    start++;
                    continue;
                }
                if (left < 9u)
                {
                    break;
                }
                uint frameSize = Module.ReadInt32(frame + 3);
                if (frameSize < 11u || frameSize > StreamBufferSize)
                {
                    start++;
                    continue;
                }
                if (left < frameSize)
                {
                    break;
                }
                Module.PutPacket(pInterchange, (sbyte*)((byte*)c + 24), frame, frameSize);
                start += frameSize;
            }
            memmove(buf, buf + start, *pHeld - start);
            *pHeld -= start;
        }
    }

    // The device end of an open link is gone: the app hears of it through its rendezvous stub (nqm,
    // connection type 0) after the frames that came before, as from an Ethernet link's reader.
    static void CommSvr_DeviceGone(CCommSvr* k, ConnArgs* c)
    {
        if (*(sbyte*)((byte*)c + 61) == 1)
        {
            Module.PutPacket((CInterchange*)*(int*)((byte*)k + 4), (sbyte*)((byte*)c + 24), null, 0u);
        }
    }

    // ---------------------------------------------------------------- CSerialCommSvr

    /// <summary>
    /// CSerialCommSvr open: the port \\.\COMn (nqr) for overlapped I/O, at the baud rate (nqw) with
    /// 8 data bits, no parity and one stop bit; a read ends as soon as bytes have come (timeouts
    /// MAXDWORD, MAXDWORD, MAXDWORD - 1), a write has no time limit. The port joins the completion
    /// port (bci) under the server's address and its first read goes out. Returns 1 when open.
    /// </summary>
    static byte SerialCommSvr_Connect(CCommSvr* k, ConnArgs* c, CSerialCommSvr* t)
    {
        IOCP_Start();
        void* hPort;
        fixed (char* name = "\\\\.\\COM" + Module.nqr(t))
        {
            hPort = CreateFileW((ushort*)name, 0xC0000000u, 0u, null, 3u, 0x40000000u, null);
        }
        if ((int)hPort == -1)
        {
            return 0;
        }
        byte* dcb = stackalloc byte[28];
        uint* timeouts = stackalloc uint[5];
        Module.memset(dcb, 0, 28u);
        *(uint*)dcb = 28u;
        bool opened = GetCommState(hPort, (_DCB*)dcb) != 0;
        *(uint*)(dcb + 4) = Module.nqw(t);
        *(uint*)(dcb + 8) = 1u;     // fBinary
        dcb[18] = 8;                // ByteSize
        dcb[19] = 0;                // NOPARITY
        dcb[20] = 0;                // ONESTOPBIT
        timeouts[0] = 0xFFFFFFFFu;
        timeouts[1] = 0xFFFFFFFFu;
        timeouts[2] = 0xFFFFFFFEu;
        timeouts[3] = 0u;
        timeouts[4] = 0u;
        opened = opened && SetCommState(hPort, (_DCB*)dcb) != 0 && SetCommTimeouts(hPort, (_COMMTIMEOUTS*)timeouts) != 0
            && bci((COverlappedTransport*)t, hPort, (uint)t) == 0;
        if (!opened)
        {
            CloseHandle(hPort);
            return 0;
        }
        *(int*)((byte*)t + 48) = (int)hPort;
        *(int*)((byte*)t + 124) = (int)c;
        *(int*)((byte*)t + 128) = (int)k;
        *(uint*)((byte*)t + 132) = 0u;
        if (*(int*)((byte*)c + 64) == 0)
        {
            *(int*)((byte*)c + 64) = (int)Module.owi(0, StreamBufferSize);
        }
        *(sbyte*)((byte*)c + 61) = 1;
        if (SerialCommSvr_Read(t) == 0)
        {
            SerialCommSvr_Disconnect(c, t);
            return 0;
        }
        return 1;
    }

    // Puts one overlapped read (op 0) on the port, counted at +420; 0 when ReadFile fails at once
    // (bdq then frees and uncounts it).
    static byte SerialCommSvr_Read(CSerialCommSvr* t)
    {
        byte* pRecord = Overlapped_New(0, StreamReadSize);
        if (pRecord == null)
        {
            return 0;
        }
        InterlockedIncrement((int*)((byte*)t + 420));
        if (ReadFile((void*)Module.nqv(t), pRecord + OverlappedRecordHeader, StreamReadSize, null, (_OVERLAPPED*)pRecord) == 0)
        {
            uint error = GetLastError();
            if (error != ERROR_IO_PENDING)
            {
                bdq(t, error, (_OVERLAPPED*)pRecord);
                return 0;
            }
        }
        return 1;
    }

    // Puts the frame on the port as one overlapped write (op 1), counted at +424; 1 when on its way.
    static byte SerialCommSvr_Send(CSerialCommSvr* t, byte* pBuf, uint Size)
    {
        byte* pRecord = Overlapped_New(1, Size);
        if (pRecord == null)
        {
            return 0;
        }
        Module.memcpy(pRecord + OverlappedRecordHeader, pBuf, Size);
        InterlockedIncrement((int*)((byte*)t + 424));
        if (WriteFile((void*)Module.nqv(t), pRecord + OverlappedRecordHeader, Size, null, (_OVERLAPPED*)pRecord) == 0)
        {
            uint error = GetLastError();
            if (error != ERROR_IO_PENDING)
            {
                bdq(t, error, (_OVERLAPPED*)pRecord);
                return 0;
            }
        }
        return 1;
    }

    /// <summary>
    /// CSerialCommSvr completion, on the port's worker: while the link is open, the bytes of a read
    /// go to the link's frames and the next read goes out; a read that failed means the device end
    /// is gone. Then bdq frees the record and counts it done.
    /// </summary>
    static void SerialCommSvr_OnIOComplete(CSerialCommSvr* t, uint LastError, uint Bytes, _OVERLAPPED* lpOl)
    {
        ConnArgs* c = (ConnArgs*)*(int*)((byte*)t + 124);
        CCommSvr* k = (CCommSvr*)*(int*)((byte*)t + 128);
        if (*(int*)((byte*)lpOl + 24) == 0 && *(sbyte*)((byte*)c + 61) == 1)
        {
            if (LastError == 0)
            {
                CommSvr_PutStream(k, c, (uint*)((byte*)t + 132), (byte*)lpOl + OverlappedRecordHeader, Bytes);
            }
            if (LastError != 0 || SerialCommSvr_Read(t) == 0)
            {
                CommSvr_DeviceGone(k, c);
            }
        }
        bdq(t, LastError, lpOl);
    }

    // CSerialCommSvr close: the link is marked closed, the port closed (what is pending on it ends
    // with an error), and the call waits until no record is left pending. Returns 1.
    static byte SerialCommSvr_Disconnect(ConnArgs* c, CSerialCommSvr* t)
    {
        *(sbyte*)((byte*)c + 61) = 0;
        void* hPort = (void*)Module.nqv(t);
        *(int*)((byte*)t + 48) = 0;
        if (hPort != null)
        {
            CloseHandle(hPort);
        }
        while (*(int*)((byte*)t + 420) != 0 || *(int*)((byte*)t + 424) != 0)
        {
            Sleep(1u);
        }
        return 1;
    }

    // ---------------------------------------------------------------- CUSBCommSvr

    /// <summary>
    /// CUSBCommSvr open: starts the vendor library's session on the bus, with bft as the arrival
    /// callback of its devices, and takes the devices already there (bfv). The device is opened
    /// when it arrives (bft: ann, ant, USBCommSvr_Open). Returns 1 when the session started.
    /// </summary>
    static byte USBCommSvr_Connect(CCommSvr* k, ConnArgs* c, CUSBCommSvr* t)
    {
        void* session = Win32.Usb.UsbStart();
        if (session == null)
        {
            return 0;
        }
        *(int*)((byte*)t + 60) = (int)session;
        *(int*)((byte*)t + 68) = (int)c;
        *(int*)((byte*)t + 72) = (int)k;
        *(uint*)((byte*)t + 76) = 0u;
        if (*(int*)((byte*)c + 64) == 0)
        {
            *(int*)((byte*)c + 64) = (int)Module.owi(0, StreamBufferSize);
        }
        *(sbyte*)((byte*)c + 61) = 1;
        Win32.Usb.UsbRegisterArrival(session, usbArrival, t);
        Win32.Usb.UsbEnumerate(session, usbFound, t);
        return 1;
    }

    /// <summary>
    /// CUSBCommSvr device open, once its input is made (ant): the vendor library opens the device
    /// of the server's name, its bytes going to USBCommSvr_Receive, and the link's reader starts
    /// (its thread kept at ConnArgs+4 as an Ethernet link's).
    /// </summary>
    internal static void USBCommSvr_Open(CUSBCommSvr* t)
    {
        ConnArgs* c = (ConnArgs*)*(int*)((byte*)t + 68);
        void* device = Win32.Usb.UsbOpen((void*)*(int*)((byte*)t + 60), (sbyte*)t + 16, usbReceive, t);
        if (device != null)
        {
            *(int*)((byte*)t + 64) = (int)device;
            *((byte*)t + 80) = 1;
            int tt = (int)t;
            Thread reader = new Thread(() => USBCommSvr_Read((CUSBCommSvr*)tt));
            reader.IsBackground = true;
            *(int*)((byte*)c + 4) = GCHandle.ToIntPtr(GCHandle.Alloc(reader)).ToInt32();
            reader.Start();
        }
    }

    // The vendor library's data callback: the bytes join the input (the queue at +120, under the
    // mutex at +116); none means the device has left. Either wakes the reader (the semaphore at +100).
    static uint USBCommSvr_Receive(byte* pBuf, uint Size, void* pUserData)
    {
        CUSBCommSvr* t = (CUSBCommSvr*)pUserData;
        if (Size != 0u)
        {
            bio((CWACPMutex*)*(int*)((byte*)t + 116), uint.MaxValue);
            ble((uint8QManager*)*(int*)((byte*)t + 120), pBuf, Size);
            bip((CWACPMutex*)*(int*)((byte*)t + 116));
        }
        else
        {
            *((byte*)t + 80) = 0;
        }
        bis((CWACPSemaphore*)*(int*)((byte*)t + 100));
        return 0u;
    }

    // The USB link's reader: takes the input through bfr into the link's frames while the link is
    // open and the device there.
    static void USBCommSvr_Read(CUSBCommSvr* t)
    {
        ConnArgs* c = (ConnArgs*)*(int*)((byte*)t + 68);
        CCommSvr* k = (CCommSvr*)*(int*)((byte*)t + 72);
        byte* chunk = stackalloc byte[(int)StreamReadSize];
        while (*(sbyte*)((byte*)c + 61) == 1 && *((byte*)t + 80) == 1)
        {
            uint got = 0u;
            bfr(t, (sbyte*)chunk, StreamReadSize, &got);
            if (got != 0u)
            {
                CommSvr_PutStream(k, c, (uint*)((byte*)t + 76), chunk, got);
            }
        }
        CommSvr_DeviceGone(k, c);
    }

    // CUSBCommSvr close: the link is marked closed, the vendor session ends (no callback comes
    // after), the reader is woken and waited for. Returns 1.
    static byte USBCommSvr_Disconnect(ConnArgs* c, CUSBCommSvr* t)
    {
        *(sbyte*)((byte*)c + 61) = 0;
        Win32.Usb.UsbStop((void*)*(int*)((byte*)t + 60));
        *(int*)((byte*)t + 60) = 0;
        *(int*)((byte*)t + 64) = 0;
        if (*(int*)((byte*)t + 100) != 0)
        {
            bis((CWACPSemaphore*)*(int*)((byte*)t + 100));
        }
        CommSvr_JoinReader(c);
        return 1;
    }

    // ---------------------------------------------------------------- CVCCommSvr

    /// <summary>
    /// CVCCommSvr open: the virtual channel of its name in the current session, its file handle
    /// (WTSVirtualFileHandle) joined to the completion port (bci) under the server's address, and
    /// the first read. Returns 1 when open (bgj).
    /// </summary>
    static byte VCCommSvr_Connect(CCommSvr* k, ConnArgs* c, CVCCommSvr* t)
    {
        IOCP_Start();
        void* hChannel = WTSVirtualChannelOpen(null, WTS_CURRENT_SESSION, (sbyte*)t + 16);
        if (hChannel == null)
        {
            return 0;
        }
        void* pBuffer = null;
        uint length = 0u;
        void* hFile = null;
        if (WTSVirtualChannelQuery(hChannel, _WTS_VIRTUAL_CLASS.WTSVirtualFileHandle, &pBuffer, &length) != 0)
        {
            if (length == 4u)
            {
                hFile = *(void**)pBuffer;
            }
            WTSFreeMemory(pBuffer);
        }
        if (hFile == null || bci((COverlappedTransport*)t, hFile, (uint)t) != 0)
        {
            WTSVirtualChannelClose(hChannel);
            return 0;
        }
        *(int*)((byte*)t + 60) = (int)hChannel;
        *(int*)((byte*)t + 64) = (int)hFile;
        *(int*)((byte*)t + 68) = (int)c;
        *(int*)((byte*)t + 72) = (int)k;
        *(uint*)((byte*)t + 76) = 0u;
        *((byte*)t + 80) = 1;
        if (*(int*)((byte*)c + 64) == 0)
        {
            *(int*)((byte*)c + 64) = (int)Module.owi(0, StreamBufferSize);
        }
        *(sbyte*)((byte*)c + 61) = 1;
        if (VCCommSvr_Read(t) == 0)
        {
            VCCommSvr_Disconnect(c, t);
            return 0;
        }
        return 1;
    }

    // CVCCommSvr completion of a record: frees it and counts it done, a read (op 0) at +4, a
    // write (op 1) at +8.
    static void VCCommSvr_Done(CVCCommSvr* t, _OVERLAPPED* lpOl)
    {
        int IOOperation = *(int*)((byte*)lpOl + 24);
        HeapFree(g_hHeap, 0u, lpOl);
        InterlockedDecrement((int*)((byte*)t + (IOOperation == 0 ? 4 : 8)));
    }

    // Puts one overlapped read (op 0) on the channel, counted at +4; 0 when ReadFile fails at once.
    static byte VCCommSvr_Read(CVCCommSvr* t)
    {
        byte* pRecord = Overlapped_New(0, StreamReadSize);
        if (pRecord == null)
        {
            return 0;
        }
        InterlockedIncrement((int*)((byte*)t + 4));
        if (ReadFile((void*)*(int*)((byte*)t + 64), pRecord + OverlappedRecordHeader, StreamReadSize, null, (_OVERLAPPED*)pRecord) == 0
            && GetLastError() != ERROR_IO_PENDING)
        {
            VCCommSvr_Done(t, (_OVERLAPPED*)pRecord);
            return 0;
        }
        return 1;
    }

    // Puts the frame on the open channel as one overlapped write (op 1), counted at +8.
    static byte VCCommSvr_Send(CVCCommSvr* t, byte* pBuf, uint Size)
    {
        byte* pRecord = bgj(t) != 0 ? Overlapped_New(1, Size) : null;
        if (pRecord == null)
        {
            return 0;
        }
        Module.memcpy(pRecord + OverlappedRecordHeader, pBuf, Size);
        InterlockedIncrement((int*)((byte*)t + 8));
        if (WriteFile((void*)*(int*)((byte*)t + 64), pRecord + OverlappedRecordHeader, Size, null, (_OVERLAPPED*)pRecord) == 0
            && GetLastError() != ERROR_IO_PENDING)
        {
            VCCommSvr_Done(t, (_OVERLAPPED*)pRecord);
            return 0;
        }
        return 1;
    }

    /// <summary>
    /// CVCCommSvr completion, on the port's worker: while the link is open, a read's chunk (after
    /// its 8-byte CHANNEL_PDU_HEADER) goes to the link's frames and the next read goes out; a read
    /// that failed means the client's end is gone. Then the record is done.
    /// </summary>
    static void VCCommSvr_OnIOComplete(CVCCommSvr* t, uint LastError, uint Bytes, _OVERLAPPED* lpOl)
    {
        ConnArgs* c = (ConnArgs*)*(int*)((byte*)t + 68);
        CCommSvr* k = (CCommSvr*)*(int*)((byte*)t + 72);
        if (*(int*)((byte*)lpOl + 24) == 0 && *(sbyte*)((byte*)c + 61) == 1)
        {
            if (LastError == 0 && Bytes > 8u)
            {
                CommSvr_PutStream(k, c, (uint*)((byte*)t + 76), (byte*)lpOl + OverlappedRecordHeader + 8, Bytes - 8u);
            }
            if (LastError != 0 || VCCommSvr_Read(t) == 0)
            {
                CommSvr_DeviceGone(k, c);
            }
        }
        VCCommSvr_Done(t, lpOl);
    }

    // CVCCommSvr close: the link is marked closed, the channel closed (what is pending on it ends
    // with an error), and the call waits until no record is left pending. Returns 1.
    static byte VCCommSvr_Disconnect(ConnArgs* c, CVCCommSvr* t)
    {
        *(sbyte*)((byte*)c + 61) = 0;
        *((byte*)t + 80) = 0;
        void* hChannel = (void*)*(int*)((byte*)t + 60);
        *(int*)((byte*)t + 60) = 0;
        if (hChannel != null)
        {
            WTSVirtualChannelClose(hChannel);
        }
        while (*(int*)((byte*)t + 4) != 0 || *(int*)((byte*)t + 8) != 0)
        {
            Sleep(1u);
        }
        return 1;
    }
}
