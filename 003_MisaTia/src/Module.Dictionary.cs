using System.Globalization;

/// <summary>
/// The dictionary lookup and the global dictionary, the class-definition accessors (the blob layout is
/// described at the top of Module.Definitions.cs), the string tables, and the DMOIB object's XML writer
/// and reader.
///
/// Table manager (CDMOIBTableManager, 16 bytes, all zero when empty): +0 left for the vptr, +4 first
/// entry, +8 current table (the first one added), +12 ushort count. An entry (12 bytes) holds +0 the
/// table, +4 the next entry, +8 the table's ID. The string table keeps its language tables in the
/// manager at +0, its link tables in the one at +16, and the dictionary at +32; the tables themselves
/// stay the caller's.
/// Language table: +0 byte LanguageID, +1 byte 0, +2 ushort K, +4 uint size of the whole table in bytes,
/// +8 K x uint: offset (from the table's start) of the NUL-terminated string of symbolic link 0..K-1,
/// 0 = none.
/// Link table: +0 uint ClassID, +4 uint size in bytes, +8 ushort K, +10 ushort 0, +12 K x { ushort
/// Enumeration (the member's index in its class's definition, 0xFFFF = the class), ushort Enumerator
/// (0xFFFF = the enumeration's own text, else the enumerator's value; the species under 0xFFFF), ushort
/// SymbolicLink, ushort 0 }.
///
/// XML: one element per object, named by its class's XML name, holding one element per member named by
/// the member's XML name, in member order; a base class's members come first, with no element of their
/// own. Values: integers in decimal, float and double in the shortest form that reads back the same
/// value, a time as YYYY-MM-DDTHH:MM:SS.hh, strings as text (&amp;, &lt;, &gt; escaped; in UTF-8 a wide
/// character above 255 as &#n;), other arrays as elements each followed by ';' ("1;2;3;"), a nested
/// object as its own class element, a vector as its objects' class elements in order. No whitespace is
/// written. Tagged XML adds ClassID="n" Version="n" to every object element. Lengths count characters
/// (UTF-8: bytes); the writer puts a terminator after the text, which the length does not count.
/// </summary>
internal unsafe partial class Module
{
    #region CDMOIBDictionary

    /// <summary>
    /// Walks the entries the search mode selects (as owq counts them) and returns the first whose
    /// definition has the class's family and genus and lists its species, or null.
    /// </summary>
    // CDMOIBDictionary::FindEntry
    public static unsafe TableEntry_s* owv(CDMOIBDictionary* dictionary, uint ClassID, int SearchMode)
    {
        TableEntry_s* entryPtr = (TableEntry_s*)*(int*)((byte*)dictionary + 4);
        TableEntry_s* endEntryPtr = null;
        switch (SearchMode)
        {
            case 1:
                entryPtr = (TableEntry_s*)*(int*)dictionary;
                break;
            case 2:
                endEntryPtr = (TableEntry_s*)*(int*)dictionary;
                break;
        }
        while (entryPtr != endEntryPtr)
        {
            void* definition = (void*)*(int*)entryPtr;
            if (definition != null && DefinitionClassID(definition) >> 8 == ClassID >> 8
                && IsSpeciesValid(definition, (byte)ClassID) != 0)
                break;
            entryPtr = (TableEntry_s*)*(int*)((byte*)entryPtr + 4);
        }
        TableEntry_s* result = entryPtr == endEntryPtr ? null : entryPtr;
        return result;
    }

    #endregion

    #region Class definitions

    // The part after the species list (H in the layout).
    private static unsafe byte* DefinitionHeader(void* pDefinition)
    {
        return (byte*)pDefinition + 4 + ((*(byte*)pDefinition + 3) & ~3);
    }

    // The 16-byte record of member MemberIndex, or null past the last member.
    private static unsafe byte* DefinitionMember(void* pDefinition, ushort MemberIndex)
    {
        if (pDefinition == null || MemberIndex >= DefinitionMemberCount(pDefinition))
            return null;
        return DefinitionHeader(pDefinition) + 12 + MemberIndex * 16;
    }

    /// <summary>
    /// Family, genus and the first listed species; uint.MaxValue (no class) for a null definition.
    /// </summary>
    public static unsafe uint DefinitionClassID(void* pDefinition)
    {
        if (pDefinition == null)
            return uint.MaxValue;
        byte* d = (byte*)pDefinition;
        uint species = *d != 0 ? *(d + 4) : 0u;
        return (uint)*(ushort*)(d + 2) << 16 | (uint)*(d + 1) << 8 | species;
    }

    public static unsafe ushort DefinitionVersion(void* pDefinition)
    {
        ushort s = pDefinition == null ? (ushort)65535 : *(ushort*)DefinitionHeader(pDefinition);
        return s;
    }

    public static unsafe ushort DefinitionMemberCount(void* pDefinition)
    {
        ushort s = pDefinition == null ? (ushort)0 : *(ushort*)(DefinitionHeader(pDefinition) + 2);
        return s;
    }

    /// <summary>
    /// Returns the type code of member MemberIndex, 248 (no value) past the last member. For an object,
    /// a base-class link (22) or a vector, *pClassID receives the member's class; for a fixed array it
    /// receives the element count, which pNumElements (the address of a ushort, 0 for none) also gets.
    /// Other members leave both untouched.
    /// </summary>
    public static unsafe byte DefinitionMemberAtType(void* pDefinition, ushort MemberIndex, uint* pClassID, int pNumElements)
    {
        byte* member = DefinitionMember(pDefinition, MemberIndex);
        if (member == null)
            return 248;
        byte type = *member;
        if (type == 6 || type == 22 || type == 70 || type == 134 || (type & 128) != 0)
        {
            if (pClassID != null)
                *pClassID = *(uint*)(member + 4);
            if ((type & 7) != 6 && pNumElements != 0)
                *(ushort*)pNumElements = (ushort)*(uint*)(member + 4);
        }
        return type;
    }

