internal unsafe partial class Module1 {
  /// <summary>
  /// Initializes t either as a copy of pVectorCopy or as an empty vector, and returns t so the call
  /// can be chained. The copy branch passes the source's dictionary pointer (offset 0) and its
  /// fields at offsets 12, 16 and 18 to avd, then hands the source to avf.
  /// </summary>
  internal static CDMOIBVector* avb(CDMOIBVector* t, CDMOIBVector* pVectorCopy) {
    if (pVectorCopy != null) {
      avd(t, (CDMOIBDictionary*)*(int*)pVectorCopy, (uint)(*(int*)((byte*)pVectorCopy + 12)), *(ushort*)((byte*)pVectorCopy + 16), *(ushort*)((byte*)pVectorCopy + 18));
      // The empty branch zeroes the count at offset 8 and the entries pointer at offset 4, so
      // avc/ave have no buffer to release. It sets offset 12 to -1 (uint.MaxValue as unsigned) and
      // offset 18 to 65535, the same values the avj overloads pass to avl when no ClassID or
      // Version is given.
      avf(t, pVectorCopy);
    } else {
      *(int*)t = 0;
      *(int*)((byte*)t + 12) = -1;
      *(ushort*)((byte*)t + 16) = 0;
      *(ushort*)((byte*)t + 18) = 65535;
      *(ushort*)((byte*)t + 8) = 0;
      *(ushort*)((byte*)t + 10) = 0;
      *(int*)((byte*)t + 4) = 0;
    }
    return t;
  }

  /// <summary>
  /// avn runs first, while the entries buffer at offset 4 is still allocated; that buffer is then
  /// passed to bpq only when its pointer is non-zero. ave on the next line does exactly the same.
  /// </summary>
  internal static void avc(CDMOIBVector* t) { avn(t); uint pEntries = (uint)(*(int*)((byte*)t + 4)); if (pEntries != 0u) { bpq((void*)pEntries); } }

  internal static void ave(CDMOIBVector* t) { avn(t); uint pEntries = (uint)(*(int*)((byte*)t + 4)); if (pEntries != 0u) { bpq((void*)pEntries); } }

  /// <summary>
  /// Passes the current element count in avl's Index position, with uint.MaxValue and 65535 as the
  /// "any ClassID" and "any Version" values, so the search is by object pointer alone.
  /// </summary>
  internal static CDMOIBObject* avj(CDMOIBVector* t, CDMOIBObject* pDMOIBObject) { ushort Count = *(ushort*)((byte*)t + 8); return avl(t, Count, pDMOIBObject, null, uint.MaxValue, 65535); }

  internal static CDMOIBObject* avj(CDMOIBVector* t, void* pDefinition) { return avl(t, pDefinition, *(ushort*)((byte*)t + 8)); }

  internal static CDMOIBObject* avj(CDMOIBVector* t, void* pDefinition, ushort Version) { return avl(t, pDefinition, Version, *(ushort*)((byte*)t + 8)); }

  /// <summary>
  /// With no Version, 65535 is passed; the overload below passes the caller's Version instead.
  /// </summary>
  internal static CDMOIBObject* avj(CDMOIBVector* t, uint ClassID) { ushort Count = *(ushort*)((byte*)t + 8); return avl(t, Count, null, null, ClassID, 65535); }

  internal static CDMOIBObject* avj(CDMOIBVector* t, uint ClassID, ushort Version) { ushort Count = *(ushort*)((byte*)t + 8); return avl(t, Count, null, null, ClassID, Version); }

  /// <summary>
  /// The guard keeps an empty vector from wrapping: (ushort)(0 - 1) would be 65535. For a count of
  /// 5 this calls avm(t, 4, 1), the last slot.
  /// </summary>
  internal static void avk(CDMOIBVector* t) { ushort Count = *(ushort*)((byte*)t + 8); if (Count > 0u) { avm(t, (ushort)(Count - 1), 1); } }

  /// <summary>
  /// Reorders the arguments into the six-argument avl, with null object and definition pointers and
  /// 65535 for the version.
  /// </summary>
  internal static CDMOIBObject* avl(CDMOIBVector* t, uint ClassID, ushort Index) { return avl(t, Index, null, null, ClassID, 65535); }

  internal static CDMOIBObject* avl(CDMOIBVector* t, uint ClassID, ushort Version, ushort Index) { return avl(t, Index, null, null, ClassID, Version); }

  internal static CDMOIBObject* avl(CDMOIBVector* t, CDMOIBObject* pDMOIBObject, ushort Index) { return avl(t, Index, pDMOIBObject, null, uint.MaxValue, 65535); }

  internal static ushort avo(CDMOIBVector* t) { return *(ushort*)((byte*)t + 8); }

  /// <summary>
  /// Returns 1 when the count at offset 8 is zero, otherwise 0.
  /// </summary>
  internal static byte avp(CDMOIBVector* t) { byte result = (byte)(*(ushort*)((byte*)t + 8) == 0 ? 1 : 0); return result; }

