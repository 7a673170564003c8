// The dictionary's class definitions: static data, built here as bytes (no file is loaded).
//
// Definition blob layout (all integers little-endian; every offset counts from the blob's first byte):
//   +0      byte    N, the species count (IsSpeciesValid reads it)
//   +1      byte    Genus
//   +2      ushort  Family
//   +4      byte[N] species IDs, zero-padded to a multiple of 4; P = (N + 3) & ~3, H = 4 + P
//   H+0     ushort  Version
//   H+2     ushort  M, the member count (a base-class link counts: it is member 0)
//   H+4     uint    offset of the class's XML name (NUL-terminated ASCII)
//   H+8     uint    offset of the species enumerator list (the species' names), 0 = none
//   H+12    M member records of 16 bytes, in member order:
//             +0  byte   type code, the CDMOIBData_u type byte: 0 sbyte, 1 short, 2 time, 3 int, 8 char,
//                        16 byte, 17 ushort, 19 uint, 35 float, 39 double, 6 object, 22 base-class link;
//                        +64 variable array / +128 fixed array of the low type (72 string, 80 byte[]),
//                        70/134 vector of objects
//             +1  byte[3] 0
//             +4  uint   types 6, 22, 70, 134: the ClassID of the member's class (0xFFFFFFFF = any);
//                        a fixed array (bit 128): its element count (a string's terminator included);
//                        else 0
//             +8  uint   offset of the member's XML name
//             +12 uint   offset of the member's enumerator list, 0 = none
//   enumerator list (4-byte aligned): ushort K, ushort 0, then K x { uint value, uint offset of its name }
//   then the names.
// DefinitionClassID = Family << 16 | Genus << 8 | the first species; one definition serves all its species.
// Member i of a definition is the object's member cell i. An object counts member IDs across its base
// chain (Module.Object.cs): the base chain's IDs first, then member i at ID (base chain's count) + i.
// Names and IDs are DDS_ALL's (FmNIBP/CNIBPDStd.cs, FmDEVICE/CDeviceDStd.cs, FmHIM/CHim.cs,
// FmRENDEZVOUS/CRNDZDStd.cs, FmRECORD) and 003's typed classes' (CRNDZDStd version 100 in Module.RecordRespSession.cs,
// CErrEStd in Module.Errors.cs).

using System.Collections.Generic;
using System.Text;

internal unsafe partial class Module
{
    /// <summary>The definitions the global dictionary starts with, in search order.</summary>
    internal static byte[][] DMOIBDefinitionTable()
    {
        return new[]
        {
            // NIBP standard dynamic: family NIBP 5, genus Dynamic 0 (CNIBPDStd.cs:49, 003 CNIBPDStd_Reset..CNIBPDStd_Pack).
            Def(5, 0, 105, "CNIBPDStd", Enums(0, "SpSTANDARD"),
                Member(2, "STime"),
                Member(17, "Status", Enums(0, "DATA_NOT_AVAIL", 1, "DATA_COMPLETE", 2, "DATA_FAILURE",
                    3, "DATA_EXCEPTION", 4, "DATA_PROCESSING")),
                Member(1, "Systolic"),
                Member(1, "Diastolic"),
                Member(1, "MAP"),
                Member(17, "HR"),
                Member(17, "ExtStatus", Enums(0, "NONE")),
                Member(17, "Source", Enums(0, "NONE", 1, "UNKNOWN", 10, "CVSM", 11, "MODB", 12, "MODF",
                    13, "POEM", 14, "MODG")),
                Member(16, "Mode", Enums(0, "NONE", 1, "UNKNOWN", 10, "ADULT", 11, "NEONATAL", 12, "PEDIATRIC")),
                Member(16, "Method", Enums(0, "NONE", 1, "UNKNOWN", 2, "MANUAL", 3, "DEVICE", 4, "REMOTE",
                    10, "FAST_BP", 11, "STEP_BP", 12, "NEONATAL_STEP_BP", 13, "LINEAR_DEFLATION_BP"))),

            // Device standard dynamic: a time, strings and a byte array (CDeviceDStd.cs:11-81).
            Def(24, 0, 102, "CDeviceDStd", Enums(0, "SpSTANDARD", 1, "SpHOST", 2, "SpSENSOR", 255, "SpALL"),
                Member(2, "DateTime"),
                Member(19, "RunTime"),
                Member(72, "ModelName"),
                Member(72, "SerialNumber"),
                Member(80, "DeviceGUID"),
                Member(72, "ModelNumber")),

            // HIM selector, and the HIM standard object whose member 0 links to it (CHim.cs:11-160, 449-520).
            Def(126, 16, 201, "CHIMPSelector", Enums(1, "SpSELECTOR"),
                Member(17, "Identifier")),
            Def(126, 0, 201, "CHIMDStd", Enums(0, "SpSTANDARD"),
                Member(22, "CHIMPSelector", null, 0x7E1001),
                Member(17, "SequenceNumber"),
                Member(16, "Status", Enums(0, "NONE", 1, "COMPLETE", 2, "INCOMPLETE")),
                Member(17, "Rank"),
                Member(72, "Content")),

            // Rendezvous, family 29: DDS_ALL's version 101 (CRNDZDStd.cs) and 003's version 100 (a 16-byte GUID,
            // Module.RecordRespSession.cs).
            Def(29, 0, 101, "CRNDZDStd", Enums(0, "SpSTANDARD"),
                Member(80, "DeviceGUID"),
                Member(17, "DDSVersion"),
                Member(80, "Data")),
            Def(29, 0, 100, "CRNDZDStd", Enums(0, "SpSTANDARD"),
                Member(144, "DeviceGUID", null, 16)),

            // Error, family ERROR 114, genus E 2 (003 CErrEStd in Module.Errors.cs: class ID, source, 20-character
            // description, message bytes).
            Def(114, 2, 100, "CErrEStd", Enums(0, "SpSTANDARD"),
                Member(19, "ErrClassID"),
                Member(17, "Source"),
                Member(136, "Description", null, 20),
                Member(80, "Msg")),

            // Records: the record count, and the extended record holding a vector of objects of any class.
            Def(97, 0, 105, "CRecordDStd", Enums(0, "SpSTANDARD", 1, "SpNIBP", 2, "SpTEMPERATURE", 3, "SpSPO2",
                    4, "SpHEIGHT", 5, "SpWEIGHT", 6, "SpCO2", 7, "SpRESTING_ECG", 8, "SpSTRESS_ECG",
                    9, "SpSPIROMETRY", 10, "SpTEMPERATURE_PROBE", 11, "SpBATTERY", 12, "SpHOURS",
                    13, "SpTEMPERATURE_DOCK", 14, "SpPROBE_EXPIRATION"),
                Member(19, "RecordCount")),
            Def(97, 18, 200, "CRecordDExtStd", Enums(0, "SpSTANDARD"),
                Member(70, "RecordContainer", null, 0xFFFFFFFF)),
        };
    }

