using System;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// The program's start: builds the stack, connects to the device named on the command line (the
/// connection string of Connect, "TCP:host:port", "UDP:host:port", "COMn:baud", "USB" or
/// "VC:NAME") and shows each connection status change and each message the device sends, until
/// the device goes away or the user stops it (Ctrl+C or the end of the input).
/// </summary>
internal static partial class Module
{
    // How long the start waits for the device's rendezvous, in ms.
    const uint ConnectTimeout = 5000u;

    // The class tag, and family, of the observer: the object server of every family that has none.
    const ushort ObserverFamily = 0;

    // The family stubs whose initial requests go out when the link comes up (moa, mos, mpv, mqb).
    static unsafe CFamilyStub* familyStub;
    static unsafe CFmERRORStub* errorStub;
    static unsafe CFmNETWORKStub* networkStub;
    static unsafe CFmPRINTERStub* printerStub;
    static unsafe CFmQUERYStub* queryStub;

    // The stack Notice works on, and the connection joined to the device's (null for none).
    static unsafe CVirtualStack* noticeStack;
    static unsafe void* byPassDevice;

    // The app while Main runs it, for the user's stop (0 once it is torn down).
    static readonly object runningGate = new object();
    static int runningApp;

    public static unsafe int Main(string[] args)
    {
        // "-encrypt" before the connection turns encryption on for it.
        byte encrypt = (byte)(args.Length > 0 && args[0] == "-encrypt" ? 1 : 0);
        string[] rest = new string[args.Length - encrypt];
        Array.Copy(args, encrypt, rest, 0, rest.Length);
        args = rest;
        // Settings after the connection: the keep-alive, the trace server's outputs, a connection
        // to join to the device's (SetByPass).
        int retries = 0, seconds = 0;
        bool keepAlive = false, traceScreen = false, usage = args.Length < 1;
        string traceFile = null, byPass = null;
        for (int i = 1; i < args.Length && !usage; i++)
        {
            if (args[i] == "-keepalive" && i + 2 < args.Length && int.TryParse(args[i + 1], out retries) && int.TryParse(args[i + 2], out seconds))
            {
                keepAlive = true;
                i += 2;
            }
            else if (args[i] == "-trace")
            {
                traceScreen = true;
            }
            else if (args[i] == "-tracefile" && i + 1 < args.Length)
            {
                traceFile = args[++i];
            }
            else if (args[i] == "-bypass" && i + 1 < args.Length)
            {
                byPass = args[++i];
            }
            else
            {
                usage = true;
            }
        }
        if (usage)
        {
            Console.Error.WriteLine("usage: MisaTia [-encrypt] TCP:host:port | UDP:host:port | COMn:baud | USB | VC:NAME"
                + " [-keepalive RETRIES SECONDS] [-trace] [-tracefile FILE] [-bypass CONNECTION]");
            return 2;
        }
        void* hDevice;
        CVirtualStack* stack = Start(args[0], out hDevice, encrypt, traceScreen, traceFile, byPass);
        CWACPApp* app = (CWACPApp*)*(int*)((nint)stack + 4);
        int result = 1;
        if (hDevice == null)
        {
            Console.WriteLine("{0}: no device answered", args[0]);
        }
        else
        {
            lock (runningGate)
            {
                runningApp = (int)app;
            }
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; StopRunning(); };
            Thread input = new Thread(() => { while (Console.In.ReadLine() != null) { } StopRunning(); });
            input.IsBackground = true;
            input.Start();
            if (keepAlive)
            {
                KeepAlive(stack, hDevice, retries, seconds);
            }
            ConnArgs* link = mwm((CLinkTable*)*(int*)((nint)app + 16), (sbyte*)hDevice);
            while (*(sbyte*)app == 0 && *(sbyte*)((nint)link + 60) != 0)
            {
                omp((CWACPEvent*)*(int*)((nint)app + 4), uint.MaxValue);
            }
            Console.WriteLine(*(sbyte*)((nint)link + 60) == 0 ? "{0}: disconnected by the device" : "{0}: disconnected", args[0]);
            lock (runningGate)
            {
                runningApp = 0;
            }
            result = 0;
        }
        Stop(stack, hDevice);
        return result;
    }

    // The user's stop: the app shuts down (olt), which wakes Main.
    static unsafe void StopRunning()
    {
        lock (runningGate)
        {
            if (runningApp != 0)
            {
                olt((CWACPApp*)runningApp);
            }
        }
    }

    /// <summary>
    /// The keep-alive of the device (SetKeepAliveExt, options 0 sent to the device): it is polled
    /// after seconds of silence and dropped when retries polls go unanswered. Shows the keep-alive
    /// the stack then holds (GetKeepAliveExt). Returns what SetKeepAliveExt returns.
    /// </summary>
    internal static unsafe int KeepAlive(CVirtualStack* stack, void* hDevice, int retries, int seconds)
    {
        int result = Module1.SetKeepAliveExt(stack, hDevice, 0, 1, retries, seconds);
        byte state;
        int interval, timeout;
        if (Module1.GetKeepAliveExt(stack, hDevice, &state, &interval, &timeout) != 0)
        {
            Console.WriteLine("{0}: keep-alive options {1}, a poll after {2} s of silence, {3} retries",
                new string((sbyte*)hDevice), state, timeout, interval);
        }
        return result;
    }

    /// <summary>
    /// The start: makes Notice the host's notice, builds the stack and the family stubs on its app,
    /// turns the trace server's outputs on as asked (the screen, the file traceFile), and connects
    /// to the device at connection (olv, muy), with encryption on for the connection when
    /// bEncryptionOn is set. With byPassConnection, that connection is made first, and Notice joins
    /// it to the device's when the device comes up (SetByPass). hDevice is the device handle, null
    /// when no device came up within ConnectTimeout. Returns the stack handle.
    /// </summary>
    internal static unsafe CVirtualStack* Start(string connection, out void* hDevice, byte bEncryptionOn = 0,
        bool traceScreen = false, string traceFile = null, string byPassConnection = null)
    {
        DMOIBInitialize();
        olrHost = Notice;
        CVirtualStack* stack = BuildStack();
        *((byte*)stack + 8) = bEncryptionOn;
        noticeStack = stack;
        CTraceSvr* trace = (CTraceSvr*)*(int*)(*(int*)((nint)stack + 4) + 484 + 16);
        IntPtr file = traceFile != null ? Marshal.StringToHGlobalAnsi(traceFile) : IntPtr.Zero;
        if (traceFile != null && TraceSvr_Open(trace, (sbyte*)file) == 0)
        {
            Console.Error.WriteLine("{0}: the trace file does not open", traceFile);
        }
        Marshal.FreeHGlobal(file);
        ojm(trace, (byte)(traceFile != null ? 1 : 0), (byte)(traceScreen ? 1 : 0));
        CWACPApp* app = (CWACPApp*)*(int*)((nint)stack + 4);
        familyStub = (CFamilyStub*)mkx((CFamilyStub*)owj(0, 1u, 12u), app, 0, null);
        errorStub = mnv((CFmERRORStub*)owj(0, 1u, 8u), familyStub);
        networkStub = mon((CFmNETWORKStub*)owj(0, 1u, 8u), familyStub);
        printerStub = mpq((CFmPRINTERStub*)owj(0, 1u, 8u), familyStub);
        queryStub = mpw((CFmQUERYStub*)owj(0, 1u, 8u), familyStub);
        byPassDevice = null;
        if (byPassConnection != null)
        {
            IntPtr byPass = Marshal.StringToHGlobalAnsi(byPassConnection);
            byPassDevice = Module1.Connect(stack, ConnectTimeout, (STACK_TYPE)0, (sbyte*)byPass);
            Marshal.FreeHGlobal(byPass);
        }
        IntPtr text = Marshal.StringToHGlobalAnsi(connection);
        hDevice = Module1.Connect(stack, ConnectTimeout, (STACK_TYPE)0, (sbyte*)text);
        Marshal.FreeHGlobal(text);
        return stack;
    }

    /// <summary>
    /// Builds the stack on zeroed memory: the trace and trap servers, the app and the interchange
    /// its servers send through, the rendezvous and observer object servers, the four object
    /// servers registered with the app's router (mqz), and the CVirtualStack that runs the
    /// interchange's worker. Returns the stack handle of the C API.
    /// </summary>
    internal static unsafe CVirtualStack* BuildStack()
    {
        CWACPApp* app = (CWACPApp*)owj(0, 1u, 660u);
        CFmRouter* router = (CFmRouter*)((nint)app + 484);
        CInterchange* interchange = Interchange_Construct((CInterchange*)owj(0, 1u, 262228u), router);
        CTraceSvr* trace = ojh((CTraceSvr*)owj(0, 1u, 16u));
        CTrapObjSvr* trap = TrapObjSvr_Construct((CTrapObjSvr*)owj(0, 1u, 176u), interchange);
        // The app's rendezvous GUID is a key of gen_rand_key (mgw): its peers encrypt under it.
        byte* guid = stackalloc byte[16];
        mgw(null, guid);
        WACPApp_Construct(app, interchange, trace, trap, guid);
        mqz(router, 29, ObjSvr_Construct((CObjSvr*)owj(0, 1u, 64u), 29, interchange));
        mqz(router, 28, (CObjSvr*)trap);
        mqz(router, 30, (CObjSvr*)((nint)app + 212));
        mqz(router, ObserverFamily, ObjSvr_Construct((CObjSvr*)owj(0, 1u, 64u), ObserverFamily, interchange));
        return Module1.VirtualStack_Construct((CVirtualStack*)owj(0, 1u, 28u), app, (CWACPStack*)interchange);
    }

    /// <summary>
    /// Tears the stack down: parts the device from a connection joined to it and disconnects that
    /// connection, disconnects the device (when there is one), deletes the family stubs,
    /// stops and deletes the interchange, deletes the app (muq) and then the servers it stood on.
    /// </summary>
    internal static unsafe void Stop(CVirtualStack* stack, void* hDevice)
    {
        CWACPApp* app = (CWACPApp*)*(int*)((nint)stack + 4);
        int* router = (int*)((nint)app + 484);
        if (byPassDevice != null && noticeStack == stack)
        {
            Module1.SetByPass(stack, hDevice, null);
            Module1.Disconnect(stack, byPassDevice);
            byPassDevice = null;
        }
        if (hDevice != null)
        {
            Module1.Disconnect(stack, hDevice);
        }
        if (familyStub != null && *(int*)((nint)familyStub + 4) == (int)app)
        {
            ovq(errorStub, 1u);
            ovr(networkStub, 1u);
            ovp(printerStub, 1u);
            ovu(queryStub, 1u);
            ouz(familyStub, 1u);
            familyStub = null;
        }
        Module1.VirtualStack_Destruct(stack);
        void* rndz = (void*)router[0];
        void* observer = (void*)router[3];
        CTraceSvr* trace = (CTraceSvr*)router[4];
        void* trap = (void*)router[5];
        muq(app, 1u);
        owk(0, rndz);
        owk(0, observer);
        owk(0, trap);
        mku(trace, 1u);
        owk(0, stack);
    }

    /// <summary>
    /// The program's host notice (olr). A link that came up (class 1, no message) is shown with the
    /// device's rendezvous GUID (GetGUIDHandle), joined to the connection made for it (SetByPass),
    /// and the family stubs send their initial requests on it. A link the keep-alive took down
    /// (30/2/2, no message) is shown. A message is shown with its source, family, genus and species;
    /// an error (family 28) the trap server read with its code and error class (its error record);
    /// and a body that is a data object as XML through the stack's encoder (bls, bme).
    /// </summary>
    static unsafe uint Notice(sbyte* pSourceID, uint ClassID, byte* pBuf, void* pApp)
    {
        string source = new string(pSourceID);
        if (ClassID == 1u && pBuf == null)
        {
            Console.WriteLine("{0}: connected", source);
            void* hGUID = Module1.GetGUIDHandle(noticeStack, pSourceID);
            ShowData((CDMOIBObject*)hGUID);
            Module1.CloseDataHandle(hGUID);
            if (byPassDevice != null && byPassDevice != pSourceID && Module1.SetByPass(noticeStack, pSourceID, byPassDevice) != 0)
            {
                Console.WriteLine("{0}: joined to {1}", source, new string((sbyte*)byPassDevice));
            }
            moa(errorStub, pSourceID);
            mos(networkStub, pSourceID);
            mpv(printerStub, pSourceID);
            mqb(queryStub, pSourceID);
            return 1u;
        }
        if (ClassID == MakeClassID(30, 2, 2) && pBuf == null)
        {
            Console.WriteLine("{0}: no answer to the keep-alive", source);
            return 1u;
        }
        Console.WriteLine("{0}: family {1} genus {2} species {3}", source, GetFamily(ClassID), GetGenus(ClassID), GetSpecies(ClassID));
        CDMOIBObject* data = pBuf != null ? Module1.bls(pBuf, 0) : null;
        uint errClass;
        ushort code;
        if (GetFamily(ClassID) == 28 && data != null && Module1.GetClassID(data) == MakeClassID(114, 2, 0)
            && Module1.GetData(data, 0, (void**)&errClass, 4) != 0 && Module1.GetData(data, 1, (void**)&code, 2) != 0)
        {
            Console.WriteLine("  error {0}, error class {1}/{2}/{3}", code, GetFamily(errClass), GetGenus(errClass), GetSpecies(errClass));
        }
        ShowData(data);
        Module1.CloseDataHandle(data);
        return 1u;
    }

    // Shows a data object as XML through the stack's encoder (bme); nothing for null.
    static unsafe void ShowData(CDMOIBObject* data)
    {
        sbyte* xml;
        uint size;
        if (data != null && Module1.bme(data, &xml, &size) != 0)
        {
            Console.WriteLine("  " + new string(xml));
            Module1.bmg(xml);
        }
    }
}
