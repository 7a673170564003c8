/*
 * Static routines for five record structs reached through pointers, covering resets (Init), member
 * getters and setters, a serialization byte budget (QMGR_Size), member output in a fixed order to
 * a uint8QManager (objtouint8), and handling of XML element text during loading (xmlElementData).
 * Most of these types follow one shape: Init resets the DtData part through a cast and zeroes a
 * run of bytes, scalar setters store values without range checks, and fixed-size arrays are
 * cleared before a bounded copy. xmlElementData compares _tagContext with the addresses of members
 * and passes the text to the matching setter, so the stored address, not the tag name, picks the
 * target. Variable-length data (the _p byte array and the two ushort tables) lives in
 * MemAlloc/MemRealloc blocks owned by the record; a Set with a null buffer releases them, and so
 * does Init for the report record.
 */
using System;

unsafe partial class Module
{
    /// <summary>
    /// Replaces the byte array in k-&gt;_p with a copy of NumElements bytes from pBuf. Elements are
    /// single bytes, so _ElemSize serves as both the element count and the byte length. A null pBuf
    /// empties the array instead: the count drops to zero and the block is released. _p._p must be
    /// null or an earlier block from this allocator, because it is handed to MemRealloc and
    /// MemFree.
    /// </summary>
    unsafe public static void CDataTransferDExtStd_p_Set(CDataTransferDExtStd* k, byte* pBuf,
            ushort NumElements)
    {
        if (pBuf != ((void *) 0))
        {
        // The count is stored before reallocating because MemRealloc below sizes the block from
        // _ElemSize; NumElements 5 makes the block 5 bytes long.
        k->_p._ElemSize = NumElements;

        // The old pointer is passed in so that an existing array is resized rather than replaced
        // by an unrelated block.
        k->_p._p = MemRealloc(0, k->_p._p, k->_p._ElemSize);
        // The copy runs only when the allocator returned a block. pBuf stays owned by the caller,
        // which is why xmlElementData frees its own buffer right after calling this method.
        if (k->_p._p != ((void *) 0))
        {
            memcpy(k->_p._p, pBuf, k->_p._ElemSize);
        }
        }
        else
        {
        k->_p._ElemSize = 0;
        // The pointer is nulled after freeing so that later Get calls return null with a zero
        // count, not a released block.
        MemFree(0, k->_p._p);
        k->_p._p = null;
        }
    }

    /// <summary>
    /// Returns the object's own block, not a copy, so the bytes are only good until the next p_Set
    /// on the same object.
    /// </summary>
    unsafe public static byte* CDataTransferDExtStd_p_Get(CDataTransferDExtStd* k,
            ushort* pSize)
    {
        // *pSize is written only when the array is non-empty. For an empty array it keeps whatever
        // the caller stored, so a caller that needs the size should set it to 0 first.
        if ((pSize != ((void *) 0)) && (k->_p._ElemSize != 0))
        {
        *pSize = k->_p._ElemSize;
        }

        return k->_p._p;
    }


    /// <summary>
    /// Returns a fixed 200 without reading k; the other GetMaxElements methods in this file follow
    /// the same pattern with their own constants.
    /// </summary>
    unsafe public static ushort CDataTransferDExtStd_p_GetMaxElements(
            CDataTransferDExtStd* k)
    {
        return 200;
    }

    /// <summary>
    /// Adds up a byte budget for this object: a fixed 13, then a 2-byte length field plus one byte
    /// per element of _p, then 2 more bytes for the element-size value.
    /// </summary>
    unsafe public static uint CDataTransferDExtStd_QMGR_Size(CDataTransferDExtStd* k)
    {
        uint ItemSize = 0;

        ItemSize = 13;

        // With _ElemSize 5 this adds 2 + 5, so the method returns 13 + 7 + 2 = 22. An empty array
        // gives 17.
        ItemSize += 2 + (uint)(sizeof(byte) * k->_p._ElemSize);
        ItemSize += sizeof(UInt16);    // element size value

        return ItemSize;
    }

    /// <summary>
    /// Writes the two timeout values widened to uint, then the element count, then each byte of _p
    /// from index 0. A reader of this stream has to take the fields in the same order. The count
    /// comes before the bytes so that the reader knows how many bytes follow.
    /// </summary>
    unsafe public static void CDataTransferDExtStd_objtouint8(CDataTransferDExtStd* k,
            uint8QManager* QMgr)
    {
        UInt32 i = 0;
        QMgrWrite(QMgr, (uint)k->TimeoutBCSetting);
        QMgrWrite(QMgr, (uint)k->TimeoutOneBCSetting);
        QMgrWrite(QMgr, k->_p._ElemSize);

        // The loop is bounded by the stored count, so an empty array writes only the count.
        for (i = 0; i < k->_p._ElemSize; i++)
        {
        QMgrWrite(QMgr, k->_p._p[i]);
        }
    }

    /// <summary>
    /// Handles the character data of one XML element while a stored object is loaded. Each branch
    /// compares _tagContext with the address of one member to choose the setter. Nothing happens
    /// unless _tagContext is non-zero and _readingFromFile is non-zero. Text whose first character
    /// is a newline is skipped.
    /// </summary>
    unsafe public static void CDataTransferDExtStd_xmlElementData(
            CDataTransferDExtStd* k, void* UserData, sbyte* sTag, int Len)
    {
        if ((k->_tagContext != 0) && (k->_readingFromFile != 0) &&
            (sTag[0] != ('\n')))
        {
        // Both addresses are cast to uint before comparing, so the match is on the member's
        // location inside this particular k.
        if ((uint)k->_tagContext == (uint) &k->TimeoutBCSetting)
        {
            // atol parses the leading decimal number of the text, so "1500" becomes 1500, which is
            // then cast to uint for the setter.
            CDataTransferDExtStd_TimeoutBCSetting_Set(k,(uint)atol(sTag));
        }
        else
        if ((uint)k->_tagContext == (uint) &k->TimeoutOneBCSetting)
        {
            CDataTransferDExtStd_TimeoutOneBCSetting_Set(k,(uint)atol(sTag));
        }
        else
        if ((uint)k->_tagContext == (uint) &k->_p)
        {
            // Array text is a run of numbers, each closed by ';'. CalcArrayLength gives the
            // element count, a temporary byte buffer of that size receives the parsed values, and
            // p_Set copies them into the object.
            byte* pBuf = null;

            ushort lNumElements = 0;
            // The count is narrowed to ushort to match _ElemSize and the NumElements parameter of
            // p_Set.
            lNumElements = ((ushort)CalcArrayLength(sTag, (uint) Len));
            pBuf = ((byte *) MemAlloc(0, lNumElements));
            if (pBuf != ((void *) 0))
            {
            // p scans character by character, while psTag stays at the start of the number
            // currently being read.
            sbyte* p = sTag;
            sbyte* psTag = sTag;

            int i = 0;
            // The scan covers at most Len characters and stops early once lNumElements values are
            // stored. At each ';', atol reads from psTag and the value is cast to byte, so only
            // its low 8 bits are kept. For "12;300;" the entries become 12 and 44, since 300 - 256
            // = 44.
            while (((uint) p < (uint) (sTag + Len)) && (i < lNumElements))
            {
                if (*p == (';'))
                {
                (pBuf[i]) = ((byte)atol(psTag));
                // psTag moves one past the ';' so that the next atol starts at the following
                // number; a number is stored only once its closing ';' is reached.
                psTag = p + 1;
                i++;
                }

                p++;
            }
            }

            // This call also runs when MemAlloc returned null. In that case p_Set takes its null
            // branch and leaves the array empty. The temporary buffer is then freed, because p_Set
            // keeps its own copy.
            CDataTransferDExtStd_p_Set(k, pBuf, lNumElements);
            MemFree(0, (void *)(pBuf));
        }
        }
    }

