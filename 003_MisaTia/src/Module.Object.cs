/// <summary>
/// The CDMOIBObject / CDMOIBVector runtime that both builds call and neither shipped.
///
/// Object (60 bytes): +0 member table, +4 cursor, +8 end marker (+0 + 24 * count), +20 ushort
/// member count, +24 definition, +36 class ID, +40 ushort version, +42 flags (0x80 dirty, 0x40
/// valid), +44 dictionary, +48 string table, +52 base object, +56 ushort member-ID threshold.
/// Each member is one 24-byte CDMOIBData_u: +0 value (8 bytes inline: integer, float, double or
/// MOIB_TIME) or pointer, +4 ushort element count, +6 ushort byte capacity, +8 type byte, taken
/// from the definition. A definition whose member 0 has type 22 links a base class: that member
/// and +52 hold the base object, and member IDs below +56 belong to the base chain, so an ID
/// counts across the chain the same way the string tables count it (pcq/awx): the base chain's
/// IDs first, then this class's members with the link at ID +56.
///
/// Vector (20 bytes): +0 dictionary, +4 array of object pointers, +8 ushort count, +10 ushort
/// capacity, +12 fixed class ID (uint.MaxValue: any), +16 ushort fixed size, +18 ushort fixed
/// version (65535: any).
///
/// Serialized object (big-endian), the DtData record header of ouc/oud: u32 class ID
/// (GetClassID(byte*) reads it), u8 version, the record size (2 bytes, or 4 when
/// DMOIBSerialSizeWidth says so) counting the whole record; then the members in table order, then
/// the CRC of everything before it (the 2 bytes ExecuteExt hands back). Scalars take their width
/// (time: 8 bytes, as TimeToBuffer writes it); arrays and strings a u16 element count, the
/// terminator not counted, then the elements; nested objects and the base object a whole record
/// of their own; vectors a u16 count and one record per element. The fixed size at +16 of a
/// vector is kept and copied, not enforced.
/// </summary>
internal partial class Module
{
    // CDMOIBObject::Init
    public static unsafe void oyq(CDMOIBObject* obj, CDMOIBDictionary* pDictionary, void* pDefinition, uint ClassID, ushort Version, byte* pBuffer)
    {
        memset(obj, 0, 60);
        // An object read from a buffer takes its class ID and version from the record header.
        if (pBuffer != null)
        {
            ClassID = ReadInt32(pBuffer);
            Version = *(pBuffer + 4);
        }
        // The dictionary can hold several versions of a class: take the one asked for.
        if (pDictionary != null && ClassID != uint.MaxValue && Version != 65535
            && (pDefinition == null || DefinitionVersion(pDefinition) != Version))
        {
            for (ushort i = 0; i < owq(pDictionary); i++)
            {
                void* definition = owr(pDictionary, i);
                if (definition != null && DefinitionVersion(definition) == Version
                    && DefinitionClassID(definition) >> 8 == ClassID >> 8 && IsSpeciesValid(definition, (byte)ClassID) != 0)
                {
                    pDefinition = definition;
                    break;
                }
            }
        }
        if (pDefinition == null && pDictionary != null && ClassID != uint.MaxValue)
            pDefinition = ows(pDictionary, ClassID);
        // 65535 asks for the definition's own version.
        if (pDefinition != null && Version == 65535)
            Version = DefinitionVersion(pDefinition);
        *(int*)((byte*)obj + 44) = (int)pDictionary;
        *(int*)((byte*)obj + 24) = (int)pDefinition;
        *(int*)((byte*)obj + 36) = (int)ClassID;
        *(ushort*)((byte*)obj + 40) = Version;

        ushort count = 0;
        if (pDefinition != null)
            count = DefinitionMemberCount(pDefinition);
        if (count > 0)
        {
            byte* members = (byte*)owi(0, (uint)count * 24u);
            if (members == null)
                count = 0;
            *(int*)obj = (int)members;
            for (ushort i = 0; i < count; i++)
            {
                byte* entry = members + i * 24;
                uint memberClassID = uint.MaxValue;
                oww((CDMOIBData_u*)entry);
                byte type = DefinitionMemberAtType(pDefinition, i, &memberClassID, 0);
                *(entry + 8) = type;
                if (type == 6 || type == 22)
                {
                    CDMOIBObject* child = (CDMOIBObject*)owi(0, 60);
                    if (child != null)
                    {
                        oyo(child, pDictionary, memberClassID, 65535);
                        *(int*)entry = (int)child;
                        if (type == 22)
                        {
                            // The base chain's IDs come first: its own threshold plus its count.
                            *(int*)((byte*)obj + 52) = (int)child;
                            *(ushort*)((byte*)obj + 56) = (ushort)(*(ushort*)((byte*)child + 56) + *(ushort*)((byte*)child + 20));
                        }
                    }
                }
                else if (type == 70 || type == 134)
                {
                    CDMOIBVector* vector = (CDMOIBVector*)owi(0, 20);
                    if (vector != null)
                    {
                        pat(vector, pDictionary, memberClassID, 0, 65535);
                        *(int*)entry = (int)vector;
                    }
                }
                else if ((type & 128) != 0 && (type & 64) == 0)
                {
                    // A fixed array keeps one buffer of its fixed element count (for a fixed
                    // string, terminator included) for its whole life; the setters reuse it.
                    ushort elements = (ushort)memberClassID;
                    ushort bytes = (ushort)(elements * oya((CDMOIBData_u*)entry));
                    if (memberClassID != uint.MaxValue && bytes > 0)
                    {
                        *(int*)entry = (int)pdk(bytes);
                        if (*(int*)entry != 0)
                        {
                            memset((void*)*(int*)entry, 0, bytes);
                            *(ushort*)(entry + 4) = elements;
                            *(ushort*)(entry + 6) = bytes;
                        }
                    }
                }
            }
        }
        *(ushort*)((byte*)obj + 20) = count;
        *(int*)((byte*)obj + 8) = *(int*)obj + count * 24;
        *(int*)((byte*)obj + 4) = *(int*)((byte*)obj + 8);
    }

