internal partial class Module
{
    #region CQueryDExtSelect

    /// <summary>
    /// Returns the buffer pointer stored at offset 40 and writes its byte count from offset 44 into
    /// pSize. A null result covers two cases: pSize is null, or the stored count is zero. In both
    /// cases pSize is left untouched. Addresses are cast to int throughout, so every offset here
    /// assumes 32-bit pointers.
    /// </summary>
    public static unsafe byte* nld(CQueryDExtSelect* k, uint* pSize)
    {
        byte* result;
        if (pSize != null && *(uint*)((int)k + 44) != 0U)
        {
            *pSize = *(uint*)((int)k + 44);
            result = *(byte**)((int)k + 40);
        }
        else
            result = null;
        return result;
    }

    /// <summary>
    /// Fixed value of 200, independent of the object's contents.
    /// </summary>
    public static unsafe ushort nle(CQueryDExtSelect* k)
    {
        int num = 200;
        return (ushort)num;
    }

    /// <summary>
    /// Adds fixed overheads to the two variable lengths: the ushort count at offset 36 and the byte
    /// count at offset 44. Example: a count of 3 and a size of 10 give 9 + (3 + 2) + 2 + 10 + 2 =
    /// 28.
    /// </summary>
    public static unsafe uint nlf(CQueryDExtSelect* k)
    {
        uint result5 = 0U;
        result5 = 9U;
        result5 += (uint)*(ushort*)((int)k + 36) + 2U;
        result5 += 2U;
        result5 += *(uint*)((int)k + 44);
        result5 += 2U;
        uint result = result5;
        return result;
    }

    /// <summary>
    /// Only the uint at offset 56 is written to the queue manager; the arrays at offsets 32 and 40
    /// are not written here.
    /// </summary>
    public static unsafe void nlg(CQueryDExtSelect* k, uint8QManager* QMgr)
    {
        owe(QMgr, *(uint*)((int)k + 56));
    }

    /// <summary>
    /// Tag-text handler. The uint at offset 24 holds the address of the field currently being
    /// filled, and the branch is chosen by comparing it with k plus each field offset. Nothing
    /// happens in three cases: no field is selected, the byte flag at offset 12 is zero, or the
    /// text starts with a newline (10).
    /// </summary>
    public static unsafe void nlm(CQueryDExtSelect* k, void* UserData, sbyte* sTag, int Len)
    {
        if (*(uint*)((int)k + 24) != 0U && *(byte*)((int)k + 12) != 0 && *sTag != 10)
            if (*(uint*)((int)k + 24) == (uint)k + 56U)
                nkv(k, (uint)atol(sTag));
            else
            {
                // The field at offset 32 receives a ushort array parsed from semicolon-separated
                // text.
                if (*(uint*)((int)k + 24) == (uint)k + 32U)
                {
                    var ptr = (ushort*)0; 
                    ushort num;
                    int index;
                    sbyte* numPtr1;
                    sbyte* p;

                    // CalcArrayLength sets the element count, and the allocation is two bytes per
                    // element.
                    num = (ushort)CalcArrayLength(sTag, (uint)Len); 
                    ptr = (ushort*)owi(null, (uint)(num * 2));
                    if (ptr != null)
                    {
                        index = 0;
                        numPtr1 = sTag;
                        p = sTag;
                        // A value is stored only when its terminating ';' (59) is reached. atol
                        // stops at the first non-digit, so it reads just one number from p.
                        // Example: "12;34;" with Len 6 stores 12 at index 2 and 34 at index 5;
                        // text after the last ';' is never stored.
                        while (numPtr1 < sTag + Len)
                        {
                            if ((int)*numPtr1 == 59)
                            {
                                ptr[index] = (ushort)atol(p);
                                     p = numPtr1 + 1;
                                index++;
                                    
                            }

                            numPtr1 += 1;
                        }
                    }
                    // nkx is called even when the allocation returned null, and the temporary
                    // array is passed to owk right after nkx returns.
                    nkx(k, ptr, num);
                    owk((void*)null, (void*)ptr);
                }
                else if (*(uint*)((int)k + 24) == (uint)k + 40U)
                {
                    // The field at offset 40 receives a byte array parsed the same way as the
                    // ushort branch, but each value is cast to a byte, so 300 becomes 44.
                    byte flag;
                    byte* p;
                    uint size1;
                    int index;
                    sbyte* str;
                    sbyte* ptr;

                    flag = 0;
                    p = (byte*)0;
                    size1 = 0U;
                    size1 = CalcArrayLength(sTag, (uint)Len);
                    if (size1 > 0U)
                    {
                        p = (byte*)owi((void*)null, size1);
                        if (p != null)
                        {
                            index = 0;
                            str = sTag;
                            ptr = sTag;
                            while (str < sTag + Len)
                            {
                                if ((int)*str == 59)
                                {
                                    p[index] = (byte)atol(ptr);
                                        ptr = str + 1;
                                    index++;
                                    
                                        
                                }
                                str += 1;
                            }

                            // The parsed bytes are handed to nla only when nkz accepts size1 by
                            // returning 1; oup supplies nla's fourth argument.
                            if (nkz(k, size1) == 1)
                                flag = nla(k, p, size1, oup((DtData*)k, p, size1));
                        }

                        owk((void*)null, (void*)p);
                    }

                    // flag stays 0 in several cases: the length is zero, the allocation fails, nkz
                    // refuses, or nla returns 0. In each case nlb is called on the object.
                    if ((int)flag == 0)
                        nlb(k);
                }
            }
    }

