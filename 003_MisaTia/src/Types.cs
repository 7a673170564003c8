// Types.cs -- the struct, enum and typedef declarations that 002_part/src (Module1) and
// 003_MisaTia/src (Module, MisaTia/*) use but never define.
// Line numbers cited in this file (file:line) are those of the project's first commit.
// Offsets/sizes are those of the 32-bit native program. Pointer-typed fields are 8 bytes on x64,
// so layouts with pointer fields (and every `(int)ptr` in the code) are only faithful when the
// project is built with <PlatformTarget>x86</PlatformTarget>.
// Where 002 and 003 disagree (they come from two builds: DtData is 12 bytes in 002 and 32 bytes
// in 003), Size is the larger of the two.
global using STACKTYPE = STACK_TYPE;      // same enum under its typedef name
global using CWACPAppList = CLinkTable;    // baw(CLinkTable*) is called with (CWACPAppList*) (002 Module1.StackAndApp.cs:397..530)
using System;
using System.Runtime.InteropServices;

// ============================ enums (value types, 4 bytes like a C enum) ============================
/// <summary>Stored as int at CDMOIBDictionary+8 (002 Module1.Connections.cs:535/543); only values &lt; 3 accepted
/// (Module1.Connections.cs:541). 003 passes 1 where 002 passes FirstPrimaryThenAlternate (003 Module.StringTable.cs:24 vs
/// 002 Module1.Servers.cs:157). Names of 0 and 2 unknown.</summary>
public enum SearchMode_e : int { Mode0 = 0, FirstPrimaryThenAlternate = 1, Mode2 = 2 }

/// <summary>002 Module1.Servers.cs:127 compares with XMLEncodingTagged/XMLEncodingUntagged; 003 MisaTia/Program.cs:1108-1110
/// uses 1 (tagged) and 2 (untagged, same callee pattern). UTF8/UTF16 (002 Module1.Exports.cs:300,324) size the untagged
/// XML that bme then writes, so both are 2.</summary>
public enum XMLEncoding_e : int { XMLEncodingTagged = 1, XMLEncodingUntagged = 2, UTF8 = 2, UTF16 = 2 }

/// <summary>Stack kind; read as int from CBaseCommSvr+56 (002 Module1.Connections.cs:33) and ConnArgs+12 (002 Module1.StackAndApp.cs:492);
/// only (STACK_TYPE)0 / default appear. STACKTYPE is the same enum under its typedef name.</summary>
public enum STACK_TYPE : int { None = 0 }

/// <summary>Connection option species. Cast from byte (002 Module1.StackAndApp.cs:236,244), to byte (:438), literal 1 (:407),
/// written through CONNCFGtypSPECIES* (:451).</summary>
public enum CONNCFGtypSPECIES : int { None = 0, Species1 = 1 }

/// <summary>Family numbers: 28/29/30 are the only ones routed (003 Module.FamilyStubs.cs:793-803, 002 Module1.Connections.cs:495,
/// Module1.Servers.cs:268). Mapping of names to numbers inferred.</summary>
public enum typFAMILY : int { COVERTCAST = 28, DDSRNDZFACTORY = 29, TRANSPORT = 30 }

/// <summary>Index of the int slot in CFmRouter (002 Module1.Servers.cs:276 `((int*)t)[(int)ObjSvrPointer]`); 4 slots
/// (003 Module.FamilyStubs.cs:780 memset 16).</summary>
public enum typObjSvr : int { DDSRNDZFACTORYOBJSVR = 0, COVERTCASTOBJSVR = 1, TRANSPORTOBJSVR = 2, OBSERVEROBJSVR = 3 }

/// <summary>Heap selector for sys_malloc/sys_calloc/...; only (tagMemoryPool)0 and default used (002 Module1.StackAndApp.cs:165..536,
/// Module1.Exports.cs:266..388); 003 passes a plain int 0 (Module.QueueAndDmoib.cs:257).</summary>
public enum tagMemoryPool : int { Default = 0 }

/// <summary>Win32 WTS_INFO_CLASS (only a parameter of an extern, 002 Module1.cs:552).</summary>
public enum _WTS_INFO_CLASS : int { WTSInitialProgram = 0, WTSApplicationName, WTSWorkingDirectory, WTSOEMId, WTSSessionId,
    WTSUserName, WTSWinStationName, WTSDomainName, WTSConnectState, WTSClientBuildNumber, WTSClientName,
    WTSClientDirectory, WTSClientProductId, WTSClientHardwareId, WTSClientAddress, WTSClientDisplay,
    WTSClientProtocolType }
/// <summary>Win32 WTS_VIRTUAL_CLASS (only a parameter of an extern, 002 Module1.cs:525).</summary>
public enum _WTS_VIRTUAL_CLASS : int { WTSVirtualClientData = 0, WTSVirtualFileHandle = 1 }

namespace b
{
    /// <summary>&lt;CrtImplementationDetails&gt;.Progress of the C++/CLI startup code (obfuscated as `b`).
    /// Only field types in 002 Module1.cs:15-25.</summary>
    public static class Progress
    {
        public enum State : int { NotStarted = 0, Started = 1, Finished = 2 }
    }
}

// ============================ Win32 / CRT (all opaque except in_addr, sockaddr, _OVERLAPPED) ============================
/// <summary>IPv4 address, passed BY VALUE to inet_ntoa (002 Module1.cs:372) -> must be 4 bytes.</summary>
[StructLayout(LayoutKind.Sequential)] public struct in_addr { public uint S_addr; }

/// <summary>16-byte Winsock address; lives at CEthCommSvr+76 (003 Module.FamilyStubs.cs:24,84, memcpy 16).</summary>
[StructLayout(LayoutKind.Sequential)] public unsafe struct sockaddr { public ushort sa_family; public fixed sbyte sa_data[14]; }

/// <summary>Win32 OVERLAPPED (20 bytes on x86). The code reads +24 (002 Module1.Servers.cs:487), +40 and +48
/// (002 Module1.StackAndApp.cs:59-60) through _OVERLAPPED*: those belong to a larger per-I/O record that starts with an
/// OVERLAPPED, not to _OVERLAPPED itself.</summary>
[StructLayout(LayoutKind.Sequential)] public unsafe struct _OVERLAPPED { public UIntPtr Internal; public UIntPtr InternalHigh; public uint Offset; public uint OffsetHigh; public void* hEvent; }

/// <summary>CRITICAL_SECTION (24 bytes on x86); only as pointer in extern signatures (002 Module1.cs:205,243,278,286).</summary>
public struct _RTL_CRITICAL_SECTION { }

/// <summary>only as pointer in CreateFileW/CreateEventW/CreateMutexW/CreateSemaphoreW externs (002 Module1.cs:254,623,654,662).</summary>
public struct _SECURITY_ATTRIBUTES { }

/// <summary>only as pointer in Get/SetCommState externs (002 Module1.cs:312,331).</summary>
public struct _DCB { }

/// <summary>only as pointer in Get/SetCommTimeouts externs (002 Module1.cs:219,303).</summary>
public struct _COMMTIMEOUTS { }

/// <summary>only as pointer in WSAStartup extern (002 Module1.cs:381).</summary>
public struct WSAData { }

/// <summary>only as pointer in WSASocketW extern (002 Module1.cs:403).</summary>
public struct _WSAPROTOCOL_INFOW { }

/// <summary>only as pointer in GetSystemInfo extern (002 Module1.cs:158).</summary>
public struct _SYSTEM_INFO { }

/// <summary>only as pointer in GetVersionExW extern (002 Module1.cs:538).</summary>
public struct _OSVERSIONINFOW { }