    // CDMOIBObject::ReleaseAll
    public static unsafe void oyr(CDMOIBObject* obj)
    {
        byte* entry = (byte*)*(int*)obj;
        for (ushort i = 0; i < *(ushort*)((byte*)obj + 20); i++, entry += 24)
        {
            byte type = *(entry + 8);
            if (*(int*)entry == 0 || type == 248)
                continue;
            if (type == 6 || type == 22)
                oyt((CDMOIBObject*)*(int*)entry, 1);
            else if (type == 70 || type == 134)
                oys((CDMOIBVector*)*(int*)entry, 1);
            else if ((type & 192) != 0)
                pdd((void*)*(int*)entry);
            *(int*)entry = 0;
        }
        owk(0, (void*)*(int*)obj);
        *(int*)obj = 0;
        *(int*)((byte*)obj + 4) = 0;
        *(int*)((byte*)obj + 8) = 0;
        *(ushort*)((byte*)obj + 20) = 0;
        *(int*)((byte*)obj + 52) = 0;
        *(ushort*)((byte*)obj + 56) = 0;
    }

    /// <summary>
    /// Copies the values of an object of the same class into this one, nested objects, base object
    /// and vectors included. Another class, or a null source, returns 0 and copies nothing.
    /// </summary>
    // CDMOIBObject::operator=
    public static unsafe byte oyu(CDMOIBObject* obj, CDMOIBObject* pObjectCopy)
    {
        if (pObjectCopy == null || *(int*)((byte*)obj + 36) != *(int*)((byte*)pObjectCopy + 36)
            || *(ushort*)((byte*)obj + 20) != *(ushort*)((byte*)pObjectCopy + 20))
            return 0;
        if (obj == pObjectCopy)
            return 1;
        byte* dst = (byte*)*(int*)obj;
        byte* src = (byte*)*(int*)pObjectCopy;
        for (ushort i = 0; i < *(ushort*)((byte*)obj + 20); i++, dst += 24, src += 24)
        {
            byte type = *(src + 8);
            if (type == 248)
                continue;
            if (type == 6 || type == 22)
            {
                if (*(int*)dst != 0 && *(int*)src != 0 && oyu((CDMOIBObject*)*(int*)dst, (CDMOIBObject*)*(int*)src) == 0)
                    return 0;
            }
            else if (type == 70 || type == 134)
            {
                if (*(int*)dst != 0 && *(int*)src != 0)
                {
                    pbd((CDMOIBVector*)*(int*)dst);
                    pav((CDMOIBVector*)*(int*)dst, (CDMOIBVector*)*(int*)src);
                }
            }
            else if ((type & 64) != 0)
            {
                // A variable array gets a buffer of its own with the source's count and capacity.
                if (*(int*)dst != 0)
                    pdd((void*)*(int*)dst);
                *(int*)dst = 0;
                *(ushort*)(dst + 4) = 0;
                *(ushort*)(dst + 6) = 0;
                if (*(int*)src != 0 && *(ushort*)(src + 6) > 0)
                {
                    *(int*)dst = (int)pdk(*(ushort*)(src + 6));
                    if (*(int*)dst != 0)
                    {
                        memcpy((void*)*(int*)dst, (void*)*(int*)src, *(ushort*)(src + 6));
                        *(ushort*)(dst + 4) = *(ushort*)(src + 4);
                        *(ushort*)(dst + 6) = *(ushort*)(src + 6);
                    }
                }
            }
            else if ((type & 128) != 0)
            {
                if (*(int*)dst != 0 && *(int*)src != 0)
                    memcpy((void*)*(int*)dst, (void*)*(int*)src, *(ushort*)(dst + 6) < *(ushort*)(src + 6) ? *(ushort*)(dst + 6) : *(ushort*)(src + 6));
            }
            else
            {
                *(long*)dst = *(long*)src;
            }
        }
        *(byte*)((byte*)obj + 42) = *(byte*)((byte*)pObjectCopy + 42);
        *(int*)((byte*)obj + 48) = *(int*)((byte*)pObjectCopy + 48);
        return 1;
    }