    /// <summary>
    /// The XML name of the class (Enumeration 0xFFFF) or of member Enumeration; null when there is none.
    /// </summary>
    public static unsafe sbyte* XMLGetEnumerationString(void* pDefinition, ushort Enumeration)
    {
        uint offset = 0;
        if (pDefinition != null && Enumeration == 65535)
            offset = *(uint*)(DefinitionHeader(pDefinition) + 4);
        else if (DefinitionMember(pDefinition, Enumeration) != null)
            offset = *(uint*)(DefinitionMember(pDefinition, Enumeration) + 8);
        return offset == 0 ? null : (sbyte*)pDefinition + offset;
    }

    /// <summary>
    /// The name of the enumerator whose value is Enumerator, in the list of member Enumeration or, for
    /// 0xFFFF, among the species; null when it is not listed.
    /// </summary>
    public static unsafe sbyte* XMLGetEnumeratorString(void* pDefinition, ushort Enumeration, ushort Enumerator)
    {
        uint list = 0;
        if (pDefinition != null && Enumeration == 65535)
            list = *(uint*)(DefinitionHeader(pDefinition) + 8);
        else if (DefinitionMember(pDefinition, Enumeration) != null)
            list = *(uint*)(DefinitionMember(pDefinition, Enumeration) + 12);
        if (list != 0)
        {
            byte* d = (byte*)pDefinition;
            for (ushort i = 0; i < *(ushort*)(d + list); i++)
            {
                if (*(uint*)(d + list + 4 + i * 8) == Enumerator)
                    return (sbyte*)(d + *(uint*)(d + list + 8 + i * 8));
            }
        }
        return null;
    }

    #endregion

    #region String tables

    public static unsafe uint LanguageTableSize(byte* pTable)
    {
        uint s = pTable == null ? 0u : *(uint*)(pTable + 4);
        return s;
    }

    /// <summary>
    /// The class ID the link table is for; uint.MaxValue when there is no table.
    /// </summary>
    public static unsafe uint LinkTableID(byte* pTable)
    {
        uint s = pTable == null ? uint.MaxValue : *(uint*)pTable;
        return s;
    }

    public static unsafe uint LinkTableSize(byte* pTable)
    {
        uint s = pTable == null ? 0u : *(uint*)(pTable + 4);
        return s;
    }

    /// <summary>
    /// Frees the entries; the tables are the caller's. The manager is left empty.
    /// </summary>
    // CDMOIBTableManager::~CDMOIBTableManager
    public static unsafe void pbr(CDMOIBTableManager* k)
    {
        int entry = *(int*)((nint)k + 4);
        while (entry != 0)
        {
            int next = *(int*)(entry + 4);
            owk(0, (void*)entry);
            entry = next;
        }
        *(int*)((nint)k + 4) = 0;
        *(int*)((nint)k + 8) = 0;
        *(ushort*)((nint)k + 12) = 0;
    }

    /// <summary>
    /// Puts a table in front of the list, so a later table with the same ID hides an earlier one. The
    /// first table added stays the current one. Returns the entry, or null.
    /// </summary>
    // CDMOIBTableManager::Add
    private static unsafe void* TableManagerAdd(CDMOIBTableManager* k, void* pTable, uint ID)
    {
        if (pTable == null)
            return null;
        int* entry = (int*)owi(0, 12);
        if (entry != null)
        {
            entry[0] = (int)pTable;
            entry[1] = *(int*)((nint)k + 4);
            entry[2] = (int)ID;
            *(int*)((nint)k + 4) = (int)entry;
            if (*(int*)((nint)k + 8) == 0)
                *(int*)((nint)k + 8) = (int)pTable;
            *(ushort*)((nint)k + 12) = (ushort)(*(ushort*)((nint)k + 12) + 1);
        }
        return entry;
    }

    /// <summary>
    /// The table whose ID is ID, or the current table when none has it (null when the manager is
    /// empty).
    /// </summary>
    // CDMOIBTableManager::GetTable
    public static unsafe void* pbt(CDMOIBTableManager* k, uint ID)
    {
        void* s = pbu(k, ID);
        if (s == null)
            s = (void*)*(int*)((nint)k + 8);
        return s;
    }

    // CDMOIBTableManager::Find
    public static unsafe void* pbu(CDMOIBTableManager* k, uint ID)
    {
        int entry = *(int*)((nint)k + 4);
        while (entry != 0 && (uint)*(int*)(entry + 8) != ID)
            entry = *(int*)(entry + 4);
        void* s = entry == 0 ? null : (void*)*(int*)entry;
        return s;
    }

    // CDMOIBStringTable::AddLinkTable
    public static unsafe void* pch(CDMOIBStringTable* k, void* pTable)
    {
        var s = TableManagerAdd((CDMOIBTableManager*)((nint)k + 16), pTable, LinkTableID((byte*)pTable));
        return s;
    }

    // CDMOIBStringTable::AddLanguageTable
    public static unsafe void* pck(CDMOIBStringTable* k, void* pTable)
    {
        var s = TableManagerAdd((CDMOIBTableManager*)k, pTable, LanguageTableID(pTable));
        return s;
    }

    /// <summary>
    /// The string of a symbolic link in the language table of LanguageID (the current language when
    /// there is no such table); null when the table has no string for it.
    /// </summary>
    // CDMOIBStringTable::GetSymbolicLinkString
    public static unsafe sbyte* GetSymbolicLinkString(CDMOIBStringTable* k, ushort SymbolicLink, byte LanguageID)
    {
        byte* table = (byte*)pbt((CDMOIBTableManager*)k, LanguageID);
        if (table == null || SymbolicLink >= *(ushort*)(table + 2))
            return null;
        uint offset = *(uint*)(table + 8 + SymbolicLink * 4);
        return offset == 0 ? null : (sbyte*)(table + offset);
    }

