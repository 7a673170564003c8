/// <summary>
/// 003 names that are another name's twin: each forwards to its counterpart.
/// The overloads for int slots serve callers that keep pointers in 4-byte ints.
/// </summary>
internal partial class Module
{
    // CCalDSpiro / CDeviceDStd / CECGCAutoReport / CNIBPDStd / CPatientDEthnic Reset
    public static unsafe void lgo(CCalDSpiro* k, byte bResetAll) => CCalDSpiro_Reset(k, bResetAll);
    /// <summary>
    /// lvd and lwt reach their classes' Init functions, not a Reset, handing bResetAll on exactly
    /// as it came; lgo, nbb and nfv call the Reset functions of their classes.
    /// </summary>
    public static unsafe void lvd(CDeviceDStd* k, byte bResetAll) => CDeviceDStd_Init(k, bResetAll);
    public static unsafe void lwt(CECGCAutoReport* k, byte bResetAll) => CECGCAutoReport_Init(k, bResetAll);
    public static unsafe void nbb(CNIBPDStd* k, byte bResetAll) => CNIBPDStd_Reset(k, bResetAll);
    /// <summary>
    /// nfv resets a CPatientDEthnic, the same class whose setters appear under other names at the
    /// end of this list.
    /// </summary>
    public static unsafe void nfv(CPatientDEthnic* k, byte bResetAll) => CPatientDEthnic_Reset(k, bResetAll);

    // CConObjSvr (002's class): AddConnection, Set/Get Options, PollCount, RetryCount, Disconnect
    public static unsafe byte lqk(CConObjSvr* k, sbyte* pSourceID) => Module1.ConObjSvr_AddConnection(k, pSourceID);
    /// <summary>
    /// Each CConObjSvr forwarder passes the connection's pSourceID to Module1 and returns its
    /// result untouched, so a byte status or an int count comes back just as Module1 gives it.
    /// </summary>
    public static unsafe byte lqn(CConObjSvr* k, sbyte* pSourceID, byte Options, byte bSyncFlag) => Module1.ConObjSvr_SetOptions(k, pSourceID, Options, bSyncFlag);
    public static unsafe byte lqo(CConObjSvr* k, sbyte* pSourceID) => Module1.ConObjSvr_GetOptions(k, pSourceID);
    /// <summary>
    /// Poll and retry counts go in as an int Count and come back as int through lqq and lqs, with
    /// no range check at this level.
    /// </summary>
    public static unsafe byte lqp(CConObjSvr* k, sbyte* pSourceID, int Count) => Module1.ConObjSvr_SetPollCount(k, pSourceID, Count);
    public static unsafe int lqq(CConObjSvr* k, sbyte* pSourceID) => Module1.ConObjSvr_GetPollCount(k, pSourceID);
    public static unsafe byte lqr(CConObjSvr* k, sbyte* pSourceID, int Count) => Module1.ConObjSvr_SetRetryCount(k, pSourceID, Count);
    public static unsafe int lqs(CConObjSvr* k, sbyte* pSourceID) => Module1.ConObjSvr_GetRetryCount(k, pSourceID);
    public static unsafe byte lqu(CConObjSvr* k, sbyte* pSourceID) => Module1.ConObjSvr_Disconnect(k, pSourceID);

