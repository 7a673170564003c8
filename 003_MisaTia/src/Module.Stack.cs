using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// The host's notice routine: olr hands it every message that arrives for the application and
/// every link event, with the source ID, the class ID and the message body (null for an event).
/// </summary>
internal unsafe delegate uint HostNotice(sbyte* pSourceID, uint ClassID, byte* pBuf, void* pApp);

/// <summary>
/// The stack, transport and application layers that were not shipped. How the pieces meet:
/// - Sending: oly -> mrb (router) -> the object server of the family (class tag at +0 = the family
///   it serves: 29 CFmRNDZObjSvr, 28 CTrapObjSvr, 30 CConObjSvr, any other value an observer with a
///   CMsgSvr at +8) -> its CMsgSvr -> MsgSvr_Send -> the CMsgSvr's link (+52, the CInterchange)
///   -> SendPacket (GeneratePacket frame) -> CommSvr_Send -> the link's transport (mkn).
///   Frame payload: the 4-byte class ID, big-endian, then the message body.
/// - Receiving: CommSvr_Read (one thread a link) -> PutPacket (the interchange's input queue and
///   semaphore) -> muo -> muz (frame and CRC check, ConnArgs lookup) -> family 29 to olo, every other
///   family to olr (the host).
/// Layouts added here (003 offsets): CInterchange +28 uint8QManager (input queue), +52 CWACPMutex
/// (queue lock), +56 CFmRouter*; CCommSvr +4 CInterchange*; ConnArgs +0 1 = connects / 0 = listens,
/// +4 reader thread (GCHandle), +18 port, +24 ID (the connection string), +60 status, +61 link
/// open, +62 encryption on, +64 receive buffer, +68 CEthCommSvr*, +72 ConnObj*, +76 peer CRNDZDStd*;
/// CEthCommSvr +0 class tag, +56 stack type; CVirtualStack +8 encryption on for the links it opens,
/// +16 CWACPThread (the interchange's worker).
/// Encryption: each app's rendezvous GUID (+612) is a key of gen_rand_key (mgw). A send with the
/// encryption flag set (the link's +62, which bgr and the family stubs pass) leaves with its body in
/// whole AES blocks (mgu) under the peer's GUID (ConnArgs+76); on a link with encryption on, muz
/// decrypts (mgv) every body but the rendezvous's under the app's own GUID. The class ID stays clear.
/// </summary>
internal partial class Module
{
    // Class tag of the Ethernet comm server (+0 of a link's transport at ConnArgs+68).
    public const int CommSvrClassCEthCommSvr = 1;

    // Size of a link's receive buffer (ConnArgs+64), so also the largest frame a link takes.
    const uint LinkBufferSize = 65536u;

    // The longest the interchange's worker waits for a frame before its keep-alive pass, in ms.
    const uint KeepAliveTick = 1000u;

    // The host's notice routine (olr); set by the program's start.
    public static HostNotice olrHost;

    // BSD sockets of libc: for IPv4 their constants and sockaddr_in agree with Winsock's.
    [DllImport("libc", EntryPoint = "socket")] static extern int socket(int af, int type, int protocol);
    [DllImport("libc", EntryPoint = "connect")] static extern unsafe int connect(int s, void* name, int namelen);
    [DllImport("libc", EntryPoint = "bind")] static extern unsafe int bind(int s, void* name, int namelen);
    [DllImport("libc", EntryPoint = "listen")] static extern int listen(int s, int backlog);
    [DllImport("libc", EntryPoint = "accept")] static extern unsafe int accept(int s, void* addr, int* addrlen);
    [DllImport("libc", EntryPoint = "recv")] static extern unsafe int recv(int s, void* buf, int len, int flags);
    [DllImport("libc", EntryPoint = "recvfrom")] static extern unsafe int recvfrom(int s, void* buf, int len, int flags, void* from, int* fromlen);
    [DllImport("libc", EntryPoint = "shutdown")] static extern int shutdown(int s, int how);
    [DllImport("libc", EntryPoint = "fflush")] static extern unsafe int fflush(_iobuf* stream);

    // ---------------------------------------------------------------- CCommSvr

    // CCommSvr::CCommSvr: a server for the links of pInterchange (+4).
    public static unsafe CCommSvr* CommSvr_Construct(CCommSvr* k, CInterchange* pInterchange)
    {
        *(int*)k = 0;
        *(int*)((nint)k + 4) = (int)pInterchange;
        return k;
    }

    // CCommSvr::~CCommSvr: closes every link still open, so no reader outlives the server.
    public static unsafe void lpo(CCommSvr* k)
    {
        CInterchange* pInterchange = (CInterchange*)*(int*)((nint)k + 4);
        if (pInterchange != null)
        {
            for (int i = 0; i < 65535; i++)
            {
                ConnArgs* c = (ConnArgs*)*(int*)((nint)pInterchange + 68 + i * 4);
                if (c != null && *(sbyte*)((nint)c + 61) == 1)
                {
                    lpv(k, c);
                }
            }
        }
        *(int*)((nint)k + 4) = 0;
    }

    /// <summary>
    /// CCommSvr::Connect: opens the link's transport. A link that connects (ConnArgs+0 == 1) gets a
    /// socket connected to the peer (TCP) or bound to any port (UDP); a listening link gets one
    /// bound to its address (TCP also listens) and learns the peer when it comes. The socket goes
    /// to the Ethernet comm server through mki, the link is marked open (+61) and a reader thread
    /// starts. Returns 1 when open.
    /// </summary>
    public static unsafe byte lpt(CCommSvr* k, ConnArgs* c)
    {
        byte result = 0;
        CEthCommSvr* eth = (CEthCommSvr*)*(int*)((nint)c + 68);
        if (eth != null && *(int*)eth == CommSvrClassCEthCommSvr && *(sbyte*)((nint)c + 61) != 1)
        {
            ushort protocol = *(ushort*)((nint)eth + 40);
            byte* peer = (byte*)((nint)eth + 76);
            int s = socket(2, protocol == 6 ? 1 : 2, protocol);
            if (s != -1)
            {
                bool opened;
                if (*(sbyte*)c == 1)
                {
                    if (protocol == 6)
                    {
                        opened = connect(s, peer, 16) == 0;
                    }
                    else
                    {
                        byte* any = stackalloc byte[16];
                        memset(any, 0, 16u);
                        any[0] = 2;
                        opened = bind(s, any, 16) == 0;
                    }
                }
                else
                {
                    opened = bind(s, peer, 16) == 0 && (protocol != 6 || listen(s, 1) == 0);
                    // The address was our own; the peer's is learnt from what arrives.
                    memset(peer, 0, 16u);
                }
                if (opened)
                {
                    byte* rec = stackalloc byte[32];
                    *(ushort*)rec = mkf(eth);
                    *(int*)(rec + 4) = (int)((nint)c + 24);
                    *(int*)(rec + 8) = s;
                    *(ushort*)(rec + 12) = protocol;
                    memcpy(rec + 16, peer, 16u);
                    mki(eth, rec);
                    if (*(int*)((nint)c + 64) == 0)
                    {
                        *(int*)((nint)c + 64) = (int)owi(0, LinkBufferSize);
                    }
                    *(sbyte*)((nint)c + 61) = 1;
                    int kk = (int)k, cc = (int)c;
                    Thread reader = new Thread(() => CommSvr_Read((CCommSvr*)kk, (ConnArgs*)cc));
                    reader.IsBackground = true;
                    *(int*)((nint)c + 4) = GCHandle.ToIntPtr(GCHandle.Alloc(reader)).ToInt32();
                    reader.Start();
                    result = 1;
                }
                else
                {
                    closesocket((uint)s);
                }
            }
        }
        else if (eth != null && *(int*)eth != CommSvrClassCEthCommSvr)
        {
            result = Module1.CommSvr_ConnectDevice(k, c);
        }
        return result;
    }

    /// <summary>
    /// CCommSvr::Disconnect: marks the link closed, shuts its socket down, waits for its reader to
    /// end and closes the socket. Returns 1 when the link has an Ethernet transport.
    /// </summary>
    public static unsafe byte lpv(CCommSvr* k, ConnArgs* c)
    {
        byte result = 0;
        CEthCommSvr* eth = (CEthCommSvr*)*(int*)((nint)c + 68);
        if (eth != null && *(int*)eth == CommSvrClassCEthCommSvr)
        {
            CWACPMutex* lockEth = (CWACPMutex*)((nint)eth + 96);
            oms(lockEth, uint.MaxValue);
            // Cleared first, so the reader neither takes an accepted socket nor reports a drop.
            *(sbyte*)((nint)c + 61) = 0;
            if (*(int*)((nint)eth + 52) != -1)
            {
                shutdown(*(int*)((nint)eth + 52), 2);
            }
            omt(lockEth);
            Module1.CommSvr_JoinReader(c);
            oms(lockEth, uint.MaxValue);
            if (*(int*)((nint)eth + 52) != -1)
            {
                closesocket((uint)*(int*)((nint)eth + 52));
                *(int*)((nint)eth + 52) = -1;
            }
            omt(lockEth);
            result = 1;
        }
        else if (eth != null)
        {
            result = Module1.CommSvr_DisconnectDevice(k, c);
        }
        return result;
    }

