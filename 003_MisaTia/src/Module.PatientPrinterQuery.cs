/*
 * Native field code for six fixed-layout object kinds: ethnic and standard patient records,
 * printer settings, and extended query request, response and select objects. Every field is
 * reached as a raw byte offset from the object pointer. ResetObject clears the base part and then
 * zeroes or frees the kind's own fields. GetCurrentMaxSize estimates a byte size, AddObjectToQueue
 * pushes field values into a uint8QManager in a fixed order, and PutDataInObject parses one text
 * value into whichever field the pointer stored at offset 24 names. Growable arrays share one
 * bookkeeping pattern driven by matching Set_, Add_, Free_ and Get_ calls.
 */
using System;

internal partial class Module
{
    //
    // GetCurrentMaxSize
    //
    public static unsafe uint GetCurrentMaxSize(CPatientDEthnic* k)
    {
        // The size is a fixed base of 75 plus, for each of the four string slots (at 32, 40, 48
        // and 56), the ushort stored four bytes after the slot plus 2 more bytes, plus 2 for
        // bAutoClear. For example, ushorts of 4, 0, 0 and 0 give 75 + 6 + 2 + 2 + 2 + 2 = 89.
        uint Len = 0;
        Len  = 75;  // base
        Len += *(ushort*)((nint)k+ 36)+2u;  // EthnicGroupCode
        Len += *(ushort*)((nint)k+ 44)+2u;  // EthnicGroupText
        Len += *(ushort*)((nint)k+ 52)+2u;  // HL7Name
        Len += *(ushort*)((nint)k+ 60)+2u;  // CodingSystem
        Len += sizeof(ushort);  // bAutoClear
        return Len;
    }

    //
    // Add a Native only object onto a queue
    public static unsafe void AddObjectToQueue(CPatientDEthnic* k, uint8QManager* QMgr)
    {
        // The base part goes first, with the timestamp at offset 62. The fixed arrays and flags
        // follow in offset order, and this sequence is the order in which the values reach the
        // queue.
        ushort i;
        //Super class
        xxx_AddObjectToQueue((DtData*)k, QMgr, *(MOIB_TIME*)((nint)k+62));
        
        // EthnicCodes is 16 bytes at 70 through 85, ending where the description array begins.
        for (i=0; i<16; i++)
           uint8QMgr_AddChar(QMgr, *(byte*)((nint)k+70+i));
        
        // EthnicDescription is 21 two-byte units at 86 through 127, stopping right before
        // bAutoClear at 128.
        for (i=0; i<21; i++)
           uint8QMgr_AddChar(QMgr, *(ushort*)((nint)k+86+i*2));
        
        // The two flags come last, bAutoClear at 128 and Prescan at 130, each queued as a ushort.
        uint8QMgr_AddChar(QMgr, *(ushort*)((nint)k+128));
        uint8QMgr_AddChar(QMgr, *(ushort*)((nint)k+130));

    }

