partial class Module
{
    /// <summary>
    /// Copies connection settings from an EthAddr into the server object, and does nothing when
    /// pAddr is null. The ushort at +12 becomes the protocol field at +40, which mkn tests later.
    /// The first ushort goes to +42. The socket handle at +8 replaces the one at +52. The value at
    /// +4 goes to mke. The 16 bytes at +16 are copied to +76, which is the destination address that
    /// mkn passes to sendto.
    /// </summary>
    public static unsafe void mki(CEthCommSvr* k, void* pAddr)
    {
        EthAddr* sAddr = (EthAddr*)pAddr;
        if( sAddr != null ) {
            *((ushort*)((nint)k + 40)) = *((ushort*)((nint)sAddr + 12));
            *((ushort*)((nint)k + 42)) = *((ushort*)sAddr);
            // A value of -1 at +52 means no socket is held. Any socket already held is closed
            // before its handle is overwritten, because after the overwrite the old handle can no
            // longer be reached.
            if( *((int*)((nint)k + 52)) != -1 ) {
                closesocket((uint)(*((int*)((nint)k + 52))));
            }
            *((int*)((nint)k + 52)) = *((int*)((nint)sAddr + 8));

            /* SET THE BINDING PORT */
            mke(k, (sbyte*)*((int*)((nint)sAddr + 4)));
            // The 16 bytes copied here match the length of 16 that mkn passes to sendto along with
            // this same +76 address.
            memcpy((void*)((nint)k + 76), (void*)((nint)sAddr + 16), 16u);
        }
    }
    /// <summary>
    /// Returns the address of the block at +60 inside the object rather than a copy, so anything
    /// written through the returned pointer changes the object itself.
    /// </summary>
    public static unsafe void* mkj(CEthCommSvr* k)
    {
        return (void*)((nint)k + 60);
    }
    public static unsafe int mkk(CEthCommSvr* k)
    {
        return *((int*)((nint)k + 56));
    }
    /// <summary>
    /// Accepts only 6 (TCP) or 17 (UDP). For any other value the field at +40 is left as it was and
    /// the method returns 0. For example, mkl(k, 1) returns 0 and mkn keeps using the earlier
    /// protocol.
    /// </summary>
    public static unsafe byte mkl(CEthCommSvr* k, ushort NewProtocol)
    {
        byte bRetVal = 0;

        /* CHECK THE PROTOCOL (TCP OR UDP) */
        if( NewProtocol == 6 ||
            NewProtocol == 17 ) {

            *((ushort*)((nint)k + 40)) = NewProtocol;
            bRetVal = 1;
        }
        /* RETURN RESULT */
        return bRetVal;
    }
    /// <summary>
    /// Sends the whole buffer on the socket held at +52. It returns 1 only when the byte count
    /// reported back equals pBufSize, so a short send or an error return of -1 both give 0.
    /// </summary>
    public static unsafe byte mkn(CEthCommSvr* k, byte* pBuf, uint pBufSize)
    {
        byte bRetVal = 1;
        int bytes;

        // When oms, called on the mutex embedded at +96 with argument 1, returns 0, the code calls
        // omt on the same mutex and sleeps for 1 before going on to send.
        if( oms(((CWACPMutex*)((nint)k + 96)), 1u) == 0u ) {
            omt(((CWACPMutex*)((nint)k + 96)));
            sys_sleep(1u);
        }
        if( *((int*)((nint)k + 52)) != -1 ) {
            // A protocol of exactly 6 uses send on the connected socket. Every other stored value,
            // including the 17 that mkl accepts, goes through sendto to the address kept at +76.
            if( *((ushort*)((nint)k + 40)) == 6 ) {  /* USE CLIENT TCP connection */
                /* SEND THE PACKET */
                bytes = send((uint)(*((int*)((nint)k + 52))), (sbyte*)pBuf, (int)pBufSize, 0);
                /* MAKE SURE OF RESULTS */
                if( bytes != (int)pBufSize ) {
                    bRetVal = 0;
                }
            }
            else {  /* UDP */
                bytes = sendto((uint)(*((int*)((nint)k + 52))),
                               (sbyte*)pBuf,  (int)pBufSize, 
                               0,  (sockaddr*)((nint)k + 76), 16);
                /* MAKE SURE OF RESULTS */
                if( bytes != (int)pBufSize ) {
                    bRetVal = 0;
                }
            }  /* END OF IF TCP ELSE UDP */
        }  /* END OF IF SOCKET VALID */
        else {
            // If no socket is held (-1), the method returns 0 without trying to send anything.
            bRetVal = 0;
        }
        /* RETURN RESULT */
        return bRetVal;
    }
    /// <summary>
    /// Calls own on the dictionary, then frees it with delete when bit 0 of s is set. It returns k
    /// either way, so the returned pointer must not be used once bit 0 was set.
    /// </summary>
    public static unsafe void* mkt(CDMOIBDictionary* k, uint s)
    {
        own(k);
        if ((s & 1) != 0) {
            delete((void*)k);
        }
        return k;
    }
    /// <summary>
    /// Follows the same pattern as mkt: oji runs first, the object is freed only when bit 0 of s is
    /// set, and k is returned whatever happened.
    /// </summary>
    public static unsafe void* mku(CTraceSvr* k, uint s)
    {
        oji(k);
        if ((s & 1) != 0) {
            delete((void*)k);
        }
        return k;
    }
    /// <summary>
    /// CFamilyStub::CFamilyStub: a CMOMPBaseClass (mzg) on the app, whose messages the family stubs
    /// send through it (+4). The 12-byte layout keeps no field for the server flag or source ID.
    /// </summary>
    public static unsafe CMOMPBaseClass* mkx(CFamilyStub* k, CWACPApp* pLORSAVIAAppRef, byte bSvrFlag, sbyte* pServerSourceID)
    {
        // Base setup with mzg runs before the app pointer is stored at +4. mlh later reads that
        // pointer back and follows it to find the link table.
        mzg((CMOMPBaseClass*)k);
        *(int*)((nint)k + 4) = (int)pLORSAVIAAppRef;
        return (CMOMPBaseClass*)k;
    }
    /// <summary>
    /// Returns 0 without reading k or the app pointer.
    /// </summary>
    public static unsafe uint mky(CFamilyStub* k, CWACPApp* pLORSAVIAAppRef)
    {
        uint bRetVal = 0;
        return bRetVal;
    }
    /// <summary>
    /// Serializes pSource and hands the bytes to njd with flag 1. oug gives the size, owl allocates
    /// that much, and ouc fills the buffer. The method returns njd's result, or 0 when either
    /// pointer is null, when allocation fails, or when ouc reports no bytes.
    /// </summary>
    public static unsafe byte mlc(CFamilyStub* k, CQueryDExtRqst* pCQueryDExtRqst, DtData* pSource)
    {
        /* VARIABLES */
        byte* pBuffer = null;
        uint  BufferSize = 0;
        byte retVal = 0;

        /* CHECK POINTERS */
        if ((pCQueryDExtRqst != null) && (pSource != null)) {
            /* GET THE BUFFER SIZE */
            BufferSize = oug(pSource);
            /* ALLOCATE THE BUFFER */
            pBuffer = (byte*)owl(0, pBuffer, BufferSize);
            // owk is called after this block even when owl returned null, so the free step runs on
            // every path that gets past the pointer check.
            if (pBuffer != null) {
                /* GET THE DATA */
                if (ouc(pSource, pBuffer) > 0) {
                    retVal = njd(pCQueryDExtRqst, pBuffer, BufferSize, 1);
                }
            }
            owk(0, pBuffer);
        }
        return retVal;
    }
    /// <summary>
    /// Uses the same serialize, forward and free steps as mlc. The clinician object is cast to
    /// DtData so that oug and ouc can size and fill the buffer, and the bytes then go to nji.
    /// </summary>
    public static unsafe byte mld(CFamilyStub* k, CQueryDExtRqst* pCQueryDExtRqst, CClinicianDStd* pSource)
    {
        /* VARIABLES */
        byte* pBuffer = null;
        uint  BufferSize = 0;
        byte retVal = 0;

        /* CHECK POINTERS */
        if ((pCQueryDExtRqst != null) && (pSource != null)) {
            /* GET THE BUFFER SIZE */
            BufferSize = oug((DtData*)pSource);
            /* ALLOCATE THE BUFFER */
            pBuffer = (byte*)owl(0, pBuffer, BufferSize);
            if (pBuffer != null) {
                /* GET THE DATA */
                if (ouc((DtData*)pSource, pBuffer) > 0) {
                    retVal = nji(pCQueryDExtRqst, pBuffer, BufferSize, 1);
                }
            }
            owk(0, pBuffer);
        }
        return retVal;
    }
    /// <summary>
    /// Uses the same steps as mlc for a select request. The serialized bytes of pSource are passed
    /// to nla with flag 1, and the result is 0 on any null pointer, failed allocation or empty
    /// serialization.
    /// </summary>
    public static unsafe byte mle(CFamilyStub* k, CQueryDExtSelect* pCQueryDExtSelect, DtData* pSource)
    {
        /* VARIABLES */
        byte* pBuffer = null;
        uint  BufferSize = 0;
        byte retVal = 0;

        /* CHECK POINTERS */
        if ((pCQueryDExtSelect != null) && (pSource != null)) {
            /* GET THE BUFFER SIZE */
            BufferSize = oug(pSource);
            /* ALLOCATE THE BUFFER */
            pBuffer = (byte*)owl(0, pBuffer, BufferSize);
            if (pBuffer != null) {
                /* GET THE DATA */
                if (ouc(pSource, pBuffer) > 0) {
                    retVal = nla(pCQueryDExtSelect, pBuffer, BufferSize, 1);
                }
            }
            owk(0, pBuffer);
        }
        return retVal;
    }
    /// <summary>
    /// Uses the same steps as mlc for a response object, which is filled by nkd from the serialized
    /// bytes of pSource.
    /// </summary>
    public static unsafe byte mlf(CFamilyStub* k, CQueryDExtRsp* pCQueryDExtRsp, DtData* pSource)
    {
        /* VARIABLES */
        byte* pBuffer = null;
        uint  BufferSize = 0;
        byte retVal = 0;

        /* CHECK POINTERS */
        if ((pCQueryDExtRsp != null) && (pSource != null)) {
            /* GET THE BUFFER SIZE */
            BufferSize = oug(pSource);
            /* ALLOCATE THE BUFFER */
            pBuffer = (byte*)owl(0, pBuffer, BufferSize);
            if (pBuffer != null) {
                /* GET THE DATA */
                if (ouc(pSource, pBuffer) > 0) {
                    retVal = nkd(pCQueryDExtRsp, pBuffer, BufferSize, 1);
                }
            }
            owk(0, pBuffer);
        }
        return retVal;
    }
    /// <summary>
    /// Uses the same steps as mlc for an order object, which is filled by nct. The temporary buffer
    /// is freed whatever nct returns.
    /// </summary>
    public static unsafe byte mlg(CFamilyStub* k, COrderDExtStd* pCOrderDExtStd, DtData* pSource)
    {
        /* VARIABLES */
        byte* pBuffer = null;
        uint  BufferSize = 0;
        byte retVal = 0;

        /* CHECK POINTERS */
        if ((pCOrderDExtStd != null) && (pSource != null)) {
            /* GET THE BUFFER SIZE */
            BufferSize = oug(pSource);
            /* ALLOCATE THE BUFFER */
            pBuffer = (byte*)owl(0, pBuffer, BufferSize);
            if (pBuffer != null) {
                /* GET THE DATA */
                if (ouc(pSource, pBuffer) > 0) {
                    retVal = nct(pCOrderDExtStd, pBuffer, BufferSize, 1);
                }
            }
            owk(0, pBuffer);
        }
        return retVal;
    }
    /// <summary>
    /// Only pSource is checked. pSourceID goes to mzm as given, with the encryption setting of its
    /// link as the encryption flag.
    /// </summary>
    public static unsafe byte mlh(CFamilyStub* k, sbyte* pSourceID, ushort Family, byte Genus, byte Species, DtData* pSource)
    {
        /* VARIABLES */
        byte* pBuffer = null;
        uint  BufferSize = 0;
        byte retVal = 0;

        /* CHECK POINTERS */
        if (pSource != null) {
            /* GET THE BUFFER SIZE */
            BufferSize = oug(pSource);
            /* ALLOCATE THE BUFFER */
            pBuffer = (byte*)owl(0, pBuffer, BufferSize);
            if (pBuffer != null) {
                /* GET THE DATA */
                if (ouc(pSource, pBuffer) > 0) {
                    // The encryption flag is found by reading the app pointer at +4, taking the
                    // link table stored at +16 of that app, and asking LinkEncryption about
                    // pSourceID.
                    retVal = mzm((CMOMPBaseClass*)k, pSourceID, Family, Genus, Species, pBuffer, BufferSize,
                        LinkEncryption((CLinkTable*)*(int*)(*(int*)((nint)k + 4) + 16), pSourceID));
                }
            }
            owk(0, pBuffer);
        }
        return retVal;
    }
    /// <summary>
    /// Resets the object. otv and ott are called with 0, then the wide string at +32 is freed and
    /// its pointer and byte length are zeroed. Last, mlq empties the file store, so a following mlp
    /// starts in growth mode.
    /// </summary>
    public static unsafe void mll(CFileSysDExtStd* k, byte bResetAll)
    {
        otv((DtData*)k, 0);
        ott((DtData*)k, 0);
        owk(0, (void*)(*((int*)((nint)k + 32))));
        *((int*)((nint)k + 32))      = 0;
        *((short*)((nint)k + 36))    = 0;
        mlq(k);
    }
    /// <summary>
    /// Stores a copy of NumElements 16-bit characters followed by a zero terminator, with the byte
    /// length kept at +36 as (NumElements + 1) * 2. For example, 5 characters give 12 bytes: all 12
    /// are zeroed, 10 are copied, and the last 2 stay zero. A null pBuf or a count of 32767 or more
    /// frees the string and clears both fields instead.
    /// </summary>
    public static unsafe void mlm(CFileSysDExtStd* k, ushort* pBuf, ushort NumElements)
    {
        // The limit keeps the byte length within a ushort: the largest accepted count, 32766,
        // gives (32766 + 1) * 2 = 65534.
        if (pBuf != null && NumElements < 32767) {
            *((short*)((nint)k + 36)) = (short)((NumElements + 1) * sizeof(ushort));
            *((int*)((nint)k + 32))     = (int)owl(0, (void*)(*((int*)((nint)k + 32))), *((ushort*)((nint)k + 36)));
            if (*((int*)((nint)k + 32)) != 0 ) {
                memset((void*)(*((int*)((nint)k + 32))), 0, *((ushort*)((nint)k + 36)));
                memcpy((void*)(*((int*)((nint)k + 32))), pBuf, *((ushort*)((nint)k + 36)) - 2u);
            }
        }
        else {
            *((short*)((nint)k + 36))   = 0;
            owk(0, (void*)(*((int*)((nint)k + 32))));
            *((int*)((nint)k + 32))     = 0;
        }
    }
    /// <summary>
    /// Returns the stored string pointer, which is 0 when nothing is stored. The character count is
    /// written to pSize only when pSize is non-null and a length is stored. It is worked out as
    /// bytes / 2 - 1, so 12 bytes give 5, which undoes the terminator that mlm added.
    /// </summary>
    public static unsafe ushort* mln(CFileSysDExtStd* k, ushort* pSize)
    {
        if( pSize != null && *((ushort*)((nint)k + 36)) != 0 ) {
            *((short*)pSize) = (short)((*((ushort*)((nint)k + 36)) / 2) - 1);
        }
        return (ushort*)(*((int*)((nint)k + 32)));
    }
    /// <summary>
    /// Switches the file store to fixed-capacity mode. mlq first clears any earlier store. Then
    /// Size bytes are allocated at +40, the capacity at +48 is set only if the allocation
    /// succeeded, and the mode flag at +54 is set to 1. It returns 1 for any non-zero Size and 0
    /// for Size 0, in which case the store is left cleared.
    /// </summary>
    public static unsafe byte mlo(CFileSysDExtStd* k, uint Size)
    {
        byte retVal = 0;

        mlq(k);
        // If the allocation fails, the capacity stays 0 while the mode is 1. Every later mlp with
        // Size > 0 then fails its bound check and returns 0.
        if( Size != 0 ) {
            *((int*)((nint)k + 40))    = (int)owl(0, (void*)(*((int*)((nint)k + 40))), Size);
            /* ALLOCATE MEMORY FOR THE FILE STORE */
            if (*((int*)((nint)k + 40)) != 0) {
                *((int*)((nint)k + 48)) = (int)Size;
            }
            *((sbyte*)((nint)k + 54)) = 1;  /* WE WORK OFF AN ALLOCATED BUFFER */
            retVal = 1;
        }
        return retVal;
    }
    /// <summary>
    /// Appends Size bytes and adds NumberElements to the element count at +52. It needs a non-null
    /// buffer and a non-zero size and count, and returns 1 only when the bytes were copied.
    /// </summary>
    public static unsafe byte mlp(CFileSysDExtStd* k, byte* pBuffer, uint Size, ushort NumberElements)
    {
        byte retVal = 0;

        /* CHECK PARAMETERS */
        if( pBuffer != null && Size > 0 && NumberElements > 0 ) {
            /* APPEND TO THE FILE */
            if( *((byte*)((nint)k + 54)) != 0 ) {
                /* ARE WE EXCEEDING THE ALLOCATED BUFFER IN SIZE? */
                if( (uint)((int)Size + *((int*)((nint)k + 44))) <= (uint)(*((int*)((nint)k + 48))) ) {
                    memcpy((void*)(*((int*)((nint)k + 40)) + (*((int*)((nint)k + 44)))), pBuffer, Size);
                    *((int*)((nint)k + 44))     += (int)Size;
                    *((short*)((nint)k + 52))   += (short)NumberElements;
                    retVal                      = 1;
                }
            }
            else {
                /* REALLOCATE MEMORY FOR THE FILE STORE TO INCLUDE THIS BUF */
                *((int*)((nint)k + 40))         = (int)owl(0, (void*)(*((int*)((nint)k + 40))), (uint)(*((int*)((nint)k + 44))) + (Size));
                // In growth mode the block is reallocated to the used length plus Size, and the
                // new bytes are copied in right after the existing data.
                if (*((int*)((nint)k + 40)) != 0 ) {
                    memcpy((void*)(*((int*)((nint)k + 40)) + (*((int*)((nint)k + 44)))), pBuffer, Size);
                    *((int*)((nint)k + 44))     += (int)Size;
                    *((short*)((nint)k + 52))   += (short)NumberElements;
                    retVal                      = 1;
                }
            }
        }
        return retVal;
    }
    /// <summary>
    /// Frees the file store and zeroes its pointer, capacity, used length, element count and mode
    /// flag. Because the mode goes back to 0, the next mlp reallocates as needed instead of
    /// checking a fixed capacity.
    /// </summary>
    public static unsafe void mlq(CFileSysDExtStd* k)
    {
        owk(0, (void*)(*((int*)((nint)k + 40))));
        *((int*)((nint)k + 40))        = 0;
        *((int*)((nint)k + 48))        = 0;
        *((int*)((nint)k + 44))        = 0;
        *((short*)((nint)k + 52))      = 0;
        *((sbyte*)((nint)k + 54))    = 0;
    }
    /// <summary>
    /// Returns the store and writes its used length to pSize only when pSize is non-null and at
    /// least one byte is stored. Otherwise it returns null and leaves pSize untouched.
    /// </summary>
    public static unsafe byte* mls(CFileSysDExtStd* k, uint* pSize)
    {
        if (pSize != null && *((int*)((nint)k + 44)) != 0) {
            *((int*)pSize) = *((int*)((nint)k + 44));
            return (byte*)(*((int*)((nint)k + 40)));
        }
        return null;
    }
    public static unsafe ushort mlt(CFileSysDExtStd* k)
    {
        ushort bRetVal = (ushort)200;
        return bRetVal;
    }
    /// <summary>
    /// Adds up the size of the whole record. It starts at 5, adds the string's byte length plus a
    /// 2-byte length header, adds 2 for the element-count header, adds the used store bytes, and
    /// adds a final 2. For example, a 12-byte string and 8 stored bytes give 5 + 14 + 2 + 8 + 2 =
    /// 31.
    /// </summary>
    public static unsafe uint mlu(CFileSysDExtStd* k)
    {
        uint bRetVal = 0;
        /* DICOM TAG */
        bRetVal = (uint)5;

        /* FILE SYSTEM FILE TYPE LENGTH HEADER */
        bRetVal += (uint)(*((ushort*)((nint)k + 36)) + sizeof(ushort)); 

        /* NUMBER OF ELEMENTS HEADER */
        bRetVal += (uint)sizeof(ushort);
        if (* ((int*)((nint)k + 44)) != 0) {
            bRetVal += (uint)(*((int*)((nint)k + 44)));
        }
        bRetVal += (uint)sizeof(ushort);
        return bRetVal;
    }
    public static unsafe void mlv(CFileSysDExtStd* k, uint8QManager* QMgr)
    {
    }
    public static unsafe void mlw(CFileSysDExtStd* k, uint8QManager* QMgr, ushort StructSize)
    {
    }
    /// <summary>
    /// Parses one text value into the field whose address is held at +24. It acts only when that
    /// slot is non-zero, the byte at +12 is non-zero and the text does not start with a newline.
    /// The address at +24 decides the target: k + 32 selects the wide string and k + 40 selects the
    /// file store.
    /// </summary>
    public static unsafe void mmb(CFileSysDExtStd* k, void* UserData, sbyte* sTag, int Len)
    {
        uint u32Length;
        byte* pFileBuffer = null;
        sbyte* pTempCh;
        sbyte* pLastElement;
        ushort* pBuffer = null;
        int nCounter = 0;
        byte bStatus = 0;

        /* CHECK CONNECTION POINTERS */
        if(*((int*)((nint)k + 24)) != 0 && 
           (*((sbyte*)((nint)k + 12))) != 0 && 
           *sTag != '\n') {  /* Null element. */

            /* GET CONFIGURATION INFORMATION */
            if((nint)(nuint)(*((uint*)((nint)k + 24))) == (nint)k + 32) { 
                pBuffer = null;
                                            
                if (Len >= 0 && Len < 32767) {
                    // Allocates Len * 2 bytes so that each input character can become one 16-bit
                    // character. strtowcs converts the text, and mlm then keeps its own terminated
                    // copy, which is why this temporary buffer is freed right after.
                    pBuffer = (ushort*)owi(0, (uint)Len*2);
                }
                if (pBuffer != null) {
                    strtowcs(pBuffer, sTag, (uint)Len);
                    mlm(k, pBuffer, (ushort)Len);
                }

                owk(0, pBuffer);
            } 
            else if ((nint)(nuint)(*((uint*)((nint)k + 24))) == (nint)k + 40) { 
                /* CONVERT FROM ASCII */
                pFileBuffer = null;
                u32Length = 0;
                // CalcArrayLength sets the size of the byte array. The loop that follows fills it
                // from the text.
                u32Length = CalcArrayLength(sTag, (uint)Len);
                if (u32Length > 0) {
                    pFileBuffer = (byte*)owi(0, u32Length);
                    if (pFileBuffer != null) {
                        pTempCh = sTag;
                        pLastElement = sTag;
                        nCounter = 0;

                        // Each ';' ends one element. atol reads the digits from the start of that
                        // element and stops at the ';', and the cast keeps only the low 8 bits, so
                        // 300 is stored as 44. For example, "3;10;" with Len 5 gives the bytes 3
                        // and 10. Text after the final ';' is not stored.
                        while((nint)pTempCh < ((nint)sTag + Len)) {
                            if(*pTempCh == ';') {
                                *((sbyte*)((nint)pFileBuffer + nCounter)) = (sbyte)atol(pLastElement);
                                pLastElement = pTempCh + 1;
                                nCounter++;
                            }
                            pTempCh++;
                        }  /* END OF WHILE */
                        // mlo puts the store into fixed mode with exactly u32Length bytes, and mlp
                        // then copies the parsed array in, with the element count taken from oup.
                        if (mlo(k, u32Length) == 1) {
                            bStatus = mlp(k, pFileBuffer, u32Length, (ushort)oup((DtData*)k, pFileBuffer, u32Length));
                        }
                    }
                    owk(0, pFileBuffer);
                }

                /* CHECK FOR ERROR CONVERTING ARRAY */
                if (bStatus == 0) {
                    // If the array could not be stored, including when CalcArrayLength returned 0,
                    // the file store is cleared so that no partial data is left behind.
                    mlq(k);
                }
            }
        }
    }
    public static unsafe void mmc(CFileSysDExtStd* k, CFileSysDExtStd* MyObjectSrc)
    {
    }
    /// <summary>
    /// Resets the selector. otv and ott are called with 0, the start and end indexes at +38 and +40
    /// are zeroed, and the wide string at +32 is freed along with its pointer and length.
    /// </summary>
    public static unsafe void mmg(CFileSysPSelector* k, byte bResetAll)
    {
        otv((DtData*)k, 0);
        ott((DtData*)k, 0);
        memset((byte*)((nint)k + 38), 0, 4u);
        owk(0, (void*)(*((int*)((nint)k + 32))));
        *((int*)((nint)k + 32))      = 0;
        *((short*)((nint)k + 36))    = 0;
    }
    public static unsafe void mmh(CFileSysPSelector* k, ushort new_StartIndex)
    {
        *((ushort*)((nint)k + 38))  = new_StartIndex;
    }
    public static unsafe ushort mmi(CFileSysPSelector* k)
    {
        return *((ushort*)((nint)k + 38));
    }
    public static unsafe void mmj(CFileSysPSelector* k, ushort new_EndIndex)
    {
        *((ushort*)((nint)k + 40))  = new_EndIndex;
    }
    public static unsafe ushort mmk(CFileSysPSelector* k)
    {
        return *((ushort*)((nint)k + 40));
    }
    /// <summary>
    /// Follows the same rules as mlm: up to 32766 characters plus a zero terminator, with the byte
    /// length at +36. Null input or a larger count frees and clears the string.
    /// </summary>
    public static unsafe void mml(CFileSysPSelector* k, ushort* pBuf, ushort NumElements)
    {
        if (pBuf != null && NumElements < 32767) {
            *((short*)((nint)k + 36)) = (short)((NumElements + 1) * sizeof(ushort));
            *((int*)((nint)k + 32))     = (int)owl(0, (void*)(*((int*)((nint)k + 32))), *((ushort*)((nint)k + 36)));
            if (*((int*)((nint)k + 32)) != 0 ) {
                memset((void*)(*((int*)((nint)k + 32))), 0, *((ushort*)((nint)k + 36)));
                memcpy((void*)(*((int*)((nint)k + 32))), pBuf, *((ushort*)((nint)k + 36)) - 2u);
            }
        }
        else {
            *((short*)((nint)k + 36))   = 0;
            owk(0, (void*)(*((int*)((nint)k + 32))));
            *((int*)((nint)k + 32))     = 0;
        }
    }
    /// <summary>
    /// Returns the selector's string pointer. The count written to pSize is byte length / 2 - 1,
    /// and pSize is left untouched when no string is stored.
    /// </summary>
    public static unsafe ushort* mmm(CFileSysPSelector* k, ushort* pSize)
    {
        if( pSize != null && *((ushort*)((nint)k + 36)) != 0 ) {
            *((short*)pSize) = (short)((*((ushort*)((nint)k + 36)) / 2) - 1);
        }
        return (ushort*)(*((int*)((nint)k + 32)));
    }
    public static unsafe ushort mmn(CFileSysPSelector* k)
    {
        ushort bRetVal = (ushort)200;
        return bRetVal;
    }
    /// <summary>
    /// Adds up the selector record size: 9, plus the string's byte length and its 2-byte header,
    /// plus 2. For example, a 12-byte string gives 9 + 14 + 2 = 25. Stored index values do not
    /// change the result.
    /// </summary>
    public static unsafe uint mmo(CFileSysPSelector* k)
    {
        uint bRetVal = 0;
        /* DICOM TAG */
        bRetVal = (uint)9;
        
        /* FILE SYSTEM FILE TYPE LENGTH HEADER */
        bRetVal += (uint)(*((ushort*)((nint)k + 36)) + sizeof(ushort));
        
        bRetVal += (uint)sizeof(ushort);
        return bRetVal;
    }
    /// <summary>
    /// Writes the start index and then the end index, so whatever reads them back must expect the
    /// same order.
    /// </summary>
    public static unsafe void mmp(CFileSysPSelector* k, uint8QManager* QMgr)
    {
        owe(QMgr, *((ushort*)((nint)k + 38)));
        owe(QMgr, *((ushort*)((nint)k + 40)));
    }
    /// <summary>
    /// Uses the same guard as mmb. The field address held at +24 selects the target: +38 is the
    /// start index, +40 is the end index and +32 is the string. Numbers are cut to 16 bits, so
    /// "70000" is stored as 4464.
    /// </summary>
    public static unsafe void mmv(CFileSysPSelector* k, void* UserData, sbyte* sTag, int Len)
    {
        if(*((int*)((nint)k + 24)) != 0 && 
           (*((sbyte*)((nint)k + 12))) != 0 && 
           *sTag != '\n') { /* Null element. */
            
            if((nint)(nuint)(*((uint*)((nint)k + 24))) == (nint)k + 38) { 
                mmh(k, (ushort)atol(sTag));
            }           
            else if((nint)(nuint)(*((uint*)((nint)k + 24))) == (nint)k + 40) { 
                mmj(k, (ushort)atol(sTag));
            }
            else if((nint)(nuint)(*((uint*)((nint)k + 24))) == (nint)k + 32) { 
                // The temporary wide buffer holds Len * 2 bytes, and mml copies it together with a
                // terminator before it is freed.
                ushort* pBuffer = null;
                                            
                if (Len >= 0 && Len < 32767) {
                    pBuffer = (ushort*)owi(0, (uint)Len*2);
                }
                if (pBuffer != null) {
                    strtowcs(pBuffer, sTag, (uint)Len);
                    mml(k, pBuffer, (ushort)Len);
                }

                owk(0, pBuffer);
            }
        }
    }
    public static unsafe void mmw(CFileSysPSelector* k, CFileSysPSelector* MyObjectSrc)
    {
    }
    /// <summary>
    /// Every family stub constructor like this one stores the shared CFamilyStub pointer at +4 and
    /// returns k. The paired method after it does nothing.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmBATTERYStub* mmx(CFmBATTERYStub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void mmy(CFmBATTERYStub* k) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmBODYMASSINDEXStub* mnd(CFmBODYMASSINDEXStub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void mne(CFmBODYMASSINDEXStub* k) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmCLINICIANStub* mnj(CFmCLINICIANStub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void mnk(CFmCLINICIANStub* k) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmDEVICEStub* mnp(CFmDEVICEStub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void mnq(CFmDEVICEStub* k) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmERRORStub* mnv(CFmERRORStub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void mnw(CFmERRORStub* k) {
    }
    /// <summary>
    /// The loop runs once, so this sends one request through the family stub at +4: family 114,
    /// genus 11, species 0, no payload and encryption flag 0. The stub must have been set by mnv
    /// first.
    /// </summary>
    public static unsafe void moa(CFmERRORStub* k, sbyte* pSourceID)
    {
        byte g2 = 0;
        byte d1 = 1;
        for (g2 = 0; g2 < d1; g2++)
        {
            /* REQUEST */
            mzm((CMOMPBaseClass*)(*((int*)((nint)k + 4))), pSourceID, 114, 11, g2, null, 0, 0);
        }
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmHEIGHTStub* mob(CFmHEIGHTStub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void moc(CFmHEIGHTStub* k) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmMODULEStub* moh(CFmMODULEStub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void moi(CFmMODULEStub* k) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmNETWORKStub* mon(CFmNETWORKStub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void moo(CFmNETWORKStub* k) {
    }
    /// <summary>
    /// Sends two requests through the family stub at +4, each with no payload: family 107 genus 11
    /// species 0, then family 107 genus 1 species 0.
    /// </summary>
    public static unsafe void mos(CFmNETWORKStub* k, sbyte* pSourceID)
    {
        byte g2 = 0;
        byte d1 = 0;
        byte t1 = 1;
        byte b2 = 1;
        for (g2 = 0; g2 < t1; g2++)
        {
            /* REQUEST */
            mzm((CMOMPBaseClass*)(*((int*)((nint)k + 4))), pSourceID, 107, 11, g2, null, 0, 0);
        }
        for (d1 = 0; d1 < b2; d1++)
        {
            /* REQUEST */
            mzm((CMOMPBaseClass*)(*((int*)((nint)k + 4))), pSourceID, 107, 1, d1, null, 0, 0);
        }
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmNIBPStub* mot(CFmNIBPStub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void mou(CFmNIBPStub* k) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmORDERStub* moz(CFmORDERStub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void mpa(CFmORDERStub* k) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmPAINStub* mpe(CFmPAINStub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void mpf(CFmPAINStub* k) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmPATIENTStub* mpk(CFmPATIENTStub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void mpl(CFmPATIENTStub* k) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmPRINTERStub* mpq(CFmPRINTERStub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void mpr(CFmPRINTERStub* k) {
    }
    /// <summary>
    /// Sends four requests for family 96, each with no payload and encryption flag 0: genus 11 with
    /// species 0 and 1, then genus 1 with species 0 and 1, in that order.
    /// </summary>
    public static unsafe void mpv(CFmPRINTERStub* k, sbyte* pSourceID)
    {
        byte g2 = 0;
        byte d1 = 0;
        byte t1 = 2;
        byte b2 = 2;

        for (g2 = 0; g2 < t1; g2++)
        {
            /* REQUEST */
            mzm((CMOMPBaseClass*)(*((int*)((nint)k + 4))), pSourceID, 96, 11, g2, null, 0, 0);
        }

        for (d1 = 0; d1 < b2; d1++)
        {
            /* REQUEST */
            mzm((CMOMPBaseClass*)(*((int*)((nint)k + 4))), pSourceID, 96, 1, d1, null, 0, 0);
        }
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmQUERYStub* mpw(CFmQUERYStub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void mpx(CFmQUERYStub* k) {
    }
    /// <summary>
    /// Sends one request through the family stub at +4: family 120, genus 11, species 0, with no
    /// payload.
    /// </summary>
    public static unsafe void mqb(CFmQUERYStub* k, sbyte* pSourceID)
    {
        byte g2 = 0;
        byte d1 = 1;
        for (g2 = 0; g2 < d1; g2++)
        {
            /* REQUEST */
            mzm((CMOMPBaseClass*)(*((int*)((nint)k + 4))), pSourceID, 120, 11, g2, null, 0, 0);
        }
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmRECORDStub* mqc(CFmRECORDStub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void mqd(CFmRECORDStub* k) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmRESPIRATIONStub* mqi(CFmRESPIRATIONStub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void mqj(CFmRESPIRATIONStub* k) {
    }
    /// <summary>
    /// Handles only family 29, which goes to mqs with the CMsgSvr embedded at +8. Every other
    /// family returns 0 without any action.
    /// </summary>
    public static unsafe byte mqt(CFmRNDZObjSvr* k, sbyte* pSourceID, ushort Family, byte Genus, byte Species, byte* pBuffer, uint Size, byte EncryptionOn)
    {
        byte retVal = 0;
        if (Family == 29) {
            retVal = mqs(k, pSourceID, (CMsgSvr*)((nint)k + 8), Genus, Species, pBuffer, Size);
        }

        return retVal;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmRouter* mqw(CFmRouter* k) { return k; }
    public static unsafe void mqx(CFmRouter* k) { }
    /// <summary>
    /// Zeroes the first 16 bytes, which are the four 32-bit slots that mqz fills, and then stores
    /// the trace server, trap server and app pointers at +16, +20 and +24.
    /// </summary>
    public static unsafe void mqy(CFmRouter* k, CTraceSvr* pCTraceSvr, CTrapObjSvr* pCTrapObjSvr, void* pLORSAVIAApp)
    {
        memset(k, 0, 4*4);
        *((int*)((nint)k + 16)) = (int)pCTraceSvr;
        *((int*)((nint)k + 20)) = (int)pCTrapObjSvr;
        *((int*)((nint)k + 24)) = (int)pLORSAVIAApp;
    }
    /// <summary>
    /// Maps family 29 to slot 0, 28 to slot 1 and 30 to slot 2. Any other family goes to slot 3, so
    /// for example families 31 and 40 share that slot and the later registration replaces the
    /// earlier one. The return value is 1 in every case.
    /// </summary>
    public static unsafe byte mqz(CFmRouter* k, int Family, CObjSvr* pObjSvr)
    {
        byte retVal = 1;
        int index = Family;
        if (Family == 28) {
            index = 1;
        }
        else if (Family == 29) {
            index = 0;
        }
        else if (Family == 30) {
            index = 2;
        }
        else {
            index = 3;
        }
        ((int*)k+index)[0] = (int)pObjSvr;
        return retVal;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmSESSIONStub* mrd(CFmSESSIONStub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void mre(CFmSESSIONStub* k) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmSPO2Stub* mrm(CFmSPO2Stub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void mrn(CFmSPO2Stub* k) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmTEMPStub* mrs(CFmTEMPStub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void mrt(CFmTEMPStub* k) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmUIStub* mry(CFmUIStub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void mrz(CFmUIStub* k) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CFmWEIGHTStub* mse(CFmWEIGHTStub* k, CFamilyStub* StubClass) { *((int*)((nint)k+4)) = (int)StubClass; return k; }
    public static unsafe void msf(CFmWEIGHTStub* k) {
    }
    /// <summary>
    /// Clears the 12 bytes from +32 through +43, which hold the enabled flag, manual height,
    /// display units, default height and external port.
    /// </summary>
    public static unsafe void msn(CHeightCStd* k, byte bResetAll)
    {
        otv((DtData*)k, 0);
        ott((DtData*)k, 0);
        memset((byte*)((nint)k + 32), 0, 12u);
    }
    public static unsafe void mso(CHeightCStd* k, byte new_Enabled)
    {
        *((byte*)((nint)k + 32))  = new_Enabled;
    }
    public static unsafe byte msp(CHeightCStd* k)
    {
        return *((byte*)((nint)k + 32));
    }
    public static unsafe void msq(CHeightCStd* k, byte new_ManualHeight)
    {
        *((byte*)((nint)k + 33))  = new_ManualHeight;
    }
    public static unsafe byte msr(CHeightCStd* k)
    {
        return *((byte*)((nint)k + 33));
    }
    public static unsafe void mss(CHeightCStd* k, ushort new_HeightDisplayUnits)
    {
        *((ushort*)((nint)k + 34))  = new_HeightDisplayUnits;
    }
    public static unsafe ushort mst(CHeightCStd* k)
    {
        return *((ushort*)((nint)k + 34));
    }
    public static unsafe void msu(CHeightCStd* k, uint new_HeightDefault)
    {
        *((int*)((nint)k + 36))  = (int)new_HeightDefault;
    }
    public static unsafe uint msv(CHeightCStd* k)
    {
        return (uint)(*((int*)((nint)k + 36)));
    }
    public static unsafe void msw(CHeightCStd* k, ushort new_ExternalPort)
    {
        *((ushort*)((nint)k + 40))  = new_ExternalPort;
    }
    public static unsafe ushort msx(CHeightCStd* k)
    {
        return *((ushort*)((nint)k + 40));
    }
    public static unsafe ushort msy(CHeightCStd* k)
    {
        ushort nReturn = (ushort)104;
        return nReturn;
    }
    /// <summary>
    /// Returns 15 + 2 = 17 whatever the field values are.
    /// </summary>
    public static unsafe uint msz(CHeightCStd* k)
    {
        uint uRetVal = 0;

        /* DICOM TAG */
        uRetVal = 15;

        /* UNIT TYPE LENGTH */
        uRetVal += sizeof(ushort);
        return uRetVal;
    }
    /// <summary>
    /// Writes the enabled flag, manual height, display units, default height and external port in
    /// that order, using the width of each field.
    /// </summary>
    public static unsafe void mta(CHeightCStd* k, uint8QManager* QMgr)
    {
        owe(QMgr, *((byte*)((nint)k + 32)));
        owe(QMgr, *((byte*)((nint)k + 33)));
        owe(QMgr, *((ushort*)((nint)k + 34)));
        owe(QMgr, (uint)(*((int*)((nint)k + 36))));
        owe(QMgr, *((ushort*)((nint)k + 40)));
    }
    /// <summary>
    /// The field address held at +24 picks which setter receives the number parsed by atol. The
    /// casts keep only the low bits, so "300" becomes 44 for the byte fields at +32 and +33.
    /// </summary>
    public static unsafe void mtg(CHeightCStd* k, void* UserData, sbyte* sTag, int Len)
    {
        if(*((int*)((nint)k + 24)) != 0 && 
           (*((sbyte*)((nint)k + 12))) != 0 && 
           *sTag != '\n') {  /* Null element. */
            if((nint)(nuint)(*((uint*)((nint)k + 24))) == (nint)k + 32) { 
                mso(k, (byte)atol(sTag));
            }
            else if((nint)(nuint)(*((uint*)((nint)k + 24))) == (nint)k + 33) { 
                msq(k, (byte)atol(sTag));
            }
            else if((nint)(nuint)(*((uint*)((nint)k + 24))) == (nint)k + 34) { 
                mss(k, (ushort)atol(sTag));
            }
            else if((nint)(nuint)(*((uint*)((nint)k + 24))) == (nint)k + 36) { 
                msu(k, (uint)atol(sTag));
            }
            else if((nint)(nuint)(*((uint*)((nint)k + 24))) == (nint)k + 40) { 
                msw(k, (ushort)atol(sTag));
            }
        }
    }
    public static unsafe void mth(CHeightCStd* k, CHeightCStd* MyObjectSrc)
    {
    }
    /// <summary>
    /// Clears the 24 bytes from +32 through +55, which include the status at +40, height at +44,
    /// extended status at +48 and mode at +50.
    /// </summary>
    public static unsafe void mtl(CHeightDStd* k, byte bResetAll)
    {
        otv((DtData*)k, 0);
        ott((DtData*)k, 0);
        memset((byte*)((nint)k + 32), 0, 24u);
    }
    public static unsafe void mto(CHeightDStd* k, ushort new_Status)
    {
        *((ushort*)((nint)k + 40))  = new_Status;
    }
    public static unsafe ushort mtp(CHeightDStd* k)
    {
        return *((ushort*)((nint)k + 40));
    }
    public static unsafe void mtq(CHeightDStd* k, uint new_Height)
    {
        *((int*)((nint)k + 44))  = (int)new_Height;
    }
    public static unsafe uint mtr(CHeightDStd* k)
    {
        return (uint)(*((int*)((nint)k + 44)));
    }
    public static unsafe void mts(CHeightDStd* k, ushort new_ExtStatus)
    {
        *((ushort*)((nint)k + 48))  = new_ExtStatus;
    }
    public static unsafe ushort mtt(CHeightDStd* k)
    {
        return *((ushort*)((nint)k + 48));
    }
    public static unsafe void mtu(CHeightDStd* k, byte new_Mode)
    {
        *((byte*)((nint)k + 50))  = new_Mode;
    }
    public static unsafe byte mtv(CHeightDStd* k)
    {
        return *((byte*)((nint)k + 50));
    }
}