    // CCommSvr::Send: the frame goes out on the link's transport.
    public static unsafe byte CommSvr_Send(CCommSvr* k, ConnArgs* c, byte* pBuf, uint Size)
    {
        byte result = 0;
        CEthCommSvr* eth = (CEthCommSvr*)*(int*)((nint)c + 68);
        if (eth != null && *(int*)eth == CommSvrClassCEthCommSvr)
        {
            result = mkn(eth, pBuf, Size);
        }
        else if (eth != null)
        {
            result = Module1.CommSvr_SendDevice(k, c, pBuf, Size);
        }
        return result;
    }

    // Reads exactly Size bytes from a stream socket; false when it closes or fails first.
    static unsafe bool CommSvr_RecvAll(int s, byte* pBuf, uint Size)
    {
        uint got = 0;
        while (got < Size)
        {
            int n = recv(s, pBuf + got, (int)(Size - got), 0);
            if (n <= 0)
            {
                return false;
            }
            got += (uint)n;
        }
        return true;
    }

    /// <summary>
    /// CCommSvr reader, one thread a link: carries each frame that arrives to the interchange
    /// (PutPacket). A TCP listener first accepts its peer. A UDP listener answers the address of
    /// the last datagram. When the peer ends the link (not lpv), the app hears of it through its
    /// rendezvous stub (nqm, connection type 0), after the frames that came before (PutPacket).
    /// </summary>
    static unsafe void CommSvr_Read(CCommSvr* k, ConnArgs* c)
    {
        CEthCommSvr* eth = (CEthCommSvr*)*(int*)((nint)c + 68);
        CInterchange* pInterchange = (CInterchange*)*(int*)((nint)k + 4);
        CWACPMutex* lockEth = (CWACPMutex*)((nint)eth + 96);
        byte* buf = (byte*)*(int*)((nint)c + 64);
        ushort protocol = *(ushort*)((nint)eth + 40);
        byte* from = stackalloc byte[16];
        if (protocol == 6 && *(sbyte*)c != 1)
        {
            int s = accept(*(int*)((nint)eth + 52), null, null);
            oms(lockEth, uint.MaxValue);
            if (s != -1 && *(sbyte*)((nint)c + 61) == 1)
            {
                // mki closes the listening socket: one peer a link.
                byte* rec = stackalloc byte[32];
                memset(rec, 0, 32u);
                *(ushort*)rec = mkf(eth);
                *(int*)(rec + 4) = (int)((nint)c + 24);
                *(int*)(rec + 8) = s;
                *(ushort*)(rec + 12) = protocol;
                mki(eth, rec);
            }
            else if (s != -1)
            {
                closesocket((uint)s);
            }
            omt(lockEth);
        }
        while (*(sbyte*)((nint)c + 61) == 1)
        {
            int s = *(int*)((nint)eth + 52);
            uint size;
            if (protocol == 6)
            {
                if (!CommSvr_RecvAll(s, buf, 9u))
                {
                    break;
                }
                size = ReadInt32(buf + 3);
                if (size < 11u || size > LinkBufferSize || !CommSvr_RecvAll(s, buf + 9, size - 9u))
                {
                    break;
                }
            }
            else
            {
                int fromLength = 16;
                int n = recvfrom(s, buf, (int)LinkBufferSize, 0, from, &fromLength);
                if (n < 0)
                {
                    break;
                }
                size = (uint)n;
                if (*(sbyte*)c != 1)
                {
                    oms(lockEth, uint.MaxValue);
                    memcpy((void*)((nint)eth + 76), from, 16u);
                    omt(lockEth);
                }
            }
            PutPacket(pInterchange, (sbyte*)((nint)c + 24), buf, size);
        }
        if (*(sbyte*)((nint)c + 61) == 1)
        {
            PutPacket(pInterchange, (sbyte*)((nint)c + 24), null, 0u);
        }
    }

    // ---------------------------------------------------------------- CInterchange

    // Size of the interchange's input queue, where received frames wait for the worker.
    const uint InterchangeQueueSize = 4u * (LinkBufferSize + 32u);

    /// <summary>
    /// CInterchange::CInterchange: the worker's mutex (+20), the run flag (+24) set, the input queue
    /// (+28) and its lock (+52), the router whose app takes what arrives (+56), an empty link table
    /// (+64), the comm server (+262212) and the semaphore the worker waits on (+262216). The owner
    /// starts the worker (bbf with muo).
    /// </summary>
    public static unsafe CInterchange* Interchange_Construct(CInterchange* k, CFmRouter* pRouter)
    {
        omq((CWACPMutex*)((nint)k + 20));
        *(sbyte*)((nint)k + 24) = 1;
        ovw((uint8QManager*)((nint)k + 28), (byte*)owi(0, InterchangeQueueSize), InterchangeQueueSize, 0);
        omq((CWACPMutex*)((nint)k + 52));
        *(int*)((nint)k + 56) = (int)pRouter;
        mwh((CLinkTable*)((nint)k + 64));
        *(int*)((nint)k + 262212) = (int)CommSvr_Construct((CCommSvr*)owi(0, 8u), k);
        *(int*)((nint)k + 262216) = (int)omu((CWACPSemaphore*)owi(0, 8u), null, 0, 65535);
        return k;
    }

    /// <summary>
    /// CInterchange input: queues a frame that a link's reader received, after its ID (32 bytes),
    /// and wakes the worker. Only a whole frame (its length field equal to Size) is taken; a frame
    /// that does not fit is dropped. No frame is the end of the link its reader found: it goes as a
    /// bare 9-byte header, which the worker hands on after the frames before it (muz). Returns 1
    /// when queued.
    /// </summary>
    public static unsafe byte PutPacket(CInterchange* k, sbyte* pSourceID, byte* pFrame, uint Size)
    {
        byte result = 0;
        byte* end = stackalloc byte[9];
        if (pFrame == null)
        {
            memset(end, 0, 9u);
            WriteInt32(end + 3, 9u);
            pFrame = end;
            Size = 9u;
        }
        if ((Size >= 11u || pFrame == end) && ReadInt32(pFrame + 3) == Size)
        {
            byte* id = stackalloc byte[32];
            memset(id, 0, 32u);
            uint length = strlen(pSourceID);
            memcpy(id, pSourceID, length < 31u ? length : 31u);
            uint8QManager* queue = (uint8QManager*)((nint)k + 28);
            oms((CWACPMutex*)((nint)k + 52), uint.MaxValue);
            if (owb(queue) >= 32u + Size)
            {
                ovz(queue, id, 32u);
                ovz(queue, pFrame, Size);
                result = 1;
            }
            omt((CWACPMutex*)((nint)k + 52));
            if (result != 0)
            {
                omw((CWACPSemaphore*)*(int*)((nint)k + 262216));
            }
        }
        return result;
    }

    /// <summary>
    /// CInterchange send: frames the class ID and the body with GeneratePacket and sends the frame
    /// on the open link of pSourceID. With bEncryptionOn set, a body goes encrypted (mgu) under the
    /// peer's rendezvous GUID (ConnArgs+76), in whole AES blocks: its size is rounded up to a
    /// multiple of 16 and the tail zero-filled, as ChunkAESEncrypt writes whole blocks only. Returns
    /// what the transport returns, 0 with no open link (or no peer GUID to encrypt under).
    /// </summary>
    public static unsafe byte SendPacket(CInterchange* k, sbyte* pSourceID, uint ClassID, byte* pBuf, uint Size, byte bEncryptionOn = 0)
    {
        byte result = 0;
        ConnArgs* c = mwm((CLinkTable*)((nint)k + 64), pSourceID);
        bool encrypt = bEncryptionOn != 0 && pBuf != null && Size > 0u;
        byte* key = encrypt && c != null && *(int*)((nint)c + 76) != 0 ? npu((CRNDZDStd*)*(int*)((nint)c + 76), null) : null;
        if (c != null && *(sbyte*)((nint)c + 61) == 1 && (!encrypt || key != null))
        {
            uint bodySize = encrypt ? (Size + 15u) & ~15u : Size;
            byte* payload = (byte*)owj(0, 1u, bodySize + 4u);
            if (payload != null)
            {
                uint frameSize = 0;
                WriteInt32(payload, ClassID);
                if (pBuf != null && Size > 0u)
                {
                    memcpy(payload + 4, pBuf, Size);
                }
                if (encrypt)
                {
                    mgu(null, key, payload + 4, payload + 4, bodySize);
                }
                byte* frame = GeneratePacket(&frameSize, *(short*)((nint)c + 18), 0, 0, payload, bodySize + 4u);
                if (frame != null)
                {
                    Trace((CFmRouter*)*(int*)((nint)k + 56), "%s: sent %u/%u/%u, %u bytes\n", (int)((nint)c + 24), GetFamily(ClassID), GetGenus(ClassID), GetSpecies(ClassID), (int)Size);
                    result = CommSvr_Send((CCommSvr*)*(int*)((nint)k + 262212), c, frame, frameSize);
                    owk(0, frame);
                }
                owk(0, payload);
            }
        }
        return result;
    }

