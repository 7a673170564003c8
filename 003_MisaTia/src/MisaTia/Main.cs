using System;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// The program's start: builds the stack, connects to the device named on the command line (the
/// connection string of Connect, "TCP:host:port" or "UDP:host:port") and shows each connection
/// status change and each message the device sends, until the device goes away or the user stops
/// it (Ctrl+C or the end of the input).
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

    // The app while Main runs it, for the user's stop (0 once it is torn down).
    static readonly object runningGate = new object();
    static int runningApp;

    public static unsafe int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: MisaTia TCP:host:port | UDP:host:port");
            return 2;
        }
        void* hDevice;
        CVirtualStack* stack = Start(args[0], out hDevice);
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
    /// The start: makes Notice the host's notice, builds the stack and the family stubs on its app,
    /// and connects to the device at connection (olv, muy). hDevice is the device handle, null when
    /// no device came up within ConnectTimeout. Returns the stack handle.
    /// </summary>
    internal static unsafe CVirtualStack* Start(string connection, out void* hDevice)
    {
        DMOIBInitialize();
        olrHost = Notice;
        CVirtualStack* stack = BuildStack();
        CWACPApp* app = (CWACPApp*)*(int*)((nint)stack + 4);
        familyStub = (CFamilyStub*)mkx((CFamilyStub*)owj(0, 1u, 12u), app, 0, null);
        errorStub = mnv((CFmERRORStub*)owj(0, 1u, 8u), familyStub);
        networkStub = mon((CFmNETWORKStub*)owj(0, 1u, 8u), familyStub);
        printerStub = mpq((CFmPRINTERStub*)owj(0, 1u, 8u), familyStub);
        queryStub = mpw((CFmQUERYStub*)owj(0, 1u, 8u), familyStub);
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
        fixed (byte* guid = Guid.NewGuid().ToByteArray())
        {
            WACPApp_Construct(app, interchange, trace, trap, guid);
        }
        mqz(router, 29, ObjSvr_Construct((CObjSvr*)owj(0, 1u, 64u), 29, interchange));
        mqz(router, 28, (CObjSvr*)trap);
        mqz(router, 30, (CObjSvr*)((nint)app + 212));
        mqz(router, ObserverFamily, ObjSvr_Construct((CObjSvr*)owj(0, 1u, 64u), ObserverFamily, interchange));
        return Module1.VirtualStack_Construct((CVirtualStack*)owj(0, 1u, 28u), app, (CWACPStack*)interchange);
    }

    /// <summary>
    /// Tears the stack down: disconnects the device (when there is one), deletes the family stubs,
    /// stops and deletes the interchange, deletes the app (muq) and then the servers it stood on.
    /// </summary>
    internal static unsafe void Stop(CVirtualStack* stack, void* hDevice)
    {
        CWACPApp* app = (CWACPApp*)*(int*)((nint)stack + 4);
        int* router = (int*)((nint)app + 484);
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
    /// The program's host notice (olr). A link that came up (class 1, no message) is shown, and the
    /// family stubs send their initial requests on it. A message is shown with its source, family,
    /// genus and species, and, when its body is a data object, that object as XML through the
    /// stack's encoder (bls, bme).
    /// </summary>
    static unsafe uint Notice(sbyte* pSourceID, uint ClassID, byte* pBuf, void* pApp)
    {
        string source = new string(pSourceID);
        if (ClassID == 1u && pBuf == null)
        {
            Console.WriteLine("{0}: connected", source);
            moa(errorStub, pSourceID);
            mos(networkStub, pSourceID);
            mpv(printerStub, pSourceID);
            mqb(queryStub, pSourceID);
            return 1u;
        }
        Console.WriteLine("{0}: family {1} genus {2} species {3}", source, GetFamily(ClassID), GetGenus(ClassID), GetSpecies(ClassID));
        CDMOIBObject* data = pBuf != null ? Module1.bls(pBuf, 0) : null;
        if (data != null)
        {
            sbyte* xml;
            uint size;
            if (Module1.bme(data, &xml, &size) != 0)
            {
                Console.WriteLine("  " + new string(xml));
                Module1.bmg(xml);
            }
            Module1.blu(data);
        }
        return 1u;
    }
}