/// <summary>only as pointer in __FrameUnwindFilter extern (002 Module1.cs:800).</summary>
public struct _EXCEPTION_POINTERS { }

/// <summary>MSVC EH throw descriptor; only as pointer in _CxxThrowException extern (002 Module1.cs:580).</summary>
public struct _s__ThrowInfo { }

/// <summary>CRT FILE; pointer only: fopen/fclose externs (002 Module1.cs:458,475), null checks (002 Module1.Servers.cs:492, 003 Module.AppAndWave.cs:279).</summary>
public struct _iobuf { }

/// <summary>HMODULE target; pointer only: LoadLibraryW/FreeLibrary externs (002 Module1.cs:497,502).</summary>
public struct HINSTANCE__ { }

/// <summary>USB device descriptor; pointer only, null-checked (002 Module1.StackAndApp.cs:134-138).</summary>
public struct DEVICE_DESC { }

// ============================ MSVC STL (namespace std; decompiler-renamed nested types) ============================
namespace std
{
    /// <summary>std::string (basic_string&lt;char&gt;, 28 bytes in MSVC x86); pointer only
    /// (002 Module1.cs:51,56,61,565); embedded at std.logic_error+12 (002 Module1.Connections.cs:7).</summary>
    [StructLayout(LayoutKind.Explicit, Size = 28)] public struct aa { }
    /// <summary>std::exception (vptr + what + doFree = 12 bytes); pointer only (002 Module1.cs:76,81,614).</summary>
    [StructLayout(LayoutKind.Explicit, Size = 12)] public struct exception { }
    /// <summary>std::logic_error = exception (12) + std::string _Str at +12 (002 Module1.Connections.cs:7).</summary>
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct logic_error { [FieldOffset(0)] public exception Base; [FieldOffset(12)] public aa _Str; }
    /// <summary>container base holding one pointer at +0 (002 Module1.StackAndApp.cs:351,378).</summary>
    [StructLayout(LayoutKind.Explicit, Size = 4)] public struct ea { }
    /// <summary>allocator argument (empty class); pointer only (002 Module1.StackAndApp.cs:354).</summary>
    public struct dz { }
    /// <summary>_Aux_cont proxy: operator new(4) (002 Module1.StackAndApp.cs:360), first word = owning container.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 4)] public struct _Aux_cont { }
    /// <summary>list/tree container; pointer only (002 Module1.StackAndApp.cs:381).</summary>
    public struct ec { }
    public struct eb
    {
        /// <summary>container node; pointer only, passed to delete (002 Module1.StackAndApp.cs:381-383).</summary>
        public struct _Node { }
    }
}

// ============================ core records ============================
/// <summary>8-byte date/time: ushort at +0 then six bytes +2..+7 (002 Module1.StackAndApp.cs:962-968). Used BY VALUE
/// (`*(MOIB_TIME*)(k+32)` passed to oue/xxx_AddObjectToQueue, e.g. 003 Module.Interchange.cs:44) and embedded at +32 of most
/// *DStd classes; alignment 2 (it sits at +62 in CPatientDEthnic, 003 Module.NibpOrderPain.cs:332). Field names are conventional.</summary>
[StructLayout(LayoutKind.Sequential, Pack = 2, Size = 8)]
public struct MOIB_TIME { public ushort Year; public byte Month, Day, Hour, Minute, Second, Hundredth; }

/// <summary>Base of every data object. 003 layout (32 bytes): +0 vptr, +4 byte DataBitField, +6 ushort SrcVersion,
/// +8 int ClassID, +12 byte InGroup (=_readingFromFile/bFound), +16 uint depth, +20 int class-attr buffer,
/// +24 int Command (=_tagContext/pRXBuf: address of the member being parsed), +28 int previous parser object
/// (003 Module.WaveWeight.cs:769-990). In 002 only +4/+6/+8 are used and derived fields start at +12 (12-byte base).</summary>
[StructLayout(LayoutKind.Explicit, Size = 32)]
public struct DtData
{
    [FieldOffset(12)] public byte InGroup;   // k->Super.InGroup (003 Module.NibpOrderPain.cs:6); *(byte*)(k+12) elsewhere
    [FieldOffset(24)] public int Command;    // k->Super.Command compared with (int)&k->Field (003 Module.NibpOrderPain.cs:36)
}

/// <summary>Byte queue. +0,+4,+8,+12 pointers (as int), +16 int, +20 uint (002 Module1.StackAndApp.cs:1032-1041, 003 Module.QueueAndDmoib.cs).</summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
public unsafe struct uint8QManager
{
}

/// <summary>Dictionary list node: +0 value pointer, +4 next (003 Module.QueueAndDmoib.cs:374-409, 002 Module1.Connections.cs:521-525).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct TableEntry_s
{
}

/// <summary>+0 uint depth, +4 int current object (003 Module.WaveWeight.cs:946-957).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct XMLParserData
{
}

/// <summary>8-byte table entry, ushort id at +0 (002 Module1.StackAndApp.cs:845, 003 Module.WaveWeight.cs:758).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct t_MsgEntry
{
}

/// <summary>4-byte table entry: ushort +0, ushort +2 (002 Module1.StackAndApp.cs:998-1002, 003 Module.WaveWeight.cs:914).</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
public unsafe struct t_VersionEntry
{
}

/// <summary>Value cell: +0 value/pointer (int/float/double), +4 ushort count, +6 ushort capacity, +8 type byte; memset 24 in its constructor (003 Module.QueueAndDmoib.cs:518).</summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
public unsafe struct CDMOIBData_u
{
}

/// <summary>+0 alt list head, +4 list head (TableEntry_s*), +8 int SearchMode_e (002 Module1.Connections.cs:508-543, 003 Module.QueueAndDmoib.cs:324-434).</summary>
[StructLayout(LayoutKind.Explicit, Size = 12)]
public unsafe struct CDMOIBDictionary
{
}

/// <summary>operator new(60) (002 Module1.StackAndApp.cs:284). +0 vptr/int, +4 CDMOIBData_u*, +8 int, +20 ushort, +24 definition, +36 int classID, +40 ushort version, +42 byte flags, +44,+48 int, +52 CDMOIBObject* next, +56 ushort count (003 Module.QueueAndDmoib.cs:1077). Also used by value: `ref CDMOIBObject` + `&ObjectCopy` (003 Module.QueueAndDmoib.cs:1164-1167).</summary>
[StructLayout(LayoutKind.Explicit, Size = 60)]
public unsafe struct CDMOIBObject
{
}

/// <summary>Smart pointer: one CDMOIBObject* stored as int at +0 (002 Module1.Connections.cs:1224-1266, 003 Module.QueueAndDmoib.cs:1036-1066). Layout-identical to CDMOIBObject*.</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
public unsafe struct CDMOIBObjectPtr
{
    [FieldOffset(0)] public CDMOIBObject* p;
}

/// <summary>+0 CDMOIBDictionary*, +4 buffer, +8/+10 ushort, +12 int, +16/+18 ushort (002 Module1.Servers.cs:8-17, 003 MisaTia/Program.cs:827-834).</summary>
[StructLayout(LayoutKind.Explicit, Size = 20)]
public unsafe struct CDMOIBVector
{
}

/// <summary>Base of the table managers; CDMOIBStringTable holds two of them, at +0 and +16 (002 Module1.Servers.cs:131-133, 003 MisaTia/Program.cs:1207).</summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
public unsafe struct CDMOIBTableManager
{
}

/// <summary>CDMOIBTableManager at +0 and +16, +32 CDMOIBDictionary* (002 Module1.Servers.cs:131-135, Module1.DmoibObject.cs:74).</summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
public unsafe struct CDMOIBStringTable
{
}