    /// <summary>
    /// Moves the cursor at +4 to the entry of MemberID in this object's own table, or to the end
    /// marker at +8 when the table has no such ID (IDs below the threshold at +56 included: the
    /// callers send those to the base object first).
    /// </summary>
    // CDMOIBObject::SeekMember
    public static unsafe void ozn(CDMOIBObject* k, ushort MemberID)
    {
        int index = MemberID - *(ushort*)((nint)k + 56);
        if (index >= 0 && index < *(ushort*)((nint)k + 20))
            *(int*)((nint)k + 4) = *(int*)k + index * 24;
        else
            *(int*)((nint)k + 4) = *(int*)((nint)k + 8);
    }

    /// <summary>
    /// The pam overloads store one value into the member at the cursor, converted to the member's
    /// type (the scalar types the CDMOIBData_u getters read: integers masked to their width, float
    /// and double). The cursor on the end marker, or a member of another kind (array, time,
    /// object), gives 0. A stored value marks the object dirty.
    /// </summary>
    // CDMOIBObject::SetValue(int)
    public static unsafe byte pam(CDMOIBObject* k, int Value)
    {
        byte s = 0;
        byte* entry = (byte*)*(int*)((nint)k + 4);
        byte type = entry != (byte*)*(int*)((nint)k + 8) ? *(entry + 8) : (byte)248;
        if (type < 64 && ((type & 1) != 0 || (type & 7) == 0))
        {
            *(long*)entry = 0;
            if ((type & 32) != 0 && (type & 8) == 0)
            {
                if ((type & 7) > 4)
                    *(double*)entry = Value;
                else
                    *(float*)entry = Value;
            }
            else if ((type & 7) < 3)
            {
                // Width 1 or 2: 0xFF or 0xFFFF; the getters sign-extend signed types again.
                *(int*)entry = Value & ((1 << (((type & 7) + 1) << 3)) - 1);
            }
            else
            {
                *(int*)entry = Value;
            }
            *(byte*)((nint)k + 42) |= 128;
            s = 1;
        }
        return s;
    }

    // CDMOIBObject::SetValue(unsigned int)
    public static unsafe byte pam(CDMOIBObject* k, uint Value)
    {
        byte s = 0;
        byte* entry = (byte*)*(int*)((nint)k + 4);
        byte type = entry != (byte*)*(int*)((nint)k + 8) ? *(entry + 8) : (byte)248;
        if (type < 64 && ((type & 1) != 0 || (type & 7) == 0))
        {
            *(long*)entry = 0;
            if ((type & 32) != 0 && (type & 8) == 0)
            {
                if ((type & 7) > 4)
                    *(double*)entry = Value;
                else
                    *(float*)entry = Value;
            }
            else if ((type & 7) < 3)
            {
                *(uint*)entry = Value & ((1u << (((type & 7) + 1) << 3)) - 1u);
            }
            else
            {
                *(uint*)entry = Value;
            }
            *(byte*)((nint)k + 42) |= 128;
            s = 1;
        }
        return s;
    }

    // CDMOIBObject::SetValue(double)
    public static unsafe byte pam(CDMOIBObject* k, double Value)
    {
        byte s;
        byte* entry = (byte*)*(int*)((nint)k + 4);
        byte type = entry != (byte*)*(int*)((nint)k + 8) ? *(entry + 8) : (byte)248;
        if (type < 64 && (type & 32) != 0 && (type & 8) == 0
            && ((type & 1) != 0 || (type & 7) == 0))
        {
            *(long*)entry = 0;
            if ((type & 7) > 4)
                *(double*)entry = Value;
            else
                *(float*)entry = (float)Value;
            *(byte*)((nint)k + 42) |= 128;
            s = 1;
        }
        else if ((type & 16) != 0)
        {
            // Integer members take the value truncated toward zero.
            s = pam(k, (uint)Value);
        }
        else
        {
            s = pam(k, (int)Value);
        }
        return s;
    }