    /// <summary>
    /// CInterchange worker pass: takes every queued frame, checks its header (0x17 0x01 0x0C), its
    /// length and its CRC, finds the link of its ID and hands the message to the router's app:
    /// family 29 to the rendezvous callback olo, every other family to the host (olr), its body
    /// decrypted first on a link with encryption on. A frame that fails a check or has no link is
    /// dropped. A bare header is the end of a link (PutPacket), handed on in its place in the queue.
    /// </summary>
    public static unsafe void muz(CInterchange* k)
    {
        uint8QManager* queue = (uint8QManager*)((nint)k + 28);
        byte* id = stackalloc byte[32];
        byte* header = stackalloc byte[9];
        while (true)
        {
            byte* frame = null;
            uint size = 0;
            oms((CWACPMutex*)((nint)k + 52), uint.MaxValue);
            if (owc(queue) < 41u)
            {
                omt((CWACPMutex*)((nint)k + 52));
                break;
            }
            owa(queue, id, 32u);
            owa(queue, header, 9u);
            size = ReadInt32(header + 3);
            frame = (byte*)owi(0, size);
            if (frame != null)
            {
                memcpy(frame, header, 9u);
                owa(queue, frame + 9, size - 9u);
            }
            else
            {
                owa(queue, size - 9u);
            }
            omt((CWACPMutex*)((nint)k + 52));
            if (frame != null && size >= 15u && frame[0] == 23 && frame[1] == 1 && frame[2] == 12
                && ReadInt16(frame + size - 2) == CalculateCRC(frame, size - 2u))
            {
                ConnArgs* c = mwm((CLinkTable*)((nint)k + 64), (sbyte*)id);
                CFmRouter* router = (CFmRouter*)*(int*)((nint)k + 56);
                if (c != null && router != null)
                {
                    uint classID = ReadInt32(frame + 9);
                    void* app = (void*)*(int*)((nint)router + 24);
                    Trace(router, "%s: received %u/%u/%u, %u bytes\n", (int)((nint)c + 24), GetFamily(classID), GetGenus(classID), GetSpecies(classID), (int)(size - 15u));
                    // A message without a body comes with no buffer.
                    byte* body = size > 15u ? frame + 13 : null;
                    if (GetFamily(classID) == 29)
                    {
                        olo((sbyte*)((nint)c + 24), classID, body, app);
                    }
                    // On a link with encryption on (+62) a body comes in whole AES blocks under the
                    // app's own rendezvous GUID (+612); one that does not is dropped.
                    else if (body != null && *(sbyte*)((nint)c + 62) != 0)
                    {
                        if ((size - 15u) % 16u == 0u)
                        {
                            mgv(null, npu((CRNDZDStd*)((nint)app + 612), null), body, body, size - 15u);
                            Interchange_Deliver(k, c, classID, body, size - 15u, (CWACPApp*)app);
                        }
                    }
                    else
                    {
                        Interchange_Deliver(k, c, classID, body, size - 15u, (CWACPApp*)app);
                    }
                }
            }
            else if (frame != null && size == 9u)
            {
                // The end of a link (PutPacket with no frame): the app hears of it through its
                // rendezvous stub (nqm, connection type 0).
                CFmRouter* router = (CFmRouter*)*(int*)((nint)k + 56);
                CWACPApp* app = router != null ? (CWACPApp*)*(int*)((nint)router + 24) : null;
                if (app != null)
                {
                    nqm((CRNDZStub*)((nint)app + 608), (sbyte*)id, 0, null);
                }
            }
            owk(0, frame);
        }
    }

    /// <summary>
    /// CInterchange delivery of a message from the peer of link c, the rendezvous's apart (muz).
    /// Whatever the peer sends restarts the link's keep-alive timer (the connection server's
    /// ResetTimer and StartTimer). A link joined to another by SetByPass (ConnArgs+80, the other's
    /// source ID) passes every message but a connection message (family 30) on to that link as it
    /// came. Otherwise an error (family 28) goes through the trap server (TrapObjSvr_Receive), a
    /// connection message through the app (WACPApp_ConnMessage), and the rest to the host (olr).
    /// </summary>
    static unsafe void Interchange_Deliver(CInterchange* k, ConnArgs* c, uint ClassID, byte* pBody, uint Size, CWACPApp* app)
    {
        sbyte* id = (sbyte*)((nint)c + 24);
        sbyte* byPassID = (sbyte*)*(int*)((nint)c + 80);
        ushort family = GetFamily(ClassID);
        if (app == null)
        {
            olr(id, ClassID, pBody, app);
            return;
        }
        Module1.ConObjSvr_ResetTimer((CConObjSvr*)((nint)app + 212), id);
        Module1.ConObjSvr_StartTimer((CConObjSvr*)((nint)app + 212), id);
        if (byPassID != null && family != 30)
        {
            SendPacket(k, byPassID, ClassID, pBody, Size, LinkEncryption((CLinkTable*)((nint)k + 64), byPassID));
        }
        else if (family == 28)
        {
            TrapObjSvr_Receive(id, ClassID, pBody, Size, app);
        }
        else if (family == 30)
        {
            WACPApp_ConnMessage(app, id, ClassID);
        }
        else
        {
            olr(id, ClassID, pBody, app);
        }
    }

    // The interchange's keep-alive pass (muo): the app of its router looks at its links' timers.
    public static unsafe void Interchange_KeepAlive(CInterchange* k)
    {
        CFmRouter* router = (CFmRouter*)*(int*)((nint)k + 56);
        if (router != null && *(int*)((nint)router + 24) != 0)
        {
            WACPApp_KeepAlive((CWACPApp*)*(int*)((nint)router + 24));
        }
    }

    /// <summary>
    /// CInterchange::Stop: clears the run flag, wakes the worker and waits until it has left its
    /// loop (it holds the mutex at +20 for as long as it runs).
    /// </summary>
    public static unsafe void mvb(CInterchange* k)
    {
        *(sbyte*)((nint)k + 24) = 0;
        omw((CWACPSemaphore*)*(int*)((nint)k + 262216));
        oms((CWACPMutex*)((nint)k + 20), uint.MaxValue);
        omt((CWACPMutex*)((nint)k + 20));
    }

    /// <summary>
    /// CInterchange::~CInterchange: stops a running worker, deletes the comm server (its
    /// destructor closes the open links), releases the input queue, its lock, the semaphore and
    /// the worker mutex, and empties the link table.
    /// </summary>
    public static unsafe void mul(CInterchange* k)
    {
        if (*(sbyte*)((nint)k + 24) != 0)
        {
            mvb(k);
        }
        if (*(int*)((nint)k + 262212) != 0)
        {
            mum((CCommSvr*)*(int*)((nint)k + 262212), 1u);
            *(int*)((nint)k + 262212) = 0;
        }
        owk(0, (void*)*(int*)((nint)k + 28));
        memset((void*)((nint)k + 28), 0, 24u);
        omr((CWACPMutex*)((nint)k + 52));
        if (*(int*)((nint)k + 262216) != 0)
        {
            omv((CWACPSemaphore*)*(int*)((nint)k + 262216));
            delete((void*)*(int*)((nint)k + 262216));
            *(int*)((nint)k + 262216) = 0;
        }
        omr((CWACPMutex*)((nint)k + 20));
        mwi((CLinkTable*)((nint)k + 64));
    }

    // CInterchange::AddConnections: puts each link in the interchange's table and opens it;
    // 1 when every one opened.
    public static unsafe byte mvh(CInterchange* k, ConnArgs** pConnList, byte NumConnections)
    {
        byte result = 1;
        for (byte b = 0; b < NumConnections; b++)
        {
            if (mwj((CLinkTable*)((nint)k + 64), pConnList[b]) == 0
                || lpt((CCommSvr*)*(int*)((nint)k + 262212), pConnList[b]) == 0)
            {
                result = 0;
            }
        }
        return result;
    }

    // ---------------------------------------------------------------- CLinkTable

    /// <summary>
    /// CLinkTable::Add: the link takes the slot of an entry with the same ID (+24), else the first
    /// free slot. Returns 0 for a null link or a full table.
    /// </summary>
    public static unsafe byte mwj(CLinkTable* k, ConnArgs* pConnArgs)
    {
        if (pConnArgs == null)
        {
            return 0;
        }
        int index = mwl(k, (sbyte*)((nint)pConnArgs + 24));
        if (index != -1)
        {
            *(int*)((nint)k + 4 + index * 4) = (int)pConnArgs;
            return 1;
        }
        if (*(ushort*)k < 65535)
        {
            for (int i = 0; i < 65535; i++)
            {
                if (*(int*)((nint)k + 4 + i * 4) == 0)
                {
                    *(int*)((nint)k + 4 + i * 4) = (int)pConnArgs;
                    *(ushort*)k = (ushort)(*(ushort*)k + 1);
                    return 1;
                }
            }
        }
        return 0;
    }