  /// <summary>
  /// Treats pBuffer[0] as the low word and pBuffer[1] as the high word of one 64-bit value. Shift
  /// must be 1–31. C# masks uint shift counts to five bits, so 32 - Shift or Shift - 1 would break
  /// the word-crossing math outside that range. A Shift of 0 leaves the buffer unchanged.
  /// </summary>
  internal static void BitShiftLeft64(uint* pBuffer, uint Shift) {
    if (Shift > 0u) {
      // Mask is all ones shifted left by Shift, e.g. Shift 4 gives 0xFFFFFFF0. Its zero bits are
      // where the low word's carried-out top bits land in the high word.
      uint Mask = 4294967294u << ((int)Shift - 1);
      uint WorkLow = pBuffer[0];
      // The high word is built first from the saved low word, because the next line overwrites
      // pBuffer[0]. Example with Shift 4: low 0xF0000000 and high 0x1 give high 0x1F and low 0.
      pBuffer[1] = (WorkLow >> (32 - (int)Shift)) & ~Mask | (pBuffer[1] << (int)Shift) & Mask;
      pBuffer[0] = WorkLow << (int)Shift;
    }
  }

  /// <summary>
  /// Arithmetic (sign-preserving) right shift of the same two-word layout, with the same 1–31 range
  /// for Shift.
  /// </summary>
  internal static void BitShiftRight64(uint* pBuffer, uint Shift) {
    if (Shift > 0u) {
      // For Shift 4 this gives 0x0FFFFFFF. NotMask (0xF0000000) selects the top Shift bits, which
      // take the bits moved down from the high word.
      uint Mask = (uint)(int.MaxValue >> ((int)Shift - 1));
      uint WorkHigh = pBuffer[1];
      uint NotMask = ~Mask;
      pBuffer[0] = (WorkHigh << (32 - (int)Shift)) & NotMask | (pBuffer[0] >> (int)Shift) & Mask;
      // When the high word's sign bit is set, the vacated top bits are filled with ones. Example
      // with Shift 4: high 0x8000000F and low 0 give low 0xF0000000 and high 0xF8000000.
      if ((WorkHigh & 2147483648u) != 0u) {
        pBuffer[1] = (WorkHigh >> (int)Shift) | NotMask;
      } else {
        pBuffer[1] = WorkHigh >> (int)Shift;
      }
    }
  }

  /// <summary>
  /// Copies bytes while both lengths remain and returns how many were copied, so the result is at
  /// most the smaller length. A null pANSIString only counts. No terminator is written.
  /// </summary>
  internal static uint UTF8ToANSI(sbyte* pUTF8String, uint UTF8Length, sbyte* pANSIString, uint ANSILength) {
    uint StringLength = 0u;
    if (UTF8Length != 0u) {
      do {
        if (ANSILength == 0u) { break; }
        sbyte c = *pUTF8String;
        // Any byte with bit 7 set stops the copy and makes the result 0. Bytes already copied stay
        // in pANSIString, so callers must check the return value, not the buffer.
        if ((c & 128) != 0) { StringLength = 0u; break; }
        UTF8Length -= 1u;
        ANSILength -= 1u;
        ++StringLength;
        if (pANSIString != null) {
          *pANSIString = c;
          pANSIString = pANSIString + 1;
        }
        pUTF8String = pUTF8String + 1;
      } while (UTF8Length != 0u);
    }
    return StringLength;
  }

  /// <summary>
  /// Counts decimal digits by repeated division. The do-while makes 0 count as one digit, and 12345
  /// gives 5.
  /// </summary>
  internal static byte XMLIntLength(uint Value) { byte result = 0; do { Value /= 10u; result = (byte)(result + 1u); } while (Value != 0u); return result; }

  /// <summary>
  /// Adds one for a minus sign. Integer division truncates toward zero, so negatives count the same
  /// way, and int.MinValue gives 11.
  /// </summary>
  internal static byte XMLIntLength(int Value) { byte result = 0; if (Value < 0) { result = 1; } do { Value /= 10; result = (byte)(result + 1u); } while (Value != 0); return result; }

  /// <summary>
  /// 65535 in the member position asks for the class's own text rather than a member's;
  /// XMLGetMemberString below passes a real member ID.
  /// </summary>
  internal static sbyte* XMLGetClassText(byte* pDefinition) { return XMLGetEnumerationString(pDefinition, 65535); }

  internal static sbyte* XMLGetSpeciesString(byte* pDefinition, byte Species) { return XMLGetEnumeratorString(pDefinition, 65535, Species); }

  internal static sbyte* XMLGetMemberString(byte* pDefinition, ushort MemberID) { return XMLGetEnumerationString(pDefinition, MemberID); }

  /// <summary>
  /// Tagged and untagged encodings go to the avt and avu overloads; any other encoding yields
  /// length 0.
  /// </summary>
  internal static uint avt(CDMOIBObject* t, XMLEncoding_e XMLEncoding, ushort Version) { uint XMLLength = 0u; if (XMLEncoding == XMLEncoding_e.XMLEncodingTagged) { XMLLength = avt(t, Version); } else if (XMLEncoding == XMLEncoding_e.XMLEncodingUntagged) { XMLLength = avu(t, 0, Version); } return XMLLength; }

  /// <summary>
  /// The table ID is the table's first byte; a null table gives 255. LanguageTableID below applies
  /// the same rule.
  /// </summary>
  internal static uint awg(CDMOIBLanguageTableManager* t, byte* pTable) { byte TableID = 255; if (pTable != null) { TableID = *pTable; } return TableID; }

  /// <summary>
  /// Language lookups use the manager at the start of the string table; class lookups in awq use a
  /// second manager at offset 16.
  /// </summary>
  internal static byte awn(CDMOIBStringTable* t, byte LanguageID) { byte result; if (awb((CDMOIBTableManager*)t, LanguageID) == null) { result = 0; } else { result = 1; } return result; }