    // CDMOIBObject::SetValue(const MOIB_TIME&)
    public static unsafe byte pam(CDMOIBObject* k, MOIB_TIME* Value)
    {
        byte s = 0;
        byte* entry = (byte*)*(int*)((nint)k + 4);
        if (entry != (byte*)*(int*)((nint)k + 8) && *(entry + 8) == 2 && Value != null)
        {
            // A time is kept inline in the 8 value bytes.
            *(MOIB_TIME*)entry = *Value;
            *(byte*)((nint)k + 42) |= 128;
            s = 1;
        }
        return s;
    }

    /// <summary>
    /// Stores an array into the member at the cursor through oxw (which checks width, float-ness
    /// and length against the member type). The end marker gives 0; a stored array marks the
    /// object dirty.
    /// </summary>
    // CDMOIBObject::SetArray
    public static unsafe byte pan(CDMOIBObject* k, void* pValue, byte ElemSize, ushort NumElements, byte IsFP)
    {
        byte s = 0;
        byte* entry = (byte*)*(int*)((nint)k + 4);
        if (entry != (byte*)*(int*)((nint)k + 8) && *(entry + 8) != 248)
        {
            s = oxw((CDMOIBData_u*)entry, pValue, ElemSize, NumElements, IsFP);
            if (s != 0)
                *(byte*)((nint)k + 42) |= 128;
        }
        return s;
    }

    /// <summary>
    /// Reads a record that auz wrote (header, members, CRC) into the object and returns the record
    /// size, or 0. An object of another class, or one without a definition, is first rebuilt for
    /// the class in the header from its dictionary. The object ends up valid and not dirty.
    /// </summary>
    // CDMOIBObject::LoadFromBuffer
    public static unsafe uint paq(CDMOIBObject* obj, byte* pBuffer)
    {
        if (pBuffer == null)
            return 0;
        uint classID = ReadInt32(pBuffer);
        if (*(int*)((byte*)obj + 24) == 0 || *(int*)((byte*)obj + 36) != (int)classID || *(ushort*)((byte*)obj + 40) != *(pBuffer + 4))
        {
            int stringTable = *(int*)((byte*)obj + 48);
            oyr(obj);
            oyq(obj, (CDMOIBDictionary*)*(int*)((byte*)obj + 44), null, uint.MaxValue, 65535, pBuffer);
            *(int*)((byte*)obj + 48) = stringTable;
            if (*(int*)((byte*)obj + 24) == 0)
                return 0;
        }
        byte width = DMOIBSerialSizeWidth(classID);
        uint size = width == 4 ? ReadInt32(pBuffer + 5) : ReadInt16(pBuffer + 5);
        byte* p = pBuffer + 5 + width;
        byte* entry = (byte*)*(int*)obj;
        for (ushort i = 0; i < *(ushort*)((byte*)obj + 20); i++, entry += 24)
        {
            byte type = *(entry + 8);
            if (type == 248)
                continue;
            if (type == 6 || type == 22)
            {
                if (*(int*)entry != 0)
                {
                    uint n = paq((CDMOIBObject*)*(int*)entry, p);
                    if (n == 0)
                        return 0;
                    p += n;
                }
            }
            else if (type == 70 || type == 134)
            {
                CDMOIBVector* vector = (CDMOIBVector*)*(int*)entry;
                ushort count = ReadInt16(p);
                p += 2;
                if (vector != null)
                {
                    pbd(vector);
                    for (ushort j = 0; j < count; j++)
                    {
                        CDMOIBObject* element = pbb(vector, j, null, null, ReadInt32(p), *(p + 4));
                        uint n = element != null ? paq(element, p) : 0;
                        if (n == 0)
                            return 0;
                        p += n;
                    }
                }
            }
            else
            {
                ushort count = 1;
                byte w = oya((CDMOIBData_u*)entry);
                byte* values = entry;
                if ((type & 192) != 0)
                {
                    // A variable array comes with its count; a fixed one whole, with none (auz).
                    count = (type & 64) != 0 ? ReadInt16(p) : *(ushort*)(entry + 4);
                    p += (type & 64) != 0 ? 2 : 0;
                    values = count > 0 ? (byte*)owi(0, (uint)(count * w)) : null;
                    if (count > 0 && values == null)
                        return 0;
                }
                else
                {
                    *(long*)entry = 0;
                }
                for (ushort j = 0; j < count; j++, p += w)
                {
                    byte* value = values + j * w;
                    if ((type & 7) == 2)
                        BufferToTime(value, 8, p, 8);
                    else
                        for (byte b = 0; b < w; b++)
                            *(value + b) = *(p + w - 1 - b);
                }
                if ((type & 192) != 0)
                {
                    // A fixed string's last byte is its terminator, which oxw keeps for itself.
                    if ((type & 64) == 0 && (type & 40) == 8 && count > 0)
                        count--;
                    byte stored = oxw((CDMOIBData_u*)entry, values, (byte)((type & 7) + 1), count, (byte)((type & 40) == 32 ? 1 : 0));
                    owk(0, values);
                    if (stored == 0)
                        return 0;
                }
            }
        }
        *(byte*)((byte*)obj + 42) = (byte)((*(byte*)((byte*)obj + 42) & 63) | 64);
        return size;
    }