    /// <summary>
    /// The text of a class or member (Enumeration, Enumerator 0xFFFF) or of an enumerator. A member is
    /// counted across the class's base chain: pcq finds the class that holds it (this needs the
    /// dictionary at +32; without it the IDs are taken as given). The class's link table gives the
    /// symbolic link, the language table its text.
    /// </summary>
    // CDMOIBStringTable::GetString(ClassID, Enumeration, Enumerator, LanguageID)
    public static unsafe sbyte* pcv(CDMOIBStringTable* k, uint ClassID, ushort Enumeration, ushort Enumerator, byte LanguageID)
    {
        ushort memberID = Enumeration;
        uint classID = ClassID;
        if (Enumeration != 65535 && *(int*)((nint)k + 32) != 0 && pcq(k, &memberID, &classID) == 0)
            return null;
        byte* link = (byte*)pbu((CDMOIBTableManager*)((nint)k + 16), classID);
        if (link != null)
        {
            for (ushort i = 0; i < *(ushort*)(link + 8); i++)
            {
                byte* entry = link + 12 + i * 8;
                if (*(ushort*)entry == memberID && *(ushort*)(entry + 2) == Enumerator)
                    return GetSymbolicLinkString(k, *(ushort*)(entry + 4), LanguageID);
            }
        }
        return null;
    }

    // CDMOIBStringTable::GetString(ClassID, MemberID, LanguageID)
    public static unsafe sbyte* pcu(CDMOIBStringTable* k, uint ClassID, ushort MemberID, byte LanguageID)
    {
        sbyte* s = pcv(k, ClassID, MemberID, 65535, LanguageID);
        return s;
    }

    #endregion

    #region XML writer

    // Puts one character at Pos (a byte in UTF-8, mode 0, a ushort in UTF-16, mode 2); a null buffer
    // only counts it.
    private static unsafe uint XMLPut(void* pBuffer, int Mode, uint Pos, int Char)
    {
        if (pBuffer != null)
        {
            if (Mode == 2)
                ((ushort*)pBuffer)[Pos] = (ushort)Char;
            else
                ((byte*)pBuffer)[Pos] = (byte)Char;
        }
        return 1;
    }

    private static unsafe uint XMLPutText(void* pBuffer, int Mode, uint Pos, sbyte* pText)
    {
        uint n = 0;
        while (pText[n] != 0)
        {
            XMLPut(pBuffer, Mode, Pos + n, (byte)pText[n]);
            n++;
        }
        return n;
    }

    private static unsafe uint XMLPutString(void* pBuffer, int Mode, uint Pos, string Text)
    {
        for (int i = 0; i < Text.Length; i++)
            XMLPut(pBuffer, Mode, Pos + (uint)i, Text[i]);
        return (uint)Text.Length;
    }

    // Decimal digits, zero-padded to MinDigits.
    private static unsafe uint XMLPutUInt(void* pBuffer, int Mode, uint Pos, uint Value, byte MinDigits)
    {
        uint n = XMLIntLength(Value);
        if (n < MinDigits)
            n = MinDigits;
        for (uint i = n; i > 0; i--)
        {
            XMLPut(pBuffer, Mode, Pos + i - 1, '0' + (int)(Value % 10));
            Value /= 10;
        }
        return n;
    }

    private static unsafe uint XMLPutInt(void* pBuffer, int Mode, uint Pos, int Value)
    {
        if (Value >= 0)
            return XMLPutUInt(pBuffer, Mode, Pos, (uint)Value, 1);
        XMLPut(pBuffer, Mode, Pos, '-');
        return 1 + XMLPutUInt(pBuffer, Mode, Pos + 1, (uint)-(long)Value, 1);
    }

    private static unsafe uint XMLPutTime(void* pBuffer, int Mode, uint Pos, MOIB_TIME* pTime)
    {
        byte* t = (byte*)pTime;
        uint n = XMLPutUInt(pBuffer, Mode, Pos, *(ushort*)t, 4);
        n += XMLPut(pBuffer, Mode, Pos + n, '-');
        n += XMLPutUInt(pBuffer, Mode, Pos + n, t[2], 2);
        n += XMLPut(pBuffer, Mode, Pos + n, '-');
        n += XMLPutUInt(pBuffer, Mode, Pos + n, t[3], 2);
        n += XMLPut(pBuffer, Mode, Pos + n, 'T');
        n += XMLPutUInt(pBuffer, Mode, Pos + n, t[4], 2);
        n += XMLPut(pBuffer, Mode, Pos + n, ':');
        n += XMLPutUInt(pBuffer, Mode, Pos + n, t[5], 2);
        n += XMLPut(pBuffer, Mode, Pos + n, ':');
        n += XMLPutUInt(pBuffer, Mode, Pos + n, t[6], 2);
        n += XMLPut(pBuffer, Mode, Pos + n, '.');
        n += XMLPutUInt(pBuffer, Mode, Pos + n, t[7], 2);
        return n;
    }

    // A string character, escaped where XML needs it.
    private static unsafe uint XMLPutChar(void* pBuffer, int Mode, uint Pos, int Char)
    {
        if (Char == '&')
            return XMLPutString(pBuffer, Mode, Pos, "&amp;");
        if (Char == '<')
            return XMLPutString(pBuffer, Mode, Pos, "&lt;");
        if (Char == '>')
            return XMLPutString(pBuffer, Mode, Pos, "&gt;");
        if (Mode != 2 && Char > 255)
            return XMLPutString(pBuffer, Mode, Pos, "&#" + Char.ToString(CultureInfo.InvariantCulture) + ";");
        return XMLPut(pBuffer, Mode, Pos, Char);
    }

    // "<Name>" or, with Close, "</Name>"; a tagged object element also gets its class ID and version.
    private static unsafe uint XMLPutTag(void* pBuffer, int Mode, uint Pos, sbyte* pName, byte Close, CDMOIBObject* pTagged, ushort Version)
    {
        uint n = XMLPut(pBuffer, Mode, Pos, '<');
        if (Close != 0)
            n += XMLPut(pBuffer, Mode, Pos + n, '/');
        n += XMLPutText(pBuffer, Mode, Pos + n, pName);
        if (pTagged != null)
        {
            n += XMLPutString(pBuffer, Mode, Pos + n, " ClassID=\"");
            n += XMLPutUInt(pBuffer, Mode, Pos + n, (uint)*(int*)((byte*)pTagged + 36), 1);
            n += XMLPutString(pBuffer, Mode, Pos + n, "\" Version=\"");
            n += XMLPutUInt(pBuffer, Mode, Pos + n, Version, 1);
            n += XMLPut(pBuffer, Mode, Pos + n, '"');
        }
        n += XMLPut(pBuffer, Mode, Pos + n, '>');
        return n;
    }