  internal static void* awq(CDMOIBStringTable* t, uint ClassID) { return (void*)awb((CDMOIBTableManager*)((byte*)t + 16), ClassID); }

  /// <summary>
  /// The dictionary pointer at offset 32 is kept as a 32-bit int; awx needs it set before it can
  /// resolve anything.
  /// </summary>
  internal static void awu(CDMOIBStringTable* t, CDMOIBDictionary* pDictionary) { *(int*)((byte*)t + 32) = (int)pDictionary; }

  internal static CDMOIBDictionary* awv(CDMOIBStringTable* t) { return (CDMOIBDictionary*)*(int*)((byte*)t + 32); }

  /// <summary>
  /// Maps a member ID counted across a class hierarchy to a class and local member ID. Base-class
  /// members come first, then the class's own. The dictionary's search mode is forced to
  /// FirstPrimaryThenAlternate for the lookups and restored afterwards. With no dictionary or a
  /// null seed, the function returns 0.
  /// </summary>
  internal static byte awx(CDMOIBStringTable* t, ushort* pMemberIDSeed, uint* pClassIDSeed) {
    byte Result = 0;
    if (pMemberIDSeed != null && pClassIDSeed != null) {
      void* pClassDefinition;
      ushort SearchMemberID, DictionaryCount;
      uint Dictionary = (uint)(*(int*)((byte*)t + 32));
      if (Dictionary != 0u) {
        uint TempClassID;
        SearchMode_e PriorMode = ara((CDMOIBDictionary*)Dictionary);
        TempClassID = *pClassIDSeed;
        arb((CDMOIBDictionary*)*(int*)((byte*)t + 32), SearchMode_e.FirstPrimaryThenAlternate);
        pClassDefinition = are((CDMOIBDictionary*)*(int*)((byte*)t + 32), *pClassIDSeed);
        if (pClassDefinition != null) {
          DictionaryCount = DefinitionMemberCount(pClassDefinition);
          bool FoundInBase = false;
          // When member 0 has type 22, DefinitionMemberAtType writes a class ID into *pClassIDSeed
          // and the search recurses into that class first. Each level of recursion saves and
          // restores the search mode itself.
          if (DefinitionMemberAtType(pClassDefinition, 0, pClassIDSeed, 0) == 22) {
            Result = awx(t, pMemberIDSeed, pClassIDSeed);
            FoundInBase = Result != 0;
          }
          if (!FoundInBase) {
            *pClassIDSeed = TempClassID;
            SearchMemberID = *pMemberIDSeed;
            // Example: the base has 3 members, the derived class 4, and the seed is 5. The base
            // level finds 5 ≥ 3, leaves 2 and returns 0. The derived level restores its class ID
            // and finds 2 < 4, so it returns 1 with member 2.
            if ((uint)SearchMemberID < (uint)DictionaryCount) { Result = 1; } else { *pMemberIDSeed = (ushort)(SearchMemberID - DictionaryCount); }
          }
        }
        // The prior mode is restored whether or not the class definition was found.
        arb((CDMOIBDictionary*)*(int*)((byte*)t + 32), PriorMode);
      }
    }
    return Result;
  }

  /// <summary>
  /// 65535 again stands for "the class itself" as the member ID, matching XMLGetClassText.
  /// </summary>
  internal static sbyte* awy(CDMOIBStringTable* t, uint ClassID, byte LanguageID) { return axb(t, ClassID, 65535, LanguageID); }

  internal static sbyte* awz(CDMOIBStringTable* t, uint ClassID, byte Species, byte LanguageID) { return axc(t, ClassID, 65535, Species, LanguageID); }

  internal static sbyte* axa(CDMOIBStringTable* t, uint ClassID, ushort MemberID, byte LanguageID) { return axb(t, ClassID, MemberID, LanguageID); }

  internal static uint LanguageTableID(void* pLanguageTable) { byte TableID = 255; if (pLanguageTable != null) { TableID = *(byte*)pLanguageTable; } return TableID; }

  internal static void axh(CErrEStd* t, uint new_ErrClassID) { *(int*)((byte*)t + 20) = (int)new_ErrClassID; }

  internal static uint axi(CErrEStd* t) { return (uint)(*(int*)((byte*)t + 20)); }

  internal static ushort axk(CErrEStd* t) { return *(ushort*)((byte*)t + 24); }

  /// <summary>
  /// The description is a fixed 20-byte inline array at offset 26, and its size is always reported
  /// as 20.
  /// </summary>
  internal static sbyte* axm(CErrEStd* t, ushort* pSize) { if (pSize != null) { *pSize = 20; } return (sbyte*)((byte*)t + 26); }

  /// <summary>
  /// Detail data is held by pointer at offset 12, with its ushort length at offset 16.
  /// </summary>
  internal static byte* axo(CErrEStd* t, ushort* pSize) { if (pSize != null) { *pSize = *(ushort*)((byte*)t + 16); } return (byte*)*(int*)((byte*)t + 12); }

  internal static ushort axp(CErrEStd* t) { return 100; }

  /// <summary>
  /// The result grows with the detail length at offset 16, plus a fixed 35.
  /// </summary>
  internal static uint axq(CErrEStd* t) { return *(ushort*)((byte*)t + 16) + 35u; }