    public static unsafe void nln(CQueryDExtSelect* k, CQueryDExtSelect* MyObjectSrc)
    {
    }
    #endregion CQueryDExtSelect

    #region CRecordCStd

    /// <summary>
    /// Resets through otv and ott, then zeroes the 14 bytes from offset 32, which span every field
    /// from 32 through 44. bResetAll is not read.
    /// </summary>
    public static unsafe void nlr(CRecordCStd* k, byte bResetAll)
    {
        otv((DtData*)k, 0);
        ott((DtData*)k, 0);
        memset((void*)((int)k + 32), 0, 14U);
    }

    /// <summary>
    /// Accessor pairs follow for the fields at offsets 32, 34, 36, 38, 40, 42 and 44. The ushorts
    /// sit at even offsets and the bytes at 38 and 44.
    /// </summary>
    public static unsafe void nls(CRecordCStd* k, ushort new_SaveMethod)
    {
        *(ushort*)((int)k + 32) = new_SaveMethod;
    }

    public static unsafe ushort nlt(CRecordCStd* k)
    {
        var num = *(ushort*)((int)k + 32);
        return num;
    }

    public static unsafe void nlu(CRecordCStd* k, ushort new_SaveInterval)
    {
        *(ushort*)((int)k + 34) = new_SaveInterval;
    }

    public static unsafe ushort nlv(CRecordCStd* k)
    {
        var num = *(ushort*)((int)k + 34);
        return num;
    }

    public static unsafe void nlw(CRecordCStd* k, ushort new_OverwriteAction)
    {
        *(ushort*)((int)k + 36) = new_OverwriteAction;
    }

    public static unsafe ushort nlx(CRecordCStd* k)
    {
        var num = *(ushort*)((int)k + 36);
        return num;
    }

    public static unsafe void nly(CRecordCStd* k, byte new_SendEnabled)
    {
        *(byte*)((int)k + 38) = new_SendEnabled;
    }

    public static unsafe byte nlz(CRecordCStd* k)
    {
        var num = *(byte*)((int)k + 38);
        return num;
    }

    public static unsafe void nma(CRecordCStd* k, ushort new_SendMethod)
    {
        *(ushort*)((int)k + 40) = new_SendMethod;
    }

    public static unsafe ushort nmb(CRecordCStd* k)
    {
        var num = *(ushort*)((int)k + 40);
        return num;
    }

    public static unsafe void nmc(CRecordCStd* k, ushort new_SendMedia)
    {
        *(ushort*)((int)k + 42) = new_SendMedia;
    }

    public static unsafe ushort nmd(CRecordCStd* k)
    {
        var num = *(ushort*)((int)k + 42);
        return num;
    }

    public static unsafe void nme(CRecordCStd* k, byte new_AutoRecordRemove)
    {
        *(byte*)((int)k + 44) = new_AutoRecordRemove;
    }

    public static unsafe byte nmf(CRecordCStd* k)
    {
        var num = *(byte*)((int)k + 44);
        return num;
    }

    /// <summary>
    /// Fixed value of 100, matching the other record and response types below.
    /// </summary>
    public static unsafe ushort nmg(CRecordCStd* k)
    {
        int num = 100;
        return (ushort)num;
    }

    /// <summary>
    /// Always returns 19, whatever the field values are.
    /// </summary>
    public static unsafe uint nmh(CRecordCStd* k)
    {
        var num5 = 0U;
        num5 = 17U;
        num5 += 2U;
        uint num = num5;
        return num;
    }

    /// <summary>
    /// Writes the seven fields in offset order. This order sets their layout in the queue manager's
    /// output, so reordering the calls changes what is produced.
    /// </summary>
    public static unsafe void nmi(CRecordCStd* k, uint8QManager* QMgr)
    {
        owe(QMgr, *(ushort*)((int)k + 32));
        owe(QMgr, *(ushort*)((int)k + 34));
        owe(QMgr, *(ushort*)((int)k + 36));
        owe(QMgr, *(byte*)((int)k + 38));
        owe(QMgr, *(ushort*)((int)k + 40));
        owe(QMgr, *(ushort*)((int)k + 42));
        owe(QMgr, *(byte*)((int)k + 44));
    }

    public static unsafe void nmo(CRecordCStd* k, void* UserData, sbyte* sTag, int Len)
    {
        // Uses the same guard as the other tag handlers: a selected field, a nonzero flag at
        // offset 12, and text that does not start with a newline.
        if (*(uint*)((int)k + 24) == 0U ||
            *(byte*)((int)k + 12) == 0 ||
            *sTag == 10)
            return;
        // Each address matched at offset 24 routes the text to that field's setter. The atol
        // result is truncated by the cast, so "70000" stored into a ushort field becomes 4464.
        if (*(uint*)((int)k + 24) == (uint)k + 32U)
            nls(k, (ushort)atol(sTag));
        else if (*(uint*)((int)k + 24) == (uint)k + 34U)
            nlu(k, (ushort)atol(sTag));
        else if (*(uint*)((int)k + 24) == (uint)k + 36U)
            nlw(k, (ushort)atol(sTag));
        else if (*(uint*)((int)k + 24) == (uint)k + 38U)
            nly(k, (byte)atol(sTag));
        else if (*(uint*)((int)k + 24) == (uint)k + 40U)
            nma(k, (ushort)atol(sTag));
        else if (*(uint*)((int)k + 24) == (uint)k + 42U)
            nmc(k, (ushort)atol(sTag));
        else if (*(uint*)((int)k + 24) == (uint)k + 44U)
            nme(k, (byte)atol(sTag));
    }