/// <summary>Derived from CDMOIBTableManager (cast at +0, 003 MisaTia/Program.cs:1159); no own field seen.</summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
public unsafe struct CDMOIBLanguageTableManager
{
}

/// <summary>Derived from CDMOIBTableManager (cast at +0, 003 MisaTia/Program.cs:1164); no own field seen.</summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
public unsafe struct CDMOIBLinkTableManager
{
}

/// <summary>AES state: 16 bytes as 4 columns of 4 (003 Module.cs:21-98).</summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
public unsafe struct AesState
{
}

/// <summary>AES round key, 16 bytes (003 Module.cs:74).</summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
public unsafe struct AesRoundKey
{
}

/// <summary>AES context: int at +240 (int index 60) zeroed by the constructor (003 Module.cs:109) -> round keys 0..239 + int.</summary>
[StructLayout(LayoutKind.Explicit, Size = 244)]
public unsafe struct AESCrypt
{
}

// ============================ DtData-derived classes accessed by NAMED fields (all in 003) ============================
/// <summary>Nested _p of CDataTransferDExtStd: byte* + ushort element size (003 Module.DeviceAndEcgReport.cs:10-35).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CDataTransferDExtStd_p { [FieldOffset(0)] public byte* _p; [FieldOffset(4)] public ushort _ElemSize; }

/// <summary>Flattened DtData names (_readingFromFile @12, _tagContext @24) + 2 ints + byte buffer (003 Module.DeviceAndEcgReport.cs:5-115). Offsets inferred from the 32-byte base; no offset access exists to cross-check.</summary>
[StructLayout(LayoutKind.Explicit, Size = 48)]
public unsafe struct CDataTransferDExtStd
{
    [FieldOffset(12)] public byte _readingFromFile;
    [FieldOffset(24)] public int _tagContext;
    [FieldOffset(32)] public int TimeoutBCSetting;
    [FieldOffset(36)] public int TimeoutOneBCSetting;
    [FieldOffset(40)] public CDataTransferDExtStd_p _p;
}

/// <summary>CDeviceCStd._Set._PowerTimeSettingsSet._PowerLock (MOIB_TIME; 003 Module.DeviceAndEcgReport.cs:124,416,450).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)] public struct CDeviceCStd_PowerTimeSettingsSet { [FieldOffset(0)] public MOIB_TIME _PowerLock; }
[StructLayout(LayoutKind.Explicit, Size = 8)] public struct CDeviceCStd_Set { [FieldOffset(0)] public CDeviceCStd_PowerTimeSettingsSet _PowerTimeSettingsSet; }
/// <summary>CDeviceDStd._Set._InterpretData._InterpretStatus (MOIB_TIME; 003 Module.DeviceAndEcgReport.cs:550,693,722).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)] public struct CDeviceDStd_InterpretData { [FieldOffset(0)] public MOIB_TIME _InterpretStatus; }
[StructLayout(LayoutKind.Explicit, Size = 8)] public struct CDeviceDStd_Set { [FieldOffset(0)] public CDeviceDStd_InterpretData _InterpretData; }

/// <summary>memset(&_PowerLock, 0, 150) (003 Module.DeviceAndEcgReport.cs:124) covers +32..+182: MOIB_TIME 8 + 4 ushort/3 byte settings + Name[21] + CharSetPage + Text[41] (memset 21*2 / 41*2 at :314,:363).</summary>
[StructLayout(LayoutKind.Explicit, Size = 184)]
public unsafe struct CDeviceCStd
{
    [FieldOffset(12)] public byte _readingFromFile;
    [FieldOffset(24)] public int _tagContext;
    [FieldOffset(32)] public CDeviceCStd_Set _Set;
    [FieldOffset(40)] public ushort StandbyInterval;
    [FieldOffset(42)] public ushort AutoOffInterval;
    [FieldOffset(44)] public byte DisableStandbyExtPower;
    [FieldOffset(45)] public byte DisableAutoOffExtPower;
    [FieldOffset(46)] public byte AudioBeeperEnabled;
    [FieldOffset(48)] public ushort Language;
    [FieldOffset(50)] public ushort DisplayDateFormat;
    [FieldOffset(52)] public ushort DisplayTimeFormat;
    [FieldOffset(54)] public ushort SupplyVoltage;
    [FieldOffset(56)] public fixed ushort Name[21];
    [FieldOffset(98)] public ushort CharSetPage;
    [FieldOffset(100)] public fixed ushort Text[41];
}

/// <summary>memset(&_InterpretStatus, 0, 76) (003 Module.DeviceAndEcgReport.cs:550) -> +32..+108; embedded 108 bytes apart in CSESDEcgTest/CSESDSpiroTest (+164..+272) and CSESCSpiroSetup (+32..+140) (003 Module.RecordRespSession.cs:911,1011, MisaTia/Module.cs:686).</summary>
[StructLayout(LayoutKind.Explicit, Size = 108)]
public unsafe struct CDeviceDStd
{
    [FieldOffset(12)] public byte _readingFromFile;
    [FieldOffset(24)] public int _tagContext;
    [FieldOffset(32)] public CDeviceDStd_Set _Set;
    [FieldOffset(40)] public int RunTime;
    [FieldOffset(44)] public fixed sbyte InstrumentSerialNumber[32];
    [FieldOffset(76)] public fixed sbyte MachinePartNumber[16];
    [FieldOffset(92)] public fixed byte ProductCode[16];
}

/// <summary>memset(&SpeciesSelector, 0, 8) (003 Module.DeviceAndEcgReport.cs:792).</summary>
[StructLayout(LayoutKind.Explicit, Size = 40)]
public unsafe struct CDevPMsgArguments
{
    [FieldOffset(12)] public byte _readingFromFile;
    [FieldOffset(24)] public int _tagContext;
    [FieldOffset(32)] public int SpeciesSelector;
    [FieldOffset(36)] public int IOParameterA;
}

/// <summary>Names (003 Module.DeviceAndEcgReport.cs:908-1551) matched to offsets (003 Module.Ecg.cs:8-190): 19 bytes +46..+64, 7 ushorts +66..+78, text tables at +32/+40; memset(&ExtMeasurements,0,34) ends at +80; embedded 80 apart at CSESCEcgSetup+148/+228 (003 Module.RecordRespSession.cs:858-859).</summary>
[StructLayout(LayoutKind.Explicit, Size = 80)]
public unsafe struct CECGCAutoReport
{
    [FieldOffset(32)] public ushort* MnemonicStringTable_p;
    [FieldOffset(36)] public ushort MnemonicStringTable_NumElements;
    [FieldOffset(40)] public ushort* ReportMessageCodesTable_p;
    [FieldOffset(44)] public ushort ReportMessageCodesTable_NumElements;
    [FieldOffset(46)] public byte ExtMeasurements;
    [FieldOffset(47)] public byte Interp;
    [FieldOffset(48)] public byte CopiesWithInt;
    [FieldOffset(49)] public byte UnconfReport;
    [FieldOffset(50)] public byte AbnormalEcg;
    [FieldOffset(51)] public byte FName;
    [FieldOffset(52)] public byte SLName;
    [FieldOffset(53)] public byte MI;
    [FieldOffset(54)] public byte Wt;
    [FieldOffset(55)] public byte Ht;
    [FieldOffset(56)] public byte Gender;
    [FieldOffset(57)] public byte Race;
    [FieldOffset(58)] public byte Med;
    [FieldOffset(59)] public byte ClinicalHist;
    [FieldOffset(60)] public byte BP;
    [FieldOffset(61)] public byte Comments;
    [FieldOffset(62)] public byte CustDef1;
    [FieldOffset(63)] public byte CustDef2;
    [FieldOffset(64)] public byte ReasonStatementsEnabled;
    [FieldOffset(66)] public ushort AgeFormat;
    [FieldOffset(68)] public ushort LeadArrangement;
    [FieldOffset(70)] public ushort RhythLd1;
    [FieldOffset(72)] public ushort RhythLd2;
    [FieldOffset(74)] public ushort RhythLd3;
    [FieldOffset(76)] public ushort AvgCycle;
    [FieldOffset(78)] public ushort Copies;
}