    // The text of one member's value (the parts between its tags).
    private static unsafe uint XMLPutValue(void* pBuffer, int Mode, uint Pos, CDMOIBData_u* pData, byte Tagged)
    {
        uint n = 0;
        byte type = *((byte*)pData + 8);
        if (type == 6)
        {
            if (oxs(pData) != null)
                n = XMLPutObject(oxs(pData), pBuffer, Mode, Pos, Tagged, 65535);
        }
        else if (type == 70 || type == 134)
        {
            CDMOIBVector* vector = oxt(pData);
            for (ushort i = 0; vector != null && i < GetCount(vector); i++)
                n += XMLPutObject((CDMOIBObject*)*(int*)(*(int*)((byte*)vector + 4) + i * 4), pBuffer, Mode, Pos + n, Tagged, 65535);
        }
        else if ((type & 192) == 0)
        {
            if (type == 2)
                n = XMLPutTime(pBuffer, Mode, Pos, (MOIB_TIME*)pData);
            else if ((type & 32) != 0 && (type & 8) == 0)
                n = XMLPutString(pBuffer, Mode, Pos, (type & 7) > 4
                    ? oxe(pData).ToString("R", CultureInfo.InvariantCulture)
                    : oxd(pData).ToString("R", CultureInfo.InvariantCulture));
            else if ((type & 16) != 0)
                n = XMLPutUInt(pBuffer, Mode, Pos, oxc(pData), 1);
            else
                n = XMLPutInt(pBuffer, Mode, Pos, owz(pData));
        }
        else
        {
            byte* p = (byte*)*(int*)pData;
            ushort count = oxz(pData);
            byte code = (byte)(type & 7);
            bool fp = (type & 40) == 32;
            if ((type & 8) != 0 && !fp)
            {
                // A string: its characters up to the terminator.
                for (ushort i = 0; p != null && i < count; i++)
                {
                    int c = code == 1 ? ((ushort*)p)[i] : p[i];
                    if (c == 0)
                        break;
                    n += XMLPutChar(pBuffer, Mode, Pos + n, c);
                }
            }
            else
            {
                for (ushort i = 0; p != null && i < count; i++)
                {
                    if (code == 2)
                        n += XMLPutTime(pBuffer, Mode, Pos + n, (MOIB_TIME*)(p + i * 8));
                    else if (code == 7 && fp)
                        n += XMLPutString(pBuffer, Mode, Pos + n, ((double*)p)[i].ToString("R", CultureInfo.InvariantCulture));
                    else if (code == 3 && fp)
                        n += XMLPutString(pBuffer, Mode, Pos + n, ((float*)p)[i].ToString("R", CultureInfo.InvariantCulture));
                    else if (code == 3)
                        n += (type & 16) != 0 ? XMLPutUInt(pBuffer, Mode, Pos + n, ((uint*)p)[i], 1) : XMLPutInt(pBuffer, Mode, Pos + n, ((int*)p)[i]);
                    else if (code == 1)
                        n += (type & 16) != 0 ? XMLPutUInt(pBuffer, Mode, Pos + n, ((ushort*)p)[i], 1) : XMLPutInt(pBuffer, Mode, Pos + n, ((short*)p)[i]);
                    else
                        n += (type & 16) != 0 ? XMLPutUInt(pBuffer, Mode, Pos + n, p[i], 1) : XMLPutInt(pBuffer, Mode, Pos + n, ((sbyte*)p)[i]);
                    n += XMLPut(pBuffer, Mode, Pos + n, ';');
                }
            }
        }
        return n;
    }

    // The member elements of k, its base class's first (a link member writes the base object's members).
    private static unsafe uint XMLPutMembers(CDMOIBObject* k, void* pBuffer, int Mode, uint Pos, byte Tagged)
    {
        uint n = 0;
        byte* definition = (byte*)*(int*)((byte*)k + 24);
        for (ushort i = 0; i < *(ushort*)((byte*)k + 20); i++)
        {
            CDMOIBData_u* data = (CDMOIBData_u*)(*(int*)k + i * 24);
            sbyte* name = XMLGetMemberString(definition, i);
            if (*((byte*)data + 8) == 22)
            {
                if (oxs(data) != null)
                    n += XMLPutMembers(oxs(data), pBuffer, Mode, Pos + n, Tagged);
            }
            else if (name != null)
            {
                n += XMLPutTag(pBuffer, Mode, Pos + n, name, 0, null, 0);
                n += XMLPutValue(pBuffer, Mode, Pos + n, data, Tagged);
                n += XMLPutTag(pBuffer, Mode, Pos + n, name, 1, null, 0);
            }
        }
        return n;
    }

    // The element of object k; nothing for an object without a definition.
    private static unsafe uint XMLPutObject(CDMOIBObject* k, void* pBuffer, int Mode, uint Pos, byte Tagged, ushort Version)
    {
        sbyte* name = XMLGetClassText((byte*)*(int*)((byte*)k + 24));
        if (name == null)
            return 0;
        if (Version == 65535)
            Version = *(ushort*)((byte*)k + 40);
        uint n = XMLPutTag(pBuffer, Mode, Pos, name, 0, Tagged != 0 ? k : null, Version);
        n += XMLPutMembers(k, pBuffer, Mode, Pos + n, Tagged);
        n += XMLPutTag(pBuffer, Mode, Pos + n, name, 1, null, 0);
        return n;
    }

    /// <summary>
    /// The length of the tagged XML: every object element carries ClassID and Version (the root's is
    /// Version, or the object's own for 65535).
    /// </summary>
    // CDMOIBObject::GetXMLSize(Version)
    public static unsafe uint pbj(CDMOIBObject* k, ushort Version)
    {
        var s = XMLPutObject(k, null, 0, 0, 1, Version);
        return s;
    }