    public static unsafe void nmp(CRecordCStd* k, CRecordCStd* MyObjectSrc)
    {
    }
    #endregion CRecordCStd

    #region CRecordDStd

    /// <summary>
    /// Zeroes only the 4-byte count at offset 32 after the otv and ott reset.
    /// </summary>
    public static unsafe void nmt(CRecordDStd* k, byte bResetAll)
    {
        otv((DtData*)k, 0);
        ott((DtData*)k, 0);
        memset((void*)((int)k + 32), 0, 4U);
    }

    /// <summary>
    /// The count is stored and read back as an int and cast at each end, so every uint value
    /// round-trips unchanged.
    /// </summary>
    public static unsafe void nmu(CRecordDStd* k, uint new_RecordCount)
    {
        *(int*)((int)k + 32) = (int)new_RecordCount;
    }

    public static unsafe uint nmv(CRecordDStd* k)
    {
        var num = *(int*)((int)k + 32);
        return (uint)num;
    }

    public static unsafe ushort nmw(CRecordDStd* k)
    {
        int num = 100;
        return (ushort)num;
    }

    /// <summary>
    /// Always returns 11.
    /// </summary>
    public static unsafe uint nmx(CRecordDStd* k)
    {
        var num5 = 0U;
        num5 = 9U;
        num5 += 2U;
        uint num = num5;
        return num;
    }

    public static unsafe void nmy(CRecordDStd* k, uint8QManager* QMgr)
    {
        owe(QMgr, *(uint*)((int)k + 32));
    }

    /// <summary>
    /// Only the field at offset 32 is accepted; text for any other selected address is ignored.
    /// </summary>
    public static unsafe void nne(CRecordDStd* k, void* UserData, sbyte* sTag, int Len)
    {
        if (*(uint*)((int)k + 24) != 0U && *(byte*)((int)k + 12) != 0 && *sTag != 10 && *(uint*)((int)k + 24) == (uint)k + 32U)
            nmu(k, (uint)atol(sTag));
    }

    public static unsafe void nnf(CRecordDStd* k, CRecordDStd* MyObjectSrc)
    {
    }
    #endregion  CRecordDStd

    #region  CRecordPSelector

    /// <summary>
    /// Same layout as the record-count type above: one uint at offset 32, cleared on reset.
    /// </summary>
    public static unsafe void nnj(CRecordPSelector* k, byte bResetAll)
    {
        otv((DtData*)k, 0);
        ott((DtData*)k, 0);
        memset((void*)((int)k + 32), 0, 4U);
    }

    public static unsafe void nnk(CRecordPSelector* k, uint new_SpeciesSelector)
    {
        *(int*)((int)k + 32) = (int)new_SpeciesSelector;
    }

    public static unsafe uint nnl(CRecordPSelector* k)
    {
        var num = *(int*)((int)k + 32);
        return (uint)num;
    }

    public static unsafe ushort nnm(CRecordPSelector* k)
    {
        int num = 100;
        return (ushort)num;
    }

    /// <summary>
    /// Always returns 11.
    /// </summary>
    public static unsafe uint nnn(CRecordPSelector* k)
    {
        var num5 = 0U;
        num5 = 9U;
        num5 += 2U;
        uint num = num5;
        return num;
    }

    public static unsafe void nno(CRecordPSelector* k, uint8QManager* QMgr)
    {
        owe(QMgr, *(uint*)((int)k + 32));
    }

    /// <summary>
    /// Parses the text with atol into the single uint field, provided offset 24 points at offset
    /// 32.
    /// </summary>
    public static unsafe void nnu(CRecordPSelector* k, void* UserData, sbyte* sTag, int Len)
    {
        if (*(uint*)((int)k + 24) != 0U && *(byte*)((int)k + 12) != 0 && *sTag != 10 && *(uint*)((int)k + 24) == (uint)k + 32U)
            nnk(k, (uint)atol(sTag));
    }

    public static unsafe void nnv(CRecordPSelector* k, CRecordPSelector* MyObjectSrc)
    {
    }
    #endregion CRecordPSelector

    #region CRespCStd

    /// <summary>
    /// Clears just the one enable byte at offset 32.
    /// </summary>
    public static unsafe void nnz(CRespCStd* k, byte bResetAll)
    {
        otv((DtData*)k, 0);
        ott((DtData*)k, 0);
        memset((void*)((int)k + 32), 0, 1U);
    }

    public static unsafe void noa(CRespCStd* k, byte new_Enabled)
    {
        *(byte*)((int)k + 32) = new_Enabled;
    }

    public static unsafe byte nob(CRespCStd* k)
    {
        var num = *(byte*)((int)k + 32);
        return num;
    }

    public static unsafe ushort noc(CRespCStd* k)
    {
        int num = 100;
        return (ushort)num;
    }

    /// <summary>
    /// Always returns 8.
    /// </summary>
    public static unsafe uint nod(CRespCStd* k)
    {
        var num5 = 0U;
        num5 = 6U;
        num5 += 2U;
        uint num = num5;
        return num;
    }