    // CECGCAutoReport setters (lzg's tags)
    public static unsafe void lwu(CECGCAutoReport* k, byte v) => CECGCAutoReport_ExtMeasurements_Set(k, v);
    /// <summary>
    /// The setters from lwu through lye each hand one byte v to the matching CECGCAutoReport_*_Set
    /// function, one forwarder per tag.
    /// </summary>
    public static unsafe void lww(CECGCAutoReport* k, byte v) => CECGCAutoReport_Interp_Set(k, v);
    public static unsafe void lwy(CECGCAutoReport* k, byte v) => CECGCAutoReport_CopiesWithInt_Set(k, v);
    public static unsafe void lxa(CECGCAutoReport* k, byte v) => CECGCAutoReport_UnconfReport_Set(k, v);
    public static unsafe void lxc(CECGCAutoReport* k, byte v) => CECGCAutoReport_AbnormalEcg_Set(k, v);
    public static unsafe void lxe(CECGCAutoReport* k, byte v) => CECGCAutoReport_FName_Set(k, v);
    public static unsafe void lxg(CECGCAutoReport* k, byte v) => CECGCAutoReport_SLName_Set(k, v);
    public static unsafe void lxi(CECGCAutoReport* k, byte v) => CECGCAutoReport_MI_Set(k, v);
    public static unsafe void lxk(CECGCAutoReport* k, byte v) => CECGCAutoReport_Wt_Set(k, v);
    public static unsafe void lxm(CECGCAutoReport* k, byte v) => CECGCAutoReport_Ht_Set(k, v);
    public static unsafe void lxo(CECGCAutoReport* k, byte v) => CECGCAutoReport_Gender_Set(k, v);
    public static unsafe void lxq(CECGCAutoReport* k, byte v) => CECGCAutoReport_Race_Set(k, v);
    public static unsafe void lxs(CECGCAutoReport* k, byte v) => CECGCAutoReport_Med_Set(k, v);
    public static unsafe void lxu(CECGCAutoReport* k, byte v) => CECGCAutoReport_ClinicalHist_Set(k, v);
    public static unsafe void lxw(CECGCAutoReport* k, byte v) => CECGCAutoReport_BP_Set(k, v);
    public static unsafe void lxy(CECGCAutoReport* k, byte v) => CECGCAutoReport_Comments_Set(k, v);
    public static unsafe void lya(CECGCAutoReport* k, byte v) => CECGCAutoReport_CustDef1_Set(k, v);
    public static unsafe void lyc(CECGCAutoReport* k, byte v) => CECGCAutoReport_CustDef2_Set(k, v);
    public static unsafe void lye(CECGCAutoReport* k, byte v) => CECGCAutoReport_ReasonStatementsEnabled_Set(k, v);
    /// <summary>
    /// From lyg through lys the value is a ushort rather than a byte, so these tags carry 16-bit
    /// values such as the age format, the lead arrangement and the copy count.
    /// </summary>
    public static unsafe void lyg(CECGCAutoReport* k, ushort v) => CECGCAutoReport_AgeFormat_Set(k, v);
    public static unsafe void lyi(CECGCAutoReport* k, ushort v) => CECGCAutoReport_LeadArrangement_Set(k, v);
    public static unsafe void lyk(CECGCAutoReport* k, ushort v) => CECGCAutoReport_RhythLd1_Set(k, v);
    public static unsafe void lym(CECGCAutoReport* k, ushort v) => CECGCAutoReport_RhythLd2_Set(k, v);
    public static unsafe void lyo(CECGCAutoReport* k, ushort v) => CECGCAutoReport_RhythLd3_Set(k, v);
    public static unsafe void lyq(CECGCAutoReport* k, ushort v) => CECGCAutoReport_AvgCycle_Set(k, v);
    public static unsafe void lys(CECGCAutoReport* k, ushort v) => CECGCAutoReport_Copies_Set(k, v);
    /// <summary>
    /// lyu and lyw pass a pointer to ushort elements together with NumElements as its length; both
    /// go on unchanged to the CECGCAutoReport table setters.
    /// </summary>
    public static unsafe void lyu(CECGCAutoReport* k, ushort* pBuf, ushort NumElements) => CECGCAutoReport_MnemonicStringTable_Set(k, pBuf, NumElements);
    public static unsafe void lyw(CECGCAutoReport* k, ushort* pBuf, ushort NumElements) => CECGCAutoReport_ReportMessageCodesTable_Set(k, pBuf, NumElements);

    // COrderDExtStd / CQueryDExtRqst / CQueryDExtRsp / CQueryDExtSelect
    public static unsafe byte nct(COrderDExtStd* k, byte* pBuffer, uint Size, ushort NumberElements) => COrderDExtStd_AppendLongText(k, pBuffer, Size, NumberElements);
    /// <summary>
    /// njd and nji both take a CQueryDExtRqst and differ only in the list they add to: njd the
    /// select list, nji the data IDs; each returns the Add function's byte result.
    /// </summary>
    public static unsafe byte njd(CQueryDExtRqst* k, byte* pBuffer, uint Size, ushort NumberElements) => Add_F_DEXTGRQST_SELECT(k, pBuffer, Size, NumberElements);
    public static unsafe byte nji(CQueryDExtRqst* k, byte* pBuffer, uint Size, ushort NumberElements) => Add_F_DEXTGRQST_DATAIDS(k, pBuffer, Size, NumberElements);
    /// <summary>
    /// nkd adds data IDs to a response object through Add_F_DEXTRQST_DATAIDS, with the same buffer,
    /// size and element-count arguments as the request adders above.
    /// </summary>
    public static unsafe byte nkd(CQueryDExtRsp* k, byte* pBuffer, uint Size, ushort NumberElements) => Add_F_DEXTRQST_DATAIDS(k, pBuffer, Size, NumberElements);
    public static unsafe void nkv(CQueryDExtSelect* k, uint ClassID) => set_ClassID(k, ClassID);
    public static unsafe void nkx(CQueryDExtSelect* k, ushort* pBuf, ushort NumElements) => set_ClassList(k, pBuf, NumElements);
    /// <summary>
    /// nkz, nla and nlb cover the select list of a CQueryDExtSelect: Set_F_DEXTSEL_SELECT takes
    /// only a size, Add_F_DEXTSEL_SELECT a buffer with its size and count, and
    /// Free_F_DEXTSEL_SELECT only the object.
    /// </summary>
    public static unsafe byte nkz(CQueryDExtSelect* k, uint Size) => Set_F_DEXTSEL_SELECT(k, Size);
    public static unsafe byte nla(CQueryDExtSelect* k, byte* pBuffer, uint Size, ushort NumberElements) => Add_F_DEXTSEL_SELECT(k, pBuffer, Size, NumberElements);
    public static unsafe void nlb(CQueryDExtSelect* k) => Free_F_DEXTSEL_SELECT(k);