    /// <summary>
    /// Writes the untagged XML as UTF-8, followed by a terminator, and returns its length in bytes
    /// without the terminator; with a null buffer it only returns the length. 0 for an object without a
    /// definition.
    /// </summary>
    // CDMOIBObject::GetXML(char*, Version)
    public static unsafe uint pbl(CDMOIBObject* k, sbyte* pBuffer, ushort Version)
    {
        uint n = XMLPutObject(k, pBuffer, 0, 0, 0, Version);
        if (pBuffer != null)
            XMLPut(pBuffer, 0, n, 0);
        return n;
    }

    /// <summary>
    /// The same as UTF-16: the returned length counts bytes (two per character), without the terminator.
    /// </summary>
    // CDMOIBObject::GetXML(wchar_t*, Version)
    public static unsafe uint pbl(CDMOIBObject* k, ushort* pBuffer, ushort Version)
    {
        uint n = XMLPutObject(k, pBuffer, 2, 0, 0, Version);
        if (pBuffer != null)
            XMLPut(pBuffer, 2, n, 0);
        return n * 2;
    }

    // GetXMLSize passes the buffer as a literal 0.
    public static unsafe uint pbl(CDMOIBObject* k, int pBuffer, ushort Version)
    {
        var s = pbl(k, (sbyte*)pBuffer, Version);
        return s;
    }

    #endregion

    #region XML reader

    private static unsafe int XMLAt(void* pBuffer, int Mode, uint Pos)
    {
        return Mode == 2 ? ((ushort*)pBuffer)[Pos] : ((byte*)pBuffer)[Pos];
    }

    private static unsafe void XMLSkipSpace(void* pBuffer, int Mode, uint Length, uint* pPos)
    {
        while (*pPos < Length && (XMLAt(pBuffer, Mode, *pPos) == ' ' || XMLAt(pBuffer, Mode, *pPos) == '\t'
            || XMLAt(pBuffer, Mode, *pPos) == '\r' || XMLAt(pBuffer, Mode, *pPos) == '\n'))
            (*pPos)++;
    }

    /// <summary>
    /// Reads the tag at *pPos: its name (at most 63 characters) into pName and a ClassID attribute into
    /// *pClassID (uint.MaxValue without one); other attributes are skipped. Returns 1 for a start tag,
    /// 2 for an end tag, 3 for an empty element, 4 for a declaration, processing instruction or
    /// comment, 0 for anything else.
    /// </summary>
    private static unsafe int XMLReadTag(void* pBuffer, int Mode, uint Length, uint* pPos, sbyte* pName, uint* pClassID)
    {
        uint pos = *pPos;
        int kind = 1;
        *pClassID = uint.MaxValue;
        if (pos >= Length || XMLAt(pBuffer, Mode, pos) != '<')
            return 0;
        pos++;
        if (pos < Length && (XMLAt(pBuffer, Mode, pos) == '?' || XMLAt(pBuffer, Mode, pos) == '!'))
        {
            while (pos < Length && XMLAt(pBuffer, Mode, pos) != '>')
                pos++;
            *pPos = pos + 1;
            return pos < Length ? 4 : 0;
        }
        if (pos < Length && XMLAt(pBuffer, Mode, pos) == '/')
        {
            kind = 2;
            pos++;
        }
        int n = 0;
        while (pos < Length && n < 63 && XMLAt(pBuffer, Mode, pos) > ' ' && XMLAt(pBuffer, Mode, pos) != '>'
            && XMLAt(pBuffer, Mode, pos) != '/' && XMLAt(pBuffer, Mode, pos) != '=')
            pName[n++] = (sbyte)XMLAt(pBuffer, Mode, pos++);
        pName[n] = 0;
        if (n == 0)
            return 0;
        while (true)
        {
            XMLSkipSpace(pBuffer, Mode, Length, &pos);
            if (pos >= Length)
                return 0;
            int c = XMLAt(pBuffer, Mode, pos);
            if (c == '>')
                break;
            if (c == '/' && kind == 1)
            {
                kind = 3;
                pos++;
                continue;
            }
            // An attribute: name="value".
            uint nameStart = pos;
            while (pos < Length && XMLAt(pBuffer, Mode, pos) != '=' && XMLAt(pBuffer, Mode, pos) > ' ')
                pos++;
            bool isClassID = pos - nameStart == 7;
            for (uint i = 0; isClassID && i < 7; i++)
                isClassID = XMLAt(pBuffer, Mode, nameStart + i) == "ClassID"[(int)i];
            XMLSkipSpace(pBuffer, Mode, Length, &pos);
            if (pos >= Length || XMLAt(pBuffer, Mode, pos) != '=')
                return 0;
            pos++;
            XMLSkipSpace(pBuffer, Mode, Length, &pos);
            if (pos >= Length || (XMLAt(pBuffer, Mode, pos) != '"' && XMLAt(pBuffer, Mode, pos) != '\''))
                return 0;
            int quote = XMLAt(pBuffer, Mode, pos++);
            uint value = 0;
            while (pos < Length && XMLAt(pBuffer, Mode, pos) != quote)
            {
                if (XMLAt(pBuffer, Mode, pos) >= '0' && XMLAt(pBuffer, Mode, pos) <= '9')
                    value = value * 10 + (uint)(XMLAt(pBuffer, Mode, pos) - '0');
                pos++;
            }
            if (pos >= Length)
                return 0;
            pos++;
            if (isClassID)
                *pClassID = value;
        }
        *pPos = pos + 1;
        return kind;
    }