/// <summary>Super=DtData; +32 ushort, +34 byte (003 Module.Interchange.cs:1097-1113, memset 4); names not used.</summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
public unsafe struct CNIBPCStd
{
    [FieldOffset(0)] public DtData Super;
}

/// <summary>memset(k+32,0,24) (003 Module.NibpOrderPain.cs:10); field order from Pack/ParseValue (Module.NibpOrderPain.cs:31-57); embedded CSESDEcgTest+1108..+1164.</summary>
[StructLayout(LayoutKind.Explicit, Size = 56)]
public unsafe struct CNIBPDStd
{
    [FieldOffset(0)] public DtData Super;
    [FieldOffset(32)] public MOIB_TIME TimeNow;
    [FieldOffset(40)] public ushort Status;
    [FieldOffset(42)] public short Systolic;
    [FieldOffset(44)] public short Diastolic;
    [FieldOffset(46)] public short MAP;
    [FieldOffset(48)] public ushort HR;
    [FieldOffset(50)] public ushort ExtStatus;
    [FieldOffset(52)] public ushort Source;
    [FieldOffset(54)] public byte Mode;
    [FieldOffset(55)] public byte Method;
}

/// <summary>Reset zeroes only +72 (Status) with memset 2 and clears the pointer fields by name (003 Module.NibpOrderPain.cs:63-77); 3 x (ushort* + short len), long-text block, Status.</summary>
[StructLayout(LayoutKind.Explicit, Size = 76)]
public unsafe struct COrderDExtStd
{
    [FieldOffset(0)] public DtData Super;
    [FieldOffset(32)] public ushort* Data;
    [FieldOffset(36)] public short DataLen;
    [FieldOffset(40)] public ushort* name;
    [FieldOffset(44)] public short nameLen;
    [FieldOffset(48)] public ushort* _using;
    [FieldOffset(52)] public short usingLen;
    [FieldOffset(56)] public byte* pLongText;
    [FieldOffset(60)] public int longTextSize;
    [FieldOffset(64)] public int iOffset;
    [FieldOffset(68)] public short LongTextNumElements;
    [FieldOffset(70)] public byte multi;
    [FieldOffset(72)] public ushort Status;
}

/// <summary>memset(k+32,0,1) (003 Module.NibpOrderPain.cs:257).</summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
public unsafe struct CPainCStd
{
    [FieldOffset(0)] public DtData Super;
    [FieldOffset(32)] public byte Enabled;
}

/// <summary>memset(k+32,0,18) (003 Module.NibpOrderPain.cs:267); order from Pack (:282).</summary>
[StructLayout(LayoutKind.Explicit, Size = 52)]
public unsafe struct CPainDStd
{
    [FieldOffset(0)] public DtData Super;
    [FieldOffset(32)] public MOIB_TIME TimeNow;
    [FieldOffset(40)] public ushort Status;
    [FieldOffset(42)] public ushort ExtStatus;
    [FieldOffset(44)] public ushort Source;
    [FieldOffset(46)] public byte Mode;
    [FieldOffset(47)] public byte Method;
    [FieldOffset(48)] public ushort PainIndex;
}

/// <summary>memset(k+32,0,4) (003 Module.NibpOrderPain.cs:307).</summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
public unsafe struct CPatientCStd
{
    [FieldOffset(0)] public DtData Super;
    [FieldOffset(32)] public byte BarcodeEnabled;
    [FieldOffset(34)] public ushort ExternalPort;
}

/// <summary>memset(k+62,0,70) (003 Module.NibpOrderPain.cs:332); 4 x (ushort* + short len) at +32..+62 (lengths read at +36/+44/+52/+60, 003 Module.PatientPrinterQuery.cs:14-17), MOIB_TIME +62, byte[16] +70, ushort[21] +86, ushorts +128/+130; embedded 132 bytes (CSESDEcgTest/CSESDSpiroTest +32..+164). Module.PatientPrinterQuery.cs names the same slots EthnicGroupCode/Text, HL7Name, CodingSystem, bAutoClear, Prescan.</summary>
[StructLayout(LayoutKind.Explicit, Size = 132)]
public unsafe struct CPatientDEthnic
{
    [FieldOffset(32)] public ushort* LocationID;
    [FieldOffset(36)] public short LocationIDLen;
    [FieldOffset(40)] public ushort* MRN;
    [FieldOffset(44)] public short MRNLen;
    [FieldOffset(48)] public ushort* PatientName;
    [FieldOffset(52)] public short PatientNameLen;
    [FieldOffset(56)] public ushort* FacilityID;
    [FieldOffset(60)] public short FacilityIDLen;
    [FieldOffset(62)] public MOIB_TIME Time;
    [FieldOffset(70)] public fixed byte FixedBytes[16];
    [FieldOffset(86)] public fixed ushort FixedText[21];
    [FieldOffset(128)] public ushort Ethnicity;
    [FieldOffset(130)] public ushort Gender;
}

/// <summary>memset(k+32,0,20) (003 Module.SpiroSpO2Temp.cs:965); widths from setters ofa..ofk (Module.SpiroSpO2Temp.cs:969-1030), names from ofu (003 Module.TestDynamic.cs:5-25).</summary>
[StructLayout(LayoutKind.Explicit, Size = 52)]
public unsafe struct CTempDStd
{
    [FieldOffset(12)] public byte bFound;
    [FieldOffset(24)] public int pRXBuf;
    [FieldOffset(32)] public MOIB_TIME StructInMember;
    [FieldOffset(40)] public short _ShortVar;
    [FieldOffset(42)] public ushort _UShortVar;
    [FieldOffset(44)] public ushort _LVar;
    [FieldOffset(46)] public byte _bVar;
    [FieldOffset(47)] public sbyte _cVar;
    [FieldOffset(48)] public float _fVar;
}

/// <summary>4-byte address slot. CTestDDynamic's p*Buf/p*ArrayN fields are assigned 0 and (int)ptr, passed to
/// owk/owl(void*) and cast with (uint) (003 Module.TestDynamic.cs:43-172, 627-660); a plain int field leaves 63 CS1503 errors,
/// void* would break `= 0` / `= (int)pTmp`. Ptr32 keeps the native 4 bytes and converts both ways.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public unsafe struct Ptr32
{
    public uint Value;
    public static implicit operator Ptr32(int v) => new Ptr32 { Value = (uint)v };
    public static implicit operator Ptr32(void* p) => new Ptr32 { Value = (uint)p };
    public static implicit operator int(Ptr32 p) => (int)p.Value;
    public static implicit operator void*(Ptr32 p) => (void*)p.Value;
    public static explicit operator uint(Ptr32 p) => p.Value;
}