    // ---------------------------------------------------------------- CConObjSvr (002's class)

    /// <summary>
    /// CConObjSvr::CConObjSvr, on zeroed memory: class tag 30 (+0), its CMsgSvr (+32) sending family
    /// 30 through pInterchange, the link table whose links it keeps connection objects for (+108) and
    /// its lock (+116).
    /// </summary>
    public static unsafe CConObjSvr* ConObjSvr_Construct(CConObjSvr* k, CLinkTable* pLinkTable, CInterchange* pInterchange)
    {
        *(int*)k = 30;
        mzy((CMsgSvr*)((nint)k + 32), 30, 0, (LinkStruct*)pInterchange);
        *(int*)((nint)k + 108) = (int)pLinkTable;
        omq((CWACPMutex*)((nint)k + 116));
        return k;
    }

    // CConObjSvr::SetConnectionStatus: a link that comes up starts its keep-alive timer, one that
    // goes down stops it.
    public static unsafe byte lqv(CConObjSvr* k, sbyte* pSourceID, byte bStatus)
    {
        if (bStatus != 0)
        {
            return Module1.ConObjSvr_StartTimer(k, pSourceID);
        }
        return Module1.ConObjSvr_ResetTimer(k, pSourceID);
    }

    // CConObjSvr::Connect: opens a batch of links through the interchange its message server
    // sends through (CMsgSvr +32, link +52): muy option 0.
    public static unsafe byte lqt(CConObjSvr* k, ConnArgs** pConnArgs, byte NumConnections)
    {
        byte result = 0;
        CInterchange* pInterchange = (CInterchange*)*(int*)((nint)k + 32 + 52);
        if (pInterchange != null)
        {
            result = muy(pInterchange, 0, pConnArgs, NumConnections);
        }
        return result;
    }

    // ---------------------------------------------------------------- CMsgSvr

    // CMsgSvr::SetMsg: keeps a copy of the message body (+32, size +36); no body frees it.
    public static unsafe void naa(CMsgSvr* k, byte* pBuffer, uint Size)
    {
        if (pBuffer != null && Size > 0u)
        {
            *(int*)((nint)k + 32) = (int)owl(0, (void*)*(int*)((nint)k + 32), Size);
            if (*(int*)((nint)k + 32) != 0)
            {
                memcpy((void*)*(int*)((nint)k + 32), pBuffer, Size);
                *(int*)((nint)k + 36) = (int)Size;
            }
        }
        else
        {
            owk(0, (void*)*(int*)((nint)k + 32));
            *(int*)((nint)k + 32) = 0;
            *(int*)((nint)k + 36) = 0;
        }
    }

    // CMsgSvr::Send: the body it holds goes to pSourceID as ClassID through its link (+52),
    // encrypted when its flag (+48, mzz) is set.
    public static unsafe byte MsgSvr_Send(CMsgSvr* k, sbyte* pSourceID, uint ClassID)
    {
        byte result = 0;
        CInterchange* pInterchange = (CInterchange*)*(int*)((nint)k + 52);
        if (pInterchange != null)
        {
            uint size = 0;
            byte* body = nab(k, &size);
            result = SendPacket(pInterchange, pSourceID, ClassID, body, body != null ? size : 0u, *(byte*)((nint)k + 48));
        }
        return result;
    }

    // ---------------------------------------------------------------- CFmRouter and object servers

    /// <summary>
    /// CFmRouter::SendMessage: the object server registered (mqz) for the family builds and sends
    /// the message; a family whose slot is empty goes to the observer (slot 3). The server's
    /// ProcessMessage is chosen by its class tag at +0, the family it serves; any other tag is an
    /// observer, whose CMsgSvr at +8 sends the message as it is, encrypted when bEncryptionOn is
    /// set. Returns 0 with no server.
    /// </summary>
    public static unsafe byte mrb(CFmRouter* k, sbyte* pSourceID, ushort Family, byte Genus, byte Species, byte* pBuf, uint BufSize, byte bEncryptionOn)
    {
        byte result = 0;
        int index = Family == 29 ? 0 : Family == 28 ? 1 : Family == 30 ? 2 : 3;
        void* server = (void*)((int*)k)[index];
        if (server == null)
        {
            server = (void*)((int*)k)[3];
        }
        if (server != null)
        {
            switch (*(int*)server)
            {
                case 29:
                    result = mqt((CFmRNDZObjSvr*)server, pSourceID, Family, Genus, Species, pBuf, BufSize, bEncryptionOn);
                    break;
                case 28:
                    result = ojz((CTrapObjSvr*)server, pSourceID, Family, Genus, Species, pBuf, BufSize, bEncryptionOn);
                    break;
                case 30:
                    result = Module1.ConObjSvr_ProcessMessage((CConObjSvr*)server, pSourceID, Family, Genus, Species, pBuf, BufSize, bEncryptionOn);
                    break;
                default:
                    naa((CMsgSvr*)((nint)server + 8), pBuf, BufSize);
                    mzz((CMsgSvr*)((nint)server + 8), pSourceID, bEncryptionOn);
                    result = MsgSvr_Send((CMsgSvr*)((nint)server + 8), pSourceID, MakeClassID(Family, Genus, Species));
                    break;
            }
        }
        return result;
    }

    /// <summary>
    /// CObjSvr::CObjSvr, on zeroed memory (64 bytes, a CFmRNDZObjSvr's size): the family it serves as
    /// its class tag (+0: 29 makes the rendezvous server, a family other than 28 to 30 an observer)
    /// and its CMsgSvr (+8) sending through pInterchange.
    /// </summary>
    public static unsafe CObjSvr* ObjSvr_Construct(CObjSvr* k, ushort Family, CInterchange* pInterchange)
    {
        *(int*)k = Family;
        mzy((CMsgSvr*)((nint)k + 8), Family, 0, (LinkStruct*)pInterchange);
        return k;
    }

    /// <summary>
    /// CTrapObjSvr::CTrapObjSvr, on zeroed memory: class tag 28 (+0), the error record (+8), the
    /// CErrSvr (+76) and the CMsgSvr (+120) sending family 28 through pInterchange.
    /// </summary>
    public static unsafe CTrapObjSvr* TrapObjSvr_Construct(CTrapObjSvr* k, CInterchange* pInterchange)
    {
        *(int*)k = 28;
        CErrEStd_Construct((CErrEStd*)((nint)k + 8));
        mzy((CMsgSvr*)((nint)k + 120), 28, 0, (LinkStruct*)pInterchange);
        return k;
    }

    // CFmRNDZObjSvr send: the family-29 message goes out through the server's CMsgSvr.
    public static unsafe byte mqs(CFmRNDZObjSvr* k, sbyte* pSourceID, CMsgSvr* pMsgSvr, byte Genus, byte Species, byte* pBuffer, uint Size)
    {
        naa(pMsgSvr, pBuffer, Size);
        return MsgSvr_Send(pMsgSvr, pSourceID, MakeClassID(29, Genus, Species));
    }

    // CTrapObjSvr send: the family-28 message that SetMsg left in the CMsgSvr goes out.
    public static unsafe byte ojw(CTrapObjSvr* k, sbyte* pSourceID, CMsgSvr* pMsgSvr, byte Genus, byte Species)
    {
        return MsgSvr_Send(pMsgSvr, pSourceID, MakeClassID(28, Genus, Species));
    }

    /// <summary>
    /// CTrapObjSvr::SendError: the error record, serialized by CErrSvr::SerializeToBytes (mjv, with
    /// its CRC), goes out as family 28, genus ErrorType, species Kind, through the link of the
    /// server's CMsgSvr (+120); encrypted when the link has encryption on, as no flag comes this way.
    /// </summary>
    public static unsafe byte ojv(CTrapObjSvr* k, sbyte* pSourceID, CErrSvr* pErrSvr, byte Kind, byte ErrorType)
    {
        byte result = 0;
        CInterchange* pInterchange = (CInterchange*)*(int*)((nint)k + 120 + 52);
        uint size = mjs(pErrSvr);
        byte* buf = (byte*)owi(0, size);
        if (pInterchange != null && buf != null)
        {
            byte* queueBytes = stackalloc byte[24];
            ovw((uint8QManager*)queueBytes, buf, size, 0);
            if (mjv(pErrSvr, (uint8QManager*)queueBytes) != 0)
            {
                result = SendPacket(pInterchange, pSourceID, MakeClassID(28, ErrorType, Kind), buf, size,
                    LinkEncryption((CLinkTable*)((nint)pInterchange + 64), pSourceID));
            }
        }
        owk(0, buf);
        return result;
    }