    /// <summary>
    /// Reads character data up to the next '&lt;', decoding the five XML entities and &#n; / &#xn;,
    /// into a new NUL-terminated buffer of ushort units that the caller frees with owk; *pCount gets the
    /// unit count.
    /// </summary>
    private static unsafe ushort* XMLReadText(void* pBuffer, int Mode, uint Length, uint* pPos, uint* pCount)
    {
        uint pos = *pPos;
        uint n = 0;
        uint end = pos;
        while (end < Length && XMLAt(pBuffer, Mode, end) != '<')
            end++;
        ushort* text = (ushort*)owi(0, (end - pos + 1) * 2);
        if (text == null)
            return null;
        while (pos < end)
        {
            int c = XMLAt(pBuffer, Mode, pos++);
            if (c == '&')
            {
                uint semicolon = pos;
                while (semicolon < end && semicolon - pos < 10 && XMLAt(pBuffer, Mode, semicolon) != ';')
                    semicolon++;
                if (semicolon < end && XMLAt(pBuffer, Mode, semicolon) == ';')
                {
                    int first = XMLAt(pBuffer, Mode, pos);
                    uint len = semicolon - pos;
                    if (first == '#')
                    {
                        bool hex = len > 1 && (XMLAt(pBuffer, Mode, pos + 1) == 'x' || XMLAt(pBuffer, Mode, pos + 1) == 'X');
                        c = 0;
                        for (uint i = pos + (hex ? 2u : 1u); i < semicolon; i++)
                        {
                            int d = XMLAt(pBuffer, Mode, i);
                            c = hex ? c * 16 + (d <= '9' ? d - '0' : (d | 32) - 'a' + 10) : c * 10 + d - '0';
                        }
                    }
                    else if (len == 2 && first == 'l')
                        c = '<';
                    else if (len == 2 && first == 'g')
                        c = '>';
                    else if (len == 3 && first == 'a')
                        c = '&';
                    else if (len == 4 && first == 'q')
                        c = '"';
                    else if (len == 4 && first == 'a')
                        c = '\'';
                    pos = semicolon + 1;
                }
            }
            text[n++] = (ushort)c;
        }
        text[n] = 0;
        *pCount = n;
        *pPos = pos;
        return text;
    }

    // Reads the end tag of pName, after optional whitespace.
    private static unsafe byte XMLReadEndTag(void* pBuffer, int Mode, uint Length, uint* pPos, sbyte* pName)
    {
        sbyte* name = stackalloc sbyte[64];
        uint classID;
        XMLSkipSpace(pBuffer, Mode, Length, pPos);
        return (byte)(XMLReadTag(pBuffer, Mode, Length, pPos, name, &classID) == 2 && strcmp(name, pName) == 0 ? 1 : 0);
    }

    // A signed decimal number of the text, skipping leading whitespace.
    private static unsafe long XMLParseInteger(sbyte* pText)
    {
        long value = 0;
        bool negative = false;
        while (*pText == ' ' || *pText == '\t' || *pText == '\r' || *pText == '\n')
            pText++;
        if (*pText == '-' || *pText == '+')
            negative = *pText++ == '-';
        while (*pText >= '0' && *pText <= '9')
            value = value * 10 + (*pText++ - '0');
        return negative ? -value : value;
    }

    // Reads YYYY-MM-DDTHH:MM:SS.hh: seven numbers, each ended by any other character.
    private static unsafe sbyte* XMLParseTime(sbyte* pText, MOIB_TIME* pTime)
    {
        byte* t = (byte*)pTime;
        memset(pTime, 0, 8);
        for (int part = 0; part < 7; part++)
        {
            while (*pText != 0 && *pText != ';' && (*pText < '0' || *pText > '9'))
                pText++;
            uint value = 0;
            while (*pText >= '0' && *pText <= '9')
                value = value * 10 + (uint)(*pText++ - '0');
            if (part == 0)
                *(ushort*)t = (ushort)value;
            else
                t[part + 1] = (byte)value;
        }
        return pText;
    }

    /// <summary>
    /// Stores the text of one member into member MemberID of Owner through the set functions; 1 when
    /// the member took it.
    /// </summary>
    private static unsafe byte XMLSetValue(CDMOIBObject* Owner, ushort MemberID, byte Type, ushort* pText, uint Count)
    {
        byte result = 0;
        byte code = (byte)(Type & 7);
        bool fp = (Type & 40) == 32;
        // An empty array or string is stored as a null value of length 0 (the setters refuse a value of
        // length 0).
        if ((Type & 192) != 0 && (Type & 8) != 0 && !fp && code == 1)
            return SetMemberValue(Owner, MemberID, Count == 0 ? null : pText, (ushort)Count);
        // Every other value is read from its 8-bit characters (a number's text is ASCII).
        sbyte* text = (sbyte*)owi(0, Count + 1);
        if (text == null)
            return 0;
        for (uint i = 0; i <= Count; i++)
            text[i] = (sbyte)pText[i];
        if ((Type & 192) == 0)
        {
            if (Type == 2)
            {
                MOIB_TIME time;
                XMLParseTime(text, &time);
                result = SetMemberValue(Owner, MemberID, &time);
            }
            else if (fp)
                result = SetMemberValue(Owner, MemberID, atof(text));
            else if ((Type & 16) != 0)
                result = SetMemberValue(Owner, MemberID, (uint)XMLParseInteger(text));
            else
                result = SetMemberValue(Owner, MemberID, (int)XMLParseInteger(text));
        }
        else if ((Type & 8) != 0 && !fp)
        {
            result = SetCharArray(Owner, MemberID, Count == 0 ? null : text, (ushort)Count);
        }
        else
        {
            // A list of elements, each ended by ';' (the last one may lack it).
            ushort elements = 0;
            for (uint i = 0; i < Count; i++)
            {
                if (text[i] == ';' || i + 1 == Count)
                    elements++;
            }
            byte size = (byte)(code == 2 || code == 7 ? 8 : code == 3 ? 4 : code + 1);
            byte* values = elements == 0 ? null : (byte*)owi(0, (uint)(elements * size));
            if (values != null || elements == 0)
            {
                sbyte* cursor = text;
                for (ushort i = 0; i < elements; i++)
                {
                    if (code == 2)
                        cursor = XMLParseTime(cursor, (MOIB_TIME*)(values + i * 8));
                    else if (fp && code == 7)
                        ((double*)values)[i] = atof(cursor);
                    else if (fp)
                        ((float*)values)[i] = (float)atof(cursor);
                    else if (code == 3)
                        ((int*)values)[i] = (int)XMLParseInteger(cursor);
                    else if (code == 1)
                        ((short*)values)[i] = (short)XMLParseInteger(cursor);
                    else
                        values[i] = (byte)XMLParseInteger(cursor);
                    while (*cursor != 0 && *cursor != ';')
                        cursor++;
                    if (*cursor == ';')
                        cursor++;
                }
                if (code == 2)
                    result = SetMemberValue(Owner, MemberID, (MOIB_TIME*)values, elements);
                else if (fp && code == 7)
                    result = SetMemberValue(Owner, MemberID, (double*)values, elements);
                else if (fp)
                    result = SetMemberValue(Owner, MemberID, (float*)values, elements);
                else if (code == 3)
                    result = SetMemberValue(Owner, MemberID, (uint*)values, elements);
                else if (code == 1)
                    result = SetMemberValue(Owner, MemberID, (ushort*)values, elements);
                else if (code == 0)
                    result = SetMemberValue(Owner, MemberID, values, elements);
                if (values != null)
                    owk(0, values);
            }
        }
        owk(0, text);
        return result;
    }

