internal partial class Module
{
    /// <summary>
    /// Writes the record's data fields to QMgr in a fixed order: nineteen single bytes at offsets
    /// 46 through 64, then seven 16-bit values at offsets 66 through 78. The sequence here is the
    /// stream layout, so whatever reads the stream back must take the values in the same order and
    /// with the same widths. Byte 65 is never passed to owe.
    /// </summary>
    public static unsafe void lza(CECGCAutoReport* k, uint8QManager* QMgr)
    {
        // Each byte field is read at its own offset and goes through the byte-sized owe call, one
        // call per field, starting with the lowest offset.
        owe(QMgr, *(byte*)((nint)k + 46));
        owe(QMgr, *(byte*)((nint)k + 47));
        owe(QMgr, *(byte*)((nint)k + 48));
        owe(QMgr, *(byte*)((nint)k + 49));
        owe(QMgr, *(byte*)((nint)k + 50));
        owe(QMgr, *(byte*)((nint)k + 51));
        owe(QMgr, *(byte*)((nint)k + 52));
        owe(QMgr, *(byte*)((nint)k + 53));
        owe(QMgr, *(byte*)((nint)k + 54));
        owe(QMgr, *(byte*)((nint)k + 55));
        owe(QMgr, *(byte*)((nint)k + 56));
        owe(QMgr, *(byte*)((nint)k + 57));
        owe(QMgr, *(byte*)((nint)k + 58));
        owe(QMgr, *(byte*)((nint)k + 59));
        owe(QMgr, *(byte*)((nint)k + 60));
        owe(QMgr, *(byte*)((nint)k + 61));
        owe(QMgr, *(byte*)((nint)k + 62));
        owe(QMgr, *(byte*)((nint)k + 63));
        owe(QMgr, *(byte*)((nint)k + 64));
        // From here the reads are 16 bits wide, so offsets step by two (66, 68 … 78) and the
        // ushort form of owe is used instead of the byte form.
        owe(QMgr, *(ushort*)((nint)k + 66));
        owe(QMgr, *(ushort*)((nint)k + 68));
        owe(QMgr, *(ushort*)((nint)k + 70));
        owe(QMgr, *(ushort*)((nint)k + 72));
        owe(QMgr, *(ushort*)((nint)k + 74));
        owe(QMgr, *(ushort*)((nint)k + 76));
        owe(QMgr, *(ushort*)((nint)k + 78));
    }