    private static (uint Value, string Name)[] Enums(params object[] ValueNamePairs)
    {
        var list = new (uint, string)[ValueNamePairs.Length / 2];
        for (int i = 0; i < list.Length; i++)
            list[i] = ((uint)(int)ValueNamePairs[2 * i], (string)ValueNamePairs[2 * i + 1]);
        return list;
    }

    private static (byte Type, string Name, (uint, string)[] Enumerators, uint ClassIDOrCount) Member(
        byte Type, string Name, (uint, string)[] Enumerators = null, uint ClassIDOrCount = 0)
    {
        return (Type, Name, Enumerators, ClassIDOrCount);
    }

    /// <summary>Lays out one definition blob as described at the top of this file.</summary>
    private static byte[] Def(ushort Family, byte Genus, ushort Version, string Name, (uint Value, string Name)[] Species,
        params (byte Type, string Name, (uint, string)[] Enumerators, uint ClassIDOrCount)[] Members)
    {
        int h = 4 + ((Species.Length + 3) & ~3);
        var blob = new List<byte>(new byte[h + 12 + 16 * Members.Length]);
        blob[0] = (byte)Species.Length;
        blob[1] = Genus;
        Put(blob, 2, Family, 2);
        for (int i = 0; i < Species.Length; i++)
            blob[4 + i] = (byte)Species[i].Value;
        Put(blob, h, Version, 2);
        Put(blob, h + 2, (uint)Members.Length, 2);
        Put(blob, h + 4, AddName(blob, Name), 4);
        Put(blob, h + 8, AddEnumerators(blob, Species), 4);
        for (int i = 0; i < Members.Length; i++)
        {
            int m = h + 12 + 16 * i;
            blob[m] = Members[i].Type;
            Put(blob, m + 4, Members[i].ClassIDOrCount, 4);
            Put(blob, m + 8, AddName(blob, Members[i].Name), 4);
            Put(blob, m + 12, AddEnumerators(blob, Members[i].Enumerators), 4);
        }
        return blob.ToArray();
    }

    private static void Put(List<byte> Blob, int At, uint Value, int Size)
    {
        for (int i = 0; i < Size; i++)
            Blob[At + i] = (byte)(Value >> (8 * i));
    }

    private static uint AddName(List<byte> Blob, string Name)
    {
        uint at = (uint)Blob.Count;
        Blob.AddRange(Encoding.ASCII.GetBytes(Name));
        Blob.Add(0);
        return at;
    }

    private static uint AddEnumerators(List<byte> Blob, (uint Value, string Name)[] Pairs)
    {
        if (Pairs == null || Pairs.Length == 0) return 0;
        while (Blob.Count % 4 != 0) Blob.Add(0);
        int at = Blob.Count;
        Blob.AddRange(new byte[4 + 8 * Pairs.Length]);
        Put(Blob, at, (uint)Pairs.Length, 2);
        for (int i = 0; i < Pairs.Length; i++)
        {
            Put(Blob, at + 4 + 8 * i, Pairs[i].Value, 4);
            Put(Blob, at + 8 + 8 * i, AddName(Blob, Pairs[i].Name), 4);
        }
        return (uint)at;
    }
}