    // CDMOIBObject FindMemberData / FindOffsetData (002's) / GetMemberData / GetOffsetData
    public static unsafe CDMOIBData_u* ozp(CDMOIBObject* k, ushort MemberID, ushort* pNumElements) => Module1.FindMemberData(k, MemberID, pNumElements);
    /// <summary>
    /// ozp and ozq reach Module1's Find functions and report the element count through
    /// pNumElements, while ozr and ozs stay in Module and return only the data pointer.
    /// </summary>
    public static unsafe CDMOIBData_u* ozq(CDMOIBObject* k, ushort Index, ushort* pNumElements) => Module1.FindOffsetData(k, Index, pNumElements);
    public static unsafe CDMOIBData_u* ozr(CDMOIBObject* k, ushort MemberID) => GetMemberData(k, MemberID);
    public static unsafe CDMOIBData_u* ozs(CDMOIBObject* k, ushort Offset) => GetOffsetData(k, Offset);

    // CDMOIBVector destructor / GetCount
    public static unsafe void pas(CDMOIBVector* k) => DestroyVector(k);
    /// <summary>
    /// pbe returns the vector's object count as GetCount gives it.
    /// </summary>
    public static unsafe ushort pbe(CDMOIBVector* k) => GetCount(k);

    // operator new
    public static unsafe void* pdk(uint Size) => Module1.@new(Size);

    // DtData Reset template: the first call is otv (flag byte), the second ott (source version)
    public static unsafe void DtData_SetModified(DtData* k, byte v) => otv(k, v);
    /// <summary>
    /// The argument type decides the target: the three names taking a byte reach otv and the three
    /// taking a ushort reach ott, matching the order of the Reset template's two calls.
    /// </summary>
    public static unsafe void DtData_reset(DtData* k, byte v) => otv(k, v);
    public static unsafe void xxx_ResetObject(DtData* k, byte v) => otv(k, v);
    public static unsafe void DtData_SetValid(DtData* k, ushort v) => ott(k, v);
    public static unsafe void DtData_invalidate(DtData* k, ushort v) => ott(k, v);
    public static unsafe void ResetTimestamps(DtData* k, ushort v) => ott(k, v);

    // Heap wrappers (pool ignored); the void* pool overloads serve callers that pass null
    public static unsafe void* owi(void* Pool, uint Size) => owi(0, Size);
    /// <summary>
    /// The literal 0 selects the int-pool overload, since C# has no implicit conversion from an
    /// integer to a pointer, so these void* overloads do not call themselves; the Pool pointer is
    /// dropped and pool 0 is always used.
    /// </summary>
    public static unsafe void owk(void* Pool, void* pMemBlock) => owk(0, pMemBlock);
    public static unsafe void* owl(void* Pool, void* pMemBlock, uint Size) => owl(0, pMemBlock, Size);
    /// <summary>
    /// The int-pool names pass Pool through unchanged, so only the void* overloads above force pool
    /// 0.
    /// </summary>
    public static unsafe void* MemAlloc(int Pool, uint Size) => owi(Pool, Size);
    public static unsafe void MemFree(int Pool, void* p) => owk(Pool, p);
    /// <summary>
    /// MemRealloc casts owl's block back to the caller's element type; the unmanaged constraint is
    /// what allows T* to be written at all.
    /// </summary>
    public static unsafe T* MemRealloc<T>(int Pool, T* p, uint Size) where T : unmanaged => (T*)owl(Pool, p, Size);
    public static unsafe void* umem_alloc(int Pool, uint Size) => owi(Pool, Size);
    public static unsafe void umem_free(int Pool, void* p) => owk(Pool, p);
    /// <summary>
    /// This overload and umem_realloc take and return the block as an int, for callers that keep
    /// pointers in 4-byte slots; the int is cast to void* before owk or owl sees it.
    /// </summary>
    public static unsafe void umem_free(int Pool, int p) => owk(Pool, (void*)p);
    public static unsafe int umem_realloc(int Pool, int p, uint Size) => (int)owl(Pool, (void*)p, Size);