    // CDMOIBVector::Init
    public static unsafe void pat(CDMOIBVector* k, CDMOIBDictionary* pDictionary, uint FixedClassID, ushort FixedSize, ushort FixedVersion)
    {
        *(int*)k = (int)pDictionary;
        *(int*)((nint)k + 4) = 0;
        *(ushort*)((nint)k + 8) = 0;
        *(ushort*)((nint)k + 10) = 0;
        *(uint*)((nint)k + 12) = FixedClassID;
        *(ushort*)((nint)k + 16) = FixedSize;
        *(ushort*)((nint)k + 18) = FixedVersion;
    }

    // CDMOIBVector::CopyFrom: appends a copy of every object of pVectorCopy.
    public static unsafe void pav(CDMOIBVector* k, CDMOIBVector* pVectorCopy)
    {
        for (ushort i = 0; i < *(ushort*)((nint)pVectorCopy + 8); i++)
            pbb(k, *(ushort*)((nint)k + 8), *(CDMOIBObject**)(*(int*)((nint)pVectorCopy + 4) + i * 4), null, uint.MaxValue, 65535);
    }

    /// <summary>
    /// The object comes from pDMOIBObject (copied), else from pDefinition, else from ClassID, else
    /// from the fixed class at +12; a class other than a fixed one gives null. Version 65535 takes
    /// the fixed version at +18 (65535 again means the definition's). An Index past the count
    /// appends. The vector owns the new object.
    /// </summary>
    // CDMOIBVector::InsertObject
    public static unsafe CDMOIBObject* pbb(CDMOIBVector* k, ushort Index, CDMOIBObject* pDMOIBObject, void* pDefinition, uint ClassID, ushort Version)
    {
        ushort count = *(ushort*)((nint)k + 8);
        uint fixedClassID = *(uint*)((nint)k + 12);
        if (pDMOIBObject != null)
            ClassID = oyz(pDMOIBObject);
        else if (pDefinition != null)
            ClassID = DefinitionClassID(pDefinition);
        if (ClassID == uint.MaxValue)
            ClassID = fixedClassID;
        if (fixedClassID != uint.MaxValue && ClassID != fixedClassID)
            return null;
        if (Version == 65535)
            Version = *(ushort*)((nint)k + 18);
        if (Index > count)
            Index = count;

        if (count == *(ushort*)((nint)k + 10))
        {
            ushort capacity = (ushort)(count == 0 ? 4 : count * 2);
            void* entries = owl(0, (void*)*(int*)((nint)k + 4), (uint)capacity * 4u);
            if (entries == null)
                return null;
            *(int*)((nint)k + 4) = (int)entries;
            *(ushort*)((nint)k + 10) = capacity;
        }
        CDMOIBObject* obj = (CDMOIBObject*)owi(0, 60);
        if (obj == null)
            return null;
        CDMOIBDictionary* dictionary = *(CDMOIBDictionary**)k;
        if (pDMOIBObject != null)
            oyo(obj, pDMOIBObject);
        else if (pDefinition != null)
            oyq(obj, dictionary, pDefinition, ClassID, Version, null);
        else
            oyo(obj, dictionary, ClassID, Version);

        int* e = (int*)*(int*)((nint)k + 4);
        for (int i = count; i > Index; i--)
            e[i] = e[i - 1];
        e[Index] = (int)obj;
        *(ushort*)((nint)k + 8) = (ushort)(count + 1);
        return obj;
    }

    // CDMOIBVector::RemoveAt
    public static unsafe void pbc(CDMOIBVector* k, ushort Index, byte bDelete)
    {
        ushort count = *(ushort*)((nint)k + 8);
        if (Index < count)
        {
            int* e = (int*)*(int*)((nint)k + 4);
            if (bDelete != 0 && e[Index] != 0)
                oyt((CDMOIBObject*)e[Index], 1);
            for (int i = Index; i < count - 1; i++)
                e[i] = e[i + 1];
            *(ushort*)((nint)k + 8) = (ushort)(count - 1);
        }
    }

    // CDMOIBVector::RemoveAll: the entry array stays allocated for ReleaseVector to free.
    public static unsafe void pbd(CDMOIBVector* k)
    {
        int* e = (int*)*(int*)((nint)k + 4);
        for (int i = 0; i < *(ushort*)((nint)k + 8); i++)
        {
            if (e[i] != 0)
                oyt((CDMOIBObject*)e[i], 1);
            e[i] = 0;
        }
        *(ushort*)((nint)k + 8) = 0;
    }