/// <summary>15 single buffers (int address + ushort size, 8 bytes each) +32..+151, named slot arrays Binary/Short/Long[0..2] +152..+223, 12 more 3-slot arrays by offset only +224..+511 (003 Module.TestDynamicSlots.cs, Module.AppAndWave.cs), 15 ushort counts +510..+539 (Char count at +516, Byte at +538, 003 Module.TestDynamicSlots.cs:15, Module.AppAndWave.cs:66). Order of the singles follows Reset (003 Module.TestDynamic.cs:34-80).</summary>
[StructLayout(LayoutKind.Explicit, Size = 540)]
public unsafe struct CTestDDynamic
{
    [FieldOffset(32)] public Ptr32 pBinaryBuf;
    [FieldOffset(36)] public ushort nBinaryBufSize;
    [FieldOffset(40)] public Ptr32 pShortArrayBuf;
    [FieldOffset(44)] public ushort nShortArrayBufSize;
    [FieldOffset(48)] public Ptr32 pLongArrayBuf;
    [FieldOffset(52)] public ushort nLongArrayBufSize;
    [FieldOffset(56)] public Ptr32 pCharArrayBuf;
    [FieldOffset(60)] public ushort nCharArrayBufSize;
    [FieldOffset(64)] public Ptr32 pUShortArrayBuf;
    [FieldOffset(68)] public ushort nUShortArrayBufSize;
    [FieldOffset(72)] public Ptr32 pULongArrayBuf;
    [FieldOffset(76)] public ushort nULongArrayBufSize;
    [FieldOffset(80)] public Ptr32 pUCharArrayBuf;
    [FieldOffset(84)] public ushort nUCharArrayBufSize;
    [FieldOffset(88)] public Ptr32 pWCharArrayBuf;
    [FieldOffset(92)] public ushort nWCharArrayBufSize;
    [FieldOffset(96)] public Ptr32 pStringBuf;
    [FieldOffset(100)] public ushort nStringBufSize;
    [FieldOffset(104)] public Ptr32 pASCIIBuf;
    [FieldOffset(108)] public ushort nASCIIBufSize;
    [FieldOffset(112)] public Ptr32 pUnicodeBuf;
    [FieldOffset(116)] public ushort nUnicodeBufSize;
    [FieldOffset(120)] public Ptr32 pFloatArrayBuf;
    [FieldOffset(124)] public ushort nFloatArrayBufSize;
    [FieldOffset(128)] public Ptr32 pDoubleArrayBuf;
    [FieldOffset(132)] public ushort nDoubleArrayBufSize;
    [FieldOffset(136)] public Ptr32 pTimeArrayBuf;
    [FieldOffset(140)] public ushort nTimeArrayBufSize;
    [FieldOffset(144)] public Ptr32 pByteArrayBuf;
    [FieldOffset(148)] public ushort nByteArrayBufSize;
    [FieldOffset(152)] public Ptr32 pBinaryArray0;
    [FieldOffset(156)] public ushort nBinaryArray0Size;
    [FieldOffset(160)] public Ptr32 pBinaryArray1;
    [FieldOffset(164)] public ushort nBinaryArray1Size;
    [FieldOffset(168)] public Ptr32 pBinaryArray2;
    [FieldOffset(172)] public ushort nBinaryArray2Size;
    [FieldOffset(176)] public Ptr32 pShortArray0;
    [FieldOffset(180)] public ushort nShortArray0Size;
    [FieldOffset(184)] public Ptr32 pShortArray1;
    [FieldOffset(188)] public ushort nShortArray1Size;
    [FieldOffset(192)] public Ptr32 pShortArray2;
    [FieldOffset(196)] public ushort nShortArray2Size;
    [FieldOffset(200)] public Ptr32 pLongArray0;
    [FieldOffset(204)] public ushort nLongArray0Size;
    [FieldOffset(208)] public Ptr32 pLongArray1;
    [FieldOffset(212)] public ushort nLongArray1Size;
    [FieldOffset(216)] public Ptr32 pLongArray2;
    [FieldOffset(220)] public ushort nLongArray2Size;
    [FieldOffset(510)] public ushort nBinaryArrayCount;
    [FieldOffset(512)] public ushort nShortArrayCount;
    [FieldOffset(514)] public ushort nLongArrayCount;
    [FieldOffset(516)] public ushort nCharArrayCount;
    [FieldOffset(518)] public ushort nUShortArrayCount;
    [FieldOffset(520)] public ushort nULongArrayCount;
    [FieldOffset(522)] public ushort nUCharArrayCount;
    [FieldOffset(524)] public ushort nWCharArrayCount;
    [FieldOffset(526)] public ushort nStringArrayCount;
    [FieldOffset(528)] public ushort nASCIIArrayCount;
    [FieldOffset(530)] public ushort nUnicodeArrayCount;
    [FieldOffset(532)] public ushort nFloatArrayCount;
    [FieldOffset(534)] public ushort nDoubleArrayCount;
    [FieldOffset(536)] public ushort nTimeArrayCount;
    [FieldOffset(538)] public ushort nByteArrayCount;
}

// ============================ DtData-derived classes accessed by OFFSET only (003 unless noted) ============================
/// <summary>memset(+32,0,6) (003 Module.cs:213): +32/+33 byte..+36.</summary>
[StructLayout(LayoutKind.Explicit, Size = 40)]
public unsafe struct CBMICStd
{
}

/// <summary>memset(+32,0,32) (003 Module.cs:289): MOIB_TIME +32, ints/ushorts +40..+58, bytes +60/+61.</summary>
[StructLayout(LayoutKind.Explicit, Size = 64)]
public unsafe struct CBMIDStd
{
}

/// <summary>memset(+32,0,8) (003 Module.cs:118): 4 ushorts +32..+38.</summary>
[StructLayout(LayoutKind.Explicit, Size = 40)]
public unsafe struct CBatteryDStd
{
}

/// <summary>CColDWave at +32 and +120 (003 Module.cs:451-452), MOIB_TIME +208, memset(+208,0,156) (:447) -> 364; embedded last in CSESDSpiroTest at +624 whose own fields start at +988.</summary>
[StructLayout(LayoutKind.Explicit, Size = 364)]
public unsafe struct CCalDSpiro
{
}

/// <summary>memset(+32,0,4) (003 Module.cs:771).</summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
public unsafe struct CClinicianCStd
{
}

/// <summary>memset(+32,0,38) (003 Module.cs:834) -> 70, rounded to 4.</summary>
[StructLayout(LayoutKind.Explicit, Size = 72)]
public unsafe struct CClinicianDStd
{
}

/// <summary>Only seen embedded: CCalDSpiro +32..+120..+208, CSESDEcgTest +636..+724..+812 (003 Module.cs:451, Module.RecordRespSession.cs:1016-1017).</summary>
[StructLayout(LayoutKind.Explicit, Size = 88)]
public unsafe struct CColDWave
{
}

/// <summary>Embedded CSESDSpiroTest +352..+392 (003 MisaTia/Module.cs:688).</summary>
[StructLayout(LayoutKind.Explicit, Size = 40)]
public unsafe struct CColDSpiro
{
}

/// <summary>Embedded CSESDSpiroTest +392..+432 (003 MisaTia/Module.cs:689).</summary>
[StructLayout(LayoutKind.Explicit, Size = 40)]
public unsafe struct CColDMedsStrings
{
}

/// <summary>Embedded CSESDSpiroTest +432..+472 (003 MisaTia/Module.cs:690).</summary>
[StructLayout(LayoutKind.Explicit, Size = 40)]
public unsafe struct CColDClinHistStrings
{
}

/// <summary>Embedded CSESDSpiroTest +472..+512 (003 MisaTia/Module.cs:691).</summary>
[StructLayout(LayoutKind.Explicit, Size = 40)]
public unsafe struct CColDInterpResults
{
}

/// <summary>Embedded last in CSESCSpiroSetup at +324 (003 Module.RecordRespSession.cs:914); size not bounded, 40 assumed like the other CColD*Strings.</summary>
[StructLayout(LayoutKind.Explicit, Size = 40)]
public unsafe struct CColDInterpStrings
{
}