    //
    // Put data from buffer into object derived from DtData
    //
    //
    public static unsafe void PutDataInObject(CPatientDEthnic* k, void* UserData, sbyte* sTag, int Len)
    {
        sbyte*  pTemp; // For array to copy 
        sbyte*  pStart; // Start of the current array value
        int i = 0; 
        ushort* temp2;
        ushort* temp5;
        ushort* temp6;
        ushort* temp7;
        ushort* temp8;

        byte* pCharBuf = null;
        ushort Xml_CharBufSize=0;

        // Nothing is stored when no destination field pointer is set at offset 24, when the byte
        // at offset 12 is zero, or when the value text starts with a newline.
        if(*(int*)((nint)k+24) == 0 || *(byte *)((nint)k+12) == 0 || *sTag == '\n')
            return;

        // Each branch compares the destination pointer at offset 24 with the address of one field
        // (k plus its offset). Only the first match is handled, and the method then returns.
        // Offset 62 is the timestamp, and xmltotime parses it.
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 62)
        {
            xmltotime(sTag, (MOIB_TIME*)((nint)k+62));
            return;
        }
        // EthnicCodes
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 70)
        {
           // CalcArrayLength sizes the byte buffer from the text, and that size is cut to ushort.
           Xml_CharBufSize = (ushort)CalcArrayLength(sTag, (uint)Len);
           pCharBuf = (byte*)umem_alloc(0, Xml_CharBufSize);
           if(pCharBuf != null)
           {
               pTemp = sTag;
               pStart = sTag;
               // The scan stops at Len characters or when the buffer is full. A value is stored
               // only when a semicolon follows it, so "3;17;" gives the bytes 3 and 17, while
               // "3;17" stores only 3.
               for (i=0; pTemp < (sTag + Len) && i < Xml_CharBufSize; pTemp++)
               {
                     if(*pTemp == 59)   //find the semicolon
                     {
                        // atol's result is cut to a byte, so "300" is stored as 44.
                        pCharBuf[i] = (byte)atol(pStart);  //atol until semicolon
                        pStart = pTemp + 1; //forward to next array value 
                        i++;              
                     }
               }     
           }
           // The temporary buffer is freed straight after this call, so the object must not keep
           // the pointer it is given.
           set_EthnicCodes(k, pCharBuf, Xml_CharBufSize);
           umem_free(0, (void*)pCharBuf);

           
           return;
        }

        //EthnicDescription
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 86)
        {
           // The text is widened into a buffer of Len two-byte units (Len 5 gives 10 bytes), and
           // the setter is given the unit count Len, not the byte count.
           temp2 = (ushort*)umem_alloc(0, (uint)Len*2);
           if(temp2 != null)
           {
               strtowcs(temp2, sTag, (uint)Len);
               set_EthnicDescription(k, temp2, (ushort)Len);
           }
           // The wide buffer only lives for the setter call and is released on both the success
           // and the failed-allocation path.
           umem_free(0, (void*)temp2);

           
           return;
        }

        //bAutoClear
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 128)
        {
            // The decimal value is cut to ushort, so "70000" becomes 4464.
            set_bAutoClear(k, (ushort)atol(sTag));
            return;
        }
        //Prescan
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 130)
        {
            // Prescan is parsed the same way as bAutoClear: atol, then cut to ushort.
            set_Prescan(k, (ushort)atol(sTag));
            return;
        }
        //EthnicGroupCode
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 32)
        {
           // EthnicGroupCode's slot is at 32, and its companion ushort at 36 is the one counted by
           // GetCurrentMaxSize.
           temp5 = (ushort*)umem_alloc(0, (uint)Len*2);
           if(temp5 != null)
           {
               strtowcs(temp5, sTag, (uint)Len);
               set_EthnicGroupCode(k, temp5, (ushort)Len);
           }
           umem_free(0, (void*)temp5);

           
           return;
        }
        //EthnicGroupText
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 40)
        {
           // EthnicGroupText (slot at 40, companion at 44) follows the same widen, set and free
           // steps.
           temp6 = (ushort*)umem_alloc(0, (uint)Len*2);
           if(temp6 != null)
           {
               strtowcs(temp6, sTag, (uint)Len);
               set_EthnicGroupText(k, temp6, (ushort)Len);
           }
           umem_free(0, (void*)temp6);

           
           return;
        }
        //HL7Name
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 48)
        {
           // HL7Name (slot at 48, companion at 52) follows the same widen, set and free steps.
           temp7 = (ushort*)umem_alloc(0, (uint)Len*2);
           if(temp7 != null)
           {
               strtowcs(temp7, sTag, (uint)Len);
               set_HL7Name(k, temp7, (ushort)Len);
           }
           umem_free(0, (void*)temp7);

           
           return;
        }
        //CodingSystem
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 56)
        {
           // CodingSystem (slot at 56, companion at 60) follows the same widen, set and free
           // steps.
           temp8 = (ushort*)umem_alloc(0, (uint)Len*2);
           if(temp8 != null)
           {
               strtowcs(temp8, sTag, (uint)Len);
               set_CodingSystem(k, temp8, (ushort)Len);
           }
           umem_free(0, (void*)temp8);

           
           return;
        }
    }

    public static unsafe void CopyObject(CPatientDEthnic* k, CPatientDEthnic* MyObjectSrc)
    {
    }

    /// <summary>
    /// The 74 zeroed bytes run from 32 to 105. They cover the timestamp at 32, IDAlpha at 40–60,
    /// FirstName at 61–81, LastName at 82–102 and IDTag at 104–105, so every own field returns to
    /// zero.
    /// </summary>
    public static unsafe void ResetObject(CPatientDStd* k, byte bResetAll)
    {
        xxx_ResetObject((DtData*)k, 0);
        ResetTimestamps((DtData*)k, 0);
        memset((void*)((nint)k+32), 0, 74);
    }

    //
    // Set IDAlpha
    //
    public static unsafe void set_IDAlpha(CPatientDStd* k, sbyte* pBuf, ushort Length)
    {
        // The whole 21-byte field is cleared first, and data is copied only when Length is below
        // 21. At most 20 bytes land, and the last byte stays zero. A null buffer or an input of 21
        // or more bytes leaves the field empty.
        memset((void*)((nint)k+40), 0, (uint)(sizeof(sbyte)*21));
        if(pBuf != null && Length < 21)
            memcpy((void*)((nint)k+40), (void*)(pBuf), Length);
    }
    //Get IDAlpha FIELD ARRAY
    public static unsafe sbyte* get_IDAlpha(CPatientDStd* k, ushort* pSize)
    {
        // The getter returns a pointer into the object itself, not a copy. The size reported is
        // the fixed capacity of 21, whatever the content.
        if(pSize != null)
            *pSize = 21;
        nint ret_nint= (nint)((nint)k+40);
        return (sbyte*)(ret_nint);
    }
    //
    // Set FirstName
    //
    public static unsafe void set_FirstName(CPatientDStd* k, sbyte* pBuf, ushort Length)
    {
        // FirstName uses the same clear-then-copy rule, on bytes 61 to 81.
        memset((void*)((nint)k+61), 0, (uint)(sizeof(sbyte)*21));
        if(pBuf != null && Length < 21)
            memcpy((void*)((nint)k+61), (void*)(pBuf), Length);
    }
    //Get FirstName FIELD ARRAY
    public static unsafe sbyte* get_FirstName(CPatientDStd* k, ushort* pSize)
    {
        if(pSize != null)
            *pSize = 21;
        nint ret_nint= (nint)((nint)k+61);
        return (sbyte*)(ret_nint);
    }
    //
    // Set LastName
    //
    public static unsafe void set_LastName(CPatientDStd* k, sbyte* pBuf, ushort Length)
    {
        // LastName uses the same clear-then-copy rule, on bytes 82 to 102.
        memset((void*)((nint)k+82), 0, (uint)(sizeof(sbyte)*21));
        if(pBuf != null && Length < 21)
            memcpy((void*)((nint)k+82), (void*)(pBuf), Length);
    }
    //Get LastName FIELD ARRAY
    public static unsafe sbyte* get_LastName(CPatientDStd* k, ushort* pSize)
    {
        if(pSize != null)
            *pSize = 21;
        nint ret_nint= (nint)((nint)k+82);
        return (sbyte*)(ret_nint);
    }
    public static unsafe void set_IDTag(CPatientDStd* k, ushort new_IDTag)
    {
        *(ushort*)((nint)k+104) = new_IDTag;
    }

    public static unsafe ushort get_IDTag(CPatientDStd* k)
    {
        ushort ret;
        ret = *(ushort*)((nint)k+104);
        return ret;
    }

    /// <summary>
    /// The tag is the constant 100 and does not read the object.
    /// </summary>
    public static unsafe ushort get_IDTag_TAG(CPatientDStd* k)
    {
        int ret; 
        ret = 100;
        return (ushort)ret;
    }

    //
    // GetCurrentMaxSize
    //
    public static unsafe uint GetCurrentMaxSize(CPatientDStd* k)
    {
        // All fields are fixed-size, so the result is always 78 + 2 = 80, whatever the content.
        uint Len = 0;
        Len  = 78;  // base
        Len += sizeof(ushort);
        return Len;
    }

    //
    // Add a Native only object onto a queue
    public static unsafe void AddObjectToQueue(CPatientDStd* k, uint8QManager* QMgr)
    {
        // The base part goes first with the timestamp at 32, then the three 21-byte name arrays,
        // then IDTag.
        ushort i;
        //Super class
        xxx_AddObjectToQueue((DtData*)k, QMgr, *(MOIB_TIME*)((nint)k+32));
        
        // Each signed byte is reinterpreted as unsigned, so stored values from -128 to -1 are
        // queued as 128 to 255.
        for (i=0; i<21; i++)
           uint8QMgr_AddChar(QMgr, (byte)(*(sbyte*)((nint)k+40+i)));
        
        for (i=0; i<21; i++)
           uint8QMgr_AddChar(QMgr, (byte)(*(sbyte*)((nint)k+61+i)));
        
        for (i=0; i<21; i++)
           uint8QMgr_AddChar(QMgr, (byte)(*(sbyte*)((nint)k+82+i)));
        
        uint8QMgr_AddChar(QMgr, *(ushort*)((nint)k+104));

    }

    //
    // Put data from buffer into object derived from DtData
    //
    //
    public static unsafe void PutDataInObject(CPatientDStd* k, void* UserData, sbyte* sTag, int Len)
    {
        // The guard and dispatch follow the same offset-24 destination scheme as the other
        // PutDataInObject overloads.
        if(*(int*)((nint)k+24) == 0 || *(byte *)((nint)k+12) == 0 || *sTag == '\n')
            return;

        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 32)
        {
            xmltotime(sTag, (MOIB_TIME*)((nint)k+32));
            return;
        }

        //
        // IDAlpha
        //
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 40)
        {
            // Len is cut to ushort and passed on, so a value of 25 characters makes set_IDAlpha
            // leave the field cleared.
            set_IDAlpha(k, sTag, (ushort)Len);
            return;
        }
        //
        // FirstName
        //
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 61)
        {
            set_FirstName(k, sTag, (ushort)Len);
            return;
        }
        //
        // LastName
        //
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 82)
        {
            set_LastName(k, sTag, (ushort)Len);
            return;
        }
        //
        // IDTag
        //
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 104)
        {
            // IDTag is parsed as a decimal number and cut to ushort.
            set_IDTag(k, (ushort)atol(sTag));

            return;
        }
    }

    public static unsafe void CopyObject(CPatientDStd* k, CPatientDStd* MyObjectSrc)
    {
    }

    /// <summary>
    /// Zeroing the 10 bytes from 32 to 41 clears all five printer fields: bytes at 32, 36 and 40,
    /// and ushorts at 34 and 38.
    /// </summary>
    public static unsafe void ResetObject(CPrinterCStd* k, byte bResetAll)
    {
        xxx_ResetObject((DtData*)k, 0);
        ResetTimestamps((DtData*)k, 0);
        memset((void*)((nint)k+32), 0, 10);
    }

    //
    // Set InternalPrinter
    //
    public static unsafe void set_InternalPrinter(CPrinterCStd* k, byte new_InternalPrinter)
    {
        *(byte*)((nint)k+32) = new_InternalPrinter;
    }

    public static unsafe byte get_InternalPrinter(CPrinterCStd* k)
    {
        byte ret;
        ret = *(byte*)((nint)k+32);
        return ret;
    }
    //
    // Set PrinterPaper
    //
    public static unsafe void set_PrinterPaper(CPrinterCStd* k, ushort new_PrinterPaper)
    {
        *(ushort*)((nint)k+34) = new_PrinterPaper;
    }

    public static unsafe ushort get_PrinterPaper(CPrinterCStd* k)
    {
        ushort ret;
        ret = *(ushort*)((nint)k+34);
        return ret;
    }
    //
    // Set ExternalPrinter
    //
    public static unsafe void set_ExternalPrinter(CPrinterCStd* k, byte new_ExternalPrinter)
    {
        *(byte*)((nint)k+36) = new_ExternalPrinter;
    }

    public static unsafe byte get_ExternalPrinter(CPrinterCStd* k)
    {
        byte ret;
        ret = *(byte*)((nint)k+36);
        return ret;
    }
    //
    // Set PrinterType
    //
    public static unsafe void set_PrinterType(CPrinterCStd* k, ushort new_PrinterType)
    {
        *(ushort*)((nint)k+38) = new_PrinterType;
    }

    public static unsafe ushort get_PrinterType(CPrinterCStd* k)
    {
        ushort ret;
        ret = *(ushort*)((nint)k+38);
        return ret;
    }
    //
    // Set PrintGridEnabled
    //
    public static unsafe void set_PrintGridEnabled(CPrinterCStd* k, byte new_PrintGridEnabled)
    {
        *(byte*)((nint)k+40) = new_PrintGridEnabled;
    }

    public static unsafe byte get_PrintGridEnabled(CPrinterCStd* k)
    {
        byte ret;
        ret = *(byte*)((nint)k+40);
        return ret;
    }

    /// <summary>
    /// The tag is the constant 100, with no read of the object.
    /// </summary>
    public static unsafe ushort get_InternalPrinter_TAG(CPrinterCStd* k)
    {
        int ret; 
        ret = 100;
        return (ushort)ret;
    }

    //
    // GetCurrentMaxSize
    //
    public static unsafe uint GetCurrentMaxSize(CPrinterCStd* k)
    {
        // No field varies in size, so the result is always 12 + 2 = 14.
        uint Len = 0;
        Len  = 12;  // base
        Len += sizeof(ushort);
        return Len;
    }

    //
    // Add a Native only object onto a queue
    public static unsafe void AddObjectToQueue(CPrinterCStd* k, uint8QManager* QMgr)
    {
        // Only the five settings are queued, in offset order. Unlike the patient kinds, no base
        // part or timestamp is queued here.
        uint8QMgr_AddChar(QMgr, *(byte*)((nint)k+32));
        uint8QMgr_AddChar(QMgr, *(ushort*)((nint)k+34));
        uint8QMgr_AddChar(QMgr, *(byte*)((nint)k+36));
        uint8QMgr_AddChar(QMgr, *(ushort*)((nint)k+38));
        uint8QMgr_AddChar(QMgr, *(byte*)((nint)k+40));

    }

    //
    // Put data from buffer into object derived from DtData
    //
    //
    public static unsafe void PutDataInObject(CPrinterCStd* k, void* UserData, sbyte* sTag, int Len)
    {
        // Printer objects have no timestamp branch, so only the five field offsets are matched.
        if(*(int*)((nint)k+24) == 0 || *(byte *)((nint)k+12) == 0 || *sTag == '\n')
            return;

        //
        // InternalPrinter
        //
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 32)
        {
            // Byte fields take atol's result cut to 8 bits, so "300" becomes 44. The ushort fields
            // below are cut to 16 bits.
            set_InternalPrinter(k, (byte)atol(sTag));

            return;
        }

        //
        // PrinterPaper
        //
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 34)
        {
            set_PrinterPaper(k, (ushort)atol(sTag));

            return;
        }

        //
        // ExternalPrinter
        //
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 36)
        {
            set_ExternalPrinter(k, (byte)atol(sTag));

            return;
        }

        //
        // PrinterType
        //
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 38)
        {
            set_PrinterType(k, (ushort)atol(sTag));

            return;
        }

        //
        // PrintGridEnabled
        //
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 40)
        {
            set_PrintGridEnabled(k, (byte)atol(sTag));

            return;
        }
    }

    public static unsafe void CopyObject(CPrinterCStd* k, CPrinterCStd* MyObjectSrc)
    {
    }

    /// <summary>
    /// StartIndex and MaxResults (the four bytes at 64) are zeroed. Each Free_ call then releases
    /// its array and clears that array's bookkeeping.
    /// </summary>
    public static unsafe void ResetObject(CQueryDExtRqst* k, byte bResetAll)
    {
        xxx_ResetObject((DtData*)k, 0);
        ResetTimestamps((DtData*)k, 0);
        memset((void*)((nint)k+64), 0, (uint)(sizeof(ushort)*2));
        Free_F_DEXTGRQST_SELECT(k);
        Free_F_DEXTGRQST_DATAIDS(k);
    }

    //
    // Set StartIndex
    //
    public static unsafe void set_StartIndex(CQueryDExtRqst* k, ushort new_StartIndex)
    {
        *(ushort*)((nint)k+64) = new_StartIndex;
    }

    public static unsafe ushort get_StartIndex(CQueryDExtRqst* k)
    {
        ushort ret;
        ret = *(ushort*)((nint)k+64);
        return ret;
    }
    //
    // Set MaxResults
    //
    public static unsafe void set_MaxResults(CQueryDExtRqst* k, ushort new_MaxResults)
    {
        *(ushort*)((nint)k+66) = new_MaxResults;
    }

    public static unsafe ushort get_MaxResults(CQueryDExtRqst* k)
    {
        ushort ret;
        ret = *(ushort*)((nint)k+66);
        return ret;
    }
    //
    // DataArrays
    //
    public static unsafe byte Set_F_DEXTGRQST_SELECT(CQueryDExtRqst* k, uint Size)
    {
        // The SELECT array block is: pointer at 32 stored as int, used bytes at 36, capacity at
        // 40, element count at 44, and a fixed-capacity flag at 46. Set_ discards any earlier
        // content, allocates Size bytes, records the capacity only if allocation gave a pointer,
        // and sets the flag.
        byte Status = 0;
        Free_F_DEXTGRQST_SELECT(k);
        if (Size>0)
        {
            *(int*)((nint)k+32) = umem_realloc(0, *(int*)((nint)k+32), Size);
            if(*(int*)((nint)k+32) != 0)
            {
                *(int*)((nint)k+40) = (int)Size;
            }
            (*(sbyte*)((nint)k+46)) = (sbyte)1;
            Status = 1;
        }
        return Status;
    }
    //
    // DataArrays
    //
    public static unsafe byte Add_F_DEXTGRQST_SELECT(CQueryDExtRqst* k, byte* pBuffer, uint Size, ushort NumberElements)
    {
        // With the flag set, data is appended only if used plus Size fits the capacity. For
        // example, capacity 8, used 6 and Size 3 gives 9 > 8, so it returns 0 and nothing changes.
        // Without the flag, the block grows by realloc to used plus Size: used 4 and Size 3
        // reallocates to 7 and copies at offset 4.
        byte Status = 0;
        if (pBuffer != null && Size > 0 && NumberElements > 0)
        {
            if(*(byte*)((nint)k+46) != 0)
            {
                if((uint)((*(int*)((nint)k+36) + Size)) <= (uint)(*(int*)((nint)k+40)))
                {
                    // The destination is the block start plus the bytes already used. Afterwards
                    // the used count grows by Size, and the element count grows by NumberElements,
                    // cut to ushort.
                    memcpy((void*)((*(int*)((nint)k+32))+(*(int*)((nint)k+36))), (void*)pBuffer, Size);
                    *(int*)((nint)k+36) = *(int*)((nint)k+36) + (int)Size;
                    *(ushort*)((nint)k+44) = (ushort)((ushort)(*(ushort*)((nint)k+44))+NumberElements);
                    Status = 1;
                }
            }
            else
            {
                *(int*)((nint)k+32) = umem_realloc(0, *(int*)((nint)k+32), (uint)(*(int*)((nint)k+36)) + (uint)Size);
                if(*(int*)((nint)k+32) != 0)
                {
                    memcpy((void*)((*(int*)((nint)k+32))+(*(int*)((nint)k+36))), (void*)pBuffer, Size);
                    *(int*)((nint)k+36) = *(int*)((nint)k+36) + (int)Size;
                    *(ushort*)((nint)k+44) = (ushort)((ushort)(*(ushort*)((nint)k+44))+NumberElements);
                    Status = 1;
                }
            }
        }
        return Status;
    }

    //
    // DataArrays
    //
    public static unsafe void Free_F_DEXTGRQST_SELECT(CQueryDExtRqst* k)
    {
        // Every bookkeeping field is zeroed, including the flag. Later Add_ calls therefore grow
        // by realloc until Set_ is called again.
        umem_free(0, *(int*)((nint)k+32));
        *(int*)((nint)k+32) = 0;
        *(int*)((nint)k+40) = 0;
        *(int*)((nint)k+36) = 0;
        *(ushort*)((nint)k+44) = 0;
        *(sbyte*)((nint)k+46) = 0;
    }

    //
    // DataArrays
    //
    public static unsafe byte* Get_F_DEXTGRQST_SELECT(CQueryDExtRqst* k, uint* pSize)
    {
        // When pSize is null or nothing has been added, it returns null and leaves *pSize as it
        // was. Otherwise it reports the used bytes, not the capacity.
        if(pSize != null && *(int*)((nint)k+36) != 0)
        {
            *(int*)(pSize) =  *(int*)((nint)k+36);
            return (byte*)*(int*)((nint)k+32);
        }
        return null;
    }
    //
    // DataArrays
    //
    public static unsafe byte Set_F_DEXTGRQST_DATAIDS(CQueryDExtRqst* k, uint Size)
    {
        // DATAIDS uses the same scheme as SELECT, in the block at 48: pointer 48, used 52,
        // capacity 56, count 60, flag 62.
        byte Status = 0;
        Free_F_DEXTGRQST_DATAIDS(k);
        if (Size>0)
        {
            *(int*)((nint)k+48) = umem_realloc(0, *(int*)((nint)k+48), Size);
            if(*(int*)((nint)k+48) != 0)
            {
                *(int*)((nint)k+56) = (int)Size;
            }
            (*(sbyte*)((nint)k+62)) = (sbyte)1;
            Status = 1;
        }
        return Status;
    }
    //
    // DataArrays
    //
    public static unsafe byte Add_F_DEXTGRQST_DATAIDS(CQueryDExtRqst* k, byte* pBuffer, uint Size, ushort NumberElements)
    {
        // The same append-or-grow rules as Add_F_DEXTGRQST_SELECT apply, using the DATAIDS fields.
        byte Status = 0;
        if (pBuffer != null && Size > 0 && NumberElements > 0)
        {
            if(*(byte*)((nint)k+62) != 0)
            {
                if((uint)((*(int*)((nint)k+52) + Size)) <= (uint)(*(int*)((nint)k+56)))
                {
                    memcpy((void*)((*(int*)((nint)k+48))+(*(int*)((nint)k+52))), (void*)pBuffer, Size);
                    *(int*)((nint)k+52) = *(int*)((nint)k+52) + (int)Size;
                    *(ushort*)((nint)k+60) = (ushort)((ushort)(*(ushort*)((nint)k+60))+NumberElements);
                    Status = 1;
                }
            }
            else
            {
                *(int*)((nint)k+48) = umem_realloc(0, *(int*)((nint)k+48), (uint)(*(int*)((nint)k+52)) + (uint)Size);
                if(*(int*)((nint)k+48) != 0)
                {
                    memcpy((void*)((*(int*)((nint)k+48))+(*(int*)((nint)k+52))), (void*)pBuffer, Size);
                    *(int*)((nint)k+52) = *(int*)((nint)k+52) + (int)Size;
                    *(ushort*)((nint)k+60) = (ushort)((ushort)(*(ushort*)((nint)k+60))+NumberElements);
                    Status = 1;
                }
            }
        }
        return Status;
    }

    //
    // DataArrays
    //
    public static unsafe void Free_F_DEXTGRQST_DATAIDS(CQueryDExtRqst* k)
    {
        // Releases DATAIDS and resets its five bookkeeping fields, as the SELECT version does.
        umem_free(0, *(int*)((nint)k+48));
        *(int*)((nint)k+48) = 0;
        *(int*)((nint)k+56) = 0;
        *(int*)((nint)k+52) = 0;
        *(ushort*)((nint)k+60) = 0;
        *(sbyte*)((nint)k+62) = 0;
    }

    //
    // DataArrays
    //
    public static unsafe byte* Get_F_DEXTGRQST_DATAIDS(CQueryDExtRqst* k, uint* pSize)
    {
        // It returns null unless pSize is given and some bytes are used. In that case *pSize gets
        // the used byte count.
        if(pSize != null && *(int*)((nint)k+52) != 0)
        {
            *(int*)(pSize) =  *(int*)((nint)k+52);
            return (byte*)*(int*)((nint)k+48);
        }
        return null;
    }

    /// <summary>
    /// The tag is the constant 200.
    /// </summary>
    public static unsafe ushort get_StartIndex_TAG(CQueryDExtRqst* k)
    {
        int ret; 
        ret = 200;
        return (ushort)ret;
    }

    //
    // GetCurrentMaxSize
    //
    public static unsafe uint GetCurrentMaxSize(CQueryDExtRqst* k)
    {
        // The size is a base of 9, plus 2 for each of three entries, plus the used bytes of both
        // arrays. With 5 and 3 used, that is 9 + 2 + 5 + 2 + 3 + 2 = 23.
        uint Len = 0;
        Len  = 9;  // base
        Len += sizeof(ushort);
        Len += (uint)((uint)(*(int*)((nint)k+36)));
        Len += sizeof(ushort);
        Len += (uint)((uint)(*(int*)((nint)k+52)));
        Len += sizeof(ushort);
        return Len;
    }

    //
    // Add a Native only object onto a queue
    public static unsafe void AddObjectToQueue(CQueryDExtRqst* k, uint8QManager* QMgr)
    {
        // Only StartIndex and MaxResults are queued. Neither array is.
        uint8QMgr_AddChar(QMgr, *(ushort*)((nint)k+64));
        uint8QMgr_AddChar(QMgr, *(ushort*)((nint)k+66));

    }

    //
    // Put data from buffer into object derived from DtData
    //
    //
    public static unsafe void PutDataInObject(CQueryDExtRqst* k, void* UserData, sbyte* sTag, int Len)
    {
        sbyte* pTemp;   // for getting data from device
        // The guard and destination matching work as in the other PutDataInObject overloads.
        if(*(int*)((nint)k+24) == 0 || *(byte *)((nint)k+12) == 0 || *sTag == '\n')
            return;

        //
        // StartIndex
        //
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 64)
        {
            set_StartIndex(k, (ushort)(atol(sTag)));
            return;
        }

        //
        // MaxResults
        //
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 66)
        {
            set_MaxResults(k, (ushort)(atol(sTag)));
            return;
        }

        //
        // DataArrays
        //
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 32)
        {
            // The semicolon list is parsed into bytes. Set_ then makes a fixed-capacity array of
            // exactly uiElementSize bytes, so the single Add_ of that many bytes fits exactly with
            // used 0. If any step fails, bOK stays 0 and the array is freed, so the field ends up
            // either fully replaced or empty.
            byte bOK = 0;
            byte* pElements=null;
            sbyte* pCurrent;
            uint uiElementSize=0;
            int i=0;

           //Get array size
           uiElementSize = CalcArrayLength(sTag,(uint)Len);
           //
           if(uiElementSize > 0)
           {
               //
               //Allocate space for new element plus ASTM component separator
               //
               pElements=(byte*)(umem_alloc(0, uiElementSize));
               if(pElements != null) //Remember to free memory when done
               {
                   //
                   //Convert to required type (in place)
                   //
                   pCurrent=sTag;
                   pTemp=sTag;
                   // Only values followed by ';' are converted, each cut to a byte. For example,
                   // "1;2;" fills two slots.
                   for (i=0;pCurrent<(sTag+Len) && (uint)i<uiElementSize;pCurrent++)
                   {
                     if(*pCurrent == ';')
                     {
                        pElements[i]=(byte)atol(pTemp);
                        pTemp=pCurrent+1;
                        i++;
                     }
                   }
                   //
                   if(Set_F_DEXTGRQST_SELECT(k,uiElementSize) == 1)
                   {
                       bOK=Add_F_DEXTGRQST_SELECT(k, pElements, uiElementSize, GetNumberOfElements((DtData*)k, pElements, uiElementSize));
                   }
               }
               // The scratch buffer is released whether or not the copy succeeded, since Add_
               // copied the bytes into the object.
               umem_free(0, (void*)pElements);
            }
            // This covers a zero computed size, a failed allocation and a zero status from Set_ or
            // Add_.
            if (bOK == 0)
            {
               Free_F_DEXTGRQST_SELECT(k);
            }
            return;
        }

        //
        // DataArrays
        //
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 48)
        {
            // Same parse, set and add steps for DATAIDS, into the block at 48, with the same
            // all-or-nothing result.
            byte bOK = 0;
            byte* pElements=null;
            sbyte* pCurrent;
            uint uiElementSize=0;
            int i=0;

           //Get array size
           uiElementSize = CalcArrayLength(sTag,(uint)Len);
           //
           if(uiElementSize > 0)
           {
               //
               //Allocate space for new element plus ASTM component separator
               //
               pElements=(byte*)(umem_alloc(0, uiElementSize));
               if(pElements != null) //Remember to free memory when done
               {
                   //
                   //Convert to required type (in place)
                   //
                   pCurrent=sTag;
                   pTemp=sTag;
                   // The scan stops at Len characters or after uiElementSize values.
                   for (i=0;pCurrent<(sTag+Len) && (uint)i<uiElementSize;pCurrent++)
                   {
                     if(*pCurrent == ';')
                     {
                        pElements[i]=(byte)atol(pTemp);
                        pTemp=pCurrent+1;
                        i++;
                     }
                   }
                   //
                   if(Set_F_DEXTGRQST_DATAIDS(k,uiElementSize) == 1)
                   {
                       bOK=Add_F_DEXTGRQST_DATAIDS(k, pElements, uiElementSize, GetNumberOfElements((DtData*)k, pElements, uiElementSize));
                   }
               }
               // Freed on every path once parsing is done.
               umem_free(0, (void*)pElements);
            }
            if (bOK == 0)
            {
               Free_F_DEXTGRQST_DATAIDS(k);
            }
            return;
        }
    }

    public static unsafe void CopyObject(CQueryDExtRqst* k, CQueryDExtRqst* MyObjectSrc)
    {
    }

    /// <summary>
    /// RemainingResults, the single byte at 47 right after the array flag at 46, is zeroed. The
    /// DATAIDS array is then released.
    /// </summary>
    public static unsafe void ResetObject(CQueryDExtRsp* k, byte bResetAll)
    {
        xxx_ResetObject((DtData*)k, 0);
        ResetTimestamps((DtData*)k, 0);
        memset((void*)((nint)k+47), 0, (uint)(sizeof(byte)));
        Free_F_DEXTRQST_DATAIDS(k);
    }

    //
    // Set RemainingResults
    //
    public static unsafe void set_RemainingResults(CQueryDExtRsp* k, byte new_RemainingResults)
    {
        *(byte*)((nint)k+47) = new_RemainingResults;
    }

    public static unsafe byte get_RemainingResults(CQueryDExtRsp* k)
    {
        byte ret;
        ret = *(byte*)((nint)k+47);
        return ret;
    }
    //
    // DataArrays
    //
    public static unsafe byte Set_F_DEXTRQST_DATAIDS(CQueryDExtRsp* k, uint Size)
    {
        // Here the DATAIDS block is at 32: pointer 32, used 36, capacity 40, count 44, flag 46.
        // The rules are the same as for the request's arrays.
        byte Status = 0;
        Free_F_DEXTRQST_DATAIDS(k);
        if (Size>0)
        {
            *(int*)((nint)k+32) = umem_realloc(0, *(int*)((nint)k+32), Size);
            if(*(int*)((nint)k+32) != 0)
            {
                *(int*)((nint)k+40) = (int)Size;
            }
            (*(sbyte*)((nint)k+46)) = (sbyte)1;
            Status = 1;
        }
        return Status;
    }
    //
    // DataArrays
    //
    public static unsafe byte Add_F_DEXTRQST_DATAIDS(CQueryDExtRsp* k, byte* pBuffer, uint Size, ushort NumberElements)
    {
        // A buffer that fits within the fixed capacity is appended; otherwise, with no fixed
        // capacity set, the block grows by realloc, as in the request overloads.
        byte Status = 0;
        if (pBuffer != null && Size > 0 && NumberElements > 0)
        {
            if(*(byte*)((nint)k+46) != 0)
            {
                if((uint)((*(int*)((nint)k+36) + Size)) <= (uint)(*(int*)((nint)k+40)))
                {
                    memcpy((void*)((*(int*)((nint)k+32))+(*(int*)((nint)k+36))), (void*)pBuffer, Size);
                    *(int*)((nint)k+36) = *(int*)((nint)k+36) + (int)Size;
                    *(ushort*)((nint)k+44) = (ushort)((ushort)(*(ushort*)((nint)k+44))+NumberElements);
                    Status = 1;
                }
            }
            else
            {
                *(int*)((nint)k+32) = umem_realloc(0, *(int*)((nint)k+32), (uint)(*(int*)((nint)k+36)) + (uint)Size);
                if(*(int*)((nint)k+32) != 0)
                {
                    memcpy((void*)((*(int*)((nint)k+32))+(*(int*)((nint)k+36))), (void*)pBuffer, Size);
                    *(int*)((nint)k+36) = *(int*)((nint)k+36) + (int)Size;
                    *(ushort*)((nint)k+44) = (ushort)((ushort)(*(ushort*)((nint)k+44))+NumberElements);
                    Status = 1;
                }
            }
        }
        return Status;
    }

    //
    // DataArrays
    //
    public static unsafe void Free_F_DEXTRQST_DATAIDS(CQueryDExtRsp* k)
    {
        // Releasing clears the flag, so later appends grow freely until Set_ runs again.
        umem_free(0, *(int*)((nint)k+32));
        *(int*)((nint)k+32) = 0;
        *(int*)((nint)k+40) = 0;
        *(int*)((nint)k+36) = 0;
        *(ushort*)((nint)k+44) = 0;
        *(sbyte*)((nint)k+46) = 0;
    }

    //
    // DataArrays
    //
    public static unsafe byte* Get_F_DEXTRQST_DATAIDS(CQueryDExtRsp* k, uint* pSize)
    {
        // It returns null unless pSize is given and some bytes are used.
        if(pSize != null && *(int*)((nint)k+36) != 0)
        {
            *(int*)(pSize) =  *(int*)((nint)k+36);
            return (byte*)*(int*)((nint)k+32);
        }
        return null;
    }

    /// <summary>
    /// The tag is the constant 200.
    /// </summary>
    public static unsafe ushort get_RemainingResults_TAG(CQueryDExtRsp* k)
    {
        int ret; 
        ret = 200;
        return (ushort)ret;
    }

    //
    // GetCurrentMaxSize
    //
    public static unsafe uint GetCurrentMaxSize(CQueryDExtRsp* k)
    {
        // The size is 6 + 2 + used bytes + 2. With 10 bytes used, that gives 20.
        uint Len = 0;
        Len  = 6;  // base
        Len += sizeof(ushort);
        Len += (uint)((uint)(*(int*)((nint)k+36)));
        Len += sizeof(ushort);
        return Len;
    }

    //
    // Add a Native only object onto a queue
    public static unsafe void AddObjectToQueue(CQueryDExtRsp* k, uint8QManager* QMgr)
    {
        // Only RemainingResults is queued. The array is not.
        uint8QMgr_AddChar(QMgr, *(byte*)((nint)k+47));

    }

    //
    // Put data from buffer into object derived from DtData
    //
    //
    public static unsafe void PutDataInObject(CQueryDExtRsp* k, void* UserData, sbyte* sTag, int Len)
    {
        sbyte* pTemp;   // for getting data from device
        if(*(int*)((nint)k+24) == 0 || *(byte *)((nint)k+12) == 0 || *sTag == '\n')
            return;

        //
        // RemainingResults
        //
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 47)
        {
            // atol's result is cut to a byte, so "256" becomes 0.
            set_RemainingResults(k, (byte)(atol(sTag)));
            return;
        }

        //
        // DataArrays
        //
        if((nint)(* ((nint*)((nint)k+24)))== (nint)k + 32)
        {
            // Same all-or-nothing parse into DATAIDS at 32 as in the request: on any failure the
            // array is freed.
            byte bOK = 0;
            byte* pElements=null;
            sbyte* pCurrent;
            uint uiElementSize=0;
            int i=0;

           //Get array size
           uiElementSize = CalcArrayLength(sTag,(uint)Len);
           //
           if(uiElementSize>0)
           {
               //
               //Allocate space for new element plus ASTM component separator
               //
               pElements=(byte*)(umem_alloc(0, uiElementSize));
               if(pElements != null) //Remember to free memory when done
               {
                   //
                   //Convert to required type (in place)
                   //
                   pCurrent=sTag;
                   pTemp=sTag;
                   // Values not followed by ';' are dropped, and at most uiElementSize values are
                   // kept.
                   for (i=0;pCurrent<(sTag+Len) && (uint)i<uiElementSize;pCurrent++)
                   {
                     if(*pCurrent == ';')
                     {
                        pElements[i]=(byte)atol(pTemp);
                        pTemp=pCurrent+1;
                        i++;
                     }
                   }
                   //
                   if(Set_F_DEXTRQST_DATAIDS(k,uiElementSize) == 1)
                   {
                       bOK=Add_F_DEXTRQST_DATAIDS(k, pElements, uiElementSize, GetNumberOfElements((DtData*)k, pElements, uiElementSize));
                   }
               }
               // The scratch buffer is released on every path after the copy attempt.
               umem_free(0, (void*)pElements);
            }
            if (bOK == 0)
            {
               Free_F_DEXTRQST_DATAIDS(k);
            }
            return;
        }
    }

    public static unsafe void CopyObject(CQueryDExtRsp* k, CQueryDExtRsp* MyObjectSrc)
    {
    }

    /// <summary>
    /// ClassID (four bytes at 56) is zeroed. The ClassList block, pointer at 32 and byte length at
    /// 36, is freed and cleared. The SELECT array at 40 is then freed.
    /// </summary>
    public static unsafe void ResetObject(CQueryDExtSelect* k, byte bResetAll)
    {
        xxx_ResetObject((DtData*)k, 0);
        ResetTimestamps((DtData*)k, 0);
        memset((void*)((nint)k+56), 0, (uint)(sizeof(uint)));
        umem_free(0, *(int*)((nint)k+32));
        *(int*)((nint)k+32) = 0;
        *(ushort*)((nint)k+36) = 0;
        Free_F_DEXTSEL_SELECT(k);
    }

    //
    // Set ClassID
    //
    public static unsafe void set_ClassID(CQueryDExtSelect* k, uint new_ClassID)
    {
        *(int*)((nint)k+56) = (int)new_ClassID;
    }

    /// <summary>
    /// The stored int is reinterpreted as uint, so values of 2^31 and above keep their original bit
    /// pattern.
    /// </summary>
    public static unsafe uint get_ClassID(CQueryDExtSelect* k)
    {
        int ret;
        ret = *(int*)((nint)k+56);
        return (uint)ret;
    }
    //
    // Set ClassList
    //
    public static unsafe void set_ClassList(CQueryDExtSelect* k, ushort* pBuf, ushort NumElements)
    {
        // The byte length NumElements × 2 is stored as a ushort, so 40000 elements wraps to 14464
        // bytes. The list is resized to that length and copied. A null buffer empties the list and
        // frees its storage.
        if(pBuf != null)
        {
            *(ushort*)((nint)k+36) = (ushort)(NumElements*sizeof(ushort));
            *(int*)((nint)k+32) = umem_realloc(0, *(int*)((nint)k+32), *(ushort*)((nint)k+36));
            if(*(int*)((nint)k+32) != 0)
                memcpy((void*)*(int*)((nint)k+32), (void*)pBuf, *(ushort*)((nint)k+36));
        }
        else
        {
            *(ushort*)((nint)k+36) = 0;
            umem_free(0, *(int*)((nint)k+32));
            *(int*)((nint)k+32) = 0;
        }
    }
    //
    // Get ClassList
    //
    public static unsafe ushort* get_ClassList(CQueryDExtSelect* k, ushort* pSize)
    {
       // *pSize gets the element count (6 bytes gives 3) only when the list is non-empty. The
       // stored pointer is returned either way and is zero when the list is empty.
       if(pSize != null && *(ushort*)((nint)k+36) != 0)
       {
             *(short*)(pSize) =  (short)((*(ushort*)((nint)k+36))/sizeof(ushort));
       }
       return (ushort*)*(int*)((nint)k+32);
    }
    //
    // DataArrays
    //
    public static unsafe byte Set_F_DEXTSEL_SELECT(CQueryDExtSelect* k, uint Size)
    {
        // The SELECT block here is: pointer at 40, used bytes 44, capacity 48, element count 52,
        // flag 54. Set_ discards earlier content before allocating.
        byte Status = 0;
        Free_F_DEXTSEL_SELECT(k);
        if (Size>0)
        {
            *(int*)((nint)k+40) = umem_realloc(0, *(int*)((nint)k+40), Size);
            if(*(int*)((nint)k+40) != 0)
            {
                *(int*)((nint)k+48) = (int)Size;
            }
            (*(sbyte*)((nint)k+54)) = (sbyte)1;
            Status = 1;
        }
        return Status;
    }
    //
    // DataArrays
    //
    public static unsafe byte Add_F_DEXTSEL_SELECT(CQueryDExtSelect* k, byte* pBuffer, uint Size, ushort NumberElements)
    {
        // The same append-or-grow rules apply. With the flag set, an append beyond the capacity at
        // 48 returns 0 and changes nothing.
        byte Status = 0;
        if (pBuffer != null && Size > 0 && NumberElements > 0)
        {
            if(*(byte*)((nint)k+54) != 0)
            {
                if((uint)((*(int*)((nint)k+44) + Size)) <= (uint)(*(int*)((nint)k+48)))
                {
                    memcpy((void*)((*(int*)((nint)k+40))+(*(int*)((nint)k+44))), (void*)pBuffer, Size);
                    *(int*)((nint)k+44) = *(int*)((nint)k+44) + (int)Size;
                    *(ushort*)((nint)k+52) = (ushort)((ushort)(*(ushort*)((nint)k+52))+NumberElements);
                    Status = 1;
                }
            }
            else
            {
                *(int*)((nint)k+40) = umem_realloc(0, *(int*)((nint)k+40), (uint)(*(int*)((nint)k+44)) + (uint)Size);
                if(*(int*)((nint)k+40) != 0)
                {
                    memcpy((void*)((*(int*)((nint)k+40))+(*(int*)((nint)k+44))), (void*)pBuffer, Size);
                    *(int*)((nint)k+44) = *(int*)((nint)k+44) + (int)Size;
                    *(ushort*)((nint)k+52) = (ushort)((ushort)(*(ushort*)((nint)k+52))+NumberElements);
                    Status = 1;
                }
            }
        }
        return Status;
    }
    //
    // DataArrays
    //
    public static unsafe void Free_F_DEXTSEL_SELECT(CQueryDExtSelect* k)
    {
        // All five bookkeeping fields at 40 through 54 are reset. ClassList and ClassID are left
        // untouched.
        umem_free(0, *(int*)((nint)k+40));
        *(int*)((nint)k+40) = 0;
        *(int*)((nint)k+48) = 0;
        *(int*)((nint)k+44) = 0;
        *(ushort*)((nint)k+52) = 0;
        *(sbyte*)((nint)k+54) = 0;
    }
}