  /// <summary>
  /// Writes the class ID, the error code, then all 20 description bytes one by one, including any
  /// after a terminator. The detail buffer is not written here.
  /// </summary>
  internal static void axr(CErrEStd* t, uint8QManager* QMgr) { blj(QMgr, (uint)(*(int*)((byte*)t + 20))); blj(QMgr, *(ushort*)((byte*)t + 24)); uint Index = 0u; sbyte* pDescription = (sbyte*)((byte*)t + 26); do { blj(QMgr, (byte)pDescription[Index]); Index += 1u; } while (Index < 20u); }

  internal static void axw(CErrEStd* t, CErrEStd* MyObjectSrc) { }

  internal static void ayb(CError* t, uint new_ErrClassID) { *(int*)((byte*)t + 20) = (int)new_ErrClassID; }

  internal static uint ayc(CError* t) { return (uint)(*(int*)((byte*)t + 20)); }

  internal static void ayd(CError* t, ushort new_ErrorCode) { *(ushort*)((byte*)t + 24) = new_ErrorCode; }

  internal static ushort aye(CError* t) { return *(ushort*)((byte*)t + 24); }

  internal static sbyte* ayg(CError* t, ushort* pSize) { if (pSize != null) { *pSize = 20; } return (sbyte*)((byte*)t + 26); }

  /// <summary>
  /// Unlike axo, a stored detail size of zero leaves *pSize untouched, so the caller keeps whatever
  /// value it put there.
  /// </summary>
  internal static byte* ayi(CError* t, ushort* pSize) { if (pSize != null) { ushort DetailSize = *(ushort*)((byte*)t + 16); if (DetailSize != 0) { *pSize = DetailSize; } } return (byte*)*(int*)((byte*)t + 12); }

  internal static ushort ayj(CError* t) { return 100; }

  internal static uint ayk(CError* t) { return *(ushort*)((byte*)t + 16) + 35u; }

  /// <summary>
  /// Serializes in the same order as axr: ID, code, then the 20 description bytes.
  /// </summary>
  internal static void ayl(CError* t, uint8QManager* QMgr) { blj(QMgr, (uint)(*(int*)((byte*)t + 20))); blj(QMgr, *(ushort*)((byte*)t + 24)); uint Index = 0u; sbyte* pDescription = (sbyte*)((byte*)t + 26); do { blj(QMgr, (byte)pDescription[Index]); Index += 1u; } while (Index < 20u); }

  internal static void ayq(CError* t, CError* MyObjectSrc) { }

  internal static void ayu(CErrSvr* t, uint NewID) { *(int*)((byte*)t + 20) = (int)NewID; }

  internal static uint ayv(CErrSvr* t) { return (uint)(*(int*)((byte*)t + 20)); }

  internal static byte* ayx(CErrSvr* t, uint* pSize) { if (pSize != null) { *pSize = (uint)(*(int*)((byte*)t + 16)); } return (byte*)*(int*)((byte*)t + 12); }

  internal static byte ayy(CErrSvr* t, byte* pBuffer) { return 0; }

  internal static byte ayy(CErrSvr* t, uint ClassID) { return 0; }

  /// <summary>
  /// With a payload pointer the size is payload length + 10 + 2; without one it is 12. For example,
  /// a 6-byte payload gives 18.
  /// </summary>
  internal static uint ayz(CErrSvr* t) { int MessageSize; if (*(int*)((byte*)t + 12) != 0) { MessageSize = *(int*)((byte*)t + 16) + 10; } else { MessageSize = 10; } return (uint)(MessageSize + 2); }

  internal static void aza(CErrSvr* t, uint8QManager* QMgr) { blj(QMgr, (uint)(*(int*)((byte*)t + 20))); }

  /// <summary>
  /// Reads back into offset 20 the single field that aza writes.
  /// </summary>
  internal static void azb(CErrSvr* t, uint8QManager* QMgr) { blk(QMgr, (uint*)((byte*)t + 20)); }

  /// <summary>
  /// Captures the write position from blm before writing anything. It then writes the ushort 4, the
  /// ID, and either a length followed by the payload or a zero length. A CRC over bli(QMgr) - 2
  /// bytes from that saved position is appended last, so it must follow all other writes.
  /// </summary>
  internal static byte azc(CErrSvr* t, uint8QManager* QMgr) { uint Length; byte* pMsgTrailer = (byte*)blm(QMgr); blj(QMgr, (ushort)4); blj(QMgr, (uint)(*(int*)((byte*)t + 20))); if (*(int*)((byte*)t + 12) != 0) { blj(QMgr, (uint)(*(int*)((byte*)t + 16))); ble(QMgr, (byte*)*(int*)((byte*)t + 12), (uint)(*(int*)((byte*)t + 16))); } else { blj(QMgr, 0u); } Length = bli(QMgr) - 2u; blj(QMgr, CalculateCRC(pMsgTrailer, Length)); return 1; }

  /// <summary>
  /// Only family 29 is dispatched, to azi with the message server embedded at offset 32; every
  /// other family returns 0.
  /// </summary>
  internal static byte azj(CFmRNDZObjSvr* t, sbyte* pSourceID, ushort Family, byte Genus, byte Species, byte* pBuffer, uint Size, byte EncryptionOn) { byte Result = 0; if (Family == 29) { Result = azi(t, pSourceID, (CMsgSvr*)((byte*)t + 32), Genus, Species, pBuffer, Size); } return Result; }