    // The encryption setting of the link of pSourceID in a link table (ConnArgs+62): the flag its
    // sends carry. 0 for an unknown link.
    public static unsafe byte LinkEncryption(CLinkTable* k, sbyte* pSourceID)
    {
        ConnArgs* c = mwm(k, pSourceID);
        return c != null ? *(byte*)((nint)c + 62) : (byte)0;
    }

    /// <summary>
    /// CTrapObjSvr, an error from a peer (Interchange_Deliver): a CErrSvr of its own (the trap
    /// server's at +76 holds what the app sends) reads the error's wire form (mjr: the class ID of
    /// the message in error, then the message: the error record, as SendError writes it, and any
    /// data after it), and the host (olr) hears of the error with that message as its body. A
    /// message whose wire form does not lie within Size, or does not read, goes to the host as it
    /// came. Returns what the host returns.
    /// </summary>
    public static unsafe uint TrapObjSvr_Receive(sbyte* pSourceID, uint ClassID, byte* pBuf, uint Size, CWACPApp* pApp)
    {
        byte* errSvr = stackalloc byte[44];
        uint result;
        uint length = 0;
        memset(errSvr, 0, 44u);
        if (pBuf != null && Size >= 12u && ReadInt32(pBuf + 6) <= Size - 12u && mjr((CErrSvr*)errSvr, pBuf) != 0)
        {
            uint about = mjo((CErrSvr*)errSvr);
            Trace((CFmRouter*)((nint)pApp + 484), "%s: error for %u/%u/%u\n", (int)pSourceID, GetFamily(about), GetGenus(about), GetSpecies(about));
            pBuf = mjq((CErrSvr*)errSvr, &length);
        }
        result = olr(pSourceID, ClassID, pBuf, pApp);
        mjp((CErrSvr*)errSvr, null, 0u);
        return result;
    }

    // ---------------------------------------------------------------- CRNDZDStd and CRNDZStub

    // CRNDZDStd::~CRNDZDStd: the record is reset (header and GUID cleared).
    public static unsafe void npr(CRNDZDStd* k)
    {
        nps(k, 1);
    }

    /// <summary>
    /// CRNDZStub, family 29 genus 1 (command): keeps the peer's rendezvous GUID (16 bytes at
    /// pBuffer) in the CRNDZDStd of its link (ConnArgs+76, made on first use). Returns 1 when kept.
    /// </summary>
    public static unsafe byte nqj(CRNDZStub* k, sbyte* pSourceID, byte Species, byte* pBuffer)
    {
        CWACPApp* app = (CWACPApp*)*(int*)k;
        if (app == null || pBuffer == null)
        {
            return 0;
        }
        ConnArgs* c = mwm((CLinkTable*)*(int*)((nint)app + 16), pSourceID);
        if (c == null)
        {
            return 0;
        }
        if (*(int*)((nint)c + 76) == 0)
        {
            CRNDZDStd* peer = (CRNDZDStd*)owj(0, 1u, 48u);
            *(int*)((nint)c + 76) = (int)(peer != null ? CRNDZDStd_Construct(peer) : null);
        }
        if (*(int*)((nint)c + 76) == 0)
        {
            return 0;
        }
        npt((CRNDZDStd*)*(int*)((nint)c + 76), pBuffer, 16);
        return 1;
    }

    // CRNDZStub, genus 11 (request): keeps the peer's GUID, answers with ours (genus 15) and marks
    // the link up.
    public static unsafe byte nqk(CRNDZStub* k, sbyte* pSourceID, byte Species, byte* pBuffer)
    {
        byte result = nqj(k, pSourceID, Species, pBuffer);
        if (result != 0)
        {
            ushort size = 0;
            byte* guid = npu((CRNDZDStd*)((nint)k + 4), &size);
            oly((CWACPApp*)*(int*)k, pSourceID, 29, 15, Species, guid, size, 0);
            ols((CWACPApp*)*(int*)k, pSourceID, 1);
        }
        return result;
    }

    // CRNDZStub, genus 15 (response): keeps the peer's GUID and marks the link up.
    public static unsafe byte nql(CRNDZStub* k, sbyte* pSourceID, byte Species, byte* pBuffer)
    {
        byte result = nqj(k, pSourceID, Species, pBuffer);
        if (result != 0)
        {
            ols((CWACPApp*)*(int*)k, pSourceID, 1);
        }
        return result;
    }

    // ---------------------------------------------------------------- CWACPApp

    /// <summary>
    /// CWACPApp::CWACPApp, on zeroed memory: running (+0 clear), its two events (+4, set on each
    /// status change, and +8), an empty link table (+16), the connection server (+212) on that
    /// table, the router (+484) with the trace and trap servers, and the rendezvous stub (+608)
    /// holding the app's 16-byte GUID. Its servers send through pInterchange; the owner registers
    /// the object servers with the router (mqz).
    /// </summary>
    public static unsafe CWACPApp* WACPApp_Construct(CWACPApp* k, CInterchange* pInterchange, CTraceSvr* pTraceSvr, CTrapObjSvr* pTrapObjSvr, byte* pGUID)
    {
        *(sbyte*)k = 0;
        *(int*)((nint)k + 4) = (int)omk((CWACPEvent*)owi(0, 8u));
        *(int*)((nint)k + 8) = (int)omk((CWACPEvent*)owi(0, 8u));
        *(int*)((nint)k + 16) = (int)mwh((CLinkTable*)owi(0, 262148u));
        ConObjSvr_Construct((CConObjSvr*)((nint)k + 212), (CLinkTable*)*(int*)((nint)k + 16), pInterchange);
        mqw((CFmRouter*)((nint)k + 484));
        mqy((CFmRouter*)((nint)k + 484), pTraceSvr, pTrapObjSvr, k);
        nqh((CRNDZStub*)((nint)k + 608), k);
        CRNDZDStd_Construct((CRNDZDStd*)((nint)k + 612));
        npt((CRNDZDStd*)((nint)k + 612), pGUID, 16);
        return k;
    }

    // CWACPApp notification callback: hands the notice to the host's routine; 1 with no host.
    public static unsafe uint olr(sbyte* pSourceID, uint ClassID, byte* pBuf, void* pWACPApp)
    {
        uint result = 1;
        HostNotice host = olrHost;
        if (host != null)
        {
            result = host(pSourceID, ClassID, pBuf, pWACPApp);
        }
        return result;
    }

    // CWACPApp::Connect: opens again the known link of pSourceID (interchange control 1, through
    // the link of the connection server's CMsgSvr). 0 when unknown or already open.
    public static unsafe byte olu(CWACPApp* k, sbyte* pSourceID)
    {
        byte result = 0;
        ConnArgs* c = mwm((CLinkTable*)*(int*)((nint)k + 16), pSourceID);
        CInterchange* pInterchange = (CInterchange*)*(int*)((nint)k + 212 + 32 + 52);
        if (c != null && *(sbyte*)((nint)c + 61) != 1 && pInterchange != null)
        {
            result = muy(pInterchange, 1, pSourceID, 0);
        }
        return result;
    }

    /// <summary>
    /// CWACPApp::SendError: the trap server's CErrEStd (+8) takes the error class and code; its
    /// record (DtData buffer) followed by the data goes to the trap server (ojx) as the message
    /// for MsgClassID, ErrorSpecies as its error type.
    /// </summary>
    public static unsafe byte olz(CWACPApp* k, sbyte* pSourceID, uint MsgClassID, uint ErrClassID, byte ErrorSpecies, ushort ErrorCode, byte* pData, ushort DataSize)
    {
        byte result = 0;
        CTrapObjSvr* trap = (CTrapObjSvr*)*(int*)((nint)k + 484 + 20);
        if (trap != null && pSourceID != null)
        {
            CErrEStd* record = (CErrEStd*)((nint)trap + 8);
            mha(record, 1);
            mhb(record, ErrClassID);
            mhd(record, ErrorCode);
            uint size = oug((DtData*)record);
            uint dataSize = pData != null ? DataSize : 0u;
            byte* buf = (byte*)owi(0, size + dataSize);
            if (buf != null)
            {
                ouc((DtData*)record, buf);
                if (dataSize > 0u)
                {
                    memcpy(buf + size, pData, dataSize);
                }
                result = ojx(trap, pSourceID, MsgClassID, ErrorSpecies, buf, size + dataSize);
                owk(0, buf);
            }
        }
        return result;
    }