/// <summary>Embedded CSESDEcgTest +976..+1016 (003 Module.RecordRespSession.cs:1019).</summary>
[StructLayout(LayoutKind.Explicit, Size = 40)]
public unsafe struct CColDLeadMeas
{
}

/// <summary>002 only, 12-byte DtData base: int +12/+16/+20, short +24, sbyte +26 (002 Module1.Connections.cs:89-96).</summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
public unsafe struct CConDExtLst
{
}

/// <summary>002 only: +12 char* string, +16 ushort len, +20 byte* other-use, +24 ushort len, +26 key[16] (002 Module1.Connections.cs:186-220).</summary>
[StructLayout(LayoutKind.Explicit, Size = 44)]
public unsafe struct CConDStd
{
}

/// <summary>memset(+32,0,22) (003 Module.Ecg.cs:208): ushorts +32..+42, bytes +44..+49, ushorts +50/+52; embedded CSESCEcgSetup +92..+148.</summary>
[StructLayout(LayoutKind.Explicit, Size = 56)]
public unsafe struct CECGCMiscellaneous
{
}

/// <summary>memset(+32,0,28) (003 Module.Ecg.cs:490): ushorts +32/+34, byte[12] +36 and +48; embedded CSESCEcgSetup +32..+92.</summary>
[StructLayout(LayoutKind.Explicit, Size = 60)]
public unsafe struct CECGCRhythmReport
{
}

/// <summary>memset(+32,0,60) (003 Module.Ecg.cs:713): 15 ints +32..+88; embedded CSESDEcgTest +1016..+1108.</summary>
[StructLayout(LayoutKind.Explicit, Size = 92)]
public unsafe struct CECGDGlobalMeas
{
}

/// <summary>+32 int*, +36 ushort, memset(+40,0,108) (003 Module.Errors.cs:392): ushort +40, 26 ints +44..+144.</summary>
[StructLayout(LayoutKind.Explicit, Size = 148)]
public unsafe struct CECGDLeadMeas
{
}

/// <summary>CWaveSampleCRPDetect +32, CWaveDStd +68, CWaveCStd +112 (003 Module.Errors.cs:519-521); embedded CSESDEcgTest +812..+976 -> 164 (CWaveCStd is 48, so 4 unseen bytes at +160).</summary>
[StructLayout(LayoutKind.Explicit, Size = 164)]
public unsafe struct CECGDPacer
{
}

/// <summary>003: +32 int*, +36 ushort, memset(+40,0,28) (003 Module.Errors.cs:629): +40 int, +44 ushort, +46 char[20]. 002 (12-byte base): +12 int,+16 ushort,+20 int,+24 ushort,+26 char* (002 Module1.Servers.cs:186-198).</summary>
[StructLayout(LayoutKind.Explicit, Size = 68)]
public unsafe struct CErrEStd
{
}

/// <summary>memset(+32,0,8) (003 Module.Errors.cs:1013): int +32, ushort +36/+38.</summary>
[StructLayout(LayoutKind.Explicit, Size = 40)]
public unsafe struct CErrPGetError
{
}

/// <summary>003: memset(+32,0,28) (Module.Errors.cs:829): +32 int,+36 ushort,+38 char[20..30]; +68 data ptr, +72 size (Module.Errors.cs:830,902). 002: +12..+26 (Module1.Servers.cs:215-228).</summary>
[StructLayout(LayoutKind.Explicit, Size = 76)]
public unsafe struct CError
{
}

/// <summary>+32 int*,+36 ushort,+40/+44/+48 int,+52 short,+54 byte (003 Module.FamilyStubs.cs:285-361).</summary>
[StructLayout(LayoutKind.Explicit, Size = 56)]
public unsafe struct CFileSysDExtStd
{
}

/// <summary>+32 int*,+36 ushort, memset(+38,0,4) (003 Module.FamilyStubs.cs:521): ushorts +38/+40.</summary>
[StructLayout(LayoutKind.Explicit, Size = 44)]
public unsafe struct CFileSysPSelector
{
}

/// <summary>memset(+32,0,12) (003 Module.FamilyStubs.cs:836): bytes +32/+33, ushort +34, int +36, ushort +40.</summary>
[StructLayout(LayoutKind.Explicit, Size = 44)]
public unsafe struct CHeightCStd
{
}

/// <summary>MOIB_TIME +32, memset(+32,0,24) (003 Module.FamilyStubs.cs:946), ushort +40, uint +44, ushort +48, bytes +50/+51, ushort +52 (Module.Interchange.cs:7-52); embedded 56 bytes apart (CSESDEcgTest +1164, CSESDSpiroTest +512).</summary>
[StructLayout(LayoutKind.Explicit, Size = 56)]
public unsafe struct CHeightDStd
{
}

/// <summary>+32 int*, +36 ushort, memset(+38,0,84) (003 Module.Interchange.cs:287): MOIB_TIME +38, ushort[36] +46, ushort +118, byte +120; embedded CSESDEcgTest +512..+636.</summary>
[StructLayout(LayoutKind.Explicit, Size = 124)]
public unsafe struct CInterpDStd
{
}

/// <summary>+32 int*, +36 ushort (003 Module.Interchange.cs:805-807).</summary>
[StructLayout(LayoutKind.Explicit, Size = 40)]
public unsafe struct CMOIBStringDWide
{
}

/// <summary>memset(+32,0,12) (003 Module.Interchange.cs:576): byte +32, char[11] +33.</summary>
[StructLayout(LayoutKind.Explicit, Size = 44)]
public unsafe struct CModuleCStd
{
}

/// <summary>memset(+32,0,48) (003 Module.Interchange.cs:663): char[16] +32, char[32] +48; embedded 80 apart (CSESDEcgTest +272/+352/+432, CSESCSpiroSetup +140).</summary>
[StructLayout(LayoutKind.Explicit, Size = 80)]
public unsafe struct CModuleDStd
{
}

/// <summary>memset(+32,0,4) (003 Module.Interchange.cs:757): int +32.</summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
public unsafe struct CModulePSelector
{
}

/// <summary>MOIB_TIME +32, memset(+32,0,74) (003 Module.PatientPrinterQuery.cs:207): char[21] +40/+61/+82, ushort +104 -> 106, rounded.</summary>
[StructLayout(LayoutKind.Explicit, Size = 108)]
public unsafe struct CPatientDStd
{
}

/// <summary>memset(+32,0,10) (003 Module.PatientPrinterQuery.cs:380): byte/ushort alternating +32..+40.</summary>
[StructLayout(LayoutKind.Explicit, Size = 44)]
public unsafe struct CPrinterCStd
{
}

/// <summary>two (int* , int, int, ushort, byte) blocks at +32 and +48, memset(+64,0,4) (003 Module.PatientPrinterQuery.cs:556-714).</summary>
[StructLayout(LayoutKind.Explicit, Size = 68)]
public unsafe struct CQueryDExtRqst
{
}

/// <summary>+32..+46 block, byte +47 (memset 1, 003 Module.PatientPrinterQuery.cs:945).</summary>
[StructLayout(LayoutKind.Explicit, Size = 48)]
public unsafe struct CQueryDExtRsp
{
}

/// <summary>+32..+54 blocks, memset(+56,0,4) (003 Module.PatientPrinterQuery.cs:1152).</summary>
[StructLayout(LayoutKind.Explicit, Size = 60)]
public unsafe struct CQueryDExtSelect
{
}

/// <summary>003: memset(+32,0,16) GUID (Module.RecordRespSession.cs:618). 002 (12-byte base): +12 int, +16 ushort, +18 key[16], +34 ushort (Module1.Servers.cs:449-455). Embedded at CRNDZStub+4.</summary>
[StructLayout(LayoutKind.Explicit, Size = 48)]
public unsafe struct CRNDZDStd
{
}