  internal static CFmRouter* azl(CFmRouter* t) { return t; }

  /// <summary>
  /// Maps the family to a slot index in t, treated as an array of 32-bit pointers, and stores
  /// pObjSvr there. Any family other than TRANSPORT, COVERTCAST or DDSRNDZFACTORY goes to the
  /// OBSERVER slot. Registering a second server for a slot overwrites the first.
  /// </summary>
  internal static byte azo(CFmRouter* t, typFAMILY Family, CObjSvr* pObjSvr) { typObjSvr ObjSvrPointer; switch (Family) { case typFAMILY.TRANSPORT: ObjSvrPointer = typObjSvr.TRANSPORTOBJSVR; break; case typFAMILY.COVERTCAST: ObjSvrPointer = typObjSvr.COVERTCASTOBJSVR; break; default: ObjSvrPointer = (Family == typFAMILY.DDSRNDZFACTORY) ? typObjSvr.DDSRNDZFACTORYOBJSVR : typObjSvr.OBSERVEROBJSVR; break; } ((int*)t)[(int)ObjSvrPointer] = (int)pObjSvr; return 1; }

  /// <summary>
  /// Holds the mutex at offset 40 for the whole run. It waits once on the semaphore at offset
  /// 262232, then calls bac and waits again for as long as the flag byte at offset 44 (read by bae)
  /// stays 1, and releases the mutex on exit.
  /// </summary>
  internal static uint azu(void* pData) { void* Mutex = (void*)((byte*)pData + 40); bio((CWACPMutex*)Mutex, uint.MaxValue); bit((CWACPSemaphore*)*(int*)((byte*)pData + 262232), uint.MaxValue); if (*((byte*)pData + 44) == 1) { do { bac((CInterchange*)pData); bit((CWACPSemaphore*)*(int*)((byte*)pData + 262232), uint.MaxValue); } while (*((byte*)pData + 44) == 1); } bip((CWACPMutex*)Mutex); return 1u; }

  internal static byte bae(CInterchange* t) { return *((byte*)t + 44); }

  /// <summary>
  /// Returns 0 when no link matches pSourceID; otherwise it closes the link through the comm server
  /// at offset 262224.
  /// </summary>
  internal static byte bak(CInterchange* t, sbyte* pSourceID) {
    ConnArgs* pLinkStruct;
    uint hThread;
    byte Result = 0;
    pLinkStruct = baw((CLinkTable*)((byte*)t + 72), pSourceID);
    if (pLinkStruct != null) {
      // When the link's first byte is 0, it is closed only if byte 62 is 1. Buffer and thread are
      // released only after aoc reports success, and flags 61 and 62 are cleared then.
      if (*(byte*)pLinkStruct == 0) {
        if (*((byte*)pLinkStruct + 62) == 1) {
          Result = aoc((CCommSvr*)*(int*)((byte*)t + 262224), pLinkStruct);
          if (Result == 1) {
            *((sbyte*)pLinkStruct + 61) = 0;
            *((sbyte*)pLinkStruct + 62) = 0;
            sys_free(default(tagMemoryPool), (void*)*(int*)((byte*)pLinkStruct + 64));
            *(int*)((byte*)pLinkStruct + 64) = 0;
            hThread = (uint)(*(int*)((byte*)pLinkStruct + 76));
            // Pointers are zeroed after release so these checks see nothing left to release.
            if (hThread != 0u) { delete((void*)hThread); *(int*)((byte*)pLinkStruct + 76) = 0; }
          }
        }
      } else {
        // When the first byte is non-zero, aoc runs and the buffer and thread are released
        // whatever aoc returns.
        Result = aoc((CCommSvr*)*(int*)((byte*)t + 262224), pLinkStruct);
        sys_free(default(tagMemoryPool), (void*)*(int*)((byte*)pLinkStruct + 64));
        *(int*)((byte*)pLinkStruct + 64) = 0;
        hThread = (uint)(*(int*)((byte*)pLinkStruct + 76));
        if (hThread != 0u) { delete((void*)hThread); *(int*)((byte*)pLinkStruct + 76) = 0; }
      }
      // Every link that was found is passed to bau by its ID string at offset 28, regardless of
      // the close result.
      bau((CLinkTable*)((byte*)t + 72), (sbyte*)((byte*)pLinkStruct + 28));
    } else {
      Result = 0;
    }
    return Result;
  }

  /// <summary>
  /// INVALID_HANDLE_VALUE with no existing port creates a fresh completion port that is not tied to
  /// a file. The handle is kept as a 32-bit int at offset 0.
  /// </summary>
  internal static CIOCP* bal(CIOCP* t, uint NumberOfConcurrentThreads) { *(int*)t = (int)CreateIoCompletionPort((void*)(-1), null, 0u, NumberOfConcurrentThreads); return t; }

  internal static void bam(CIOCP* t) { CloseHandle((void*)*(int*)t); }

  /// <summary>
  /// Associates FileHandle with this port. This and the next wrappers return 0 on success and
  /// GetLastError otherwise.
  /// </summary>
  internal static uint ban(CIOCP* t, void* FileHandle, uint CompletionKey) { int Result; if (CreateIoCompletionPort(FileHandle, (void*)*(int*)t, CompletionKey, 0u) != null) { Result = 0; } else { Result = (int)GetLastError(); } return (uint)Result; }