    public static unsafe void noe(CRespCStd* k, uint8QManager* QMgr)
    {
        owe(QMgr, *(byte*)((int)k + 32));
    }

    /// <summary>
    /// atol's result is truncated to a byte, so "256" stores 0.
    /// </summary>
    public static unsafe void nok(CRespCStd* k, void* UserData, sbyte* sTag, int Len)
    {
        if (*(uint*)((int)k + 24) != 0U && *(byte*)((int)k + 12) != 0 && *sTag != 10 && *(uint*)((int)k + 24) == (uint)k + 32U)
            noa(k, (byte)atol(sTag));
    }

    public static unsafe void nol(CRespCStd* k, CRespCStd* MyObjectSrc)
    {
    }
    #endregion  CRespCStd

    #region CRespDStd

    /// <summary>
    /// The 18 zeroed bytes from offset 32 cover the 8-byte time value at 32 (the next field starts
    /// at 40), three ushorts at 40 to 45, and bytes at 46 to 48.
    /// </summary>
    public static unsafe void nop(CRespDStd* k, byte bResetAll)
    {
        otv((DtData*)k, 0);
        ott((DtData*)k, 0);
        memset((void*)((int)k + 32), 0, 18U);
    }

    public static unsafe void nos(CRespDStd* k, ushort new_Status)
    {
        *(ushort*)((int)k + 40) = new_Status;
    }

    public static unsafe ushort nou(CRespDStd* k)
    {
        var num = *(ushort*)((int)k + 40);
        return num;
    }

    public static unsafe void nov(CRespDStd* k, ushort new_ExtStatus)
    {
        *(ushort*)((int)k + 42) = new_ExtStatus;
    }

    public static unsafe ushort now(CRespDStd* k)
    {
        var num = *(ushort*)((int)k + 42);
        return num;
    }

    public static unsafe void nox(CRespDStd* k, ushort new_Source)
    {
        *(ushort*)((int)k + 44) = new_Source;
    }

    public static unsafe ushort noy(CRespDStd* k)
    {
        var num = *(ushort*)((int)k + 44);
        return num;
    }

    public static unsafe void noz(CRespDStd* k, byte new_Mode)
    {
        *(byte*)((int)k + 46) = new_Mode;
    }

    public static unsafe byte npa(CRespDStd* k)
    {
        var num = *(byte*)((int)k + 46);
        return num;
    }

    public static unsafe void npb(CRespDStd* k, byte new_Method)
    {
        *(byte*)((int)k + 47) = new_Method;
    }

    public static unsafe byte npc(CRespDStd* k)
    {
        var num = *(byte*)((int)k + 47);
        return num;
    }

    public static unsafe void npd(CRespDStd* k, byte new_Respiration)
    {
        *(byte*)((int)k + 48) = new_Respiration;
    }

    public static unsafe byte npe(CRespDStd* k)
    {
        var num = *(byte*)((int)k + 48);
        return num;
    }

    public static unsafe ushort npf(CRespDStd* k)
    {
        int num = 100;
        return (ushort)num;
    }

    /// <summary>
    /// Always returns 24.
    /// </summary>
    public static unsafe uint npg(CRespDStd* k)
    {
        var num5 = 0U;
        num5 = 22U;
        num5 += 2U;
        uint num = num5;
        return num;
    }

    /// <summary>
    /// The time value is written first through oue, followed by the six scalar fields in offset
    /// order.
    /// </summary>
    public static unsafe void nph(CRespDStd* k, uint8QManager* QMgr)
    {
        oue((DtData*)k, QMgr, *(MOIB_TIME*)((int)k + 32));
        owe(QMgr, *(ushort*)((int)k + 40));
        owe(QMgr, *(ushort*)((int)k + 42));
        owe(QMgr, *(ushort*)((int)k + 44));
        owe(QMgr, *(byte*)((int)k + 46));
        owe(QMgr, *(byte*)((int)k + 47));
        owe(QMgr, *(byte*)((int)k + 48));
    }

    public static unsafe void npn(CRespDStd* k, void* UserData, sbyte* sTag, int Len)
    {
        if (*(uint*)((int)k + 24) == 0U ||  *(byte*)((int)k + 12) == 0 ||*sTag == 10)
            return;
        // When offset 24 points at offset 32, the text is converted by xmltotime directly into the
        // stored time value; the other fields go through their setters.
        if (*(uint*)((int)k + 24) == (uint)k + 32U)
            xmltotime(sTag, (MOIB_TIME*)((int)k + 32));
        else if (*(uint*)((int)k + 24) == (uint)k + 40U)
            nos(k, (ushort)atol(sTag));
        else if (*(uint*)((int)k + 24) == (uint)k + 42U)
            nov(k, (ushort)atol(sTag));
        else if (*(uint*)((int)k + 24) == (uint)k + 44U)
            nox(k, (ushort)atol(sTag));
        else if (*(uint*)((int)k + 24) == (uint)k + 46U)
            noz(k, (byte)atol(sTag));
        else if (*(uint*)((int)k + 24) == (uint)k + 47U)
            npb(k, (byte)atol(sTag));
        else if (*(uint*)((int)k + 24) == (uint)k + 48U)
            npd(k, (byte)atol(sTag));
    }