    /// <summary>
    /// CWACPApp, a connection message (family 30) from the peer of pSourceID (Interchange_Deliver),
    /// once the host (olr) has heard of it. The options message (genus 8, the options as its
    /// species) is taken on by a listening link (ConnArgs+0 clear) through the connection server's
    /// SetOptions, not sent back, and is answered either way with genus 15 and the same species,
    /// which the peer's keep-alive hears. The disconnect message (genus 1) takes the link's status
    /// down (ols), which wakes the app's waiters: the link's owner then disconnects it (bgu), which
    /// closes it and frees it (mvi, lpv, olx). A message from an unknown source changes nothing.
    /// </summary>
    public static unsafe void WACPApp_ConnMessage(CWACPApp* k, sbyte* pSourceID, uint ClassID)
    {
        CConObjSvr* conObjSvr = (CConObjSvr*)((nint)k + 212);
        ConnArgs* c = mwm((CLinkTable*)*(int*)((nint)k + 16), pSourceID);
        olr(pSourceID, ClassID, null, k);
        if (c != null && GetGenus(ClassID) == 8)
        {
            if (*(sbyte*)c == 0)
            {
                lqn(conObjSvr, pSourceID, GetSpecies(ClassID), 0);
            }
            Module1.aqj(conObjSvr, pSourceID, (CMsgSvr*)((nint)conObjSvr + 32), 15, GetSpecies(ClassID), null, 0u);
        }
        else if (c != null && GetGenus(ClassID) == 1)
        {
            ols(k, pSourceID, 0);
        }
    }

    /// <summary>
    /// CWACPApp keep-alive pass over its links, run by the interchange's worker (muo) at least once
    /// every KeepAliveTick ms. A link whose connection object (ConnArgs+72) keeps a timer (options
    /// other than 1) that runs (ConnObj+4 clear), and whose peer has been silent for the poll count
    /// (+8) in seconds since the timer started or the last poll (+20), is polled with the options
    /// message (genus 8, the options as species, as SetOptions sends it); the polls are counted at
    /// +24. When the retry count (+12) of polls has gone unanswered, the timer stops, the host hears
    /// that the link is down (30/2/2, the link-down notice of 002's bhs) and the link's status goes
    /// down (ols), for its owner to disconnect it, as after the peer's disconnect message. Whatever
    /// the peer sends restarts the timer, which clears the count (Interchange_Deliver, StartTimer).
    /// </summary>
    public static unsafe void WACPApp_KeepAlive(CWACPApp* k)
    {
        CConObjSvr* conObjSvr = (CConObjSvr*)((nint)k + 212);
        CWACPMutex* lockConObj = (CWACPMutex*)((nint)conObjSvr + 116);
        CLinkTable* links = (CLinkTable*)*(int*)((nint)k + 16);
        sbyte* id = stackalloc sbyte[32];
        ushort seen = 0;
        for (int i = 0; links != null && i < 65535 && seen < *(ushort*)links; i++)
        {
            bool down = false;
            oms(lockConObj, uint.MaxValue);
            ConnArgs* c = (ConnArgs*)*(int*)((nint)links + 4 + i * 4);
            ConnObj* o = c != null ? (ConnObj*)*(int*)((nint)c + 72) : null;
            int now = Module1.sys_time(null);
            seen += (ushort)(c != null ? 1 : 0);
            if (o != null && *(byte*)o != 1 && *(int*)((nint)o + 4) == 0 && now - *(int*)((nint)o + 20) >= *(int*)((nint)o + 8))
            {
                memset(id, 0, 32u);
                memcpy(id, (sbyte*)((nint)c + 24), 31u);
                if (*(int*)((nint)o + 24) >= *(int*)((nint)o + 12))
                {
                    Module1.ConObjSvr_ResetTimer(conObjSvr, id);
                    down = true;
                }
                else
                {
                    *(int*)((nint)o + 24) += 1;
                    *(int*)((nint)o + 20) = now;
                    Trace((CFmRouter*)((nint)k + 484), "%s: keep-alive poll %d of %d\n", (int)id, *(int*)((nint)o + 24), *(int*)((nint)o + 12));
                    Module1.aqj(conObjSvr, id, (CMsgSvr*)((nint)conObjSvr + 32), 8, *(byte*)o, null, 0u);
                }
            }
            omt(lockConObj);
            if (down)
            {
                Trace((CFmRouter*)((nint)k + 484), "%s: no answer to the keep-alive, link down\n", (int)id);
                olr(id, MakeClassID(30, 2, 2), null, k);
                ols(k, id, 0);
            }
        }
    }

    /// <summary>
    /// CWACPApp::~CWACPApp: wakes its waiters (olt), ends the rendezvous stub and the router,
    /// closes the connection server's mutex, closes and deletes its two events and frees its link
    /// table.
    /// </summary>
    public static unsafe void oln(CWACPApp* k)
    {
        olt(k);
        nqg((CRNDZStub*)((nint)k + 608));
        mqx((CFmRouter*)((nint)k + 484));
        omr((CWACPMutex*)((nint)k + 212 + 116));
        for (int offset = 4; offset <= 8; offset += 4)
        {
            CWACPEvent* ev = (CWACPEvent*)*(int*)((nint)k + offset);
            if (ev != null)
            {
                oml(ev);
                delete(ev);
                *(int*)((nint)k + offset) = 0;
            }
        }
        owk(0, (void*)*(int*)((nint)k + 16));
        *(int*)((nint)k + 16) = 0;
    }

    // ---------------------------------------------------------------- CFamilyStub, CTraceSvr

    // CFamilyStub::~CFamilyStub: shuts down the app it stands on and lets go of it.
    public static unsafe void mks(CFamilyStub* k)
    {
        mzr((CMOMPBaseClass*)k);
        *(int*)((nint)k + 4) = 0;
    }

    // CTraceSvr::Close: closes the trace file (+0) if one is open and turns file output off.
    public static unsafe void ojl(CTraceSvr* k)
    {
        if (*(int*)k != 0)
        {
            Module1.fclose((_iobuf*)*(int*)k);
            *(int*)k = 0;
        }
        *(sbyte*)((nint)k + 8) &= -2;
    }

    // CTraceSvr::Open: the trace file (+0) becomes pFileName, opened for appending, in place of one
    // open before; 1 when open. File output also needs its flag (ojm).
    public static unsafe byte TraceSvr_Open(CTraceSvr* k, sbyte* pFileName)
    {
        ojl(k);
        byte* mode = stackalloc byte[2];
        mode[0] = (byte)'a';
        mode[1] = 0;
        *(int*)k = (int)Module1.fopen(pFileName, (sbyte*)mode);
        return (byte)(*(int*)k != 0 ? 1 : 0);
    }

    /// <summary>
    /// CTraceSvr::Print: one trace line (a printf format and an MSVC va_list, as ojj takes them), led
    /// by the seconds since the server started (+12), goes to the screen when flag bit 1 (+8) is
    /// set, and to the trace file (+0), flushed, when bit 0 is set and the file is open. The lead and
    /// the line go out together: the worker, the links' readers and the callers' sends trace at once.
    /// </summary>
    public static unsafe void TraceSvr_Print(CTraceSvr* k, sbyte* format, sbyte* vList)
    {
        byte flags = *(byte*)((nint)k + 8);
        _iobuf* file = (_iobuf*)*(int*)k;
        int* lead = stackalloc int[1];
        byte* leadFormat = stackalloc byte[8];
        lead[0] = Module1.sys_time(null) - *(int*)((nint)k + 12);
        for (int i = 0; i < 7; i++)
        {
            leadFormat[i] = (byte)"[%4ds] "[i];
        }
        leadFormat[7] = 0;
        lock (traceGate)
        {
            if ((flags & 2) != 0)
            {
                ojj(null, (sbyte*)leadFormat, (sbyte*)lead);
                ojj(null, format, vList);
            }
            if ((flags & 1) != 0 && file != null)
            {
                ojj(file, (sbyte*)leadFormat, (sbyte*)lead);
                ojj(file, format, vList);
                fflush(file);
            }
        }
    }

    // The lock of TraceSvr_Print's lines.
    static readonly object traceGate = new object();

    // A trace line through the trace server of a router (+16), when one of its outputs is on: the
    // format and the arguments (4 bytes each, pointers as int) go to TraceSvr_Print.
    static unsafe void Trace(CFmRouter* pRouter, string format, params int[] args)
    {
        CTraceSvr* trace = pRouter != null ? (CTraceSvr*)*(int*)((nint)pRouter + 16) : null;
        if (trace != null && (*(byte*)((nint)trace + 8) & 3) != 0)
        {
            System.IntPtr text = Marshal.StringToHGlobalAnsi(format);
            fixed (int* vList = args)
            {
                TraceSvr_Print(trace, (sbyte*)text, (sbyte*)vList);
            }
            Marshal.FreeHGlobal(text);
        }
    }
}