    /// <summary>
    /// Stores one piece of parsed text into the field the record currently targets. The int at
    /// offset 24 holds the address of that target field, and this chain compares it with the
    /// address of each field in turn, calling the setter for the one that matches. Numeric fields
    /// get the text converted with atol and narrowed to the field's width. The fields at offsets 32
    /// and 40 instead get a 16-bit character copy of the text. A target address that matches no
    /// field leaves the record unchanged.
    /// </summary>
    public static unsafe void lzg(CECGCAutoReport* k, void* UserData, sbyte* sTag, int Len)
    {
        // Three guards must all pass: a target is set (offset 24 is nonzero), the flag byte at
        // offset 12 is nonzero, and the text does not begin with a line feed (character code 10).
        // If any guard fails, no field is touched.
        if (*(int*)((nint)k + 24) != 0 && *(byte*)((nint)k + 12) != 0 && *sTag != 10)
        {
            if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 46))
            {
                // The atol result is cast to byte, which keeps only the low 8 bits, so text "300"
                // stores 300 − 256 = 44 and text "256" stores 0.
                lwu(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 47))
            {
                lww(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 48))
            {
                lwy(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 49))
            {
                lxa(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 50))
            {
                lxc(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 51))
            {
                lxe(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 52))
            {
                lxg(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 53))
            {
                lxi(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 54))
            {
                lxk(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 55))
            {
                lxm(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 56))
            {
                lxo(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 57))
            {
                lxq(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 58))
            {
                lxs(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 59))
            {
                lxu(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 60))
            {
                lxw(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 61))
            {
                lxy(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 62))
            {
                lya(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 63))
            {
                lyc(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 64))
            {
                lye(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 66))
            {
                // From offset 66 on, the fields are 16 bits wide, so the atol result is cut to
                // ushort. Text "70000" stores 70000 − 65536 = 4464.
                lyg(k, (ushort)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 68))
            {
                lyi(k, (ushort)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 70))
            {
                lyk(k, (ushort)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 72))
            {
                lym(k, (ushort)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 74))
            {
                lyo(k, (ushort)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 76))
            {
                lyq(k, (ushort)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 78))
            {
                lys(k, (ushort)atol(sTag));
            }
            else
            {
                ushort* pObj;

                // Neither numeric chain matched, so only the two text fields at offsets 32 and 40
                // remain. Any other target address falls through both tests and nothing is stored.
                if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 32))
                {
                    ushort* ArrayOfNumbers;

                    ArrayOfNumbers = default;
                    // Len characters need Len * 2 bytes of 16-bit storage; for example, 10
                    // characters take 20 bytes.
                    ArrayOfNumbers = (ushort*)owi(0, (uint)(Len * 2));
                    if (ArrayOfNumbers != null)
                    {
                        // strtowcs widens up to Len characters of sTag into the buffer. The setter
                        // then receives the same count cast to ushort.
                        strtowcs(ArrayOfNumbers, sTag, (uint)Len);
                        lyu(k, ArrayOfNumbers, (ushort)Len);
                    }

                    // owk receives the buffer on both paths, including when owi returned null.
                    // This call comes after the setter has returned.
                    owk(0, ArrayOfNumbers);
                }
                else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 40))
                {
                    // This branch follows the same steps as the offset-32 branch: allocate Len * 2
                    // bytes, widen the text, pass it to the setter, then call owk. The setter here
                    // is lyw instead of lyu.
                    pObj = default;
                    pObj = (ushort*)owi(0, (uint)(Len * 2));
                    if (pObj != null)
                    {
                        strtowcs(pObj, sTag, (uint)Len);
                        lyw(k, pObj, (ushort)Len);
                    }

                    owk(0, pObj);
                }
            }
        }
    }

    public static unsafe void lzh(CECGCAutoReport* k, CECGCAutoReport* MyObjectSrc)
    {
    }

    /// <summary>
    /// Resets the record. otv and ott are each called with 0 on the record viewed as DtData. Then
    /// the 22 bytes of fields from offset 32 through 53 are zeroed. Those bytes are six ushorts,
    /// six bytes and two ushorts, the same fields that maq writes and maw sets.
    /// </summary>
    public static unsafe void lzl(CECGCMiscellaneous* k, byte bResetAll)
    {
        otv((DtData*)k, 0);
        ott((DtData*)k, 0);
        memset((void*)((nint)k + 32), 0, 22u);
    }

    /// <summary>
    /// Each setter/getter pair below stores or returns one field at a fixed offset with no range
    /// check. maw routes parsed text to these setters, and maq reads the same offsets for output.
    /// </summary>
    public static unsafe void lzm(CECGCMiscellaneous* k, ushort new_LeadConfig)
    {
        *(ushort*)((nint)k + 32) = new_LeadConfig;
    }

    public static unsafe ushort lzn(CECGCMiscellaneous* k)
    {
        var functionReturnValue = *(ushort*)((nint)k + 32);
        return functionReturnValue;
    }

    public static unsafe void lzo(CECGCMiscellaneous* k, ushort new_Mains)
    {
        *(ushort*)((nint)k + 34) = new_Mains;
    }

    public static unsafe ushort lzp(CECGCMiscellaneous* k)
    {
        var functionReturnValue = *(ushort*)((nint)k + 34);
        return functionReturnValue;
    }

    public static unsafe void lzq(CECGCMiscellaneous* k, ushort new_AutoExport)
    {
        *(ushort*)((nint)k + 36) = new_AutoExport;
    }

    public static unsafe ushort lzr(CECGCMiscellaneous* k)
    {
        var functionReturnValue = *(ushort*)((nint)k + 36);
        return functionReturnValue;
    }

    public static unsafe void lzs(CECGCMiscellaneous* k, ushort new_ElectrodeLbl)
    {
        *(ushort*)((nint)k + 38) = new_ElectrodeLbl;
    }

    public static unsafe ushort lzt(CECGCMiscellaneous* k)
    {
        var functionReturnValue = *(ushort*)((nint)k + 38);
        return functionReturnValue;
    }

    public static unsafe void lzu(CECGCMiscellaneous* k, ushort new_LeadTiming)
    {
        *(ushort*)((nint)k + 40) = new_LeadTiming;
    }

    public static unsafe ushort lzv(CECGCMiscellaneous* k)
    {
        var functionReturnValue = *(ushort*)((nint)k + 40);
        return functionReturnValue;
    }

    public static unsafe void lzw(CECGCMiscellaneous* k, ushort new_DefGainSetting)
    {
        *(ushort*)((nint)k + 42) = new_DefGainSetting;
    }

    public static unsafe ushort lzx(CECGCMiscellaneous* k)
    {
        var functionReturnValue = *(ushort*)((nint)k + 42);
        return functionReturnValue;
    }

    /// <summary>
    /// Offsets 44 through 49 hold six single-byte fields between the ushort groups. Their setters
    /// take byte, so wider values must be narrowed by the caller, as maw does.
    /// </summary>
    public static unsafe void lzy(CECGCMiscellaneous* k, byte new_DefMuscleFilter)
    {
        *(byte*)((nint)k + 44) = new_DefMuscleFilter;
    }

    public static unsafe byte lzz(CECGCMiscellaneous* k)
    {
        var functionReturnValue = *(byte*)((nint)k + 44);
        return functionReturnValue;
    }

    public static unsafe void maa(CECGCMiscellaneous* k, byte new_DefBaselineFilter)
    {
        *(byte*)((nint)k + 45) = new_DefBaselineFilter;
    }

    public static unsafe byte mab(CECGCMiscellaneous* k)
    {
        var functionReturnValue = *(byte*)((nint)k + 45);
        return functionReturnValue;
    }

    public static unsafe void mac(CECGCMiscellaneous* k, byte new_BaselineCenter)
    {
        *(byte*)((nint)k + 46) = new_BaselineCenter;
    }

    public static unsafe byte mad(CECGCMiscellaneous* k)
    {
        var functionReturnValue = *(byte*)((nint)k + 46);
        return functionReturnValue;
    }

    public static unsafe void mae(CECGCMiscellaneous* k, byte new_Autosave)
    {
        *(byte*)((nint)k + 47) = new_Autosave;
    }

    public static unsafe byte maf(CECGCMiscellaneous* k)
    {
        var functionReturnValue = *(byte*)((nint)k + 47);
        return functionReturnValue;
    }

    public static unsafe void mag(CECGCMiscellaneous* k, byte new_AutoReport2)
    {
        *(byte*)((nint)k + 48) = new_AutoReport2;
    }

    public static unsafe byte mah(CECGCMiscellaneous* k)
    {
        var functionReturnValue = *(byte*)((nint)k + 48);
        return functionReturnValue;
    }

    public static unsafe void mai(CECGCMiscellaneous* k, byte new_PrintArtifactReport)
    {
        *(byte*)((nint)k + 49) = new_PrintArtifactReport;
    }

    public static unsafe byte maj(CECGCMiscellaneous* k)
    {
        var functionReturnValue = *(byte*)((nint)k + 49);
        return functionReturnValue;
    }

    /// <summary>
    /// The ushort fields resume at offset 50 and end at 52. Offset 53 is the last byte cleared by
    /// lzl's 22-byte reset (32 + 22 − 1).
    /// </summary>
    public static unsafe void mak(CECGCMiscellaneous* k, ushort new_ElectrodePlacement)
    {
        *(ushort*)((nint)k + 50) = new_ElectrodePlacement;
    }

    public static unsafe ushort mal(CECGCMiscellaneous* k)
    {
        var functionReturnValue = *(ushort*)((nint)k + 50);
        return functionReturnValue;
    }

    public static unsafe void mam(CECGCMiscellaneous* k, ushort new_QTcMethod)
    {
        *(ushort*)((nint)k + 52) = new_QTcMethod;
    }

    public static unsafe ushort man(CECGCMiscellaneous* k)
    {
        var functionReturnValue = *(ushort*)((nint)k + 52);
        return functionReturnValue;
    }

    /// <summary>
    /// Returns the same constant whatever the record holds: 95 + 8 = 103, returned as ushort. k is
    /// not read.
    /// </summary>
    public static unsafe ushort mao(CECGCMiscellaneous* k)
    {
        var nDataSize = 0;
        nDataSize = 95;
        nDataSize = (int)(nDataSize + 8L);
        var functionReturnValue = (ushort)nDataSize;
        return functionReturnValue;
    }

    /// <summary>
    /// Also a constant: 19 + 10 = 29. The record's field values do not change it.
    /// </summary>
    public static unsafe uint map(CECGCMiscellaneous* k)
    {
        var nPayloadSize = 0u;
        nPayloadSize = 19;
        nPayloadSize = (uint)(nPayloadSize + 10L);
        var functionReturnValue = nPayloadSize;
        return functionReturnValue;
    }

    /// <summary>
    /// Emits the fields in offset order: six ushorts at 32 through 42, six bytes at 44 through 49,
    /// and ushorts at 50 and 52. That is 12 + 6 + 4 = 22 bytes of field data, matching the block
    /// lzl clears.
    /// </summary>
    public static unsafe void maq(CECGCMiscellaneous* k, uint8QManager* QMgr)
    {
        owe(QMgr, *(ushort*)((nint)k + 32));
        owe(QMgr, *(ushort*)((nint)k + 34));
        owe(QMgr, *(ushort*)((nint)k + 36));
        owe(QMgr, *(ushort*)((nint)k + 38));
        owe(QMgr, *(ushort*)((nint)k + 40));
        owe(QMgr, *(ushort*)((nint)k + 42));
        owe(QMgr, *(byte*)((nint)k + 44));
        owe(QMgr, *(byte*)((nint)k + 45));
        owe(QMgr, *(byte*)((nint)k + 46));
        owe(QMgr, *(byte*)((nint)k + 47));
        owe(QMgr, *(byte*)((nint)k + 48));
        owe(QMgr, *(byte*)((nint)k + 49));
        owe(QMgr, *(ushort*)((nint)k + 50));
        owe(QMgr, *(ushort*)((nint)k + 52));
    }

    /// <summary>
    /// Routes parsed text to one setter, using the same guards and address matching as lzg. Each
    /// branch narrows the atol result to the target field's width: ushort for offsets 32–42 and
    /// 50–52, byte for 44–49. An address inside a field, such as offset 33, matches no branch and
    /// is ignored.
    /// </summary>
    public static unsafe void maw(CECGCMiscellaneous* k, void* UserData, sbyte* sTag, int Len)
    {
        if (*(int*)((nint)k + 24) != 0 && *(byte*)((nint)k + 12) != 0 && *sTag != 10)
        {
            if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 32))
            {
                // The cast keeps only the low 16 bits, so text "65537" stores 1.
                lzm(k, (ushort)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 34))
            {
                lzo(k, (ushort)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 36))
            {
                lzq(k, (ushort)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 38))
            {
                lzs(k, (ushort)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 40))
            {
                lzu(k, (ushort)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 42))
            {
                lzw(k, (ushort)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 44))
            {
                // The byte fields keep only the low 8 bits of the parsed value, so text "257"
                // stores 1.
                lzy(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 45))
            {
                maa(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 46))
            {
                mac(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 47))
            {
                mae(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 48))
            {
                mag(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 49))
            {
                mai(k, (byte)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 50))
            {
                mak(k, (ushort)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 52))
            {
                mam(k, (ushort)atol(sTag));
            }
        }
    }

    public static unsafe void max(CECGCMiscellaneous* k, CECGCMiscellaneous* MyObjectSrc)
    {
    }

    /// <summary>
    /// Resets the record through otv and ott as above. It then zeroes 28 bytes from offset 32: the
    /// two ushorts at 32 and 34 plus the two 12-byte arrays at 36 and 48.
    /// </summary>
    public static unsafe void mbb(CECGCRhythmReport* k, byte bResetAll)
    {
        otv((DtData*)k, 0);
        ott((DtData*)k, 0);
        memset((void*)((nint)k + 32), 0, 28u);
    }

    public static unsafe void mbc(CECGCRhythmReport* k, ushort new_LeadArrangement)
    {
        *(ushort*)((nint)k + 32) = new_LeadArrangement;
    }

    public static unsafe ushort mbd(CECGCRhythmReport* k)
    {
        var functionReturnValue = *(ushort*)((nint)k + 32);
        return functionReturnValue;
    }

    public static unsafe void mbe(CECGCRhythmReport* k, ushort new_DefSpeedSetting)
    {
        *(ushort*)((nint)k + 34) = new_DefSpeedSetting;
    }

    public static unsafe ushort mbf(CECGCRhythmReport* k)
    {
        var functionReturnValue = *(ushort*)((nint)k + 34);
        return functionReturnValue;
    }

    /// <summary>
    /// Replaces the 12-byte array at offset 36. The array is zeroed first, so a shorter input
    /// leaves the tail zero: Length 5 copies five bytes, and bytes 5 through 11 stay 0. A null pBuf
    /// or a Length above 12 leaves the whole array zero rather than partly filled.
    /// </summary>
    public static unsafe void mbg(CECGCRhythmReport* k, byte* pBuf, ushort Length)
    {
        memset((void*)((nint)k + 36), 0, 12u);

        if (pBuf != null && Length <= 12u)
        {
            memcpy((void*)((nint)k + 36), (void*)pBuf,
                (uint)Length);
        }
    }

    /// <summary>
    /// Returns a pointer into the record itself, not a copy, so writes through it change the array.
    /// pSize, when given, receives the fixed capacity 12, not the number of bytes last stored by
    /// mbg.
    /// </summary>
    public static unsafe byte* mbh(CECGCRhythmReport* k, ushort* pSize)
    {
        if (pSize != null)
        {
            *(short*)pSize = 12;
        }

        var functionReturnValue = (nint)k + 36;
        return (byte*)functionReturnValue;
    }

    /// <summary>
    /// Same rules as mbg, applied to the second 12-byte array at offset 48. The array is cleared
    /// first, and only a non-null buffer of at most 12 bytes is copied in.
    /// </summary>
    public static unsafe void mbi(CECGCRhythmReport* k, byte* pBuf, ushort Length)
    {
        memset((void*)((nint)k + 48), 0, 12u);

        if (pBuf != null && Length <= 12u)
        {
            memcpy((void*)((nint)k + 48), (void*)pBuf,
                (uint)Length);
        }
    }

    /// <summary>
    /// Returns a live pointer to the array at offset 48 and reports its fixed size of 12 through
    /// pSize.
    /// </summary>
    public static unsafe byte* mbj(CECGCRhythmReport* k, ushort* pSize)
    {
        if (pSize != null)
        {
            *(short*)pSize = 12;
        }

        var functionReturnValue = (nint)k + 48;
        return (byte*)functionReturnValue;
    }

    /// <summary>
    /// Constant size 94 + 8 = 102, independent of the record's contents.
    /// </summary>
    public static unsafe ushort mbk(CECGCRhythmReport* k)
    {
        var nDataSize = 0;
        nDataSize = 94;
        nDataSize = (int)(nDataSize + 8L);
        var functionReturnValue = (ushort)nDataSize;
        return functionReturnValue;
    }

    /// <summary>
    /// Constant 25 + 10 = 35, independent of how many array bytes were set.
    /// </summary>
    public static unsafe uint mbl(CECGCRhythmReport* k)
    {
        var nPayloadSize = 0u;
        nPayloadSize = 25;
        nPayloadSize = (uint)(nPayloadSize + 10L);
        var functionReturnValue = nPayloadSize;
        return functionReturnValue;
    }

    /// <summary>
    /// Writes both ushorts, then all twelve bytes of each array, 28 bytes in total. Unused array
    /// slots go out as whatever they hold, which is zero after mbb or a short mbg/mbi.
    /// </summary>
    public static unsafe void mbm(CECGCRhythmReport* k, uint8QManager* QMgr)
    {
        var nLoopInd = 0u;

        owe(QMgr, *(ushort*)((nint)k + 32));
        owe(QMgr, *(ushort*)((nint)k + 34));
        for (nLoopInd = 0u; nLoopInd < 12u; nLoopInd += 1)
        {
            owe(QMgr, *(byte*)((nint)k + 36 + (int)nLoopInd));
        }

        for (nLoopInd = 0u; nLoopInd < 12u; nLoopInd += 1)
        {
            owe(QMgr, *(byte*)((nint)k + 48 + (int)nLoopInd));
        }
    }

    /// <summary>
    /// Routes parsed text into the record. The two ushort fields take a single atol value. The two
    /// byte arrays take a list of numbers, each ended by a semicolon, which is split into a
    /// temporary buffer and then handed to mbg or mbi. The guards on offsets 24 and 12 and on a
    /// leading line feed are the same as in the other parsers.
    /// </summary>
    public static unsafe void mbs(CECGCRhythmReport* k, void* UserData, sbyte* sTag, int Len)
    {
        sbyte* sCur;

        ushort nIdx = 0;

        sbyte* sTagTmp;

        if (*(int*)((nint)k + 24) != 0 && *(byte*)((nint)k + 12) != 0 && *sTag != 10)
        {
            if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 32))
            {
                mbc(k, (ushort)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 34))
            {
                mbe(k, (ushort)atol(sTag));
            }
            else
            {
                byte* pObj;
                sbyte* sTagTmp2;
                byte* ByteBufferOfSigned;
                ushort nIdx2;

                if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 36))
                {
                    pObj = default;
                    // The count from CalcArrayLength sets both the allocation size and the Length
                    // later given to mbg. A count above 12 therefore makes mbg leave the array all
                    // zero.
                    nIdx2 = (ushort)CalcArrayLength(sTag, (uint)Len);
                    pObj = (byte*)owi(0, nIdx2);
                    if (pObj != null)
                    {
                        sCur = sTag;
                        sTagTmp2 = sTag;
                        // Walks the Len characters of the text. At each semicolon (character code
                        // 59), the item starting at sTagTmp2 is parsed with atol and stored as a
                        // byte, and the start moves past the separator. With "3;5;" and Len 4,
                        // this stores bytes 3 and 5. Text after the last semicolon is not stored.
                        for (var nTagPos = 0; (nuint)sCur < (nuint)((nint)sTag + Len); sCur = sCur + 1)
                        {
                            if (*sCur == 59)
                            {
                                pObj[nTagPos] = (byte)atol(sTagTmp2);
                                sTagTmp2 = sCur + 1;
                                nTagPos += 1;
                            }
                        }
                    }

                    // mbg is called even when owi returned null. In that case it only clears the
                    // array, because it skips the copy for a null buffer.
                    mbg(k, pObj, nIdx2);
                    owk(0, pObj);
                }
                else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 48))
                {
                    ByteBufferOfSigned = default;
                    // This branch uses the same split-and-store steps as the offset-36 branch. The
                    // resulting bytes go to the array at offset 48 through mbi.
                    nIdx = (ushort)CalcArrayLength(sTag, (uint)Len);
                    ByteBufferOfSigned = (byte*)owi(0, nIdx);
                    if (ByteBufferOfSigned != null)
                    {
                        sCur = sTag;
                        sTagTmp = sTag;
                        for (var nTagPos = 0; (nuint)sCur < (nuint)((nint)sTag + Len); sCur = sCur + 1)
                        {
                            if (*sCur == 59)
                            {
                                ByteBufferOfSigned[nTagPos] = (byte)atol(sTagTmp);
                                sTagTmp = sCur + 1;
                                nTagPos += 1;
                            }
                        }
                    }

                    // As with mbg, a null buffer or a count above 12 leaves this array zeroed.
                    mbi(k, ByteBufferOfSigned, nIdx);
                    owk(0, ByteBufferOfSigned);
                }
            }
        }
    }

    public static unsafe void mbt(CECGCRhythmReport* k, CECGCRhythmReport* MyObjectSrc)
    {
    }

    /// <summary>
    /// Resets through otv and ott, then zeroes 60 bytes from offset 32. That block covers fifteen
    /// 32-bit fields at offsets 32, 36 … 88.
    /// </summary>
    public static unsafe void mbx(CECGDGlobalMeas* k, byte bResetAll)
    {
        otv((DtData*)k, 0);
        ott((DtData*)k, 0);
        memset((void*)((nint)k + 32), 0, 60u);
    }

    /// <summary>
    /// The setters store the uint's bit pattern in an int slot, and the getters cast it back, so
    /// every value round-trips unchanged. 4294967295 is held as −1 and read back as 4294967295.
    /// </summary>
    public static unsafe void mby(CECGDGlobalMeas* k, uint new_PDuration)
    {
        *(int*)((nint)k + 32) = (int)new_PDuration;
    }

    public static unsafe uint mbz(CECGDGlobalMeas* k)
    {
        var functionReturnValue = (uint)(*(int*)((nint)k + 32));
        return functionReturnValue;
    }

    public static unsafe void mca(CECGDGlobalMeas* k, uint new_PQDuration)
    {
        *(int*)((nint)k + 36) = (int)new_PQDuration;
    }

    public static unsafe uint mcb(CECGDGlobalMeas* k)
    {
        var functionReturnValue = (uint)(*(int*)((nint)k + 36));
        return functionReturnValue;
    }

    public static unsafe void mcc(CECGDGlobalMeas* k, uint new_QRSDuration)
    {
        *(int*)((nint)k + 40) = (int)new_QRSDuration;
    }

    public static unsafe uint mcd(CECGDGlobalMeas* k)
    {
        var functionReturnValue = (uint)(*(int*)((nint)k + 40));
        return functionReturnValue;
    }

    public static unsafe void mce(CECGDGlobalMeas* k, uint new_QTDuration)
    {
        *(int*)((nint)k + 44) = (int)new_QTDuration;
    }

    public static unsafe uint mcf(CECGDGlobalMeas* k)
    {
        var functionReturnValue = (uint)(*(int*)((nint)k + 44));
        return functionReturnValue;
    }

    public static unsafe void mcg(CECGDGlobalMeas* k, uint new_QTcDuration)
    {
        *(int*)((nint)k + 48) = (int)new_QTcDuration;
    }

    public static unsafe uint mch(CECGDGlobalMeas* k)
    {
        var functionReturnValue = (uint)(*(int*)((nint)k + 48));
        return functionReturnValue;
    }

    public static unsafe void mci(CECGDGlobalMeas* k, uint new_QTdDuration)
    {
        *(int*)((nint)k + 52) = (int)new_QTdDuration;
    }

    public static unsafe uint mcj(CECGDGlobalMeas* k)
    {
        var functionReturnValue = (uint)(*(int*)((nint)k + 52));
        return functionReturnValue;
    }

    public static unsafe void mck(CECGDGlobalMeas* k, uint new_PAxis)
    {
        *(int*)((nint)k + 56) = (int)new_PAxis;
    }

    public static unsafe uint mcl(CECGDGlobalMeas* k)
    {
        var functionReturnValue = (uint)(*(int*)((nint)k + 56));
        return functionReturnValue;
    }

    public static unsafe void mcm(CECGDGlobalMeas* k, uint new_QRSAxis)
    {
        *(int*)((nint)k + 60) = (int)new_QRSAxis;
    }

    public static unsafe uint mcn(CECGDGlobalMeas* k)
    {
        var functionReturnValue = (uint)(*(int*)((nint)k + 60));
        return functionReturnValue;
    }

    public static unsafe void mco(CECGDGlobalMeas* k, uint new_TAxis)
    {
        *(int*)((nint)k + 64) = (int)new_TAxis;
    }

    public static unsafe uint mcp(CECGDGlobalMeas* k)
    {
        var functionReturnValue = (uint)(*(int*)((nint)k + 64));
        return functionReturnValue;
    }

    public static unsafe void mcq(CECGDGlobalMeas* k, uint new_HeartRate)
    {
        *(int*)((nint)k + 68) = (int)new_HeartRate;
    }

    public static unsafe uint mcr(CECGDGlobalMeas* k)
    {
        var functionReturnValue = (uint)(*(int*)((nint)k + 68));
        return functionReturnValue;
    }

    public static unsafe void mcs(CECGDGlobalMeas* k, uint new_POnset)
    {
        *(int*)((nint)k + 72) = (int)new_POnset;
    }

    public static unsafe uint mct(CECGDGlobalMeas* k)
    {
        var functionReturnValue = (uint)(*(int*)((nint)k + 72));
        return functionReturnValue;
    }

    public static unsafe void mcu(CECGDGlobalMeas* k, uint new_POffset)
    {
        *(int*)((nint)k + 76) = (int)new_POffset;
    }

    public static unsafe uint mcv(CECGDGlobalMeas* k)
    {
        var functionReturnValue = (uint)(*(int*)((nint)k + 76));
        return functionReturnValue;
    }

    public static unsafe void mcw(CECGDGlobalMeas* k, uint new_QRSOnset)
    {
        *(int*)((nint)k + 80) = (int)new_QRSOnset;
    }

    public static unsafe uint mcx(CECGDGlobalMeas* k)
    {
        var functionReturnValue = (uint)(*(int*)((nint)k + 80));
        return functionReturnValue;
    }

    public static unsafe void mcy(CECGDGlobalMeas* k, uint new_QRSOffset)
    {
        *(int*)((nint)k + 84) = (int)new_QRSOffset;
    }

    public static unsafe uint mcz(CECGDGlobalMeas* k)
    {
        var functionReturnValue = (uint)(*(int*)((nint)k + 84));
        return functionReturnValue;
    }

    public static unsafe void mda(CECGDGlobalMeas* k, uint new_TOffset)
    {
        *(int*)((nint)k + 88) = (int)new_TOffset;
    }

    public static unsafe uint mdb(CECGDGlobalMeas* k)
    {
        var functionReturnValue = (uint)(*(int*)((nint)k + 88));
        return functionReturnValue;
    }

    /// <summary>
    /// Constant 92 + 8 = 100.
    /// </summary>
    public static unsafe ushort mdc(CECGDGlobalMeas* k)
    {
        var nDataSize = 0;
        nDataSize = 92;
        nDataSize = (int)(nDataSize + 8L);
        var functionReturnValue = (ushort)nDataSize;
        return functionReturnValue;
    }

    /// <summary>
    /// Constant 57 + 10 = 67.
    /// </summary>
    public static unsafe uint mdd(CECGDGlobalMeas* k)
    {
        var nPayloadSize = 0u;
        nPayloadSize = 57;
        nPayloadSize = (uint)(nPayloadSize + 10L);
        var functionReturnValue = nPayloadSize;
        return functionReturnValue;
    }

    /// <summary>
    /// Writes the fifteen 32-bit fields in offset order from 32 to 88, 60 bytes in all. Each is
    /// passed as uint, so negative bit patterns go out as large unsigned values.
    /// </summary>
    public static unsafe void mde(CECGDGlobalMeas* k, uint8QManager* QMgr)
    {
        owe(QMgr, (uint)(*(int*)((nint)k + 32)));
        owe(QMgr, (uint)(*(int*)((nint)k + 36)));
        owe(QMgr, (uint)(*(int*)((nint)k + 40)));
        owe(QMgr, (uint)(*(int*)((nint)k + 44)));
        owe(QMgr, (uint)(*(int*)((nint)k + 48)));
        owe(QMgr, (uint)(*(int*)((nint)k + 52)));
        owe(QMgr, (uint)(*(int*)((nint)k + 56)));
        owe(QMgr, (uint)(*(int*)((nint)k + 60)));
        owe(QMgr, (uint)(*(int*)((nint)k + 64)));
        owe(QMgr, (uint)(*(int*)((nint)k + 68)));
        owe(QMgr, (uint)(*(int*)((nint)k + 72)));
        owe(QMgr, (uint)(*(int*)((nint)k + 76)));
        owe(QMgr, (uint)(*(int*)((nint)k + 80)));
        owe(QMgr, (uint)(*(int*)((nint)k + 84)));
        owe(QMgr, (uint)(*(int*)((nint)k + 88)));
    }

    /// <summary>
    /// Routes parsed text to the matching 32-bit setter with the same guards as the other parsers.
    /// The atol result is cast to uint, so text "-1" is stored as the pattern for 4294967295 and
    /// mbz then returns 4294967295.
    /// </summary>
    public static unsafe void mdk(CECGDGlobalMeas* k, void* UserData, sbyte* sTag, int Len)
    {
        if (*(int*)((nint)k + 24) != 0 && *(byte*)((nint)k + 12) != 0 && *sTag != 10)
        {
            if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 32))
            {
                mby(k, (uint)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 36))
            {
                mca(k, (uint)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 40))
            {
                mcc(k, (uint)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 44))
            {
                mce(k, (uint)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 48))
            {
                mcg(k, (uint)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 52))
            {
                mci(k, (uint)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 56))
            {
                mck(k, (uint)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 60))
            {
                mcm(k, (uint)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 64))
            {
                mco(k, (uint)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 68))
            {
                mcq(k, (uint)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 72))
            {
                mcs(k, (uint)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 76))
            {
                mcu(k, (uint)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 80))
            {
                mcw(k, (uint)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 84))
            {
                mcy(k, (uint)atol(sTag));
            }
            else if ((nint)(nuint)(uint)(*(int*)((nint)k + 24)) == (nint)(nuint)((nint)k + 88))
            {
                mda(k, (uint)atol(sTag));
            }
        }
    }

    public static unsafe void mdl(CECGDGlobalMeas* k, CECGDGlobalMeas* MyObjectSrc)
    {
    }

    /// <summary>
    /// Resets through otv and ott, then clears the 108 bytes from offset 40 through 147. It then
    /// passes the value held at offset 32 to owk and zeroes that slot and the 16-bit value at
    /// offset 36. Zeroing offset 32 means a second reset passes 0 to owk rather than the old value
    /// again.
    /// </summary>
    public static unsafe void mdp(CECGDLeadMeas* k, byte bResetAll)
    {
        otv((DtData*)k, 0);
        ott((DtData*)k, 0);
        memset((void*)((nint)k + 40), 0, 108u);
        owk(0, (void*)*(int*)((nint)k + 32));
        *(int*)((nint)k + 32) = 0;
        *(short*)((nint)k + 36) = 0;
    }

    /// <summary>
    /// The field at offset 40 is a ushort. Offset 42 is not set by this setter or by the int fields
    /// that follow, which start at 44.
    /// </summary>
    public static unsafe void mdq(CECGDLeadMeas* k, ushort new_LeadIdentifier)
    {
        *(ushort*)((nint)k + 40) = new_LeadIdentifier;
    }

    public static unsafe ushort mdr(CECGDLeadMeas* k)
    {
        var functionReturnValue = *(ushort*)((nint)k + 40);
        return functionReturnValue;
    }

    /// <summary>
    /// Unlike the measurement fields of the previous record, these fields are signed ints, so
    /// negative values such as −120 are stored and returned as they are.
    /// </summary>
    public static unsafe void mds(CECGDLeadMeas* k, int new_PposAmp)
    {
        *(int*)((nint)k + 44) = new_PposAmp;
    }

    public static unsafe int mdt(CECGDLeadMeas* k)
    {
        var functionReturnValue = *(int*)((nint)k + 44);
        return functionReturnValue;
    }

    public static unsafe void mdu(CECGDLeadMeas* k, int new_PnegAmp)
    {
        *(int*)((nint)k + 48) = new_PnegAmp;
    }

    public static unsafe int mdv(CECGDLeadMeas* k)
    {
        var functionReturnValue = *(int*)((nint)k + 48);
        return functionReturnValue;
    }

    public static unsafe void mdw(CECGDLeadMeas* k, int new_QDuration)
    {
        *(int*)((nint)k + 52) = new_QDuration;
    }

    public static unsafe int mdx(CECGDLeadMeas* k)
    {
        var functionReturnValue = *(int*)((nint)k + 52);
        return functionReturnValue;
    }

    public static unsafe void mdy(CECGDLeadMeas* k, int new_QAmp)
    {
        *(int*)((nint)k + 56) = new_QAmp;
    }

    public static unsafe int mdz(CECGDLeadMeas* k)
    {
        var functionReturnValue = *(int*)((nint)k + 56);
        return functionReturnValue;
    }

}