    // operator delete
    public static unsafe void pdd(void* p)
    {
        delete(p);
    }
}

internal unsafe partial class Module1
{
    // CDMOIBObject::Init / ReleaseAll / operator= / SeekMember
    internal static void atc(CDMOIBObject* t, CDMOIBDictionary* pDictionary, void* pDefinition, uint ClassID, ushort Version, byte* pBuffer) => Module.oyq(t, pDictionary, pDefinition, ClassID, Version, pBuffer);
    internal static void atd(CDMOIBObject* t) => Module.oyr(t);
    internal static byte ate(CDMOIBObject* t, CDMOIBObject* pObjectCopy) => Module.oyu(t, pObjectCopy);
    internal static void atx(CDMOIBObject* t, ushort MemberID) => Module.ozn(t, MemberID);

    // CDMOIBObject::SetValue at the cursor / SetArray at the cursor / LoadFromBuffer
    internal static byte auw(CDMOIBObject* t, int Value) => Module.pam(t, Value);
    internal static byte auw(CDMOIBObject* t, uint Value) => Module.pam(t, Value);
    internal static byte auw(CDMOIBObject* t, double Value) => Module.pam(t, Value);
    internal static byte aux(CDMOIBObject* t, void* pValue, byte ElemSize, ushort NumElements, byte IsFP) => Module.pan(t, pValue, ElemSize, NumElements, IsFP);
    internal static uint ava(CDMOIBObject* t, byte* pBuffer, byte Flags) => Module.paq(t, pBuffer);

    // The public CDMOIBObject::SetValue(MemberID, value) / SetValues(MemberID, p, n) overloads
    // that the C API's SetData (bmb) calls under the same name.
    internal static byte auw(CDMOIBObject* t, ushort MemberID, sbyte Value) => SetValue(t, MemberID, Value);
    internal static byte auw(CDMOIBObject* t, ushort MemberID, short Value) => SetValue(t, MemberID, Value);
    internal static byte auw(CDMOIBObject* t, ushort MemberID, int Value) => SetValue(t, MemberID, Value);
    internal static byte auw(CDMOIBObject* t, ushort MemberID, byte Value) => SetValue(t, MemberID, Value);
    internal static byte auw(CDMOIBObject* t, ushort MemberID, ushort Value) => SetValue(t, MemberID, Value);
    internal static byte auw(CDMOIBObject* t, ushort MemberID, uint Value) => SetValue(t, MemberID, Value);
    internal static byte auw(CDMOIBObject* t, ushort MemberID, float Value) => SetValue(t, MemberID, Value);
    internal static byte auw(CDMOIBObject* t, ushort MemberID, double Value) => SetValue(t, MemberID, Value);
    internal static byte auw(CDMOIBObject* t, ushort MemberID, MOIB_TIME* Value) => Module.SetMemberValue(t, MemberID, Value);
    internal static byte auw(CDMOIBObject* t, ushort MemberID, sbyte* pValue, ushort NumElements) => SetValues(t, MemberID, pValue, NumElements);
    internal static byte auw(CDMOIBObject* t, ushort MemberID, short* pValue, ushort NumElements) => SetValues(t, MemberID, pValue, NumElements);
    internal static byte auw(CDMOIBObject* t, ushort MemberID, int* pValue, ushort NumElements) => SetValues(t, MemberID, pValue, NumElements);
    internal static byte auw(CDMOIBObject* t, ushort MemberID, byte* pValue, ushort NumElements) => SetValues(t, MemberID, pValue, NumElements);
    internal static byte auw(CDMOIBObject* t, ushort MemberID, ushort* pValue, ushort NumElements) => Module.SetMemberValue(t, MemberID, pValue, NumElements);
    internal static byte auw(CDMOIBObject* t, ushort MemberID, uint* pValue, ushort NumElements) => SetValues(t, MemberID, pValue, NumElements);
    internal static byte auw(CDMOIBObject* t, ushort MemberID, float* pValue, ushort NumElements) => SetValues(t, MemberID, pValue, NumElements);
    internal static byte auw(CDMOIBObject* t, ushort MemberID, double* pValue, ushort NumElements) => SetValues(t, MemberID, pValue, NumElements);
    internal static byte auw(CDMOIBObject* t, ushort MemberID, MOIB_TIME* pValue, ushort NumElements) => SetValues(t, MemberID, pValue, NumElements);