    unsafe public static void CDataTransferDExtStd_objToobj(CDataTransferDExtStd* k,
            CDataTransferDExtStd* MyObjectSrc)
    {
    }

    //********************************************************************
    //	Class CDeviceCStd Say Dynamics ValidInit
    //********************************************************************

    unsafe public static void CDeviceCStd_Init(CDeviceCStd* k, byte bResetAll)
    {
        // Resets and invalidates the DtData part through a cast of k, which requires CDeviceCStd
        // to begin with the DtData layout.
        DtData_reset((DtData *)(k), 0);
        DtData_invalidate((DtData *)(k), 0);
        // Zeroes 150 bytes starting at _PowerLock, clearing every member laid out from there. The
        // count has to follow the struct layout whenever members are added or resized.
        Module.memset(&k->_Set._PowerTimeSettingsSet._PowerLock, 0, (uint)150);
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods StandbyInterval Method Set
    //********************************************************************

    unsafe public static void CDeviceCStd_StandbyInterval_Set(CDeviceCStd* k,
            ushort new_StandbyInterval)
    {
        /* set the member attribute */
        k->StandbyInterval = new_StandbyInterval;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods StandbyInterval Method Get
    //********************************************************************

    unsafe public static ushort CDeviceCStd_StandbyInterval_Get(CDeviceCStd* k)
    {
        // Plain accessors like this pair do no range checks. Any ushort is stored and returned
        // unchanged, and xmlElementData feeds them values already narrowed from atol.
        return k->StandbyInterval;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods AutoOffInterval Method Set
    //********************************************************************

    unsafe public static void CDeviceCStd_AutoOffInterval_Set(CDeviceCStd* k,
            ushort new_AutoOffInterval)
    {
        /* set the member attribute */
        k->AutoOffInterval = new_AutoOffInterval;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods AutoOffInterval Method Get
    //********************************************************************

    unsafe public static ushort CDeviceCStd_AutoOffInterval_Get(CDeviceCStd* k)
    {
        // Same plain pattern; the value comes back exactly as the setter stored it.
        return k->AutoOffInterval;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods DisableStandbyExtPower Method Set
    //********************************************************************

    unsafe public static void CDeviceCStd_DisableStandbyExtPower_Set(CDeviceCStd* k,
            byte new_DisableStandbyExtPower)
    {
        /* set the member attribute */
        k->DisableStandbyExtPower = new_DisableStandbyExtPower;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods DisableStandbyExtPower Method Get
    //********************************************************************

    unsafe public static byte CDeviceCStd_DisableStandbyExtPower_Get(CDeviceCStd* k)
    {
        // The Disable flags and AudioBeeperEnabled are single bytes stored as given, so any value
        // from 0 to 255 is kept, not only 0 and 1.
        return k->DisableStandbyExtPower;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods DisableAutoOffExtPower Method Set
    //********************************************************************

    unsafe public static void CDeviceCStd_DisableAutoOffExtPower_Set(CDeviceCStd* k,
            byte new_DisableAutoOffExtPower)
    {
        /* set the member attribute */
        k->DisableAutoOffExtPower = new_DisableAutoOffExtPower;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods DisableAutoOffExtPower Method Get
    //********************************************************************

    unsafe public static byte CDeviceCStd_DisableAutoOffExtPower_Get(CDeviceCStd* k)
    {
        return k->DisableAutoOffExtPower;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods AudioBeeperEnabled Method Set
    //********************************************************************

    unsafe public static void CDeviceCStd_AudioBeeperEnabled_Set(CDeviceCStd* k,
            byte new_AudioBeeperEnabled)
    {
        /* set the member attribute */
        k->AudioBeeperEnabled = new_AudioBeeperEnabled;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods AudioBeeperEnabled Method Get
    //********************************************************************

    unsafe public static byte CDeviceCStd_AudioBeeperEnabled_Get(CDeviceCStd* k)
    {
        return k->AudioBeeperEnabled;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods Language Method Set
    //********************************************************************

    unsafe public static void CDeviceCStd_Language_Set(CDeviceCStd* k,
            ushort new_Language)
    {
        /* set the member attribute */
        k->Language = new_Language;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods Language Method Get
    //********************************************************************

    unsafe public static ushort CDeviceCStd_Language_Get(CDeviceCStd* k)
    {
        // Language, DisplayDateFormat and DisplayTimeFormat are stored as raw ushort codes; no
        // code in this file checks or maps them.
        return k->Language;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods DisplayDateFormat Method Set
    //********************************************************************

    unsafe public static void CDeviceCStd_DisplayDateFormat_Set(CDeviceCStd* k,
            ushort new_DisplayDateFormat)
    {
        /* set the member attribute */
        k->DisplayDateFormat = new_DisplayDateFormat;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods DisplayDateFormat Method Get
    //********************************************************************

    unsafe public static ushort CDeviceCStd_DisplayDateFormat_Get(CDeviceCStd* k)
    {
        return k->DisplayDateFormat;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods DisplayTimeFormat Method Set
    //********************************************************************

    unsafe public static void CDeviceCStd_DisplayTimeFormat_Set(CDeviceCStd* k,
            ushort new_DisplayTimeFormat)
    {
        /* set the member attribute */
        k->DisplayTimeFormat = new_DisplayTimeFormat;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods DisplayTimeFormat Method Get
    //********************************************************************

    unsafe public static ushort CDeviceCStd_DisplayTimeFormat_Get(CDeviceCStd* k)
    {
        return k->DisplayTimeFormat;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods SupplyVoltage Method Set
    //********************************************************************

    unsafe public static void CDeviceCStd_SupplyVoltage_Set(CDeviceCStd* k,
            ushort new_SupplyVoltage)
    {
        /* set the member attribute */
        k->SupplyVoltage = new_SupplyVoltage;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods SupplyVoltage Method Get
    //********************************************************************

    unsafe public static ushort CDeviceCStd_SupplyVoltage_Get(CDeviceCStd* k)
    {
        // SupplyVoltage is stored as a raw ushort with no unit conversion here.
        return k->SupplyVoltage;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods Name Method Set
    //********************************************************************

    unsafe public static void CDeviceCStd_Name_Set(CDeviceCStd* k, ushort* pBuf,
            ushort Length)
    {
        // Name holds 21 ushort characters. The whole array is cleared first, so a rejected or
        // shorter input never leaves old characters behind. A copy happens only for Length up to
        // 20, so the last slot stays zero. Length 5 copies 10 bytes and leaves entries 5 through
        // 20 at zero, while Length 21 or more leaves Name empty.
        memset(k->Name, 0, (UInt32)21 * sizeof(ushort));

        if ((pBuf != ((void *) 0)) && (Length < 21))
        {
        // Length counts characters, so the byte count is doubled for the 2-byte ushort.
        memcpy(k->Name, pBuf, (uint)(Length * sizeof(ushort)));
        }
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods Name Method Get
    //********************************************************************

    unsafe public static ushort* CDeviceCStd_Name_Get(CDeviceCStd* k, ushort* pSize)
    {
        // Reports the fixed capacity 21, not the length of the stored text. The stored text ends
        // at its first zero entry, which Name_Set always leaves in place. The pointer returned is
        // the array inside k itself.
        if (pSize != ((void *) 0))
        {
        (pSize[0]) = ((ushort) ((byte)21));
        }

        return k->Name;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods CharSetPage Method Set
    //********************************************************************

    unsafe public static void CDeviceCStd_CharSetPage_Set(CDeviceCStd* k,
            ushort new_CharSetPage)
    {
        /* set the member attribute */
        k->CharSetPage = new_CharSetPage;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods CharSetPage Method Get
    //********************************************************************

    unsafe public static ushort CDeviceCStd_CharSetPage_Get(CDeviceCStd* k)
    {
        // CharSetPage is stored as a raw ushort code like the other scalar members.
        return k->CharSetPage;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods Text Method Set
    //********************************************************************

    unsafe public static void CDeviceCStd_Text_Set(CDeviceCStd* k, ushort* pBuf,
            ushort Length)
    {
        // Same scheme as Name_Set with 41 slots: the array is cleared first and filled only for
        // Length up to 40, so a trailing zero always remains.
        memset(k->Text, 0, (UInt32)41 * sizeof(ushort));

        if ((pBuf != ((void *) 0)) && (Length < 41))
        {
        memcpy(k->Text, pBuf, (uint)(Length * sizeof(ushort)));
        }
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods Text Method Get
    //********************************************************************

    unsafe public static ushort* CDeviceCStd_Text_Get(CDeviceCStd* k, ushort* pSize)
    {
        // As with Name_Get, the size reported is the fixed capacity 41, and the pointer refers to
        // the array inside k.
        if (pSize != ((void *) 0))
        {
        (pSize[0]) = ((ushort) ((byte)41));
        }

        return k->Text;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Dynamics CDeviceCStdP_GetMaxElements Method
    //********************************************************************

    unsafe public static ushort CDeviceCStd_p_GetMaxElements(CDeviceCStd* k)
    {
        // Fixed 200, independent of k.
        return 200;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Dynamics CDeviceCStd_QMGR_Size Method
    //********************************************************************

    unsafe public static uint CDeviceCStd_QMGR_Size(CDeviceCStd* k)
    {
        uint ItemSize = 0;

        // Every CDeviceCStd member has a fixed size, so the budget is constant: 154 plus 2 for the
        // element-size value gives 156 for every object.
        ItemSize = 154;

        ItemSize += sizeof(UInt16);    // element size value

        return ItemSize;
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods objtouint8 Method
    //********************************************************************

    unsafe public static void CDeviceCStd_objtouint8(CDeviceCStd* k, uint8QManager* QMgr)
    {
        UInt32 i = 0;
        // The DtData part goes first, with _PowerLock passed along, followed by the scalar members
        // in the order listed. A reader has to consume the stream in exactly this order.
        DtData_xmlc2_convtouint8((DtData *)(k), QMgr, k->_Set._PowerTimeSettingsSet._PowerLock);
        QMgrWrite(QMgr, k->StandbyInterval);
        QMgrWrite(QMgr, k->AutoOffInterval);
        QMgrWrite(QMgr, k->DisableStandbyExtPower);
        QMgrWrite(QMgr, k->DisableAutoOffExtPower);
        QMgrWrite(QMgr, k->AudioBeeperEnabled);
        QMgrWrite(QMgr, k->Language);
        QMgrWrite(QMgr, k->DisplayDateFormat);
        QMgrWrite(QMgr, k->DisplayTimeFormat);
        QMgrWrite(QMgr, k->SupplyVoltage);

        // Every Name slot is written, including the zeros after the text, so the output length
        // does not depend on how long the text is.
        for (i = 0; i < 21; i++)
        {
        QMgrWrite(QMgr, k->Name[i]);
        }

        QMgrWrite(QMgr, k->CharSetPage);

        // Text is written the same way, all 41 slots, right after CharSetPage.
        for (i = 0; i < 41; i++)
        {
        QMgrWrite(QMgr, k->Text[i]);
        }
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods xmlElementData Method
    //********************************************************************

    unsafe public static void CDeviceCStd_xmlElementData(CDeviceCStd* k, void* UserData,
            sbyte* sTag, int Len)
    {
        // Same dispatch as the CDataTransferDExtStd version: the address in _tagContext selects
        // the member, and numeric members receive atol of the text narrowed to the member's type.
        if ((k->_tagContext != 0) && (k->_readingFromFile != 0) &&
            (sTag[0] != ('\n')))
        {
        if ((uint)k->_tagContext == (uint) &k->_Set._PowerTimeSettingsSet._PowerLock)
        {
            // _PowerLock is parsed by xmltotime, which writes straight into the member without
            // going through a setter.
            xmltotime(sTag, &k->_Set._PowerTimeSettingsSet._PowerLock); 
        }
        else
        if ((uint)k->_tagContext == (uint) &k->StandbyInterval)
        {
            CDeviceCStd_StandbyInterval_Set(k,(ushort)atol(sTag));
        }
        else
        if ((uint)k->_tagContext == (uint) &k->AutoOffInterval)
        {
            CDeviceCStd_AutoOffInterval_Set(k,(ushort)atol(sTag));
        }
        else
        if ((uint)k->_tagContext == (uint) &k->DisableStandbyExtPower)
        {
            // The cast to byte keeps only the low 8 bits of the parsed number, so the text "256"
            // stores 0 and "257" stores 1.
            CDeviceCStd_DisableStandbyExtPower_Set(k,(byte)atol(sTag));
        }
        else
        if ((uint)k->_tagContext == (uint) &k->DisableAutoOffExtPower)
        {
            CDeviceCStd_DisableAutoOffExtPower_Set(k,(byte)atol(sTag));
        }
        else
        if ((uint)k->_tagContext == (uint) &k->AudioBeeperEnabled)
        {
            CDeviceCStd_AudioBeeperEnabled_Set(k,(byte)atol(sTag));
        }
        else
        if ((uint)k->_tagContext == (uint) &k->Language)
        {
            // Narrowing to ushort keeps the low 16 bits, so 65536 stores 0.
            CDeviceCStd_Language_Set(k,(ushort)atol(sTag));
        }
        else
        if ((uint)k->_tagContext == (uint) &k->DisplayDateFormat)
        {
            CDeviceCStd_DisplayDateFormat_Set(k,(ushort)atol(sTag));
        }
        else
        if ((uint)k->_tagContext == (uint) &k->DisplayTimeFormat)
        {
            CDeviceCStd_DisplayTimeFormat_Set(k,(ushort)atol(sTag));
        }
        else
        if ((uint)k->_tagContext == (uint) &k->SupplyVoltage)
        {
            CDeviceCStd_SupplyVoltage_Set(k,(ushort)atol(sTag));
        }
        else
        if ((uint)k->_tagContext == (uint) k->Name)
        {
            ushort* pBuf = null;

            // A temporary buffer of Len ushort entries is filled by strtowcs from the element
            // text. It is then passed to Name_Set with Len as the character count, so text of 21
            // or more characters leaves Name cleared.
            pBuf = ((ushort *) MemAlloc(0, (uint)(Len * sizeof(ushort))));
            if (pBuf != ((void *) 0))
            {
            strtowcs(pBuf, sTag, (uint)Len);
            CDeviceCStd_Name_Set(k, pBuf, (ushort) Len);
            }
            // The temporary buffer is freed after the call, because Name_Set copies what it needs
            // into k.
            MemFree(0, (void *)(pBuf));
        }
        else
        if ((uint)k->_tagContext == (uint) &k->CharSetPage)
        {
            CDeviceCStd_CharSetPage_Set(k,(ushort)atol(sTag));
        }
        else
        if ((uint)k->_tagContext == (uint) k->Text)
        {
            // Same as the Name branch; Text_Set accepts up to 40 characters and clears Text for
            // longer input.
            ushort* pBuf = null;

            pBuf = ((ushort *) MemAlloc(0, (uint)(Len * sizeof(ushort))));
            if (pBuf != ((void *) 0))
            {
            strtowcs(pBuf, sTag, (uint)Len);
            CDeviceCStd_Text_Set(k, pBuf, (ushort) Len);
            }
            // Text_Set has already copied the characters into k, so the temporary buffer can go.
            MemFree(0, (void *)(pBuf));
        }
        }
    }

    //********************************************************************
    //	Class CDeviceCStd Say Methods objToobj Method
    //********************************************************************

    unsafe public static void CDeviceCStd_objToobj(CDeviceCStd* k,
            CDeviceCStd* MyObjectSrc)
    {
    }

    //********************************************************************
    //	Class CDeviceDStd Say Dynamics ValidInit
    //********************************************************************

    unsafe public static void CDeviceDStd_Init(CDeviceDStd* k, byte bResetAll)
    {
        // Resets the DtData part in the same order as CDeviceCStd_Init.
        DtData_reset((DtData *)(k), 0);
        DtData_invalidate((DtData *)(k), 0);
        // Zeroes 76 bytes from _InterpretStatus onward, a count that has to match the members laid
        // out from there.
        Module.memset(&k->_Set._InterpretData._InterpretStatus, 0, (uint)76);
    }

    //********************************************************************
    //	Class CDeviceDStd Say Methods RunTime Method Set
    //********************************************************************

    unsafe public static void CDeviceDStd_RunTime_Set(CDeviceDStd* k, uint new_RunTime)
    {
        /* set the member attribute */
        k->RunTime = (int) new_RunTime;
    }

    //********************************************************************
    //	Class CDeviceDStd Say Methods RunTime Method Get
    //********************************************************************

    unsafe public static uint CDeviceDStd_RunTime_Get(CDeviceDStd* k)
    {
        // RunTime is stored as int but exposed as uint. With unchecked conversions (the C#
        // default) the value round-trips bit for bit: 3000000000 is held as -1294967296 and read
        // back as 3000000000.
        return (uint) k->RunTime;
    }

    //********************************************************************
    //	Class CDeviceDStd Say Methods InstrumentSerialNumber Method Set
    //********************************************************************

    unsafe public static void CDeviceDStd_InstrumentSerialNumber_Set(CDeviceDStd* k,
            sbyte* pBuf, ushort Length)
    {
        // The serial number is kept as 32 single-byte characters. The buffer is cleared first and
        // filled only when Length is at most 31, so a zero byte always ends the stored text, and
        // longer input leaves it empty. Length here is a byte count, unlike Name_Set where it
        // counts 2-byte characters.
        memset(k->InstrumentSerialNumber, 0, (UInt32)32);

        if ((pBuf != ((void *) 0)) && (Length < 32))
        {
        // The copy size is Length bytes, with no scaling, because the elements are single bytes.
        memcpy(k->InstrumentSerialNumber, pBuf, Length);
        }
    }

    //********************************************************************
    //	Class CDeviceDStd Say Methods InstrumentSerialNumber Method Get
    //********************************************************************

    unsafe public static sbyte* CDeviceDStd_InstrumentSerialNumber_Get(CDeviceDStd* k,
            ushort* pSize)
    {
        // Reports the fixed capacity 32 and returns the array inside k.
        if (pSize != ((void *) 0))
        {
        (pSize[0]) = ((ushort) ((byte)32));
        }

        return k->InstrumentSerialNumber;
    }

    //********************************************************************
    //	Class CDeviceDStd Say Methods MachinePartNumber Method Set
    //********************************************************************

    unsafe public static void CDeviceDStd_MachinePartNumber_Set(CDeviceDStd* k,
            sbyte* pBuf, ushort Length)
    {
        // Same pattern with 16 bytes: at most 15 are copied, so a zero byte always follows the
        // text.
        memset(k->MachinePartNumber, 0, (UInt32)16);

        if ((pBuf != ((void *) 0)) && (Length < 16))
        {
        memcpy(k->MachinePartNumber, pBuf, Length);
        }
    }

    //********************************************************************
    //	Class CDeviceDStd Say Methods MachinePartNumber Method Get
    //********************************************************************

    unsafe public static sbyte* CDeviceDStd_MachinePartNumber_Get(CDeviceDStd* k,
            ushort* pSize)
    {
        // Reports the fixed capacity 16 whatever the stored text.
        if (pSize != ((void *) 0))
        {
        (pSize[0]) = ((ushort) ((byte)16));
        }

        return k->MachinePartNumber;
    }

    //********************************************************************
    //	Class CDeviceDStd Say Methods ProductCode Method Set
    //********************************************************************

    unsafe public static void CDeviceDStd_ProductCode_Set(CDeviceDStd* k, byte* pBuf,
            ushort Length)
    {
        // ProductCode is a table of 16 raw bytes filled from parsed numbers, and the bound here is
        // Length <= 16. All 16 bytes may therefore be set with no zero after them; objtouint8
        // writes the table by its fixed count of 16. Longer input leaves the table all zero.
        memset(k->ProductCode, 0, (UInt32)16);

        if ((pBuf != ((void *) 0)) && (Length <= 16))
        {
        memcpy(k->ProductCode, pBuf, Length);
        }
    }

    //********************************************************************
    //	Class CDeviceDStd Say Methods ProductCode Method Get
    //********************************************************************

    unsafe public static byte* CDeviceDStd_ProductCode_Get(CDeviceDStd* k,
            ushort* pSize)
    {
        if (pSize != ((void *) 0))
        {
        (pSize[0]) = ((ushort) ((byte)16));
        }

        return k->ProductCode;
    }

    //********************************************************************
    //	Class CDeviceDStd Say Dynamics CDeviceDStdP_GetMaxElements Method
    //********************************************************************

    unsafe public static ushort CDeviceDStd_p_GetMaxElements(CDeviceDStd* k)
    {
        // Fixed 100 for this type, independent of k.
        return 100;
    }

    //********************************************************************
    //	Class CDeviceDStd Say Dynamics CDeviceDStd_QMGR_Size Method
    //********************************************************************

    unsafe public static uint CDeviceDStd_QMGR_Size(CDeviceDStd* k)
    {
        uint ItemSize = 0;

        // Fixed budget: 81 plus 2 for the element-size value, 83 in all.
        ItemSize = 81;

        ItemSize += sizeof(UInt16);    // element size value

        return ItemSize;
    }

    //********************************************************************
    //	Class CDeviceDStd Say Methods objtouint8 Method
    //********************************************************************

    unsafe public static void CDeviceDStd_objtouint8(CDeviceDStd* k, uint8QManager* QMgr)
    {
        UInt32 i = 0;
        // The DtData part goes first, with _InterpretStatus passed along, then RunTime as uint.
        DtData_xmlc2_convtouint8((DtData *)(k), QMgr, k->_Set._InterpretData._InterpretStatus);
        QMgrWrite(QMgr, (uint)(k->RunTime));

        // The three fixed arrays follow in turn, 32, 16 and 16 bytes, every slot written, so the
        // output has the same length for every object.
        for (i = 0; i < 32; i++)
        {
        // The sbyte characters are cast to byte, which keeps their bit pattern.
        QMgrWrite(QMgr, (byte)(k->InstrumentSerialNumber[i]));
        }

        for (i = 0; i < 16; i++)
        {
        QMgrWrite(QMgr, (byte)(k->MachinePartNumber[i]));
        }

        for (i = 0; i < 16; i++)
        {
        QMgrWrite(QMgr, k->ProductCode[i]);
        }
    }

    //********************************************************************
    //	Class CDeviceDStd Say Methods xmlElementData Method
    //********************************************************************

    unsafe public static void CDeviceDStd_xmlElementData(CDeviceDStd* k, void* UserData,
            sbyte* sTag, int Len)
    {
        if ((k->_tagContext != 0) && (k->_readingFromFile != 0) &&
            (sTag[0] != ('\n')))
        {
        // _InterpretStatus is parsed by xmltotime directly into the member, like _PowerLock in
        // CDeviceCStd.
        if ((uint)k->_tagContext == (uint) &k->_Set._InterpretData._InterpretStatus)
        {
            xmltotime(sTag, &k->_Set._InterpretData._InterpretStatus); 
        }
        else
        if ((uint)k->_tagContext == (uint) &k->RunTime)
        {
            // The text is parsed by atol and cast to uint; the setter then stores it as int, bit
            // for bit.
            CDeviceDStd_RunTime_Set(k,(uint)atol(sTag));
        }
        else
        if ((uint)k->_tagContext == (uint) k->InstrumentSerialNumber)
        {
            // The element text goes straight to the setter with no intermediate buffer, since both
            // sides use single-byte characters. Len is the byte count, so text of 32 or more bytes
            // leaves the serial number cleared.
            CDeviceDStd_InstrumentSerialNumber_Set(k, sTag, (ushort) Len);
        }
        else
        if ((uint)k->_tagContext == (uint) k->MachinePartNumber)
        {
            // Same direct copy; text of 16 or more bytes leaves MachinePartNumber cleared.
            CDeviceDStd_MachinePartNumber_Set(k, sTag, (ushort) Len);
        }
        else
        if ((uint)k->_tagContext == (uint) k->ProductCode)
        {
            // Parsed as a ';'-closed list of numbers, exactly like the _p array of
            // CDataTransferDExtStd, with each value narrowed to a byte. "1;2;3;" gives the bytes
            // 1, 2, 3.
            byte* pBuf = null;

            ushort lNumElements = 0;
            lNumElements = ((ushort)CalcArrayLength(sTag, (uint) Len));
            pBuf = ((byte *) MemAlloc(0, lNumElements));
            if (pBuf != ((void *) 0))
            {
            sbyte* p = sTag;
            sbyte* psTag = sTag;

            int i = 0;
            // The scan stops at Len characters or after lNumElements stored values, whichever
            // comes first.
            while (((uint) p < (uint) (sTag + Len)) && (i < lNumElements))
            {
                if (*p == (';'))
                {
                (pBuf[i]) = ((byte)atol(psTag));
                psTag = p + 1;
                i++;
                }

                p++;
            }
            }

            // If MemAlloc failed, pBuf is null here and ProductCode_Set skips the copy, so the
            // table is left cleared. More than 16 values also leave it cleared.
            CDeviceDStd_ProductCode_Set(k, pBuf, lNumElements);
            MemFree(0, (void *)(pBuf));
        }
        }
    }

    //********************************************************************
    //	Class CDeviceDStd Say Methods objToobj Method
    //********************************************************************

    unsafe public static void CDeviceDStd_objToobj(CDeviceDStd* k,
            CDeviceDStd* MyObjectSrc)
    {
    }

    //********************************************************************
    //	Class CDevPMsgArguments Say Dynamics ValidInit
    //********************************************************************

    unsafe public static void CDevPMsgArguments_Init(CDevPMsgArguments* k,
            byte bResetAll)
    {
        // Same reset of the DtData part as the other record types.
        DtData_reset((DtData *)(k), 0);
        DtData_invalidate((DtData *)(k), 0);
        // Zeroes 8 bytes from SpeciesSelector, the size of two 4-byte int members.
        Module.memset(&k->SpeciesSelector, 0, (uint)8);
    }

    //********************************************************************
    //	Class CDevPMsgArguments Say Methods SpeciesSelector Method Set
    //********************************************************************

    unsafe public static void CDevPMsgArguments_SpeciesSelector_Set(
            CDevPMsgArguments* k, uint new_SpeciesSelector)
    {
        /* set the member attribute */
        k->SpeciesSelector = (int) new_SpeciesSelector;
    }

    //********************************************************************
    //	Class CDevPMsgArguments Say Methods SpeciesSelector Method Get
    //********************************************************************

    unsafe public static uint CDevPMsgArguments_SpeciesSelector_Get(
            CDevPMsgArguments* k)
    {
        // Stored as int and exposed as uint through unchecked casts, so all 32 bits survive a Set
        // followed by a Get.
        return (uint) k->SpeciesSelector;
    }

    //********************************************************************
    //	Class CDevPMsgArguments Say Methods IOParameterA Method Set
    //********************************************************************

    unsafe public static void CDevPMsgArguments_IOParameterA_Set(
            CDevPMsgArguments* k, uint new_IOParameterA)
    {
        /* set the member attribute */
        k->IOParameterA = (int) new_IOParameterA;
    }

    //********************************************************************
    //	Class CDevPMsgArguments Say Methods IOParameterA Method Get
    //********************************************************************

    unsafe public static uint CDevPMsgArguments_IOParameterA_Get(
            CDevPMsgArguments* k)
    {
        return (uint) k->IOParameterA;
    }

    //********************************************************************
    //	Class CDevPMsgArguments Say Dynamics CDevPMsgArgumentsP_GetMaxElements Method
    //********************************************************************

    unsafe public static ushort CDevPMsgArguments_p_GetMaxElements(
            CDevPMsgArguments* k)
    {
        // Fixed 100, independent of k.
        return 100;
    }

    //********************************************************************
    //	Class CDevPMsgArguments Say Dynamics CDevPMsgArguments_QMGR_Size Method
    //********************************************************************

    unsafe public static uint CDevPMsgArguments_QMGR_Size(CDevPMsgArguments* k)
    {
        uint ItemSize = 0;

        // Fixed budget of 13 plus 2, 15 in all.
        ItemSize = 13;

        ItemSize += sizeof(UInt16);    // element size value

        return ItemSize;
    }

    //********************************************************************
    //	Class CDevPMsgArguments Say Methods objtouint8 Method
    //********************************************************************

    unsafe public static void CDevPMsgArguments_objtouint8(CDevPMsgArguments* k,
            uint8QManager* QMgr)
    {
        // Writes both members as uint in this order. Unlike the device records, no DtData part is
        // written for this type.
        QMgrWrite(QMgr, (uint)k->SpeciesSelector);
        QMgrWrite(QMgr, (uint)k->IOParameterA);
    }

    //********************************************************************
    //	Class CDevPMsgArguments Say Methods xmlElementData Method
    //********************************************************************

    unsafe public static void CDevPMsgArguments_xmlElementData(
            CDevPMsgArguments* k, void* UserData, sbyte* sTag, int Len)
    {
        if ((k->_tagContext != 0) && (k->_readingFromFile != 0) &&
            (sTag[0] != ('\n')))
        {
        // Both members receive atol of the text cast to uint and stored as int. "-1" therefore
        // stores -1 and reads back through the getter as 4294967295.
        if ((uint)k->_tagContext == (uint) &k->SpeciesSelector)
        {
            CDevPMsgArguments_SpeciesSelector_Set(k,(uint)atol(sTag));
        }
        else
        if ((uint)k->_tagContext == (uint) &k->IOParameterA)
        {
            CDevPMsgArguments_IOParameterA_Set(k,(uint)atol(sTag));
        }
        }
    }

    //********************************************************************
    //	Class CDevPMsgArguments Say Methods objToobj Method
    //********************************************************************

    unsafe public static void CDevPMsgArguments_objToobj(CDevPMsgArguments* k,
            CDevPMsgArguments* MyObjectSrc)
    {
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Dynamics ValidInit
    //********************************************************************

    unsafe public static void CECGCAutoReport_Init(CECGCAutoReport* k, byte bResetAll)
    {
        // Resets the DtData part, then zeroes 34 bytes from ExtMeasurements.
        DtData_reset((DtData *)(k), 0);
        DtData_invalidate((DtData *)(k), 0);
        Module.memset(&k->ExtMeasurements, 0, (uint)34);

        // Both heap tables are released and their pointers nulled. A later Set then reallocates
        // from null, and a Get returns null without touching *pSize.
        MemFree(0, k->MnemonicStringTable_p);
        k->MnemonicStringTable_p = null;

        // The count is a byte size, so zero here marks the table as empty for both Get and
        // QMGR_Size.
        k->MnemonicStringTable_NumElements = 0;

        MemFree(0, k->ReportMessageCodesTable_p);
        k->ReportMessageCodesTable_p = null;

        k->ReportMessageCodesTable_NumElements = 0;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods ExtMeasurements Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_ExtMeasurements_Set(
            CECGCAutoReport* k, byte new_ExtMeasurements)
    {
        /* set the member attribute */
        k->ExtMeasurements = new_ExtMeasurements;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods ExtMeasurements Method Get
    //********************************************************************

    unsafe public static byte CECGCAutoReport_ExtMeasurements_Get(CECGCAutoReport* k)
    {
        // The byte and ushort members of this record are stored as given with no range checks;
        // only the two tables below hold allocated memory.
        return k->ExtMeasurements;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods Interp Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_Interp_Set(CECGCAutoReport* k,
            byte new_Interp)
    {
        /* set the member attribute */
        k->Interp = new_Interp;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods Interp Method Get
    //********************************************************************

    unsafe public static byte CECGCAutoReport_Interp_Get(CECGCAutoReport* k)
    {
        return k->Interp;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods CopiesWithInt Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_CopiesWithInt_Set(CECGCAutoReport* k,
            byte new_CopiesWithInt)
    {
        /* set the member attribute */
        k->CopiesWithInt = new_CopiesWithInt;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods CopiesWithInt Method Get
    //********************************************************************

    unsafe public static byte CECGCAutoReport_CopiesWithInt_Get(CECGCAutoReport* k)
    {
        return k->CopiesWithInt;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods UnconfReport Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_UnconfReport_Set(CECGCAutoReport* k,
            byte new_UnconfReport)
    {
        /* set the member attribute */
        k->UnconfReport = new_UnconfReport;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods UnconfReport Method Get
    //********************************************************************

    unsafe public static byte CECGCAutoReport_UnconfReport_Get(CECGCAutoReport* k)
    {
        return k->UnconfReport;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods AbnormalEcg Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_AbnormalEcg_Set(CECGCAutoReport* k,
            byte new_AbnormalEcg)
    {
        /* set the member attribute */
        k->AbnormalEcg = new_AbnormalEcg;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods AbnormalEcg Method Get
    //********************************************************************

    unsafe public static byte CECGCAutoReport_AbnormalEcg_Get(CECGCAutoReport* k)
    {
        return k->AbnormalEcg;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods FName Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_FName_Set(CECGCAutoReport* k, byte new_FName)
    {
        /* set the member attribute */
        k->FName = new_FName;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods FName Method Get
    //********************************************************************

    unsafe public static byte CECGCAutoReport_FName_Get(CECGCAutoReport* k)
    {
        return k->FName;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods SLName Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_SLName_Set(CECGCAutoReport* k,
            byte new_SLName)
    {
        /* set the member attribute */
        k->SLName = new_SLName;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods SLName Method Get
    //********************************************************************

    unsafe public static byte CECGCAutoReport_SLName_Get(CECGCAutoReport* k)
    {
        return k->SLName;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods MI Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_MI_Set(CECGCAutoReport* k, byte new_MI)
    {
        /* set the member attribute */
        k->MI = new_MI;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods MI Method Get
    //********************************************************************

    unsafe public static byte CECGCAutoReport_MI_Get(CECGCAutoReport* k)
    {
        return k->MI;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods Wt Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_Wt_Set(CECGCAutoReport* k, byte new_Wt)
    {
        /* set the member attribute */
        k->Wt = new_Wt;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods Wt Method Get
    //********************************************************************

    unsafe public static byte CECGCAutoReport_Wt_Get(CECGCAutoReport* k)
    {
        return k->Wt;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods Ht Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_Ht_Set(CECGCAutoReport* k, byte new_Ht)
    {
        /* set the member attribute */
        k->Ht = new_Ht;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods Ht Method Get
    //********************************************************************

    unsafe public static byte CECGCAutoReport_Ht_Get(CECGCAutoReport* k)
    {
        return k->Ht;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods Gender Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_Gender_Set(CECGCAutoReport* k,
            byte new_Gender)
    {
        /* set the member attribute */
        k->Gender = new_Gender;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods Gender Method Get
    //********************************************************************

    unsafe public static byte CECGCAutoReport_Gender_Get(CECGCAutoReport* k)
    {
        return k->Gender;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods Race Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_Race_Set(CECGCAutoReport* k, byte new_Race)
    {
        /* set the member attribute */
        k->Race = new_Race;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods Race Method Get
    //********************************************************************

    unsafe public static byte CECGCAutoReport_Race_Get(CECGCAutoReport* k)
    {
        return k->Race;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods Med Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_Med_Set(CECGCAutoReport* k, byte new_Med)
    {
        /* set the member attribute */
        k->Med = new_Med;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods Med Method Get
    //********************************************************************

    unsafe public static byte CECGCAutoReport_Med_Get(CECGCAutoReport* k)
    {
        return k->Med;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods ClinicalHist Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_ClinicalHist_Set(CECGCAutoReport* k,
            byte new_ClinicalHist)
    {
        /* set the member attribute */
        k->ClinicalHist = new_ClinicalHist;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods ClinicalHist Method Get
    //********************************************************************

    unsafe public static byte CECGCAutoReport_ClinicalHist_Get(CECGCAutoReport* k)
    {
        return k->ClinicalHist;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods BP Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_BP_Set(CECGCAutoReport* k, byte new_BP)
    {
        /* set the member attribute */
        k->BP = new_BP;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods BP Method Get
    //********************************************************************

    unsafe public static byte CECGCAutoReport_BP_Get(CECGCAutoReport* k)
    {
        return k->BP;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods Comments Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_Comments_Set(CECGCAutoReport* k,
            byte new_Comments)
    {
        /* set the member attribute */
        k->Comments = new_Comments;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods Comments Method Get
    //********************************************************************

    unsafe public static byte CECGCAutoReport_Comments_Get(CECGCAutoReport* k)
    {
        return k->Comments;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods CustDef1 Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_CustDef1_Set(CECGCAutoReport* k,
            byte new_CustDef1)
    {
        /* set the member attribute */
        k->CustDef1 = new_CustDef1;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods CustDef1 Method Get
    //********************************************************************

    unsafe public static byte CECGCAutoReport_CustDef1_Get(CECGCAutoReport* k)
    {
        return k->CustDef1;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods CustDef2 Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_CustDef2_Set(CECGCAutoReport* k,
            byte new_CustDef2)
    {
        /* set the member attribute */
        k->CustDef2 = new_CustDef2;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods CustDef2 Method Get
    //********************************************************************

    unsafe public static byte CECGCAutoReport_CustDef2_Get(CECGCAutoReport* k)
    {
        return k->CustDef2;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods ReasonStatementsEnabled Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_ReasonStatementsEnabled_Set(
            CECGCAutoReport* k, byte new_ReasonStatementsEnabled)
    {
        /* set the member attribute */
        k->ReasonStatementsEnabled = new_ReasonStatementsEnabled;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods ReasonStatementsEnabled Method Get
    //********************************************************************

    unsafe public static byte CECGCAutoReport_ReasonStatementsEnabled_Get(
            CECGCAutoReport* k)
    {
        return k->ReasonStatementsEnabled;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods AgeFormat Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_AgeFormat_Set(CECGCAutoReport* k,
            ushort new_AgeFormat)
    {
        /* set the member attribute */
        k->AgeFormat = new_AgeFormat;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods AgeFormat Method Get
    //********************************************************************

    unsafe public static ushort CECGCAutoReport_AgeFormat_Get(CECGCAutoReport* k)
    {
        // AgeFormat, LeadArrangement, the RhythLd members, AvgCycle and Copies are raw ushort
        // values, and nothing in this file interprets them.
        return k->AgeFormat;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods LeadArrangement Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_LeadArrangement_Set(CECGCAutoReport* k,
            ushort new_LeadArrangement)
    {
        /* set the member attribute */
        k->LeadArrangement = new_LeadArrangement;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods LeadArrangement Method Get
    //********************************************************************

    unsafe public static ushort CECGCAutoReport_LeadArrangement_Get(CECGCAutoReport* k)
    {
        return k->LeadArrangement;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods RhythLd1 Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_RhythLd1_Set(CECGCAutoReport* k,
            ushort new_RhythLd1)
    {
        /* set the member attribute */
        k->RhythLd1 = new_RhythLd1;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods RhythLd1 Method Get
    //********************************************************************

    unsafe public static ushort CECGCAutoReport_RhythLd1_Get(CECGCAutoReport* k)
    {
        return k->RhythLd1;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods RhythLd2 Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_RhythLd2_Set(CECGCAutoReport* k,
            ushort new_RhythLd2)
    {
        /* set the member attribute */
        k->RhythLd2 = new_RhythLd2;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods RhythLd2 Method Get
    //********************************************************************

    unsafe public static ushort CECGCAutoReport_RhythLd2_Get(CECGCAutoReport* k)
    {
        return k->RhythLd2;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods RhythLd3 Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_RhythLd3_Set(CECGCAutoReport* k,
            ushort new_RhythLd3)
    {
        /* set the member attribute */
        k->RhythLd3 = new_RhythLd3;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods RhythLd3 Method Get
    //********************************************************************

    unsafe public static ushort CECGCAutoReport_RhythLd3_Get(CECGCAutoReport* k)
    {
        return k->RhythLd3;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods AvgCycle Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_AvgCycle_Set(CECGCAutoReport* k,
            ushort new_AvgCycle)
    {
        /* set the member attribute */
        k->AvgCycle = new_AvgCycle;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods AvgCycle Method Get
    //********************************************************************

    unsafe public static ushort CECGCAutoReport_AvgCycle_Get(CECGCAutoReport* k)
    {
        return k->AvgCycle;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods Copies Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_Copies_Set(CECGCAutoReport* k,
            ushort new_Copies)
    {
        /* set the member attribute */
        k->Copies = new_Copies;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods Copies Method Get
    //********************************************************************

    unsafe public static ushort CECGCAutoReport_Copies_Get(CECGCAutoReport* k)
    {
        return k->Copies;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods MnemonicStringTable Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_MnemonicStringTable_Set(
            CECGCAutoReport* k, ushort* pBuf, ushort NumElements)
    {
        // pBuf holds NumElements ushort entries. The table is stored with one extra zero entry
        // after them, and MnemonicStringTable_NumElements holds its size in bytes, not entries.
        // Counts of 32767 or more are refused because (NumElements + 1) * 2 must fit in a ushort:
        // 32766 gives 65534, while 32767 would give 65536 and wrap to 0. A refused call returns
        // without touching the current table.
        if (pBuf != ((void *) 0) && NumElements >= ushort.MaxValue / 2)
        return;
        if (pBuf != ((void *) 0))
        {
        // For NumElements 3 this gives (3 + 1) * 2 = 8 bytes, room for three entries plus the
        // terminator.
        k->MnemonicStringTable_NumElements = (ushort) ((NumElements + 1) * 2);

        // The existing block is passed in so that a previous table is resized in place of a new
        // allocation.
        k->MnemonicStringTable_p = MemRealloc(0, k->MnemonicStringTable_p, k->MnemonicStringTable_NumElements);
        if (k->MnemonicStringTable_p != ((void *) 0))
        {
            // The whole block is zeroed, then NumElements * 2 bytes are copied, so the last 2
            // bytes stay zero. With 8 bytes, 6 are copied and bytes 6 and 7 remain 0.
            memset(k->MnemonicStringTable_p, 0, k->MnemonicStringTable_NumElements);
            memcpy(k->MnemonicStringTable_p, pBuf,
               k->MnemonicStringTable_NumElements - 2u);
        }
        }
        else
        {
        // A null pBuf releases the table whatever NumElements says.
        k->MnemonicStringTable_NumElements = 0;
        MemFree(0, k->MnemonicStringTable_p);
        k->MnemonicStringTable_p = null;
        }
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods MnemonicStringTable Method Get
    //********************************************************************

    unsafe public static ushort* CECGCAutoReport_MnemonicStringTable_Get(
            CECGCAutoReport* k, ushort* pSize)
    {
        if ((pSize != ((void *) 0)) && (k->MnemonicStringTable_NumElements != 0))
        {
        // Converts the stored byte size back to an entry count by halving it and dropping the
        // terminator, so 8 bytes give 8 / 2 - 1 = 3. For an empty table *pSize is left untouched,
        // and the pointer returned is the object's own block.
        pSize[0] = ((ushort) ((ushort) (k->MnemonicStringTable_NumElements / sizeof(ushort)) - 1));
        }

        return k->MnemonicStringTable_p;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods ReportMessageCodesTable Method Set
    //********************************************************************

    unsafe public static void CECGCAutoReport_ReportMessageCodesTable_Set(
            CECGCAutoReport* k, ushort* pBuf, ushort NumElements)
    {
        // Same layout and guard as MnemonicStringTable_Set: the byte size is (NumElements + 1) * 2
        // with a trailing zero entry, and counts of 32767 or more are ignored.
        if (pBuf != ((void *) 0) && NumElements >= ushort.MaxValue / 2)
        return;
        if (pBuf != ((void *) 0))
        {
        k->ReportMessageCodesTable_NumElements = (ushort) ((NumElements + 1) * 2);

        k->ReportMessageCodesTable_p = MemRealloc(0, k->ReportMessageCodesTable_p, k->ReportMessageCodesTable_NumElements);
        if (k->ReportMessageCodesTable_p != ((void *) 0))
        {
            // Zeroing before the copy leaves the final ushort as the terminator.
            memset(k->ReportMessageCodesTable_p, 0, k->ReportMessageCodesTable_NumElements);
            memcpy(k->ReportMessageCodesTable_p, pBuf,
               k->ReportMessageCodesTable_NumElements - 2u);
        }
        }
        else
        {
        // Null input releases the table and resets its byte size to zero.
        k->ReportMessageCodesTable_NumElements = 0;
        MemFree(0, k->ReportMessageCodesTable_p);
        k->ReportMessageCodesTable_p = null;
        }
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Methods ReportMessageCodesTable Method Get
    //********************************************************************

    unsafe public static ushort* CECGCAutoReport_ReportMessageCodesTable_Get(
            CECGCAutoReport* k, ushort* pSize)
    {
        if ((pSize != ((void *) 0)) && (k->ReportMessageCodesTable_NumElements != 0))
        {
        // The byte size is halved and the terminator dropped, so 12 bytes report 5 entries.
        pSize[0] = ((ushort) ((ushort)
            (k->ReportMessageCodesTable_NumElements / sizeof(ushort)) - 1));
        }

        return k->ReportMessageCodesTable_p;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Dynamics CECGCAutoReportP_GetMaxElements Method
    //********************************************************************

    unsafe public static ushort CECGCAutoReport_p_GetMaxElements(CECGCAutoReport* k)
    {
        // Fixed 200, independent of k.
        return 200;
    }

    //********************************************************************
    //	Class CECGCAutoReport Say Dynamics CECGCAutoReport_QMGR_Size Method
    //********************************************************************

    unsafe public static uint CECGCAutoReport_QMGR_Size(CECGCAutoReport* k)
    {
        uint ItemSize = 0;

        // The budget starts from a fixed 38. For each table it adds the table's byte size,
        // terminator included, plus 2 for a length field, then 2 more for the element-size value.
        ItemSize = 38;

        // With a 3-entry mnemonic table (8 bytes) and an empty codes table, the total is 38 + 10 +
        // 2 + 2 = 52.
        ItemSize += (uint) ((k->MnemonicStringTable_NumElements + sizeof(UInt16)));    // element size value
        ItemSize += (uint) ((k->ReportMessageCodesTable_NumElements +
                sizeof(UInt16)));            // element size value

        // This final 2 bytes is added once per object, whatever the tables hold.
        ItemSize += sizeof(UInt16);    // element size value

        return ItemSize;
    }
}