    /// <summary>
    /// Finds the member named pName in k or its base chain: the object that holds it and its member ID
    /// there. Base-class links are not elements of their own.
    /// </summary>
    private static unsafe byte XMLFindMember(CDMOIBObject* k, sbyte* pName, CDMOIBObject** pOwner, ushort* pMemberID)
    {
        byte* definition = (byte*)*(int*)((byte*)k + 24);
        for (ushort i = 0; i < *(ushort*)((byte*)k + 20); i++)
        {
            CDMOIBData_u* data = (CDMOIBData_u*)(*(int*)k + i * 24);
            sbyte* name = XMLGetMemberString(definition, i);
            if (*((byte*)data + 8) == 22)
            {
                if (oxs(data) != null && XMLFindMember(oxs(data), pName, pOwner, pMemberID) != 0)
                    return 1;
            }
            else if (name != null && strcmp(name, pName) == 0)
            {
                *pOwner = k;
                *pMemberID = (ushort)(*(ushort*)((byte*)k + 56) + i);
                return 1;
            }
        }
        return 0;
    }

    // The definition whose class is named pName, among those the dictionary's search mode reaches.
    private static unsafe void* XMLFindDefinition(CDMOIBDictionary* pDictionary, sbyte* pName)
    {
        for (ushort i = 0; pDictionary != null && i < owq(pDictionary); i++)
        {
            void* definition = owr(pDictionary, i);
            sbyte* name = XMLGetClassText((byte*)definition);
            if (name != null && strcmp(name, pName) == 0)
                return definition;
        }
        return null;
    }

    // The member elements of k up to the end tag of pClassName.
    private static unsafe byte XMLParseMembers(CDMOIBObject* k, sbyte* pClassName, void* pBuffer, int Mode, uint Length, uint* pPos)
    {
        sbyte* name = stackalloc sbyte[64];
        sbyte* element = stackalloc sbyte[64];
        uint classID;
        while (true)
        {
            XMLSkipSpace(pBuffer, Mode, Length, pPos);
            int tag = XMLReadTag(pBuffer, Mode, Length, pPos, name, &classID);
            if (tag == 2)
                return (byte)(strcmp(name, pClassName) == 0 ? 1 : 0);
            CDMOIBObject* owner;
            ushort memberID;
            if ((tag != 1 && tag != 3) || XMLFindMember(k, name, &owner, &memberID) == 0)
                return 0;
            ozn(owner, memberID);
            CDMOIBData_u* data = (CDMOIBData_u*)*(int*)((byte*)owner + 4);
            byte type = *((byte*)data + 8);
            if (type == 6)
            {
                // The nested object's own element.
                CDMOIBObject* child = oxs(data);
                if (tag == 1)
                {
                    XMLSkipSpace(pBuffer, Mode, Length, pPos);
                    int childTag = XMLReadTag(pBuffer, Mode, Length, pPos, element, &classID);
                    sbyte* childName = child == null ? null : XMLGetClassText((byte*)*(int*)((byte*)child + 24));
                    if ((childTag != 1 && childTag != 3) || childName == null || strcmp(element, childName) != 0
                        || (childTag == 1 && XMLParseMembers(child, childName, pBuffer, Mode, Length, pPos) == 0)
                        || XMLReadEndTag(pBuffer, Mode, Length, pPos, name) == 0)
                        return 0;
                }
            }
            else if (type == 70 || type == 134)
            {
                // The vector gets one new object for each class element, in order.
                CDMOIBVector* vector = oxt(data);
                if (vector == null)
                    return 0;
                pbd(vector);
                while (tag == 1)
                {
                    XMLSkipSpace(pBuffer, Mode, Length, pPos);
                    int elementTag = XMLReadTag(pBuffer, Mode, Length, pPos, element, &classID);
                    if (elementTag == 2 && strcmp(element, name) == 0)
                        break;
                    void* definition = XMLFindDefinition(*(CDMOIBDictionary**)vector, element);
                    CDMOIBObject* item = null;
                    if ((elementTag == 1 || elementTag == 3) && classID != uint.MaxValue)
                        item = AddObject(vector, classID);
                    else if ((elementTag == 1 || elementTag == 3) && definition != null)
                        item = AddObject(vector, definition);
                    if (item == null || (elementTag == 1 && XMLParseMembers(item, element, pBuffer, Mode, Length, pPos) == 0))
                        return 0;
                }
            }
            else
            {
                // An empty element stores empty text.
                uint count = 0;
                ushort* text = tag == 1 ? XMLReadText(pBuffer, Mode, Length, pPos, &count) : (ushort*)owi(0, 2);
                if (text == null)
                    return 0;
                text[count] = 0;
                byte stored = XMLSetValue(owner, memberID, type, text, count);
                owk(0, text);
                if (stored == 0 || (tag == 1 && XMLReadEndTag(pBuffer, Mode, Length, pPos, name) == 0))
                    return 0;
            }
        }
    }