  internal static void* bao(CIOCP* t) { return (void*)*(int*)t; }

  internal static uint bap(CIOCP* t, uint NumberOfBytesTransferred, uint CompletionKey, _OVERLAPPED* pOverlapped) { int Result; if (PostQueuedCompletionStatus((void*)*(int*)t, NumberOfBytesTransferred, CompletionKey, pOverlapped) != 0) { Result = 0; } else { Result = (int)GetLastError(); } return (uint)Result; }

  /// <summary>
  /// A non-zero result can come with a dequeued failed operation in *ppOverlapped, so callers
  /// should check that pointer as well as the code.
  /// </summary>
  internal static uint baq(CIOCP* t, uint* pNumberOfBytesTransferred, uint* pCompletionKey, _OVERLAPPED** ppOverlapped, uint Timeout) { int Result; if (GetQueuedCompletionStatus((void*)*(int*)t, pNumberOfBytesTransferred, pCompletionKey, ppOverlapped, Timeout) != 0) { Result = 0; } else { Result = (int)GetLastError(); } return (uint)Result; }

  /// <summary>
  /// bav returns an index or -1, and the index selects a 32-bit pointer from the array at offset 4.
  /// </summary>
  internal static ConnArgs* baw(CLinkTable* t, sbyte* pSourceID) { int ArchiveID; ConnArgs* pLink = null; if (pSourceID != null) { ArchiveID = bav(t, pSourceID); if (ArchiveID != -1) { pLink = (ConnArgs*)((int*)((byte*)t + 4))[ArchiveID]; } } return pLink; }

  /// <summary>
  /// Makes a heap copy of the 84-byte struct, and the caller owns it. The data buffer at offset 24
  /// is given its own allocation instead of sharing the source's. Returns null for a null source or
  /// a failed allocation.
  /// </summary>
  internal static ConnArgs* bay(CLinkTable* t, ConnArgs* pSrcConnArgs) {
    ConnArgs* pDstConnArgs = null;
    if (pSrcConnArgs != null) {
      pDstConnArgs = (ConnArgs*)sys_calloc(default(tagMemoryPool), 84u, 1u);
      if (pDstConnArgs != null) {
        memmove((void*)pDstConnArgs, (void*)pSrcConnArgs, 84u);
        int* pBuffer;
        uint pBufferDst, pBufferSrc;
        ushort pBufferLength = *(ushort*)((byte*)pSrcConnArgs + 20);
        // The length at offset 20 sizes the new buffer, and zero leaves the pointer at 0. If that
        // allocation fails, the pointer is also 0 and no bytes are copied, though the copied
        // length stays.
        if (pBufferLength != 0) {
          pBuffer = (int*)((byte*)pDstConnArgs + 24);
          *pBuffer = (int)sys_calloc(default(tagMemoryPool), pBufferLength, 1u);
        } else {
          pBuffer = (int*)((byte*)pDstConnArgs + 24);
          *pBuffer = 0;
        }
        pBufferSrc = (uint)(*(int*)((byte*)pSrcConnArgs + 24));
        if (pBufferSrc != 0u) {
          pBufferDst = (uint)(*pBuffer);
          if (pBufferDst != 0u) {
            memmove((void*)pBufferDst, (void*)pBufferSrc, *(ushort*)((byte*)pSrcConnArgs + 20));
          }
        }
      }
    }
    return pDstConnArgs;
  }

  /// <summary>
  /// Clears the app pointer at offset 4, which gates every forwarding method below, and three flag
  /// bytes.
  /// </summary>
  internal static void bbe(CMOMPBaseClass* t) { *(int*)((byte*)t + 4) = 0; *((sbyte*)t + 8) = 0; *((sbyte*)t + 9) = 0; *((sbyte*)t + 10) = 0; }

  /// <summary>
  /// Like the methods after it, this forwards to the app at offset 4 only when that pointer is set
  /// (and, elsewhere, the source ID is non-null); otherwise it returns 0, null or default.
  /// </summary>
  internal static byte bbh(CMOMPBaseClass* t, ConnArgs** pConnArgs, byte NumConnections) { uint pInterchange; byte Result = 0; pInterchange = (uint)(*(int*)((byte*)t + 4)); if (pInterchange != 0u) { Result = bhu((CWACPApp*)pInterchange, pConnArgs, NumConnections, 0); } return Result; }

  internal static byte bbi(CMOMPBaseClass* t, sbyte* pSourceID) { uint pInterchange; byte Result = 0; pInterchange = (uint)(*(int*)((byte*)t + 4)); if (pInterchange != 0u && pSourceID != null) { Result = bhv((CWACPApp*)pInterchange, pSourceID); } return Result; }

  internal static byte bbj(CMOMPBaseClass* t, sbyte* pSourceID) { uint pInterchange; byte Result = 0; pInterchange = (uint)(*(int*)((byte*)t + 4)); if (pInterchange != 0u && pSourceID != null) { Result = bhw((CWACPApp*)pInterchange, pSourceID); } return Result; }

  internal static byte bbk(CMOMPBaseClass* t, sbyte* pSourceID, ushort Family, byte Genus, byte Species, byte* pBuf, uint BufSize, byte bEncryptionOn) { uint pInterchange; byte Result = 0; pInterchange = (uint)(*(int*)((byte*)t + 4)); if (pInterchange != 0u && pSourceID != null) { Result = bhx((CWACPApp*)pInterchange, pSourceID, Family, Genus, Species, pBuf, BufSize, bEncryptionOn); } return Result; }