    public static unsafe void npo(CRespDStd* k, CRespDStd* MyObjectSrc)
    {
    }
    #endregion CRespDStd

    #region CRNDZDStd

    /// <summary>
    /// Zeroes the 16-byte buffer at offset 32.
    /// </summary>
    public static unsafe void nps(CRNDZDStd* k, byte bResetAll)
    {
        otv((DtData*)k, 0);
        ott((DtData*)k, 0);
        memset((void*)((int)k + 32), 0, 16U);
    }

    /// <summary>
    /// The buffer is cleared before copying, so a shorter input leaves trailing zeros. Example:
    /// Length 10 fills bytes 0 to 9 and leaves 10 to 15 zero. An input longer than 16, or a null
    /// pointer, leaves all 16 bytes zero.
    /// </summary>
    public static unsafe void npt(CRNDZDStd* k, byte* pBuf, ushort Length)
    {
        memset((void*)((int)k + 32), 0, 16U);
        if (pBuf != null && (int)Length <= 16)
            memcpy((void*)((int)k + 32), (void*)pBuf, (uint)Length);
    }

    /// <summary>
    /// The reported size is always 16, whatever was last copied in; pSize may be null.
    /// </summary>
    public static unsafe byte* npu(CRNDZDStd* k, ushort* pSize)
    {
        if (pSize != null)
            *(short*)pSize = 16;
        byte* numPtr = (byte*)((int)k + 32);
        return numPtr;
    }

    public static unsafe ushort npv(CRNDZDStd* k)
    {
        int num = 100;
        return (ushort)num;
    }

    /// <summary>
    /// Always returns 23.
    /// </summary>
    public static unsafe uint npw(CRNDZDStd* k)
    {
        var num5 = 0U;
        num5 = 21U;
        num5 += 2U;
        uint num = num5;
        return num;
    }

    /// <summary>
    /// Writes the 16 buffer bytes one at a time, in index order.
    /// </summary>
    public static unsafe void npx(CRNDZDStd* k, uint8QManager* QMgr)
    {
        var num = 0U;
        for (num = 0U; num < 16U; ++num)
            owe(QMgr, *(byte*)((int)k + 32 + (int)num));
    }

    /// <summary>
    /// StrToGuid is given the text length narrowed to ushort and a destination limit of 16 bytes.
    /// </summary>
    public static unsafe void nqd(CRNDZDStd* k, void* UserData, sbyte* sTag, int Len)
    {
        if (*(uint*)((int)k + 24) != 0U && *(byte*)((int)k + 12) != 0 && *sTag != 10 && *(uint*)((int)k + 24) == (uint)k + 32U)
            StrToGuid(sTag, (ushort)Len, (byte*)((int)k + 32), 16);
    }

    public static unsafe void nqe(CRNDZDStd* k, CRNDZDStd* MyObjectSrc)
    {
    }
    #endregion CRNDZDStd

    #region  CRNDZStub

    /// <summary>
    /// Calls npr on the object embedded at offset 4. Offset 0 holds the application pointer set by
    /// nqh.
    /// </summary>
    public static unsafe void nqg(CRNDZStub* k)
    {
        npr((CRNDZDStd*)((int)k + 4));
    }

    /// <summary>
    /// Stores the application pointer as an int at offset 0; nqm later reads it back from there.
    /// </summary>
    public static unsafe void nqh(CRNDZStub* k, CWACPApp* LORSAVIAApp)
    {
        *(int*)k = (int)LORSAVIAApp;
    }

    /// <summary>
    /// Dispatches only family 29 with genus 1, 11 or 15: genus 1 goes to nqj, 15 to nql, and 11
    /// reaches the default and goes to nqk. Every other class is ignored. The return value is
    /// always 1, whether or not a handler ran.
    /// </summary>
    public static unsafe uint nqi(CRNDZStub* k, sbyte* pSourceID, uint ClassID, byte* pBuffer)
    {
        var num1 = (uint)GetFamily(ClassID);
        var genusClass = (uint)GetGenus(ClassID);
        var speciesClass = GetSpecies(ClassID);
        var num2 = 1U;
        if (num1 == 29U)
        {
            var num3 = (int)genusClass;
            if ((num3 == 1 || (num3 == 11 || num3 == 15)))
                switch (num3)
                {
                    case 1:
                        nqj(k, pSourceID, speciesClass, pBuffer);
                        break;
                    case 15:
                        nql(k, pSourceID, speciesClass, pBuffer);
                        break;
                    default:
                        nqk(k, pSourceID, speciesClass, pBuffer);
                        break;
                }
        }
        var num4 = num2;
        return num4;
    }

    /// <summary>
    /// Only connection type 0 triggers a call to ols, which receives the stored application
    /// pointer. The result is always 0.
    /// </summary>
    public static unsafe uint nqm(CRNDZStub* k, sbyte* pSourceID, byte ConnType, byte* pBuf)
    {
        uint num = 0U;
        if (ConnType == 0)
            ols((CWACPApp*)*(int*)k, pSourceID, 0);
        var num4 = num;
        return num4;
    }
    #endregion CRNDZStub

    #region CSerialCommSvr

    /// <summary>
    /// Returns the 32-byte source-ID buffer at offset 8 itself, not a copy.
    /// </summary>
    public static unsafe sbyte* nqp(CSerialCommSvr* k)
    {
        int numPtr = (int)k + 8;
        return (sbyte*)numPtr;
    }