    // uint8QManager Put overload set
    public static unsafe byte QManager_Put(uint8QManager* q, byte v) => owe(q, v);
    /// <summary>
    /// Each Put, QMgrWrite and AddChar overload passes v to owe at its own type, so the owe
    /// overload that runs follows from the argument's C# type, not from the name the caller used.
    /// </summary>
    public static unsafe byte QManager_Put(uint8QManager* q, short v) => owe(q, v);
    public static unsafe byte QManager_Put(uint8QManager* q, ushort v) => owe(q, v);
    public static unsafe byte QManager_Put(uint8QManager* q, int v) => owe(q, v);
    public static unsafe byte QManager_Put(uint8QManager* q, uint v) => owe(q, v);
    /// <summary>
    /// Only QManager_Put has a float overload; QMgrWrite and uint8QMgr_AddChar take byte, short,
    /// ushort, int and uint.
    /// </summary>
    public static unsafe byte QManager_Put(uint8QManager* q, float v) => owe(q, v);
    public static unsafe byte QMgrWrite(uint8QManager* q, byte v) => owe(q, v);
    public static unsafe byte QMgrWrite(uint8QManager* q, short v) => owe(q, v);
    public static unsafe byte QMgrWrite(uint8QManager* q, ushort v) => owe(q, v);
    public static unsafe byte QMgrWrite(uint8QManager* q, int v) => owe(q, v);
    public static unsafe byte QMgrWrite(uint8QManager* q, uint v) => owe(q, v);
    public static unsafe byte uint8QMgr_AddChar(uint8QManager* q, byte v) => owe(q, v);
    public static unsafe byte uint8QMgr_AddChar(uint8QManager* q, short v) => owe(q, v);
    public static unsafe byte uint8QMgr_AddChar(uint8QManager* q, ushort v) => owe(q, v);
    public static unsafe byte uint8QMgr_AddChar(uint8QManager* q, int v) => owe(q, v);
    public static unsafe byte uint8QMgr_AddChar(uint8QManager* q, uint v) => owe(q, v);

    // CPatientDEthnic setters under Module.PatientPrinterQuery.cs's names
    public static unsafe void set_bAutoClear(CPatientDEthnic* k, ushort v) => CPatientDEthnic_SetEthnicity(k, v);
    /// <summary>
    /// Go by the targets, not the names: set_bAutoClear stores the ethnicity and set_Prescan the
    /// gender, each through a CPatientDEthnic setter taking one ushort.
    /// </summary>
    public static unsafe void set_Prescan(CPatientDEthnic* k, ushort v) => CPatientDEthnic_SetGender(k, v);
    /// <summary>
    /// set_EthnicCodes passes a byte buffer to SetFixedBytes and set_EthnicDescription a ushort
    /// buffer to SetFixedText, each with its Length.
    /// </summary>
    public static unsafe void set_EthnicCodes(CPatientDEthnic* k, byte* pBuf, ushort Length) => CPatientDEthnic_SetFixedBytes(k, pBuf, Length);
    public static unsafe void set_EthnicDescription(CPatientDEthnic* k, ushort* pBuf, ushort Length) => CPatientDEthnic_SetFixedText(k, pBuf, Length);
    /// <summary>
    /// The remaining four each pass a ushort buffer and its count n: the group code goes to the
    /// location ID, the group text to the MRN, the HL7 name to the patient name and the coding
    /// system to the facility ID.
    /// </summary>
    public static unsafe void set_EthnicGroupCode(CPatientDEthnic* k, ushort* pBuf, ushort n) => CPatientDEthnic_SetLocationID(k, pBuf, n);
    public static unsafe void set_EthnicGroupText(CPatientDEthnic* k, ushort* pBuf, ushort n) => CPatientDEthnic_SetMRN(k, pBuf, n);
    public static unsafe void set_HL7Name(CPatientDEthnic* k, ushort* pBuf, ushort n) => CPatientDEthnic_SetPatientName(k, pBuf, n);
    public static unsafe void set_CodingSystem(CPatientDEthnic* k, ushort* pBuf, ushort n) => CPatientDEthnic_SetFacilityID(k, pBuf, n);
}