  internal static byte bbl(CMOMPBaseClass* t, sbyte* pSourceID, uint MsgClassID, uint ErrClassID, byte ErrorSpecies, ushort ErrorCode, byte* pData, ushort DataSize) { uint pInterchange; byte Result = 0; pInterchange = (uint)(*(int*)((byte*)t + 4)); if (pInterchange != 0u && pSourceID != null) { Result = bhy((CWACPApp*)pInterchange, pSourceID, MsgClassID, ErrClassID, ErrorSpecies, ErrorCode, pData, DataSize); } return Result; }

  /// <summary>
  /// Sends ClassID as both the message and the error class, with species 2 and no data.
  /// </summary>
  internal static byte bbm(CMOMPBaseClass* t, sbyte* pSourceID, uint ClassID, ushort ErrorCode) { uint pInterchange; byte Result = 0; pInterchange = (uint)(*(int*)((byte*)t + 4)); if (pInterchange != 0u && pSourceID != null) { Result = bhy((CWACPApp*)pInterchange, pSourceID, ClassID, ClassID, 2, ErrorCode, null, 0); } return Result; }

  internal static byte bbn(CMOMPBaseClass* t, sbyte* pSourceID, CONNCFGtypSPECIES Options, byte bSyncFlag, int Interval, int Timeout) { uint pInterchange; byte Result = 0; pInterchange = (uint)(*(int*)((byte*)t + 4)); if (pInterchange != 0u && pSourceID != null) { Result = Module.omb((CWACPApp*)pInterchange, pSourceID, (int)Options, bSyncFlag, Interval, Timeout); } return Result; }

  internal static byte bbo(CMOMPBaseClass* t, sbyte* pSourceID, CONNCFGtypSPECIES* pOptions, int* pInterval, int* pTimeout) { uint pInterchange; byte Result = 0; pInterchange = (uint)(*(int*)((byte*)t + 4)); if (pInterchange != 0u && pSourceID != null) { Result = Module.omc((CWACPApp*)pInterchange, pSourceID, (int*)pOptions, pInterval, pTimeout); } return Result; }

  /// <summary>
  /// Returns the 16-byte GUID that bco exposes inside the rendezvous object found for pSourceID.
  /// </summary>
  internal static byte* bbp(CMOMPBaseClass* t, sbyte* pSourceID, ushort* pGUIDSize) { CRNDZDStd* pRNDZDStd; uint pInterchange; byte* pBuffer = null; pInterchange = (uint)(*(int*)((byte*)t + 4)); if (pInterchange != 0u && pSourceID != null) { pRNDZDStd = Module.omi((CWACPApp*)pInterchange, pSourceID); if (pRNDZDStd != null) { pBuffer = bco(pRNDZDStd, pGUIDSize); } } return pBuffer; }

  internal static CRNDZDStd* bbq(CMOMPBaseClass* t, sbyte* pSourceID) { uint pInterchange; CRNDZDStd* pRNDZDStd = null; pInterchange = (uint)(*(int*)((byte*)t + 4)); if (pInterchange != 0u && pSourceID != null) { pRNDZDStd = Module.omi((CWACPApp*)pInterchange, pSourceID); } return pRNDZDStd; }

  internal static STACK_TYPE bbr(CMOMPBaseClass* t, sbyte* pSourceID) { uint pInterchange; STACK_TYPE Stack = default(STACK_TYPE); pInterchange = (uint)(*(int*)((byte*)t + 4)); if (pInterchange != 0u && pSourceID != null) { Stack = (STACK_TYPE)Module.omj((CWACPApp*)pInterchange, pSourceID); } return Stack; }

  internal static byte bbs(CMOMPBaseClass* t, sbyte* pSourceID, sbyte* pByPassID) { uint pInterchange; byte Result = 0; pInterchange = (uint)(*(int*)((byte*)t + 4)); if (pInterchange != 0u && pSourceID != null) { Result = big((CWACPApp*)pInterchange, pSourceID, pByPassID); } return Result; }

  /// <summary>
  /// Stores the link at offset 20 and a class ID built from Family and Genus with species 0 at
  /// offset 8.
  /// </summary>
  internal static void bbw(CMsgSvr* t, ushort Family, byte Genus, LinkStruct* pLinkStruct) { *(int*)((byte*)t + 20) = (int)pLinkStruct; *(int*)((byte*)t + 8) = (int)MakeClassID(Family, Genus, 0); }

  internal static byte* bby(CMsgSvr* t, uint* size) { if (size != null) { *size = (uint)(*(int*)((byte*)t + 16)); } return (byte*)*(int*)((byte*)t + 12); }

  internal static byte bbz(CMsgSvr* t, byte* pBuffer) { return 1; }

  internal static byte bbz(CMsgSvr* t, uint ClassID) { return 1; }

  /// <summary>
  /// Size is payload length + 5 + 2, or 7 without a payload pointer.
  /// </summary>
  internal static uint bca(CMsgSvr* t) { int MessageSize; if (*(int*)((byte*)t + 12) != 0) { MessageSize = *(int*)((byte*)t + 16) + 5; } else { MessageSize = 5; } return (uint)(MessageSize + 2); }