    /// <summary>
    /// Reads XML that the writer wrote (tagged or not; UTF-8 for mode 0, UTF-16 for mode 2) into k,
    /// whose class must be the root element's: every member element is stored through the set functions,
    /// a vector is emptied and gets one object for each element. Returns the bytes read up to the end of
    /// the root element, 0 when the text does not fit the class.
    /// </summary>
    // CDMOIBObject::LoadXML
    public static unsafe uint pbo(CDMOIBObject* k, void* pXMLBuffer, uint byteLen, int mode)
    {
        uint length = mode == 2 ? byteLen / 2 : byteLen;
        uint pos = 0;
        uint classID;
        int tag;
        sbyte* name = stackalloc sbyte[64];
        sbyte* className = XMLGetClassText((byte*)*(int*)((byte*)k + 24));
        if (pXMLBuffer == null || className == null)
            return 0;
        // A declaration or comment before the root element is skipped.
        do
        {
            XMLSkipSpace(pXMLBuffer, mode, length, &pos);
            tag = XMLReadTag(pXMLBuffer, mode, length, &pos, name, &classID);
        } while (tag == 4);
        if ((tag != 1 && tag != 3) || strcmp(name, className) != 0)
            return 0;
        if (tag == 1 && XMLParseMembers(k, className, pXMLBuffer, mode, length, &pos) == 0)
            return 0;
        uint s = mode == 2 ? pos * 2 : pos;
        return s;
    }

    #endregion
}

internal unsafe partial class Module1
{
    // CDMOIBDictionary::FindEntry
    internal static TableEntry_s* arh(CDMOIBDictionary* t, uint ClassID, SearchMode_e SearchMode) => Module.owv(t, ClassID, (int)SearchMode);

    private static readonly object s_DictionaryLock = new object();
    private static int s_pDictionary;

    /// <summary>
    /// The program's one data dictionary. The first call builds it on the static definition table
    /// (Module.DMOIBDefinitionTable): each definition is copied to memory that is never freed and linked
    /// in table order into the default entry list that the dictionary's constructor takes.
    /// </summary>
    internal static CDMOIBDictionary* bjc()
    {
        lock (s_DictionaryLock)
        {
            if (s_pDictionary == 0)
            {
                byte[][] table = Module.DMOIBDefinitionTable();
                int head = 0;
                for (int i = table.Length - 1; i >= 0; i--)
                {
                    void* definition = Module.owi(0, (uint)table[i].Length);
                    int* entry = (int*)Module.owi(0, 8);
                    fixed (byte* source = table[i])
                        Module.memcpy(definition, source, (uint)table[i].Length);
                    entry[0] = (int)definition;
                    entry[1] = head;
                    head = (int)entry;
                }
                CDMOIBDictionary* dictionary = (CDMOIBDictionary*)Module.owi(0, 12);
                Module.owm(dictionary, (void*)head);
                s_pDictionary = (int)dictionary;
            }
            return (CDMOIBDictionary*)s_pDictionary;
        }
    }

    // Class-definition accessors and XML names
    internal static uint DefinitionClassID(void* pDefinition) => Module.DefinitionClassID(pDefinition);
    internal static ushort DefinitionVersion(void* pDefinition) => Module.DefinitionVersion(pDefinition);
    internal static ushort DefinitionMemberCount(void* pDefinition) => Module.DefinitionMemberCount(pDefinition);
    internal static byte DefinitionMemberAtType(void* pDefinition, ushort MemberIndex, uint* pClassID, int pNumElements) => Module.DefinitionMemberAtType(pDefinition, MemberIndex, pClassID, pNumElements);
    internal static sbyte* XMLGetEnumerationString(void* pDefinition, ushort Enumeration) => Module.XMLGetEnumerationString(pDefinition, Enumeration);
    internal static sbyte* XMLGetEnumeratorString(void* pDefinition, ushort Enumeration, ushort Enumerator) => Module.XMLGetEnumeratorString(pDefinition, Enumeration, Enumerator);

    // CDMOIBTableManager::Find
    internal static void* awb(CDMOIBTableManager* t, uint ID) => Module.pbu(t, ID);

    // CDMOIBStringTable::~CDMOIBStringTable: frees both table managers' entries.
    internal static void awl(CDMOIBStringTable* t)
    {
        Module.pbr((CDMOIBTableManager*)t);
        Module.pbr((CDMOIBTableManager*)((byte*)t + 16));
    }

    // CDMOIBStringTable::GetLanguage: the current language table's ID, 255 without one.
    internal static byte awm(CDMOIBStringTable* t) => (byte)LanguageTableID((void*)*(int*)((byte*)t + 8));

    // CDMOIBStringTable::AddLinkTable / AddLanguageTable / GetSymbolicLinkString / GetString
    internal static void* awo(CDMOIBStringTable* t, void* pTable) => Module.pch(t, pTable);
    internal static void* awr(CDMOIBStringTable* t, void* pTable) => Module.pck(t, pTable);
    internal static sbyte* aww(CDMOIBStringTable* t, ushort SymbolicLink, byte LanguageID) => Module.GetSymbolicLinkString(t, SymbolicLink, LanguageID);
    internal static sbyte* axb(CDMOIBStringTable* t, uint ClassID, ushort Enumeration, byte LanguageID) => Module.pcu(t, ClassID, Enumeration, LanguageID);
    internal static sbyte* axc(CDMOIBStringTable* t, uint ClassID, ushort Enumeration, ushort Enumerator, byte LanguageID) => Module.pcv(t, ClassID, Enumeration, Enumerator, LanguageID);

    // CDMOIBObject::GetXML (untagged writer / length)
    internal static uint avu(CDMOIBObject* t, sbyte* pBuffer, ushort Version) => Module.pbl(t, pBuffer, Version);
    internal static uint avu(CDMOIBObject* t, ushort* pBuffer, ushort Version) => Module.pbl(t, pBuffer, Version);
    internal static uint avu(CDMOIBObject* t, int pBuffer, ushort Version) => Module.pbl(t, pBuffer, Version);
}