/// <summary>
/// 002's names of 003's functions, each forwarding to it, and the 002-only ones: the link table's
/// SetAt and Remove, the connection server's send, CVirtualStack's Listen/Connect/Disconnect/
/// GetKeepAlive, the USB arrival path and the thread start. They run on 003's layouts.
/// </summary>
internal unsafe partial class Module1
{
    internal static byte aoc(CCommSvr* t, ConnArgs* pLinkStruct) => Module.lpv(t, pLinkStruct);
    internal static byte aqh(CConObjSvr* t, sbyte* pSourceID, byte bStatus) => Module.lqv(t, pSourceID, bStatus);
    internal static byte azi(CFmRNDZObjSvr* t, sbyte* pSourceID, CMsgSvr* pMsgSvr, byte Genus, byte Species, byte* pBuffer, uint Size) => Module.mqs(t, pSourceID, pMsgSvr, Genus, Species, pBuffer, Size);
    internal static void bac(CInterchange* t) => Module.muz(t);
    internal static void bad(CInterchange* t) => Module.mvb(t);
    internal static void bbx(CMsgSvr* t, byte* pBuffer, uint Size) => Module.naa(t, pBuffer, Size);
    internal static void bcl(CRNDZDStd* t) => Module.npr(t);
    internal static byte bdf(CRNDZStub* t, sbyte* pSourceID, byte Species, byte* pBuffer) => Module.nqj(t, pSourceID, Species, pBuffer);
    internal static byte bdg(CRNDZStub* t, sbyte* pSourceID, byte Species, byte* pBuffer) => Module.nqk(t, pSourceID, Species, pBuffer);
    internal static byte bdh(CRNDZStub* t, sbyte* pSourceID, byte Species, byte* pBuffer) => Module.nql(t, pSourceID, Species, pBuffer);
    internal static byte bet(CTrapObjSvr* t, sbyte* pSourceID, CErrSvr* pErrSvr, byte Kind, byte ErrorType) => Module.ojv(t, pSourceID, pErrSvr, Kind, ErrorType);
    internal static byte beu(CTrapObjSvr* t, sbyte* pSourceID, CMsgSvr* pMsgSvr, byte Genus, byte Species) => Module.ojw(t, pSourceID, pMsgSvr, Genus, Species);
    internal static uint bhr(sbyte* pSourceID, uint ClassID, byte* pBuf, void* pLORSAVIAApp) => Module.olr(pSourceID, ClassID, pBuf, pLORSAVIAApp);
    internal static byte bht(CWACPApp* t, sbyte* pSourceID) => Module.olu(t, pSourceID);
    internal static byte bhy(CWACPApp* t, sbyte* pSourceID, uint MsgClassID, uint ErrClassID, byte ErrorSpecies, ushort ErrorCode, byte* pData, ushort DataSize) => Module.olz(t, pSourceID, MsgClassID, ErrClassID, ErrorSpecies, ErrorCode, pData, DataSize);

    // CConObjSvr private send: the family-30 message (genus 8 options, 1 disconnect, or what
    // ProcessMessage passes) goes out through the server's CMsgSvr.
    internal static byte aqj(CConObjSvr* t, sbyte* pSourceID, CMsgSvr* pMsgSvr, byte Genus, byte Species, byte* pBuffer, uint Size)
    {
        Module.naa(pMsgSvr, pBuffer, Size);
        return Module.MsgSvr_Send(pMsgSvr, pSourceID, MakeClassID((ushort)30, Genus, Species));
    }

    // CLinkTable::SetAt: the connection object of the link pSourceID (ConnArgs+72) becomes
    // pConnObj, the old one is freed; null removes it. 0 when the link is unknown.
    internal static byte bba(CLinkTable* t, sbyte* pSourceID, ConnObj* pConnObj)
    {
        byte result = 0;
        ConnArgs* pArgs = Module.mwm(t, pSourceID);
        if (pArgs != null)
        {
            if (*(int*)((byte*)pArgs + 72) != (int)pConnObj)
            {
                sys_free((tagMemoryPool)0, (void*)*(int*)((byte*)pArgs + 72));
            }
            *(int*)((byte*)pArgs + 72) = (int)pConnObj;
            result = 1;
        }
        return result;
    }

    // CLinkTable::Remove: empties the slot of pSourceID; 0 when it is not there.
    internal static byte bau(CLinkTable* t, sbyte* pSourceID)
    {
        byte result = 0;
        int index = Module.mwl(t, pSourceID);
        if (index != -1)
        {
            *(int*)((byte*)t + 4 + index * 4) = 0;
            *(ushort*)t = (ushort)(*(ushort*)t - 1);
            result = 1;
        }
        return result;
    }

    // CWACPThread start: runs the stack's worker (muo) on pParam in a new thread; its handle (a
    // GCHandle of the thread) is kept at +0 and returned.
    internal static int bbf(CWACPThread* t, void* pParam)
    {
        int param = (int)pParam;
        Thread worker = new Thread(() => Module.muo((void*)param));
        worker.IsBackground = true;
        int handle = GCHandle.ToIntPtr(GCHandle.Alloc(worker)).ToInt32();
        *(int*)t = handle;
        worker.Start();
        return handle;
    }

    /// <summary>
    /// CVirtualStack::CVirtualStack: a CMOMPBaseClass (bbe) on the app (+4), the interchange it runs
    /// (+12), whose worker (muo) it starts on its thread (+16, a CWACPThread), and the lock of its
    /// calls (+24).
    /// </summary>
    internal static CVirtualStack* VirtualStack_Construct(CVirtualStack* t, CWACPApp* pApp, CWACPStack* pStack)
    {
        bbe((CMOMPBaseClass*)t);
        *(int*)((byte*)t + 4) = (int)pApp;
        *(int*)((byte*)t + 12) = (int)pStack;
        *(int*)((byte*)t + 24) = (int)bim((CWACPMutex*)sys_malloc((tagMemoryPool)0, 4u));
        Module.onc((CWACPThread*)((byte*)t + 16));
        bbf((CWACPThread*)((byte*)t + 16), pStack);
        return t;
    }

    /// <summary>
    /// CVirtualStack::~CVirtualStack: stops the interchange's worker (ona) and waits for its thread
    /// to end, which it may not even have begun, then deletes the interchange (bgv), lets go of the
    /// thread and closes the lock. The app stays its owner's.
    /// </summary>
    internal static void VirtualStack_Destruct(CVirtualStack* t)
    {
        Module.ona((CWACPStack*)*(int*)((byte*)t + 12));
        ((Thread)GCHandle.FromIntPtr((System.IntPtr)(*(int*)((byte*)t + 16))).Target).Join();
        bgv(t);
        Module.ond((CWACPThread*)((byte*)t + 16));
        bin((CWACPMutex*)*(int*)((byte*)t + 24));
        sys_free((tagMemoryPool)0, (void*)*(int*)((byte*)t + 24));
        *(int*)((byte*)t + 24) = 0;
    }