    /// <summary>
    /// Returns 0 without change when pSourceID is null or is this object's own buffer. The self
    /// check matters because the memset would otherwise wipe the source before it is copied.
    /// </summary>
    public static unsafe byte nqq(CSerialCommSvr* k, sbyte* pSourceID)
    {
        byte num1 = 0;
        if (pSourceID != null && pSourceID != (sbyte*)((int)k + 8))
        {
            memset((void*)((int)k + 8), 0, 32U);
            // strlen is narrowed to ushort and capped at 32. A 40-character ID copies its first 32
            // bytes, and an ID of 32 or more characters fills the buffer with no zero byte inside
            // it.
            var length = (ushort)strlen(pSourceID);
            if (length > 32U)
                length = 32;
            memcpy((void*)((int)k + 8), (void*)pSourceID, length);
            num1 = 1;
        }
        var num2 = num1;
        return num2;
    }

    public static unsafe ushort nqr(CSerialCommSvr* k)
    {
        var num = *(ushort*)((int)k + 40);
        return num;
    }

    /// <summary>
    /// Stores the port at offset 40 and always reports 1.
    /// </summary>
    public static unsafe byte nqs(CSerialCommSvr* k, ushort NewPort)
    {
        byte num = 1;
        *(ushort*)((int)k + 40) = NewPort;
        var num2 = num;
        return num2;
    }

    /// <summary>
    /// Copies a 16-byte block to offsets 104 to 119, then reads it back from those offsets. Bytes 8
    /// to 11 are a source-ID pointer, bytes 0 to 3 are the baud rate, and bytes 12 to 15 are a
    /// value copied to offset 60. The memcpy must come first, because all three reads take their
    /// values from the copied block.
    /// </summary>
    public static unsafe void nqt(CSerialCommSvr* k, void* pAddr)
    {
        memcpy((void*)((int)k + 104), pAddr, 16U);
        nqq(k, *(sbyte**)((int)k + 112));
        nqx(k, *(uint*)((int)k + 104));
        *(uint*)((int)k + 60) = *(uint*)((int)k + 116);
    }

    /// <summary>
    /// Returns the block stored by nqt, not a copy.
    /// </summary>
    public static unsafe void* nqu(CSerialCommSvr* k)
    {
        int numPtr = (int)k + 104;
        return (void*)numPtr;
    }

    public static unsafe int nqv(CSerialCommSvr* k)
    {
        var num = *(int*)((int)k + 48);
        return num;
    }

    /// <summary>
    /// This is the value nqx writes; it is stored as an int and cast back to uint.
    /// </summary>
    public static unsafe uint nqw(CSerialCommSvr* k)
    {
        var num = *(int*)((int)k + 44);
        return (uint)num;
    }

    /// <summary>
    /// Stores the baud rate at offset 44 and always reports 1.
    /// </summary>
    public static unsafe byte nqx(CSerialCommSvr* k, uint NewBaudRate)
    {
        *(uint*)((int)k + 44) = NewBaudRate;
        int num = 1;
        var num2 = (byte)num;
        return num2;
    }

    /// <summary>
    /// Stores the flag at offset 120, directly after the 16-byte block, and always reports 1.
    /// </summary>
    public static unsafe byte nqy(CSerialCommSvr* k, byte bPass)
    {
        *(byte*)((int)k + 120) = bPass;
        int num = 1;
        var num2 = (byte)num;
        return num2;
    }
    #endregion  CSerialCommSvr

    #region CESC_Ecg_Setup

    /// <summary>
    /// The four embedded objects at offsets 32, 92, 148 and 228 are reset only when bResetAll is
    /// nonzero. The last two share a type and are both reset through lwt.
    /// </summary>
    public static unsafe void nri(CSESCEcgSetup* k, byte bResetAll)
    {
        otv((DtData*)k, 0);
        ott((DtData*)k, 0);
        if (bResetAll != 0)
        {
            mbb((CECGCRhythmReport*)((int)k + 32), 1);
            lzl((CECGCMiscellaneous*)((int)k + 92), 1);
            lwt((CECGCAutoReport*)((int)k + 148), 1);
            lwt((CECGCAutoReport*)((int)k + 228), 1);
        }
    }

    public static unsafe ushort nrj(CSESCEcgSetup* k)
    {
        int num = 100;
        return (ushort)num;
    }

    /// <summary>
    /// Adds each embedded object's oug size plus 4 to a base of 5 and a trailing 2. Example: if
    /// every oug returns 10, the total is 5 + 4 × 14 + 2 = 63.
    /// </summary>
    public static unsafe uint nrk(CSESCEcgSetup* k)
    {
        var num5 = 0U;
        num5 = 5U;
        num5 += oug((DtData*)((int)k + 32)) + 4U;
        num5 += oug((DtData*)((int)k + 92)) + 4U;
        num5 += oug((DtData*)((int)k + 148)) + 4U;
        num5 += oug((DtData*)((int)k + 228)) + 4U;
        num5 += 2U;
        uint num = num5;
        return num;
    }

    public static unsafe void nrl(CSESCEcgSetup* k, uint8QManager* QMgr)
    {
    }

    public static unsafe void nrm(CSESCEcgSetup* k, uint8QManager* QMgr, ushort StructSize)
    {
    }

    public static unsafe void nrr(CSESCEcgSetup* k, void* UserData, sbyte* sTag, int Len)
    {
    }