  /// <summary>
  /// Same framing as azc: save the position, write a leading byte 0 and the length-prefixed
  /// payload, then append a CRC over bli(QMgr) - 2 bytes from the saved position.
  /// </summary>
  internal static byte bcb(CMsgSvr* t, uint8QManager* QMgr) { uint MessageLength; byte* pMessageTrailer = (byte*)blm(QMgr); blj(QMgr, (byte)0); if (*(int*)((byte*)t + 12) != 0) { blj(QMgr, (uint)(*(int*)((byte*)t + 16))); ble(QMgr, (byte*)*(int*)((byte*)t + 12), (uint)(*(int*)((byte*)t + 16))); } else { blj(QMgr, 0u); } MessageLength = bli(QMgr) - 2u; blj(QMgr, CalculateCRC(pMessageTrailer, MessageLength)); return 1; }

  /// <summary>
  /// Caches the process heap in g_hHeap; this must run before bdq frees completion blocks with it.
  /// </summary>
  internal static void bcd() { g_hHeap = GetProcessHeap(); }

  /// <summary>
  /// Registers the handle on the shared port zy, not on anything held by t.
  /// </summary>
  internal static uint bci(COverlappedTransport* t, void* OverlappedFileHandle, uint Cookie) { return ban(zy, OverlappedFileHandle, Cookie); }

  /// <summary>
  /// The GUID is 16 bytes inline at offset 18, so the version field that follows sits at 34.
  /// </summary>
  internal static byte* bco(CRNDZDStd* t, ushort* pSize) { if (pSize != null) { *pSize = 16; } return (byte*)t + 18; }

  internal static void bcp(CRNDZDStd* t, ushort new_DDSVersion) { *(ushort*)((byte*)t + 34) = new_DDSVersion; }

  internal static ushort bcq(CRNDZDStd* t) { return *(ushort*)((byte*)t + 34); }

  internal static byte* bcs(CRNDZDStd* t, ushort* pSize) { if (pSize != null) { *pSize = *(ushort*)((byte*)t + 16); } return (byte*)*(int*)((byte*)t + 12); }

  internal static ushort bct(CRNDZDStd* t) { return 101; }

  /// <summary>
  /// The result grows with the ushort length at offset 16, plus a fixed 27.
  /// </summary>
  internal static uint bcu(CRNDZDStd* t) { return *(ushort*)((byte*)t + 16) + 27u; }

  /// <summary>
  /// Writes the 16 GUID bytes one at a time, followed by the version.
  /// </summary>
  internal static void bcv(CRNDZDStd* t, uint8QManager* QMgr) { uint Index = 0u; byte* pGUID = (byte*)t + 18; do { blj(QMgr, pGUID[Index]); Index += 1u; } while (Index < 16u); blj(QMgr, *(ushort*)((byte*)t + 34)); }

  internal static void bda(CRNDZDStd* t, CRNDZDStd* MyObjectSrc) { }

  internal static void bdc(CRNDZStub* t) { bcl((CRNDZDStd*)((byte*)t + 4)); }

  internal static void bdd(CRNDZStub* t, CWACPApp* LORSAVIAApp) { *(int*)t = (int)LORSAVIAApp; }

  /// <summary>
  /// Splits ClassID into family, genus and species. Only family 29 with genus 1, 11 or 15 is
  /// dispatched, yet the method returns 1 in every case.
  /// </summary>
  internal static uint bde(CRNDZStub* t, sbyte* pSourceID, uint ClassID, byte* pBuffer) { byte Genus, Species; ushort TFamily = GetFamily(ClassID); Genus = GetGenus(ClassID); Species = GetSpecies(ClassID); if (TFamily == 29) { switch (Genus) { case 1: bdf(t, pSourceID, Species, pBuffer); break; case 11: bdg(t, pSourceID, Species, pBuffer); break; case 15: bdh(t, pSourceID, Species, pBuffer); break; } } return 1u; }

  /// <summary>
  /// Only connection type 0 is passed on to the app stored at offset 0; the return is 0 in every
  /// case.
  /// </summary>
  internal static uint bdi(CRNDZStub* t, sbyte* pSourceID, byte ConnType, byte* pBuf) { if (ConnType == 0) { bhs((CWACPApp*)*(int*)t, pSourceID, 0); } return 0u; }

  /// <summary>
  /// The operation code at offset 24 must be read before HeapFree releases the block, which must
  /// come from g_hHeap. Codes 0 and 2 decrement the counter at offset 420 and code 1 the one at
  /// 424. The decrements are interlocked because completions for one object can run on several
  /// threads.
  /// </summary>
  internal static void bdq(CSerialCommSvr* t, uint LastError, _OVERLAPPED* lpOl) { if (lpOl != null) { int IOOperation = *(int*)((byte*)lpOl + 24); HeapFree(g_hHeap, 0u, (void*)lpOl); switch (IOOperation) { case 0: case 2: InterlockedDecrement((int*)((byte*)t + 420)); break; case 1: InterlockedDecrement((int*)((byte*)t + 424)); break; } } }

  /// <summary>
  /// Prints through vprintf only when Stream is null; a non-null stream gets nothing and 0 is
  /// returned.
  /// </summary>
  internal static int beg(_iobuf* Stream, sbyte* format, sbyte* vList) { if (Stream == null) { return vprintf(format, vList); } return 0; }

}