    /// <summary>
    /// CVirtualStack Listen/Connect. The connection string is "TCP:host:port" or "UDP:host:port"
    /// (host a dotted IPv4 address or a name), or one of a link over a device (CommSvr_NewLink:
    /// "COMn:baud", "USB", "VC:NAME"); it also becomes the link's source ID (at most 31
    /// characters), which is the device handle returned. The link (an 84-byte ConnArgs) gets an
    /// Ethernet comm server and is added through the app (mzj -> olv -> lqt -> muy -> mvh -> lpt);
    /// a connecting side then sends its rendezvous request (29/11/0 with the app's GUID). The call
    /// waits up to Timeout ms (0xFFFFFFFF: no limit) for the rendezvous to bring the link up
    /// (status +60, signalled by the app's event at +4); otherwise the link is taken down again
    /// and the result is null.
    /// </summary>
    static void* VirtualStack_Open(CVirtualStack* t, uint Timeout, STACK_TYPE ConnType, sbyte* ConnectionString, byte bConnect)
    {
        CWACPApp* app = (CWACPApp*)*(int*)((byte*)t + 4);
        if (ConnectionString == null || app == null)
        {
            return null;
        }
        ConnArgs* device = Module1.CommSvr_NewLink(ConnectionString, ConnType, bConnect);
        if (device != null)
        {
            return VirtualStack_Join(t, Timeout, device, bConnect);
        }
        string[] fields = new string(ConnectionString).Split(':');
        ushort protocol = 0, port = 0;
        if (fields.Length == 3)
        {
            string kind = fields[0].ToUpperInvariant();
            protocol = kind == "TCP" ? (ushort)6 : kind == "UDP" ? (ushort)17 : (ushort)0;
        }
        if (protocol == 0 || !ushort.TryParse(fields[2], out port))
        {
            return null;
        }
        System.Net.IPAddress address;
        if (!System.Net.IPAddress.TryParse(fields[1], out address))
        {
            address = null;
            try
            {
                foreach (System.Net.IPAddress a in System.Net.Dns.GetHostAddresses(fields[1]))
                {
                    if (a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        address = a;
                        break;
                    }
                }
            }
            catch (System.Net.Sockets.SocketException)
            {
                address = null;
            }
        }
        if (address == null || address.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
        {
            return null;
        }
        ConnArgs* c = CommSvr_AllocLink(ConnectionString, ConnType, bConnect, port, 100u, Module.CommSvrClassCEthCommSvr);
        if (c == null)
        {
            return null;
        }
        sbyte* id = (sbyte*)((byte*)c + 24);
        CEthCommSvr* eth = (CEthCommSvr*)*(int*)((byte*)c + 68);
        Module.mke(eth, id);
        Module.mkl(eth, protocol);
        if (bConnect != 0)
        {
            Module.mkg(eth, port);
        }
        else
        {
            Module.mkh(eth, port);
        }
        *(int*)((byte*)eth + 52) = -1;
        *(int*)((byte*)eth + 56) = (int)ConnType;
        Module.omq((CWACPMutex*)((byte*)eth + 96));
        byte* sockAddr = (byte*)eth + 76;
        byte[] ip = address.GetAddressBytes();
        sockAddr[0] = 2;
        Module.WriteInt16(sockAddr + 2, port);
        for (int i = 0; i < 4; i++)
        {
            sockAddr[4 + i] = ip[i];
        }
        return VirtualStack_Join(t, Timeout, c, bConnect);
    }

    /// <summary>
    /// The rest of Listen/Connect, for a link of any kind: the link is added through the app, a
    /// connecting side sends its rendezvous request, and the call waits for the link to come up;
    /// otherwise the link is taken down again (or freed with its comm server when it was never
    /// added) and the result is null.
    /// </summary>
    static void* VirtualStack_Join(CVirtualStack* t, uint Timeout, ConnArgs* c, byte bConnect)
    {
        CWACPApp* app = (CWACPApp*)*(int*)((byte*)t + 4);
        sbyte* id = (sbyte*)((byte*)c + 24);
        // The link takes the stack's encryption setting (+8) before it comes up.
        *((sbyte*)c + 62) = *((sbyte*)t + 8);
        CWACPMutex* stackMutex = (CWACPMutex*)*(int*)((byte*)t + 24);
        bio(stackMutex, uint.MaxValue);
        if (Module.mzj((CMOMPBaseClass*)t, &c, 1) != 0 && bConnect != 0)
        {
            ushort guidSize = 0;
            byte* guid = Module.npu((CRNDZDStd*)((byte*)app + 612), &guidSize);
            Module.mzm((CMOMPBaseClass*)t, id, 29, 11, 0, guid, guidSize, 0);
        }
        bip(stackMutex);

        int start = System.Environment.TickCount;
        CWACPEvent* statusEvent = (CWACPEvent*)*(int*)((byte*)app + 4);
        while (*(sbyte*)((byte*)c + 60) == 0 && *(sbyte*)((byte*)c + 61) == 1 && statusEvent != null && *(sbyte*)app == 0)
        {
            uint left = Timeout;
            if (Timeout != uint.MaxValue)
            {
                uint elapsed = (uint)(System.Environment.TickCount - start);
                if (elapsed >= Timeout)
                {
                    break;
                }
                left = Timeout - elapsed;
            }
            Module.omp(statusEvent, left);
        }
        if (*(sbyte*)((byte*)c + 60) != 0)
        {
            return id;
        }
        if (Module.mwm((CLinkTable*)*(int*)((byte*)app + 16), id) == c)
        {
            bgu(t, id);
        }
        else
        {
            CommSvr_FreeServer((void*)*(int*)((byte*)c + 68));
            sys_free((tagMemoryPool)0, c);
        }
        return null;
    }

    // CVirtualStack::Listen: see VirtualStack_Open.
    internal static void* bgp(CVirtualStack* t, uint Timeout, STACK_TYPE ConnType, sbyte* ConnectionString)
    {
        return VirtualStack_Open(t, Timeout, ConnType, ConnectionString, 0);
    }

    // CVirtualStack::Connect: see VirtualStack_Open.
    internal static void* bgq(CVirtualStack* t, uint Timeout, STACK_TYPE ConnType, sbyte* ConnectionString)
    {
        return VirtualStack_Open(t, Timeout, ConnType, ConnectionString, 1);
    }

    /// <summary>
    /// CVirtualStack::Disconnect: the app tells the peer and drops the connection object (mzl ->
    /// olx -> ConObjSvr_Disconnect), the interchange closes the link (muy 2 -> mvi -> lpv), then the
    /// link leaves the app's and the interchange's tables and is freed with its comm server and the
    /// copy of the ID SetByPass joined it to (+80). Returns what the interchange returns (0 for a
    /// link already down), 0 for an unknown device.
    /// </summary>
    internal static int bgu(CVirtualStack* t, void* hDevice)
    {
        int result = 0;
        sbyte* id = (sbyte*)hDevice;
        CWACPApp* app = (CWACPApp*)*(int*)((byte*)t + 4);
        CInterchange* pInterchange = (CInterchange*)*(int*)((byte*)t + 12);
        CWACPMutex* stackMutex = (CWACPMutex*)*(int*)((byte*)t + 24);
        bio(stackMutex, uint.MaxValue);
        ConnArgs* c = app != null ? Module.mwm((CLinkTable*)*(int*)((byte*)app + 16), id) : null;
        if (c != null)
        {
            Module.mzl((CMOMPBaseClass*)t, id);
            if (pInterchange != null)
            {
                result = Module.muy(pInterchange, 2, id, 0);
                bau((CLinkTable*)((byte*)pInterchange + 64), id);
            }
            bau((CLinkTable*)*(int*)((byte*)app + 16), id);
            if (*(int*)((byte*)c + 68) != 0)
            {
                CommSvr_FreeServer((void*)*(int*)((byte*)c + 68));
            }
            sys_free((tagMemoryPool)0, (void*)*(int*)((byte*)c + 64));
            sys_free((tagMemoryPool)0, (void*)*(int*)((byte*)c + 76));
            sys_free((tagMemoryPool)0, (void*)*(int*)((byte*)c + 80));
            sys_free((tagMemoryPool)0, c);
        }
        bip(stackMutex);
        return result;
    }

    // CVirtualStack::GetKeepAlive, the mirror of bgt: option 1 (no timer) reads as 0, any other
    // option as 1.
    internal static byte bgs(CVirtualStack* t, sbyte* pSourceID, byte* pFlag)
    {
        int options = 0, interval = 0, timeout = 0;
        byte result = Module.mzq((CMOMPBaseClass*)t, pSourceID, &options, &interval, &timeout);
        if (result != 0 && pFlag != null)
        {
            *pFlag = (byte)(options == 1 ? 0 : 1);
        }
        return result;
    }

    // CVirtualStack::GetKeepAliveExt: the options as the state, with the interval and timeout.
    internal static byte bgs(CVirtualStack* t, sbyte* pSourceID, byte* pState, int* pInterval, int* pTimeout)
    {
        int options = 0;
        byte result = Module.mzq((CMOMPBaseClass*)t, pSourceID, &options, pInterval, pTimeout);
        if (result != 0 && pState != null)
        {
            *pState = (byte)options;
        }
        return result;
    }

    // CBaseCommSvr::SetName: the device name (+16, 32 bytes, cut at 32).
    internal static byte ann(CBaseCommSvr* t, sbyte* pDevName)
    {
        byte result = 0;
        if (pDevName != null)
        {
            Module.memset((byte*)t + 16, 0, 32u);
            uint length = Module.strlen(pDevName);
            Module.memcpy((byte*)t + 16, pDevName, length > 32u ? 32u : length);
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// CBaseCommSvr open on arrival (the USB server that bft serves): makes, once, the input that
    /// bfr reads: the mutex (+116), the semaphore (+100) and the byte queue (+120), and opens the
    /// device on it (USBCommSvr_Open). Returns 1 when made, 0 when the device was already open.
    /// </summary>
    internal static byte ant(CBaseCommSvr* t)
    {
        byte result = 0;
        if (*(int*)((byte*)t + 120) == 0)
        {
            CWACPMutex* mutex = (CWACPMutex*)sys_calloc((tagMemoryPool)0, 1u, 8u);
            CWACPSemaphore* semaphore = (CWACPSemaphore*)sys_calloc((tagMemoryPool)0, 1u, 8u);
            uint8QManager* queue = (uint8QManager*)sys_calloc((tagMemoryPool)0, 1u, 24u);
            byte* data = (byte*)sys_malloc((tagMemoryPool)0, 65536u);
            if (mutex != null && semaphore != null && queue != null && data != null)
            {
                *(int*)((byte*)t + 116) = (int)bim(mutex);
                *(int*)((byte*)t + 100) = (int)biq(semaphore);
                *(int*)((byte*)t + 120) = (int)Module.ovw(queue, data, 65536u, 0);
                USBCommSvr_Open((CUSBCommSvr*)t);
                result = 1;
            }
            else
            {
                sys_free((tagMemoryPool)0, mutex);
                sys_free((tagMemoryPool)0, semaphore);
                sys_free((tagMemoryPool)0, queue);
                sys_free((tagMemoryPool)0, data);
            }
        }
        return result;
    }

    // CUSBCommSvr arrival: the descriptor starts with the device's name, which goes to bft.
    internal static uint bfu(DEVICE_DESC* pDeviceDesc, void* pUserArrivalData)
    {
        return bft((sbyte*)pDeviceDesc, pUserArrivalData);
    }
}