    public static unsafe void nrs(CSESCEcgSetup* k, CSESCEcgSetup* MyObjectSrc)
    {
    }
    #endregion CESC_Ecg_Setup

    #region CESC_Spiro_Setup

    /// <summary>
    /// The embedded objects at offsets 32, 140, 220 and 324 are reset only when bResetAll is
    /// nonzero; otherwise only otv and ott run.
    /// </summary>
    public static unsafe void nrw(CSESCSpiroSetup* k, byte bResetAll)
    {
        otv((DtData*)k, 0);
        ott((DtData*)k, 0);
        if (bResetAll != 0)
        {
            lvd((CDeviceDStd*)((int)k + 32), 1);
            mxj((CModuleDStd*)((int)k + 140), 1);
            nyx((CSpiroCStd*)((int)k + 220), 1);
            llp((CColDInterpStrings*)((int)k + 324), 1);
        }
    }

    public static unsafe ushort nrx(CSESCSpiroSetup* k)
    {
        int num = 100;
        return (ushort)num;
    }

    /// <summary>
    /// Uses the same formula as the ECG setup: a base of 5, plus oug + 4 for each of the four
    /// embedded objects, plus 2.
    /// </summary>
    public static unsafe uint nry(CSESCSpiroSetup* k)
    {
        var num5 = 0U;
        num5 = 5U;
        num5 += oug((DtData*)((int)k + 32)) + 4U;
        num5 += oug((DtData*)((int)k + 140)) + 4U;
        num5 += oug((DtData*)((int)k + 220)) + 4U;
        num5 += oug((DtData*)((int)k + 324)) + 4U;
        num5 += 2U;
        uint num = num5;
        return num;
    }

    public static unsafe void nrz(CSESCSpiroSetup* k, uint8QManager* QMgr)
    {
    }

    public static unsafe void nsa(CSESCSpiroSetup* k, uint8QManager* QMgr, ushort StructSize)
    {
    }

    public static unsafe void nsf(CSESCSpiroSetup* k, void* UserData, sbyte* sTag, int Len)
    {
    }

    public static unsafe void nsg(CSESCSpiroSetup* k, CSESCSpiroSetup* MyObjectSrc)
    {
    }
    #endregion CESC_Spiro_Setup

    #region CESD_ECG_Test

    /// <summary>
    /// Zeroes the scalar block from offset 1370 through 1525, which holds the ID, the flags and
    /// both ushort arrays. It then releases the twelve pointer/length pairs spaced 8 bytes apart
    /// from offset 1276. Each pointer is zeroed after owk, so a later reset does not hand the same
    /// pointer to owk again. Its length at pointer offset + 4 is zeroed too.
    /// </summary>
    public static unsafe void nsk(CSESDEcgTest* k, byte bResetAll)
    {
        otv((DtData*)k, 0);
        ott((DtData*)k, 0);
        memset((void*)((int)k + 1370), 0, 156U);
        owk(null, *(void**)((int)k + 1276));
        *(int*)((int)k + 1276) = 0;
        *(short*)((int)k + 1280) = 0;
        owk(null, *(void**)((int)k + 1284));
        *(int*)((int)k + 1284) = 0;
        *(short*)((int)k + 1288) = 0;
        owk(null, *(void**)((int)k + 1292));
        *(int*)((int)k + 1292) = 0;
        *(short*)((int)k + 1296) = 0;
        owk(null, *(void**)((int)k + 1300));
        *(int*)((int)k + 1300) = 0;
        *(short*)((int)k + 1304) = 0;
        owk(null, *(void**)((int)k + 1308));
        *(int*)((int)k + 1308) = 0;
        *(short*)((int)k + 1312) = 0;
        owk(null, *(void**)((int)k + 1316));
        *(int*)((int)k + 1316) = 0;
        *(short*)((int)k + 1320) = 0;
        owk(null, *(void**)((int)k + 1324));
        *(int*)((int)k + 1324) = 0;
        *(short*)((int)k + 1328) = 0;
        owk(null, *(void**)((int)k + 1332));
        *(int*)((int)k + 1332) = 0;
        *(short*)((int)k + 1336) = 0;
        owk(null, *(void**)((int)k + 1340));
        *(int*)((int)k + 1340) = 0;
        *(short*)((int)k + 1344) = 0;
        owk(null, *(void**)((int)k + 1348));
        *(int*)((int)k + 1348) = 0;
        *(short*)((int)k + 1352) = 0;
        owk(null, *(void**)((int)k + 1356));
        *(int*)((int)k + 1356) = 0;
        *(short*)((int)k + 1360) = 0;
        owk(null, *(void**)((int)k + 1364));
        *(int*)((int)k + 1364) = 0;
        *(short*)((int)k + 1368) = 0;
        // The fourteen embedded objects are reset only when bResetAll is nonzero. The buffer
        // release above runs on every call.
        if (bResetAll != 0)
        {
            nfv((CPatientDEthnic*)((int)k + 32), 1);
            lvd((CDeviceDStd*)((int)k + 164), 1);
            mxj((CModuleDStd*)((int)k + 272), 1);
            mxj((CModuleDStd*)((int)k + 352), 1);
            mxj((CModuleDStd*)((int)k + 432), 1);
            mvm((CInterpDStd*)((int)k + 512), 1);
            lov((CColDWave*)((int)k + 636), 1);
            lov((CColDWave*)((int)k + 724), 1);
            mgh((CECGDPacer*)((int)k + 812), 1);
            lmk((CColDLeadMeas*)((int)k + 976), 1);
            mbx((CECGDGlobalMeas*)((int)k + 1016), 1);
            nbb((CNIBPDStd*)((int)k + 1108), 1);
            mtl((CHeightDStd*)((int)k + 1164), 1);
            osj((CWeightDStd*)((int)k + 1220), 1);
        }
    }