    // CDMOIBVector::Init / CopyFrom / RemoveAt / RemoveAll / InsertObject, and operator delete
    internal static void avd(CDMOIBVector* t, CDMOIBDictionary* pDictionary, uint FixedClassID, ushort FixedSize, ushort FixedVersion) => Module.pat(t, pDictionary, FixedClassID, FixedSize, FixedVersion);
    internal static void avf(CDMOIBVector* t, CDMOIBVector* pVectorCopy) => Module.pav(t, pVectorCopy);
    internal static void avm(CDMOIBVector* t, ushort Index, byte bDelete) => Module.pbc(t, Index, bDelete);
    internal static void avn(CDMOIBVector* t) => Module.pbd(t);
    internal static CDMOIBObject* avl(CDMOIBVector* t, ushort Index, CDMOIBObject* pDMOIBObject, void* pDefinition, uint ClassID, ushort Version) => Module.pbb(t, Index, pDMOIBObject, pDefinition, ClassID, Version);
    internal static CDMOIBObject* avl(CDMOIBVector* t, void* pDefinition, ushort Index) => Module.pbb(t, Index, null, pDefinition, uint.MaxValue, 65535);
    internal static CDMOIBObject* avl(CDMOIBVector* t, void* pDefinition, ushort Version, ushort Index) => Module.pbb(t, Index, null, pDefinition, uint.MaxValue, Version);
    internal static void bpq(void* p) => Module.pdd(p);

    // CDMOIBVector::GetAt: the caller checks Index against the count (avo).
    internal static CDMOIBObject* avg(CDMOIBVector* t, ushort Index) => (CDMOIBObject*)*(int*)(*(int*)((byte*)t + 4) + Index * 4);

    /// <summary>
    /// Positions the cursor on MemberID and returns that member's element count (oxz: 1 for a
    /// scalar, the length for an array or string, the count for a vector), 0 when absent. The base
    /// chain is walked as in auh.
    /// </summary>
    // CDMOIBObject::SeekMember + GetNumElements
    internal static ushort auf(CDMOIBObject* t, ushort MemberID)
    {
        while (*(int*)((byte*)t + 52) != 0 && MemberID < *(ushort*)((byte*)t + 56))
            t = (CDMOIBObject*)*(int*)((byte*)t + 52);
        Module.ozn(t, MemberID);
        int cursor = *(int*)((byte*)t + 4);
        return cursor != *(int*)((byte*)t + 8) ? Module.oxz((CDMOIBData_u*)cursor) : (ushort)0;
    }

    // CDMOIBObject::SeekOffset + GetNumElements
    internal static ushort aug(CDMOIBObject* t, ushort Index)
    {
        SeekOffset(t, Index);
        int cursor = *(int*)((byte*)t + 4);
        return cursor != *(int*)((byte*)t + 8) ? Module.oxz((CDMOIBData_u*)cursor) : (ushort)0;
    }

    /// <summary>
    /// The type code of MemberID, as the class definition gave it to the member's cell when the
    /// object was built; 0 when the object has no such member. The base chain is walked as in
    /// HasMember.
    /// </summary>
    // CDMOIBObject::GetMemberType
    internal static byte auh(CDMOIBObject* t, ushort MemberID)
    {
        while (*(int*)((byte*)t + 52) != 0 && MemberID < *(ushort*)((byte*)t + 56))
            t = (CDMOIBObject*)*(int*)((byte*)t + 52);
        Module.ozn(t, MemberID);
        int cursor = *(int*)((byte*)t + 4);
        return cursor != *(int*)((byte*)t + 8) ? *(byte*)(cursor + 8) : (byte)0;
    }

    /// <summary>
    /// Clears every value: scalars to 0, variable arrays released, fixed arrays zeroed; the base
    /// object always, nested objects and vectors (emptied) only with bResetAll. The dirty and valid
    /// bits at +42 are cleared.
    /// </summary>
    // CDMOIBObject::Reset
    internal static void ats(CDMOIBObject* t, byte bResetAll)
    {
        byte* entry = (byte*)*(int*)t;
        for (ushort i = 0; i < *(ushort*)((byte*)t + 20); i++, entry += 24)
        {
            byte type = *(entry + 8);
            if (type == 248)
                continue;
            if (type == 22 || (type == 6 && bResetAll != 0))
            {
                if (*(int*)entry != 0)
                    ats((CDMOIBObject*)*(int*)entry, bResetAll);
            }
            else if (type == 70 || type == 134)
            {
                if (bResetAll != 0 && *(int*)entry != 0)
                    Module.pbd((CDMOIBVector*)*(int*)entry);
            }
            else if ((type & 64) != 0)
            {
                Module.oxw((CDMOIBData_u*)entry, null, (byte)((type & 7) + 1), 0, (byte)((type & 40) == 32 ? 1 : 0));
            }
            else if ((type & 128) != 0)
            {
                if (*(int*)entry != 0)
                    Module.memset((void*)*(int*)entry, 0, *(ushort*)(entry + 6));
            }
            else if (type != 6)
            {
                *(long*)entry = 0;
            }
        }
        *(byte*)((byte*)t + 42) &= 63;
    }

