/// <summary>
/// 002 names that are another name's twin: each forwards to its counterpart.
/// Where 003 holds the same method, the 003 function is the one that runs (its layouts are the
/// program's); 002-only classes (CConObjSvr, FindMemberData/FindOffsetData) keep 002's body.
/// </summary>
internal unsafe partial class Module1
{
    // CConObjSvr::SetOptions / GetOptions / SetPollCount / GetPollCount / SetRetryCount / GetRetryCount
    internal static byte apz(CConObjSvr* t, sbyte* pSourceID, byte Options, byte bSyncFlag) => ConObjSvr_SetOptions(t, pSourceID, Options, bSyncFlag);
    /// <summary>
    /// The options come back as a byte-wide value and are cast to CONNCFGtypSPECIES here.
    /// </summary>
    internal static CONNCFGtypSPECIES aqa(CConObjSvr* t, sbyte* pSourceID) => (CONNCFGtypSPECIES)ConObjSvr_GetOptions(t, pSourceID);
    internal static byte aqb(CConObjSvr* t, sbyte* pSourceID, int Count) => ConObjSvr_SetPollCount(t, pSourceID, Count);
    internal static int aqc(CConObjSvr* t, sbyte* pSourceID) => ConObjSvr_GetPollCount(t, pSourceID);
    internal static byte aqd(CConObjSvr* t, sbyte* pSourceID, int Count) => ConObjSvr_SetRetryCount(t, pSourceID, Count);
    internal static int aqe(CConObjSvr* t, sbyte* pSourceID) => ConObjSvr_GetRetryCount(t, pSourceID);

    // CDMOIBDictionary::GetSearchMode / SetSearchMode / Find
    internal static SearchMode_e ara(CDMOIBDictionary* t) => (SearchMode_e)Module.owo(t);
    /// <summary>
    /// bmx casts its ushort to SearchMode_e, and this cast takes it on to int, so owp gets the
    /// caller's number unchanged. bmy later cuts ara's result back to a ushort.
    /// </summary>
    internal static void arb(CDMOIBDictionary* t, SearchMode_e SearchMode) => Module.owp(t, (int)SearchMode);
    internal static void* are(CDMOIBDictionary* t, ushort Family, byte Genus, byte Species) => Module.ows(t, Family, Genus, Species);
    /// <summary>
    /// blr, blt and bmr use this ClassID overload as the test for a definition: null means the
    /// class has none, so no handle is made and no lookup goes further. bmi reads a class id as
    /// family and genus in the bits above the low byte, and species in the low byte.
    /// </summary>
    internal static void* are(CDMOIBDictionary* t, uint ClassID) => Module.ows(t, ClassID);

    // CDMOIBData_u::GetObject / GetVector / SetArray
    internal static CDMOIBObject* ase(CDMOIBData_u* t) => Module.oxs(t);
    /// <summary>
    /// ase gives the handle that blv returns for a type-6 member.
    /// </summary>
    internal static CDMOIBVector* asf(CDMOIBData_u* t) => Module.oxt(t);
    internal static byte asi(CDMOIBData_u* t, void* pValue, byte ValueSize, ushort ValueLength, byte IsFP) => Module.oxw(t, pValue, ValueSize, ValueLength, IsFP);