    /// <summary>
    /// Works like the 16-byte buffer setter above but targets offset 1378. Inputs over 16 bytes, or
    /// a null pointer, leave the buffer all zero.
    /// </summary>
    public static unsafe void nsn(CSESDEcgTest* k, byte* pBuf, ushort Length)
    {
        memset((void*)((int)k + 1378), 0, 16U);
        if (pBuf != null && (int)Length <= 16)
            memcpy((void*)((int)k + 1378), (void*)pBuf, Length);
    }

    /// <summary>
    /// The reported size is always 16.
    /// </summary>
    public static unsafe byte* nso(CSESDEcgTest* k, ushort* pSize)
    {
        if (pSize != null)
            *(short*)pSize = 16;
        byte* numPtr = (byte*)((int)k + 1378);
        return numPtr;
    }

    /// <summary>
    /// Scalar accessors follow: a ushort at offset 1394 and four flag bytes at offsets 1396 to
    /// 1399.
    /// </summary>
    public static unsafe void nsp(CSESDEcgTest* k, ushort new_PatientAgeAtTest)
    {
        *(ushort*)((int)k + 1394) = new_PatientAgeAtTest;
    }

    public static unsafe ushort nsq(CSESDEcgTest* k)
    {
        ushort num = *(ushort*)((int)k + 1394);
        return num;
    }

    public static unsafe void nsr(CSESDEcgTest* k, byte new_TestConfirmed)
    {
        *(byte*)((int)k + 1396) = new_TestConfirmed;
    }

    public static unsafe byte nss(CSESDEcgTest* k)
    {
        byte num = *(byte*)((int)k + 1396);
        return num;
    }

    public static unsafe void nst(CSESDEcgTest* k, byte new_AbnormalECG)
    {
        *(byte*)((int)k + 1397) = new_AbnormalECG;
    }

    public static unsafe byte nsu(CSESDEcgTest* k)
    {
        byte num = *(byte*)((int)k + 1397);
        return num;
    }

    public static unsafe void nsv(CSESDEcgTest* k, byte new_TestPrinted)
    {
        *(byte*)((int)k + 1398) = new_TestPrinted;
    }

    public static unsafe byte nsw(CSESDEcgTest* k)
    {
        byte num = *(byte*)((int)k + 1398);
        return num;
    }

    public static unsafe void nsx(CSESDEcgTest* k, byte new_TestExported)
    {
        *(byte*)((int)k + 1399) = new_TestExported;
    }

    public static unsafe byte nsy(CSESDEcgTest* k)
    {
        byte num = *(byte*)((int)k + 1399);
        return num;
    }

    /// <summary>
    /// The 42-byte area holds 21 ushorts, but the strict less-than accepts at most 20. Length 20
    /// copies 40 bytes and leaves the last element zero; Length 21 copies nothing.
    /// </summary>
    public static unsafe void nsz(CSESDEcgTest* k, ushort* pBuf, ushort Length)
    {
        memset((void*)((int)k + 1400), 0, 42U);
        if (pBuf != null && (uint)(Length * 2) < 42U)
            memcpy((void*)((int)k + 1400), (void*)pBuf, Length * 2U);
    }

    /// <summary>
    /// Always reports 21 elements, the area's full capacity, not the count last copied.
    /// </summary>
    public static unsafe ushort* nta(CSESDEcgTest* k, ushort* pSize)
    {
        if (pSize != null)
            *(short*)pSize = 21;
        byte* numPtr = (byte*)((int)k + 1400);
        return (ushort*)numPtr;
    }

    /// <summary>
    /// Same rule for the 82-byte area of 41 ushorts: at most 40 elements are copied, and a larger
    /// Length leaves it all zero.
    /// </summary>
    public static unsafe void ntb(CSESDEcgTest* k, ushort* pBuf, ushort Length)
    {
        memset((void*)((int)k + 1442), 0, 82U);
        if (pBuf != null && (uint)(Length * 2) < 82U)
            memcpy((void*)((int)k + 1442), (void*)pBuf, Length * 2U);
    }

    /// <summary>
    /// Always reports 41 elements.
    /// </summary>
    public static unsafe ushort* ntc(CSESDEcgTest* k, ushort* pSize)
    {
        if (pSize != null)
            *(short*)pSize = 41;
        byte* numPtr = (byte*)((int)k + 1442);
        return (ushort*)numPtr;
    }

    /// <summary>
    /// A ushort at offset 1524, the last field inside the block cleared by the reset.
    /// </summary>
    public static unsafe void ntd(CSESDEcgTest* k, ushort new_PatientAgeUnit)
    {
        *(ushort*)((int)k + 1524) = new_PatientAgeUnit;
    }

    public static unsafe ushort nte(CSESDEcgTest* k)
    {
        ushort num = *(ushort*)((int)k + 1524);
        return num;
    }
    #endregion CESD_ECG_Test
}