/// <summary>memset(+32,0,14) (003 Module.RecordRespSession.cs:172) -> 46, rounded.</summary>
[StructLayout(LayoutKind.Explicit, Size = 48)]
public unsafe struct CRecordCStd
{
}

/// <summary>memset(+32,0,4) (003 Module.RecordRespSession.cs:322).</summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
public unsafe struct CRecordDStd
{
}

/// <summary>memset(+32,0,4) (003 Module.RecordRespSession.cs:376).</summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
public unsafe struct CRecordPSelector
{
}

/// <summary>memset(+32,0,1) (003 Module.RecordRespSession.cs:430).</summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
public unsafe struct CRespCStd
{
}

/// <summary>MOIB_TIME +32, memset(+32,0,18) (003 Module.RecordRespSession.cs:484): ushorts +40..+44, bytes +46..+48.</summary>
[StructLayout(LayoutKind.Explicit, Size = 52)]
public unsafe struct CRespDStd
{
}

/// <summary>MOIB_TIME +32, memset(+32,0,20) (003 Module.SpiroSpO2Temp.cs:793): ushorts +40..+48, bytes +50/+51.</summary>
[StructLayout(LayoutKind.Explicit, Size = 52)]
public unsafe struct CSpO2DStd
{
}

/// <summary>bytes/ushorts +32..+102 (003 Module.SpiroSpO2Temp.cs:13-327); embedded CSESCSpiroSetup +220..+324.</summary>
[StructLayout(LayoutKind.Explicit, Size = 104)]
public unsafe struct CSpiroCStd
{
}

/// <summary>CWaveDStd +32/+76, CWaveCStd +120 (003 Module.SpiroSpO2Temp.cs:555-557), MOIB_TIME +168, memset(+168,0,152) (:551) -> 320.</summary>
[StructLayout(LayoutKind.Explicit, Size = 320)]
public unsafe struct CSpiroDStd
{
}

/// <summary>memset(+32,0,3) (003 Module.AppAndWave.cs:378).</summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
public unsafe struct CUICStd
{
}

/// <summary>memset(+32,0,2) (003 Module.AppAndWave.cs:475) -> 34, rounded.</summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
public unsafe struct CUIDStd
{
}

/// <summary>memset(+32,0,16) (003 Module.AppAndWave.cs:833); embedded CSpiroDStd +120..+168 and CECGDPacer +112.</summary>
[StructLayout(LayoutKind.Explicit, Size = 48)]
public unsafe struct CWaveCStd
{
}

/// <summary>+32 int*, +36 ushort, memset(+38,0,4) (003 Module.AppAndWave.cs:962) -> 42; embedded 44 apart (CSpiroDStd +32/+76/+120, CECGDPacer +68..+112).</summary>
[StructLayout(LayoutKind.Explicit, Size = 44)]
public unsafe struct CWaveDStd
{
}

/// <summary>memset(+32,0,2) (003 Module.WaveWeight.cs:70) -> 34; embedded CECGDPacer +32..+68.</summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
public unsafe struct CWaveSampleCRPDetect
{
}

/// <summary>memset(+32,0,10) (003 Module.WaveWeight.cs:148) -> 42, rounded.</summary>
[StructLayout(LayoutKind.Explicit, Size = 44)]
public unsafe struct CWaveSampleCStd
{
}

/// <summary>+32 int*, +36 ushort, memset(+40,0,4) (003 Module.WaveWeight.cs:277).</summary>
[StructLayout(LayoutKind.Explicit, Size = 44)]
public unsafe struct CWaveSampleDStd
{
}

/// <summary>memset(+32,0,12) (003 Module.WaveWeight.cs:405).</summary>
[StructLayout(LayoutKind.Explicit, Size = 44)]
public unsafe struct CWeightCStd
{
}

/// <summary>MOIB_TIME +32, memset(+32,0,24) (003 Module.WaveWeight.cs:534); embedded 56 apart (CSESDSpiroTest +568..+624).</summary>
[StructLayout(LayoutKind.Explicit, Size = 56)]
public unsafe struct CWeightDStd
{
}

/// <summary>CECGCRhythmReport +32, CECGCMiscellaneous +92, CECGCAutoReport +148 and +228 (003 Module.RecordRespSession.cs:856-859) -> >= 308.</summary>
[StructLayout(LayoutKind.Explicit, Size = 308)]
public unsafe struct CSESCEcgSetup
{
}

/// <summary>CDeviceDStd +32, CModuleDStd +140, CSpiroCStd +220, CColDInterpStrings +324 (003 Module.RecordRespSession.cs:911-914) -> >= 364 if CColDInterpStrings is 40.</summary>
[StructLayout(LayoutKind.Explicit, Size = 364)]
public unsafe struct CSESCSpiroSetup
{
}

/// <summary>Sub-objects +32..+1276 (003 Module.RecordRespSession.cs:1010-1023, MisaTia/Module.cs:411-424), own fields +1276..+1526 (MisaTia/Module.cs:11-463).</summary>
[StructLayout(LayoutKind.Explicit, Size = 1528)]
public unsafe struct CSESDEcgTest
{
}

/// <summary>Sub-objects +32..+988 (003 MisaTia/Module.cs:685-694), own fields; memset(+1004,0,528) (:676) ends at +1532.</summary>
[StructLayout(LayoutKind.Explicit, Size = 1532)]
public unsafe struct CSESDSpiroTest
{
}

// ============================ framework / transport classes (offset only) ============================
/// <summary>+0 vptr, +4 int interchange, +8..+10 sbyte flags (002 Module1.Servers.cs:392-418, 003 Module.FamilyStubs.cs:122).</summary>
[StructLayout(LayoutKind.Explicit, Size = 12)]
public unsafe struct CMOMPBaseClass
{
}

/// <summary>Derived from CMOMPBaseClass (cast at +0, 003 Module.FamilyStubs.cs:122,271); +0 read as int (vptr) (003 Module.WaveWeight.cs:1014).</summary>
[StructLayout(LayoutKind.Explicit, Size = 12)]
public unsafe struct CFamilyStub
{
}

/// <summary>+4 CFamilyStub* (003 Module.StringTable.cs:100-102).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CGenericStub
{
}

/// <summary>Only its address is stored (002 Module1.Servers.cs:276); no field read.</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
public unsafe struct CObjSvr
{
}

/// <summary>Derived from CMOMPBaseClass (+0), int +12, int +24 (002 Module1.StackAndApp.cs:160-251).</summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
public unsafe struct CVirtualStack
{
}

/// <summary>Derived from CInterchange (cast at +0: 002 Module1.StackAndApp.cs:710, 003 Module.AppAndWave.cs:797-809); no own field seen.</summary>
[StructLayout(LayoutKind.Explicit, Size = 262228)]
public unsafe struct CWACPStack
{
}

/// <summary>002: byte +44, CLinkTable +72, int +262224 (Module1.Servers.cs:285-302). 003: CWACPMutex +20, byte +24, CLinkTable +64, int +262212/+262216 (Module.Interchange.cs:116-154). Size = 002 extent.</summary>
[StructLayout(LayoutKind.Explicit, Size = 262228)]
public unsafe struct CInterchange
{
}

/// <summary>003: ushort count +0, int[65535] +4 (memset 262140, Module.Interchange.cs:482). 002 indexes an int array at +8 (Module1.Servers.cs:355). Size = 002 variant (8 + 65535*4).</summary>
[StructLayout(LayoutKind.Explicit, Size = 262148)]
public unsafe struct CLinkTable
{
}