    // CDMOIBObject: constructor from a buffer, destructor, accessors
    internal static CDMOIBObject* ata(CDMOIBObject* t, CDMOIBDictionary* pDictionary, byte* pBuffer) => Module.oyo(t, pDictionary, pBuffer);
    internal static void atb(CDMOIBObject* t) => Module.oyp(t);
    /// <summary>
    /// MemberDefinition follows ath from a handle down its base chain while the member ID is below
    /// the holder's first ID (+56). A null result here ends the chain.
    /// </summary>
    internal static CDMOIBObject* ath(CDMOIBObject* t) => Module.oyx(t);
    internal static uint atj(CDMOIBObject* t) => Module.oyz(t);
    /// <summary>
    /// blt compares this version with bmi's highest version for the class to decide whether the
    /// record's values move into a newer handle.
    /// </summary>
    internal static ushort atn(CDMOIBObject* t) => Module.ozd(t);
    internal static byte ato(CDMOIBObject* t) => Module.oze(t);
    internal static byte atp(CDMOIBObject* t, byte Dirty) => Module.SetDirty(t, Dirty);
    internal static byte atq(CDMOIBObject* t) => Module.IsValid(t);
    internal static byte atr(CDMOIBObject* t, byte Valid) => Module.SetValid(t, Valid);
    internal static ushort att(CDMOIBObject* t) => Module.GetMemberCount(t);
    /// <summary>
    /// blv reads a member's data and type only after this returns non-zero, so an ID the object
    /// lacks leaves blv's result at 0.
    /// </summary>
    internal static byte atw(CDMOIBObject* t, ushort MemberID) => Module.HasMember(t, MemberID);
    /// <summary>
    /// blv passes null for pNumElements when it needs only the member's data.
    /// </summary>
    internal static CDMOIBData_u* atz(CDMOIBObject* t, ushort MemberID, ushort* pNumElements) => FindMemberData(t, MemberID, pNumElements);
    /// <summary>
    /// This overload takes an Index rather than a MemberID.
    /// </summary>
    internal static CDMOIBData_u* aua(CDMOIBObject* t, ushort Index, ushort* pNumElements) => FindOffsetData(t, Index, pNumElements);
    internal static byte bqd(CDMOIBObject* t, ushort MemberID, sbyte Value) => Module.SetCharValue(t, MemberID, Value);
    internal static byte bqe(CDMOIBObject* t, ushort MemberID, sbyte* pValue, ushort NumElements) => Module.SetCharArray(t, MemberID, pValue, NumElements);

    // CDMOIBStringTable::AddLinkTables / AddLanguageTables
    internal static ushort awp(CDMOIBStringTable* t, void* pLinkTables, uint Size) => Module.AddLinkTables(t, pLinkTables, Size);
    internal static ushort aws(CDMOIBStringTable* t, void* pLanguageTables, uint Size) => Module.AddLanguageTables(t, pLanguageTables, Size);

    // CErrSvr::SetMsg
    internal static void ayw(CErrSvr* t, byte* NewData, uint Size) => Module.mjp(t, NewData, Size);

    // CLinkTable::FindIndex
    internal static int bav(CLinkTable* t, sbyte* pSourceID) => Module.mwl(t, pSourceID);

    // CWACPApp::AddConnections (the last argument is a default the 003 build drops) / Disconnect / SendMessage
    internal static byte bhu(CWACPApp* t, ConnArgs** pConnArgs, byte NumConnections, byte unused) => Module.olv(t, pConnArgs, NumConnections);
    internal static byte bhw(CWACPApp* t, sbyte* pSourceID) => Module.olx(t, pSourceID);
    internal static byte bhx(CWACPApp* t, sbyte* pSourceID, ushort Family, byte Genus, byte Species, byte* pBuf, uint BufSize, byte bEncryptionOn) => Module.oly(t, pSourceID, Family, Genus, Species, pBuf, BufSize, bEncryptionOn);

    // CWACPStack destructor
    internal static void biv(CWACPStack* t) => Module.omz(t);

    // uint8QManager::Write
    internal static byte ble(uint8QManager* t, byte* array, uint n) => Module.ovz(t, array, n);

    // CDMOIBObject::GetXMLSize, tagged (003 pbj)
    internal static uint avt(CDMOIBObject* t, ushort Version) => Module.pbj(t, Version);

    // uint8QManager::Read(array, n) (the one-argument blf skips without copying)
    internal static byte blf(uint8QManager* t, byte* array, uint Elements) => Module.owa(t, array, Elements);

    // uint8QManager Get of a byte
    internal static byte blk(uint8QManager* t, byte* pVal) => Module.owf(t, pVal);

    // std::string::c_str
    internal static sbyte* bpp(std.aa* t) => StringChars(t);
}