    /// <summary>
    /// The number of bytes auz writes for this object: the header (class ID, version, size field),
    /// every member, the CRC. Version is written into the header only (65535: the object's own).
    /// </summary>
    // CDMOIBObject::GetBufSize
    internal static uint auy(CDMOIBObject* t, ushort Version)
    {
        uint size = 5u + Module.DMOIBSerialSizeWidth((uint)*(int*)((byte*)t + 36)) + 2u;
        byte* entry = (byte*)*(int*)t;
        for (ushort i = 0; i < *(ushort*)((byte*)t + 20); i++, entry += 24)
        {
            byte type = *(entry + 8);
            if (type == 248)
                continue;
            if (type == 6 || type == 22)
            {
                if (*(int*)entry != 0)
                    size += auy((CDMOIBObject*)*(int*)entry, 65535);
            }
            else if (type == 70 || type == 134)
            {
                size += 2u;
                CDMOIBVector* vector = (CDMOIBVector*)*(int*)entry;
                for (ushort j = 0; vector != null && j < *(ushort*)((byte*)vector + 8); j++)
                    size += auy(avg(vector, j), 65535);
            }
            else if ((type & 64) != 0)
            {
                ushort count = *(int*)entry != 0 ? *(ushort*)(entry + 4) : (ushort)0;
                // A string's terminator is not sent.
                if ((type & 40) == 8 && count > 0)
                    count--;
                size += 2u + (uint)count * Module.oya((CDMOIBData_u*)entry);
            }
            else if ((type & 128) != 0)
            {
                // A fixed array goes whole (a fixed string with its terminator), with no count, as
                // the typed records (DtData) write theirs.
                size += (uint)(*(int*)entry != 0 ? *(ushort*)(entry + 4) : 0) * Module.oya((CDMOIBData_u*)entry);
            }
            else
            {
                size += Module.oya((CDMOIBData_u*)entry);
            }
        }
        return size;
    }

    // CDMOIBObject::CopyToBuf: returns the bytes written (auy's count), 0 on failure.
    internal static uint auz(CDMOIBObject* t, byte* pBuf, ushort Version)
    {
        if (pBuf == null)
            return 0;
        uint classID = (uint)*(int*)((byte*)t + 36);
        byte width = Module.DMOIBSerialSizeWidth(classID);
        Module.WriteInt32(pBuf, classID);
        *(pBuf + 4) = (byte)(Version == 65535 ? *(ushort*)((byte*)t + 40) : Version);
        byte* p = pBuf + 5 + width;
        byte* entry = (byte*)*(int*)t;
        for (ushort i = 0; i < *(ushort*)((byte*)t + 20); i++, entry += 24)
        {
            byte type = *(entry + 8);
            if (type == 248)
                continue;
            if (type == 6 || type == 22)
            {
                if (*(int*)entry != 0)
                {
                    uint n = auz((CDMOIBObject*)*(int*)entry, p, 65535);
                    if (n == 0)
                        return 0;
                    p += n;
                }
            }
            else if (type == 70 || type == 134)
            {
                CDMOIBVector* vector = (CDMOIBVector*)*(int*)entry;
                ushort count = vector != null ? *(ushort*)((byte*)vector + 8) : (ushort)0;
                Module.WriteInt16(p, count);
                p += 2;
                for (ushort j = 0; j < count; j++)
                {
                    uint n = auz(avg(vector, j), p, 65535);
                    if (n == 0)
                        return 0;
                    p += n;
                }
            }
            else
            {
                ushort count = 1;
                byte w = Module.oya((CDMOIBData_u*)entry);
                byte* values = entry;
                if ((type & 192) != 0)
                {
                    values = (byte*)*(int*)entry;
                    count = values != null ? *(ushort*)(entry + 4) : (ushort)0;
                }
                if ((type & 64) != 0)
                {
                    if ((type & 40) == 8 && count > 0)
                        count--;
                    Module.WriteInt16(p, count);
                    p += 2;
                }
                // Each element most significant byte first; a time as TimeToBuffer lays it out.
                for (ushort j = 0; j < count; j++, p += w)
                {
                    byte* value = values + j * w;
                    if ((type & 7) == 2)
                        Module.TimeToBuffer(p, 8, value, 8);
                    else
                        for (byte b = 0; b < w; b++)
                            *(p + b) = *(value + w - 1 - b);
                }
            }
        }
        uint size = (uint)(p - pBuf) + 2u;
        if (width == 4)
            Module.WriteInt32(pBuf + 5, size);
        else
            Module.WriteInt16(pBuf + 5, (ushort)size);
        Module.WriteInt16(p, Module.CalculateCRC(pBuf, size - 2u));
        return size;
    }
}