/// <summary>+0 completion-port handle (002 Module1.Servers.cs:333-350).</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
public unsafe struct CIOCP
{
}

/// <summary>+0 handle, +4 byte flag (002 Module1.StackAndApp.cs:550-551).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CWACPEvent
{
}

/// <summary>+0 handle (002 Module1.StackAndApp.cs:613); embedded CInterchange +20..+24 (003 Module.Interchange.cs:116), CConObjSvr +116, CEthCommSvr +96.</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
public unsafe struct CWACPMutex
{
}

/// <summary>+0 handle, +4 sbyte (002 Module1.StackAndApp.cs:663, 003 Module.AppAndWave.cs:772).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CWACPSemaphore
{
}

/// <summary>+0 handle (002 Module1.StackAndApp.cs:715).</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
public unsafe struct CWACPThread
{
}

/// <summary>003: ints +32/+36/+44/+52, sbyte +48 (Module.Interchange.cs:1035-1054); 002: ints +8..+20 (Module1.Servers.cs:425-427). Embedded CConObjSvr+32 (002), CTrapObjSvr+80 (002)/+120 (003), CFmRNDZObjSvr+32 (002)/+8 (003).</summary>
[StructLayout(LayoutKind.Explicit, Size = 56)]
public unsafe struct CMsgSvr
{
}

/// <summary>002: CMsgSvr +32, int +108, CWACPMutex +116 (Module1.Connections.cs:260-497). Embedded CWACPApp+128 (002) / +212 (003 Module.AppAndWave.cs:544, via a (CWACPApp*) double cast).</summary>
[StructLayout(LayoutKind.Explicit, Size = 120)]
public unsafe struct CConObjSvr
{
}

/// <summary>003: ints +32/+36/+40 (Module.Errors.cs:1115-1136); 002: +12/+16/+20 (Module1.Servers.cs:238-242). Embedded CTrapObjSvr+56..+80 (002) / +76..+120 (003).</summary>
[StructLayout(LayoutKind.Explicit, Size = 44)]
public unsafe struct CErrSvr
{
}

/// <summary>DtData +8, CErrSvr +56 (002)/+76 (003), byte* +68 (002), int +108 (003), CMsgSvr +80 (002)/+120 (003) (002 Module1.StackAndApp.cs:32-50, 003 Module.AppAndWave.cs:328-363).</summary>
[StructLayout(LayoutKind.Explicit, Size = 176)]
public unsafe struct CTrapObjSvr
{
}

/// <summary>int +0, int +4, option-flags byte +8, int +12 (003 Module.AppAndWave.cs:258-263; 002 Module1.StackAndApp.cs:8 casts t+8 to CTraceSvr* only to reach the flags byte).</summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
public unsafe struct CTraceSvr
{
}

/// <summary>4 object-server slots +0..+15 indexed by typObjSvr, trace/trap/app pointers +16/+20/+24 (003 Module.FamilyStubs.cs:778-806); at CWACPApp+484 (003 Module.AppAndWave.cs:621).</summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
public unsafe struct CFmRouter
{
}

/// <summary>CMsgSvr at +32 (002 Module1.Servers.cs:268) / +8 (003 Module.FamilyStubs.cs:766).</summary>
[StructLayout(LayoutKind.Explicit, Size = 64)]
public unsafe struct CFmRNDZObjSvr
{
}

/// <summary>+0 app pointer (int), CRNDZDStd +4 (002 Module1.Servers.cs:471-473, 003 Module.RecordRespSession.cs:690); at app+428 (002 Module1.StackAndApp.cs:391) / CWACPApp+608 (003 Module.AppAndWave.cs:532).</summary>
[StructLayout(LayoutKind.Explicit, Size = 52)]
public unsafe struct CRNDZStub
{
}

/// <summary>002: int +8, CConObjSvr +128, CRNDZStub +428, ints +468/+472, byte +480. 003: sbyte +0, byte +2, CWACPEvent* +4, int +8, int +16, CConObjSvr +212, CFmRouter +484, CRNDZStub +608 (+52).</summary>
[StructLayout(LayoutKind.Explicit, Size = 660)]
public unsafe struct CWACPApp
{
}

/// <summary>+16 name, +52 ushort port, +56 int STACK_TYPE (002 Module1.Connections.cs:17-33).</summary>
[StructLayout(LayoutKind.Explicit, Size = 60)]
public unsafe struct CBaseCommSvr
{
}

/// <summary>Pointer only (002 Module1.Connections.cs:41-71).</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
public unsafe struct CCommSvr
{
}

/// <summary>+8 name[32] (memset 32), ushorts +40..+44, int socket +52, +56, +60, sockaddr +76, CWACPMutex +96 (003 Module.Errors.cs:1252-1300, Module.FamilyStubs.cs:12-84).</summary>
[StructLayout(LayoutKind.Explicit, Size = 100)]
public unsafe struct CEthCommSvr
{
}

/// <summary>003: +8 name[32], +40..+120 (Module.RecordRespSession.cs:746-837); 002: pending-I/O counters +420/+424 (Module1.Servers.cs:487).</summary>
[StructLayout(LayoutKind.Explicit, Size = 428)]
public unsafe struct CSerialCommSvr
{
}

/// <summary>pending-I/O counters +108/+112 (002 Module1.StackAndApp.cs:66-71).</summary>
[StructLayout(LayoutKind.Explicit, Size = 116)]
public unsafe struct CUDPCommSvr
{
}

/// <summary>ints +100, +116, +120 (002 Module1.StackAndApp.cs:88-109).</summary>
[StructLayout(LayoutKind.Explicit, Size = 124)]
public unsafe struct CUSBCommSvr
{
}

/// <summary>byte +80 (002 Module1.StackAndApp.cs:146).</summary>
[StructLayout(LayoutKind.Explicit, Size = 84)]
public unsafe struct CVCCommSvr
{
}

/// <summary>Pointer only (002 Module1.Servers.cs:447).</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
public unsafe struct COverlappedTransport
{
}

/// <summary>Pointer only (003 Module.Errors.cs:569-600).</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
public unsafe struct CEncryption
{
}

/// <summary>sys_calloc(84) / memmove 84 (002 Module1.Servers.cs:365-367): byte +0, int +12, ushort +18/+20, buffer +24, ID string +28 (32 bytes), sbytes +60..+62, ints +64..+76, pointer +80.</summary>
[StructLayout(LayoutKind.Explicit, Size = 84)]
public unsafe struct ConnArgs
{
}

/// <summary>sys_malloc(0, 28) (002 Module1.Connections.cs:261): sbyte +0, ints +4..+20.</summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
public unsafe struct ConnObj
{
}

/// <summary>Only its address is used (002 Module1.Servers.cs:425); opaque.</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
public unsafe struct LinkStruct
{
}

/// <summary>ushort +0, int +4, int +8, ushort +12, 16-byte sockaddr +16 (003 Module.FamilyStubs.cs:12-24).</summary>
[StructLayout(LayoutKind.Explicit, Size = 32)]
public unsafe struct EthAddr
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmBATTERYStub
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmBODYMASSINDEXStub
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmCLINICIANStub
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmDEVICEStub
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmERRORStub
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmHEIGHTStub
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmMODULEStub
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmNETWORKStub
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmNIBPStub
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmORDERStub
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmPAINStub
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmPATIENTStub
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmPRINTERStub
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmQUERYStub
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmRECORDStub
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmRESPIRATIONStub
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmSESSIONStub
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmSPO2Stub
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmTEMPStub
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmUIStub
{
}

/// <summary>vptr +0, CFamilyStub* +4 (003 Module.FamilyStubs.cs:620-830).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct CFmWEIGHTStub
{
}

