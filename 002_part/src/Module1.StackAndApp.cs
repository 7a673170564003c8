internal unsafe partial class Module1
{
    /// <summary>
    /// Keeps two output flags in the byte at offset 8: bit 0 (0x01) is driven by PrintToFile and
    /// bit 1 (0x02) by PrintToScreen, and the other six bits are left as they were. For example, a
    /// byte of 0x05 with PrintToFile = 0 and PrintToScreen = 1 becomes 0x04 and then 0x06. It
    /// returns 1 in every case.
    /// </summary>
    internal static byte bej(CTraceSvr* t, byte PrintToFile, byte PrintToScreen)
    {
        CTraceSvr* pOptions;

        if ( PrintToFile != 0) {
            // Both branches compute the same flag address, so pOptions is set on either path
            // before the screen bit below is updated.
            pOptions = (CTraceSvr*)((byte*)t + 8);
            *((sbyte*)pOptions) = (sbyte)((*((byte*)pOptions)) | (byte)0x01);
        } else {
            pOptions = (CTraceSvr*)((byte*)t + 8);
            *((sbyte*)pOptions) = (sbyte)((*((byte*)pOptions)) & (byte)0xFE);
        }
        if (PrintToScreen != 0) {
            *((sbyte*)pOptions) = (sbyte)((*((byte*)pOptions)) | (byte)0x02);
        } else {
            *((sbyte*)pOptions) = (sbyte)((*((byte*)pOptions)) & (byte)0xFD);
        }
        return 1;
    }

    /// <summary>
    /// Clears bits 0 and 1 of the flag byte at offset 8 (mask 0xFC), which is the same as calling
    /// bej with both flags zero. The upper bits are kept, so 0x87 becomes 0x84.
    /// </summary>
    internal static byte bek(CTraceSvr* t)
    {
        *((sbyte*)((byte*)t + 8)) = (sbyte)((*((byte*)t + 8))
                                                 & (byte)0xFC);
        return 1;
    }

    /// <summary>
    /// Fills the embedded error object at offset 56 with ClassID and, when the buffer differs from
    /// the pointer stored at 0x44, with the raw payload too. It then hands that object to bet with
    /// a fixed kind of 3 and the caller's ErrorType. A non-empty buffer is first passed to the data
    /// object at offset 8.
    /// </summary>
    internal static byte bev(CTrapObjSvr* t, sbyte* pSourceID, uint ClassID, byte ErrorType, byte* pBuf, uint Size)
    {
        if (pBuf != null && Size > 0) {
            bko((DtData*)((byte*)t + 8), pBuf);
        }
        ayu((CErrSvr*)((byte*)t + 56), ClassID);
        if (pBuf != *((byte**)((byte*)t + 0x44))) {
            ayw((CErrSvr*)((byte*)t + 56), pBuf, Size);
        }
        return bet(t, pSourceID, (CErrSvr*)((byte*)t + 56), (byte)3, ErrorType);
    }

    /// <summary>
    /// Only family 28 with genus 11 or 15 is handled: the payload is loaded into the message object
    /// at offset 80 and dispatched through beu. Every other class ID returns 0 without touching the
    /// buffer, and EncryptionOn is not consulted.
    /// </summary>
    internal static byte bex(CTrapObjSvr* t, sbyte* pSourceID, ushort Family, byte Genus, byte Species, byte* pBuffer, uint Size, byte EncryptionOn)
    {
        byte result = 0;

        if (Family == (ushort)28) {
            int genusValue = Genus;
            if (genusValue == 11
                    || genusValue == 15) {
                bbx((CMsgSvr*)((byte*)t + 80), pBuffer, Size);
                result = beu(t, pSourceID, (CMsgSvr*)((byte*)t + 80), Genus, Species);
            }
        }
        return result;
    }

    /// <summary>
    /// Runs when an overlapped I/O request completes. It frees the request's data buffer (offset
    /// 48) and the OVERLAPPED block itself, then decrements the pending counter that matches the
    /// I/O type.
    /// </summary>
    internal static void bfi(CUDPCommSvr* t, uint LastError, _OVERLAPPED* lpOl)
    {
        if (lpOl != null) {
            // The I/O type at offset 40 is copied out before the block is freed, because the
            // switch below still needs it after the memory is gone.
            int ioType = *((int*)((byte*)lpOl + 40));
            HeapFree(g_hHeap, 0, *((void**)((byte*)lpOl + 48)));
            HeapFree(g_hHeap, 0, (void*)lpOl);
            // Types 0 and 2 share the counter at 0x6c and type 1 uses 0x70. Unknown types free the
            // memory but leave both counters unchanged. InterlockedDecrement keeps the counts
            // consistent with other threads.
            switch (ioType) {
                case 0 :
                case 2:
                {
                    InterlockedDecrement(((int*)((byte*)t + 0x6c)));
                    break;
                }
                case 1:
                {
                    InterlockedDecrement(((int*)((byte*)t + 0x70)));
                    break;
                }
                default:
                {
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Reads up to BytesToRead bytes from the receive queue whose pointer is stored at 0x78. If the
    /// queue is empty, it blocks on the semaphore at offset 100 until data is signalled. When the
    /// queue pointer or pBuf is null, it returns 0 and leaves *pBytesRead unwritten.
    /// </summary>
    internal static byte bfr(CUSBCommSvr* t, sbyte* pBuf, uint BytesToRead, uint* pBytesRead)
    {
        uint QSizeToRead;
        uint QSize;
        byte result = 0;

        QSize = (uint)*((int*)((byte*)t + 0x78));
        if (QSize != 0 && pBuf != null) {
            QSizeToRead = (uint)blh((uint8QManager*)QSize);
            // With nothing queued, it waits with an INFINITE timeout. The count is read again only
            // when the wait returns 0 (signalled); on any other result QSizeToRead stays 0 and the
            // caller gets 0 bytes.
            if ( QSizeToRead == 0) {
                if (bit((CWACPSemaphore*)(*((int*)((byte*)t + 100)))
                        , (uint)0xFFFFFFFF) == 0) {
                    QSizeToRead = (uint)blh((uint8QManager*)(*((int*)((byte*)t + 0x78))));
                }
            }
            if ( QSizeToRead > 0) {
                // Clamps the read to the caller's capacity. For example, 300 queued bytes and
                // BytesToRead = 128 gives a 128-byte read, leaving 172 bytes queued.
                if ( QSizeToRead > BytesToRead) {
                    QSizeToRead = BytesToRead;
                }
                // The mutex at 0x74 is held only around the queue read, so other code using that
                // mutex sees the queue either before or after the whole transfer.
                bio((CWACPMutex*)(*((int*)((byte*)t + 0x74))),
                            (uint)0xFFFFFFFF);
                result = blf((uint8QManager*)(*((int*)((byte*)t + 0x78))), (byte*)pBuf, QSizeToRead);

                bip((CWACPMutex*)(*((int*)((byte*)t + 0x74)))); 

                *((uint*)pBytesRead) = QSizeToRead;
            } else {
                *((uint*)pBytesRead) = 0;
            }
        }
        return result;
    }
    
    /// <summary>
    /// Device-arrival callback: records the device name on the comm server passed as user data,
    /// then runs ant on it. Nothing happens if either pointer is null, and it returns 0 in every
    /// case.
    /// </summary>
    internal static uint bft(sbyte* pDevName, void* pUserArrivalData)
    {
        if (pDevName != null && pUserArrivalData != null) {
            ann((CBaseCommSvr*)pUserArrivalData, pDevName);

            ant((CBaseCommSvr*)pUserArrivalData);

        }
        return 0;
    }

    /// <summary>
    /// Passes a non-null descriptor on to bfu together with the user data. A null descriptor
    /// returns 0 without calling it.
    /// </summary>
    internal static uint bfv(DEVICE_DESC* pDeviceDesc, void* pUserArrivalData)
    {
        uint result = 0;
        
        if (pDeviceDesc != null) {
            result = bfu(pDeviceDesc, pUserArrivalData);
        }
	return result;	 
    }

    /// <summary>
    /// Returns the byte stored at offset 80 of the VC comm server.
    /// </summary>
    internal static byte bgj(CVCCommSvr* t)
    {
        return *((byte*)t + 80);
    }

    internal static void delete(void* t, void* a)
    {
        return;
    }

    /// <summary>
    /// Serializes the optional DMOIB object into a temporary buffer and sends it to hDevice through
    /// bbk, splitting MsgClassID into family, genus and species. The mutex at offset 24 is held for
    /// the whole call, and every early exit releases it before returning 0. With hData null, the
    /// message is sent with no payload and size 0.
    /// </summary>
    internal static byte bgr(CVirtualStack* t, void* hDevice, uint MsgClassID, void* hData)
    {
        byte* pBuf = null;
        uint BufSize = 0;
        byte result = 0;
        bio((CWACPMutex*)(*((int*)((byte*)t + 24))), (uint)0xFFFFFFFF);
        if (hData != null) {
            // Sizing and copying both use 65535 as the member selector. The copy must fill exactly
            // the BufSize bytes just allocated, so the two calls have to agree.
            BufSize = auy((CDMOIBObject*)hData, (ushort)65535); //GetBufSize
            pBuf = (byte*)sys_malloc((tagMemoryPool)0, BufSize);
            if ( pBuf == null) {
                bip((CWACPMutex*)(*((int*)((byte*)t + 24))));
                return 0;
            }
            if (auz((CDMOIBObject*)hData, pBuf, (ushort)65535) == 0) { //CopyToBuf
                sys_free((tagMemoryPool)0, (void*)pBuf);
                bip((CWACPMutex*)(*((int*)((byte*)t + 24))));
                return 0;
            }
        }
        // Whether the send is encrypted is decided per device, from the link table reached through
        // the pointer at offset 4 (its field at +16).
        result = bbk((CMOMPBaseClass*)t, (sbyte*)hDevice,
                            GetFamily(MsgClassID), GetGenus(MsgClassID),
                            GetSpecies(MsgClassID), pBuf, BufSize,
                                  /*EncryptionOn*/ Module.LinkEncryption((CLinkTable*)*(int*)(*(int*)((byte*)t + 4) + 16), (sbyte*)hDevice));
        if (pBuf != null) {
            sys_free((tagMemoryPool)0, (void*)pBuf);
        }
        bip((CWACPMutex*)(*((int*)((byte*)t + 24))));
        return result;
    }

    /// <summary>
    /// Same as the other overload, but it also returns the object's CRC, taken from the last two
    /// bytes of the serialized buffer in big-endian order. *pCRC is zeroed first, so a failed copy
    /// leaves it 0. When pCRC is null, the object is not serialized and the message goes out with
    /// no payload.
    /// </summary>
    internal static byte bgr(CVirtualStack* t, void* hDevice, uint MsgClassID, void* hData, ushort* pCRC)
    {
        byte* pBuf = null;
        uint BufSize = 0;
        byte result = 0;
        bio((CWACPMutex*)(*((int*)((byte*)t + 24))), (uint)0xFFFFFFFF);
        if (hData != null && pCRC != null) {
            *((short*)pCRC) = 0;
            BufSize = auy((CDMOIBObject*)hData, (ushort)65535);
            pBuf = (byte*)sys_malloc((tagMemoryPool)0, BufSize);
            if (pBuf != null) {
                if (auz((CDMOIBObject*)hData, pBuf, (ushort)65535) == 0){ //CopyToBuf
                    sys_free((tagMemoryPool)0, (void*)pBuf);
                    bip((CWACPMutex*)(*((int*)((byte*)t + 24))));
                    return 0;
                }
	        *((ushort*)pCRC) = ReadInt16(pBuf + BufSize - 2);
            } else {
                bip((CWACPMutex*)(*((int*)((byte*)t + 24))));
                return 0;
            }
        }
        result = bbk((CMOMPBaseClass*)t, (sbyte*)hDevice, 
                            GetFamily(MsgClassID), GetGenus(MsgClassID), 
                            GetSpecies(MsgClassID), pBuf, BufSize, 
                                  /*EncryptionOn*/ Module.LinkEncryption((CLinkTable*)*(int*)(*(int*)((byte*)t + 4) + 16), (sbyte*)hDevice));
        if (pBuf != null) {
            sys_free((tagMemoryPool)0, (void*)pBuf);
        }
        bip((CWACPMutex*)(*((int*)((byte*)t + 24))));
        return result;
    }

    /// <summary>
    /// Convenience form of connection setup. A zero bFlag selects option 1 and any other value
    /// selects option 0, always with sync 1, interval 2 and timeout 8.
    /// </summary>
    internal static byte bgt(CVirtualStack* t, sbyte* pSourceID, byte bFlag)
    {
        byte connOptions;

        if (bFlag == 0) {
            connOptions = 1;
        } else {
            connOptions = 0;
        }
        return bbn((CMOMPBaseClass*)t, pSourceID, 
                    (CONNCFGtypSPECIES)connOptions,
                    (byte)1, 
                    2, 
                    8);
    }

    internal static byte bgt(CVirtualStack* t, sbyte* pSourceID, byte Options, byte bSync, int Interval, int Timeout)
    {
        return bbn((CMOMPBaseClass*)t, pSourceID, (CONNCFGtypSPECIES)Options, bSync, Interval, Timeout);
    }

    /// <summary>
    /// Tears down the stack whose pointer is held at offset 12, then clears the field. A second
    /// call finds 0 and does nothing.
    /// </summary>
    internal static void bgv(CVirtualStack* t)
    {
        uint pVC;
        CWACPStack* pStack;
        pVC = (uint)*((int*)((byte*)t + 12));
        if ( pVC != 0) {
            pStack = (CWACPStack*)pVC;
            biv(pStack);
            delete((void*)pStack);
            *((int*)((byte*)t + 12)) = 0;
        }
    }

    internal static CMOMPBaseClass* bgw(CVirtualStack* t)
    {
        return (CMOMPBaseClass*)t;
    }

    /// <summary>
    /// Returns 1 for every stack.
    /// </summary>
    internal static uint bgx(CVirtualStack* t)
    {
        return 1;
    }
    
    /// <summary>
    /// Builds a new DMOIB object from the connection data zone registered for pSourceID. It sizes a
    /// buffer with bkr, fills it with bkn, constructs a 60-byte object over it with ata, and then
    /// loads the same bytes into it with ava. It returns null if the ID is unknown, allocation
    /// fails, or the fill returns 0.
    /// </summary>
    internal static void* bha(CVirtualStack* t, sbyte* pSourceID)
    {
        void* result = null;
        byte* pBuffer;
        CRNDZDStd* pConnDZ;
        CDMOIBObject* pObj;
        
        if (pSourceID != null) {
            pConnDZ = bbq((CMOMPBaseClass*)t, pSourceID);
            if (pConnDZ != null) {
                pBuffer = (byte*)sys_malloc((tagMemoryPool)0, bkr((DtData*)pConnDZ));
                if ( pBuffer != null && bkn((DtData*)pConnDZ, pBuffer) != 0) {
                    pObj = (CDMOIBObject*)@new(60u);
                    // If construction throws, the finally block releases the half-built object, so
                    // only a fully constructed object ever reaches ava.
                    bool constructed = false;
                    try {
                        if (pObj != null) {
                            result = ata(pObj, (CDMOIBDictionary*)bjc(), pBuffer);
                        } else {
                            result = null;
                        }
                        constructed = true;
                    } finally {
                        if (!constructed) {
                            delete((void*)pObj);
                        }
                    }
                    if ( result != null) {
                        ava((CDMOIBObject*)result, pBuffer, 0);
                    }
                }
                // The temporary buffer is freed once the zone lookup has succeeded, whether or not
                // the object was built. The returned object keeps whatever ava copied from it.
                sys_free((tagMemoryPool)0, (void*)pBuffer);
            }
        }
        return result;
    }

    /// <summary>
    /// Error-reply counterpart of bgr. The object is serialized under the mutex at offset 24 and
    /// passed to bbl with its size as a 16-bit value. A null pObject sends the error with no data.
    /// </summary>
    internal static byte bhb(CVirtualStack* t, sbyte* pSourceID, uint MsgClassID, uint ErrClassID, byte ErrorSpecies, ushort ErrorCode, void* pObject)
    {
        byte* pBuf = null;
        uint BufSize = 0;
        byte result = 0;
        bio((CWACPMutex*)(*((int*)((byte*)t + 24))), (uint)0xFFFFFFFF);
        if (pObject != null) {
            BufSize = auy((CDMOIBObject*)pObject, (ushort)65535);
            pBuf = (byte*)sys_malloc((tagMemoryPool)0, BufSize);
            if (pBuf == null) {
                bip((CWACPMutex*)(*((int*)((byte*)t + 24))));
                return 0;
            }
            if (auz((CDMOIBObject*)pObject, pBuf, (ushort)65535) == 0) {//CopyToBuf
                sys_free((tagMemoryPool)0, (void*)pBuf);
                bip((CWACPMutex*)(*((int*)((byte*)t + 24))));
                return 0;
            }
        }
        result = bbl((CMOMPBaseClass*)t, pSourceID, MsgClassID, ErrClassID, ErrorSpecies, ErrorCode, pBuf, (ushort)BufSize);
        if (pBuf != null) {
            sys_free((tagMemoryPool)0, (void*)pBuf);
        }
        bip((CWACPMutex*)(*((int*)((byte*)t + 24))));
        return result;
    }

    /// <summary>
    /// Sends an error reply with a caller-supplied raw buffer. Nothing is serialized; the call only
    /// holds the stack mutex around bbl.
    /// </summary>
    internal static byte bhb(CVirtualStack* t, sbyte* pSourceID, uint MsgClassID, uint ErrClassID, byte ErrorSpecies, ushort ErrorCode, byte* pData, ushort DataSize)
    {
        byte result;

        bio((CWACPMutex*)(*((int*)((byte*)t + 24))), (uint)0xFFFFFFFF);
        result = bbl((CMOMPBaseClass*)t, pSourceID, MsgClassID, ErrClassID, ErrorSpecies, ErrorCode, pData, DataSize);
        bip((CWACPMutex*)(*((int*)((byte*)t + 24))));
        return result;
    }

    internal static void bhf(std.ea* t)
    {
        delete(*((void**)t));
    }

    /// <summary>
    /// Allocates a 4-byte helper that stores a back-pointer to t, then puts the helper's address in
    /// t's first word. If allocation returns null, that word becomes null. If building the helper
    /// throws, the memory is released and the exception propagates before t is changed.
    /// </summary>
    internal static std.ea* bhi(std.ea* t, std.dz* _Al)
    {
        void* pMem;
        std._Aux_cont* pCont;
        std._Aux_cont* pAux;
        
        pMem = (void*)@new(4u);
        pAux = (std._Aux_cont*)pMem;
        bool constructed = false;
        try {
            if (pMem != null) {
                *((void**)pMem) = (void*)t;
                pCont = (std._Aux_cont*)pMem;
            } else {
                pCont = (std._Aux_cont*)null;
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)pAux, pMem);
            }
        }

        *((void**)t) = pCont;
        return t;
    }

    internal static void bhj(std.ec* t, std.eb._Node* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Forwards an incoming message to the stub embedded at offset 428 of the application object.
    /// With no application object, it returns 1 and does not dispatch.
    /// </summary>
    internal static uint bho(sbyte* pSourceID, uint ClassID, byte* pBuf, void* pLORSAVIAApp)
    {
        uint result = 1;
        if (pLORSAVIAApp != null) {
            result = bde((CRNDZStub*)((byte*)pLORSAVIAApp + 428), pSourceID, ClassID, pBuf);
        }
        return result;
    }

    /// <summary>
    /// Records a connection status change on the app-list record for pSourceID (the byte at offset
    /// 61) and notifies the source. A non-zero status also registers the record's embedded ID
    /// (offset 28) with the connection object, configures it with options 1, sync 0, interval 2 and
    /// timeout 8, then sends class (30,2,1) = 0x001E0201. A zero status only sends (30,2,2) =
    /// 0x001E0202. Unknown source IDs are ignored.
    /// </summary>
    internal static void bhs(CWACPApp* t, sbyte* pSourceID, byte bStatus)
    {
        ConnArgs* pArgs = baw((CWACPAppList*)(*((int*)((byte*)t + 8))), pSourceID);
        if (pArgs != null) {
            *((byte*)pArgs + 61) = bStatus;
            
                if (bStatus != 0) {
                    ConnArgs* pConnArgs = (ConnArgs*)((byte*)pArgs + 28);
                    aqh((CConObjSvr*)((byte*)t + 128), (sbyte*)pConnArgs, bStatus);
                    bia(t, (sbyte*)pConnArgs, (CONNCFGtypSPECIES)1, 
                               (byte)0, 2, 
                               8);
                    
                    bhr(pSourceID, MakeClassID((ushort)30, (byte)2, 
                                (byte)1), (byte*)0, (void*)t);
                } else {
                    bhr(pSourceID, MakeClassID((ushort)30, (byte)2, 
                               (byte)2), (byte*)0, (void*)t);
                }
        }
    }

    internal static byte bhv(CWACPApp* t, sbyte* pSourceID)
    {
        return bht(t, pSourceID);
    }

    /// <summary>
    /// Sends an error reply that uses ClassID both as the message class and as the error class,
    /// with error species 2 and no data.
    /// </summary>
    internal static byte bhz(CWACPApp* t, sbyte* pSourceID, uint ClassID, ushort ErrorCode)
    {
        return bhy(t, pSourceID, ClassID, ClassID, (byte)2, ErrorCode, null, 0);
    }

    /// <summary>
    /// Applies the three connection settings in order: options and sync, then interval, then
    /// timeout. Each step runs only if the one before returned non-zero, so a failure leaves the
    /// later settings unchanged and returns 0.
    /// </summary>
    internal static byte bia(CWACPApp* t, sbyte* pSourceID, CONNCFGtypSPECIES Options, byte bSyncFlag, int Interval, int Timeout)
    {
        byte result = 0;

        if (apz((CConObjSvr*)((byte*)t + 128), pSourceID, (byte)Options, bSyncFlag) != 0
	        && aqd((CConObjSvr*)((byte*)t + 128), pSourceID, Interval) != 0) {
                   result = aqb((CConObjSvr*)((byte*)t + 128), pSourceID, Timeout);
        }

        return result;
    }

    /// <summary>
    /// Reads the current options, interval and timeout for pSourceID from the connection object at
    /// offset 128. It needs all four pointers; if any is null, nothing is written and it returns 0.
    /// </summary>
    internal static byte bib(CWACPApp* t, sbyte* pSourceID, CONNCFGtypSPECIES* pOptions, int* pInterval, int* pTimeout)
    {
        byte result = 0;
        
        if (pSourceID != null && pOptions != null  && pInterval != null && pTimeout != null) {
            *((CONNCFGtypSPECIES*)pOptions) = aqa((CConObjSvr*)((byte*)t + 128), pSourceID);
            *((int*)pInterval) = aqe((CConObjSvr*)((byte*)t + 128), pSourceID);
            *((int*)pTimeout) = aqc((CConObjSvr*)((byte*)t + 128), pSourceID);

	        result = 1;

        }

        return result;
    }

    /// <summary>
    /// Sets the run flag at offset 480 before starting the thread object at offset 468 with the app
    /// as its argument. That way the thread can see the flag as soon as it runs. bbf's return value
    /// is stored at offset 472.
    /// </summary>
    internal static byte bic(CWACPApp* t)
    {
        *((byte*)t + 480) = 1;
        
        *((int*)((byte*)t + 472)) = bbf((CWACPThread*)(*((int*)((byte*)t + 468))), t);
        return 1;
    }

    /// <summary>
    /// Returns the data-zone pointer held at offset 76 of the record for pSourceID in the list at
    /// offset 8. It returns null for a null or unknown ID.
    /// </summary>
    internal static CRNDZDStd* bie(CWACPApp* t, sbyte* pSourceID)
    {
        ConnArgs* pConnAppRec;
        CRNDZDStd* result = null;
        
        if (pSourceID != null) {
            pConnAppRec = baw((CWACPAppList*)*((int*)((byte*)t + 8)), pSourceID);
            if (pConnAppRec != null) {
                result = (CRNDZDStd*)*((int*)((byte*)pConnAppRec + 76));
            }
        }
        return result;
    }

    /// <summary>
    /// Returns the stack type stored at offset 12 of the matching record, or 0 when the ID is null
    /// or not found.
    /// </summary>
    internal static STACK_TYPE bif(CWACPApp* t, sbyte* pSourceID)
    {
        ConnArgs* pConnAppRec;
        STACK_TYPE result = (STACK_TYPE)0;
        
        if (pSourceID != null) {
            pConnAppRec = baw((CWACPAppList*)*((int*)((byte*)t + 8)), pSourceID);
            if (pConnAppRec != null) {
                result = (STACK_TYPE)(*((int*)((byte*)pConnAppRec + 12)));
            }
        }
        return result;
    }

    /// <summary>
    /// Works on the list at offset 16. With a bypass ID, it cross-links the two records. With a
    /// null bypass ID, it unlinks: it uses its own stored copy (offset 80) to find the partner,
    /// frees the partner's copy, then frees its own. In the unlink case, the result is 1 only when
    /// the partner record was found, but the caller's own copy is released either way.
    /// </summary>
    internal static byte big(CWACPApp* t, sbyte* pSourceID, sbyte* pByPassID)
    {
        byte result = 0;
        ConnArgs* pClientRec;
        void* pClientCopy;
        void* pServerCopy;
        ConnArgs* pServerRec;
        ConnArgs* pCRec;

        pClientRec = baw((CWACPAppList*)*((int*)((byte*)t + 16)), pSourceID);
        if (pClientRec != null) {
            if (pByPassID != null) {
                pServerRec = baw((CWACPAppList*)*((int*)((byte*)t + 16)), pByPassID);
                if (pServerRec != null) {
                    // Each record gets a 32-byte copy of the other's source ID (offset 24), and the
                    // copy pointer is stored even when allocation fails and it is null; the result
                    // is 1 even then.
                    pClientCopy = sys_malloc((tagMemoryPool)0, 32u);
                    *((void**)((byte*)pClientRec + 80)) = pClientCopy;
                    if (pClientCopy != null) {
                        memmove(pClientCopy, (void*)((byte*)pServerRec + 24), 32u);
                    }
                    pServerCopy = sys_malloc((tagMemoryPool)0, 32u);
                    *((void**)((byte*)pServerRec + 80)) = pServerCopy;
                    if (pServerCopy != null) {
                        memmove(pServerCopy, (void*)((byte*)pClientRec + 24), 32u);
                    }
                    result = 1;
                }
            } else {
                // Offset 80 holds the copy of the partner's ID made during linking, so it serves
                // as the lookup key for the partner.
                pCRec = baw((CWACPAppList*)*((int*)((byte*)t + 16)), *((sbyte**)((byte*)pClientRec + 80)));
                if (pCRec != null) {
                    sys_free((tagMemoryPool)0, *((void**)((byte*)pCRec + 80)));
                    *((void**)((byte*)pCRec + 80)) = null;
                    result = 1;
                }
                sys_free((tagMemoryPool)0, *((void**)((byte*)pClientRec + 80)));

                *((void**)((byte*)pClientRec + 80)) = null;
            }
        }
        return result;
    }

    /// <summary>
    /// Creates an unnamed auto-reset event that starts unsignalled, stores its handle at offset 0
    /// and clears the manual-reset flag at offset 4.
    /// </summary>
    internal static CWACPEvent* bih(CWACPEvent* t)
    {
        *((void**)t) = (void*)CreateEventW(null, 0, 0, null);
        *((sbyte*)((byte*)t + 4)) = 0;
        return t;
    }

    /// <summary>
    /// Named variant: the manual-reset flag is saved at offset 4 so that bik knows whether a reset
    /// is meaningful. The event starts unsignalled.
    /// </summary>
    internal static CWACPEvent* bih(CWACPEvent* t, ushort* pName, byte bManualReset)
    {
        *((byte*)t + 4) = bManualReset;
        
        *((void**)t) = (void*)CreateEventW(null, bManualReset, 0, pName);
        return t;
    }

    /// <summary>
    /// Closes the event handle and zeroes it, so a second call and later set, reset and wait calls
    /// see no handle.
    /// </summary>
    internal static void bii(CWACPEvent* t)
    {
        uint ProcessHandle;

        ProcessHandle = (uint)*((uint*)t);
        if ( ProcessHandle != 0) {
            CloseHandle((void*)ProcessHandle);
            *((void**)t) = (void*)0;
        }
    }

    internal static void bij(CWACPEvent* t)
    {
        uint ProcessHandle;

        ProcessHandle = (uint)*((uint*)t);
        if ( ProcessHandle != 0) {
            SetEvent((void*)ProcessHandle);
        }
    }

    /// <summary>
    /// Resets only manual-reset events. Auto-reset events return to unsignalled on their own when a
    /// wait succeeds.
    /// </summary>
    internal static void bik(CWACPEvent* t)
    {
        uint ProcessHandle;

        ProcessHandle = (uint)*((uint*)t);
        if ( ProcessHandle != 0 && *((byte*)t + 4) != 0) {
            ResetEvent((void*)ProcessHandle);
        }
    }

    /// <summary>
    /// Returns 0 only when the wait reports WAIT_OBJECT_0. A timeout, failure or missing handle all
    /// give 1, so callers test for zero.
    /// </summary>
    internal static uint bil(CWACPEvent* t, uint Timeout)
    {
        uint result = 1;
        uint ProcessHandle = (uint)*((uint*)t);
        if ( ProcessHandle != 0) {
            result = WaitForSingleObject((void*)ProcessHandle, Timeout);
            if ( result != 0) {
                result = 1;
            }
        }
        return result;
    }

    /// <summary>
    /// Creates an unnamed mutex that the calling thread does not own at first.
    /// </summary>
    internal static CWACPMutex* bim(CWACPMutex* t)
    {
        *((void**)t) = (void*)CreateMutexW(null, 0, null);
        return t;
    }

    internal static CWACPMutex* bim(CWACPMutex* t, ushort* pName)
    {
        *((void**)t) = CreateMutexW(null, 0, pName);
        return t;
    }

    internal static void bin(CWACPMutex* t)
    {
        uint ProcessHandle;

        ProcessHandle = (uint)*((uint*)t);
        if ( ProcessHandle != 0) {
            CloseHandle((void*)ProcessHandle);
            *((void**)t) = (void*)0;
        }
    }

    /// <summary>
    /// Acquires the mutex using the same 0 / 1 result mapping as bil. An abandoned mutex
    /// (WAIT_ABANDONED) also returns 1, even though Windows hands ownership to the caller in that
    /// case.
    /// </summary>
    internal static uint bio(CWACPMutex* t, uint Timeout)
    {
        uint result = 1;
        uint ProcessHandle = (uint)*((uint*)t);
        if ( ProcessHandle != 0) {
            result = WaitForSingleObject((void*)ProcessHandle, Timeout);
            if ( result != 0) {
                result = 1;
            }
        }
        return result;
    }

    /// <summary>
    /// Returns ReleaseMutex's result, non-zero on success. It returns 0 when there is no handle or
    /// when the calling thread does not own the mutex.
    /// </summary>
    internal static byte bip(CWACPMutex* t)
    {
        uint ProcessHandle;
        byte result;

        result = (byte)0;

        ProcessHandle = (uint)*((uint*)t);
        if ( ProcessHandle != 0) {
            result = (byte)ReleaseMutex((void*)ProcessHandle);
        }
        return result;
    }

    /// <summary>
    /// Default semaphore: initial count 0, maximum 1. It acts as a binary signal, so several bis
    /// calls before a wait still satisfy only one wait.
    /// </summary>
    internal static CWACPSemaphore* biq(CWACPSemaphore* t)
    {
        *((void**)t) = CreateSemaphoreW(null, 0, 1, null);
        return t;
    }

    internal static CWACPSemaphore* biq(CWACPSemaphore* t, ushort* pName, ushort InitCount, ushort MaxCount)
    {
        *((void**)t) = CreateSemaphoreW(null, InitCount, MaxCount, pName);
        return t;
    }

    internal static void bir(CWACPSemaphore* t)
    {
        uint ProcessHandle;

        ProcessHandle = (uint)*((uint*)t);
        if ( ProcessHandle != 0) {
            CloseHandle((void*)ProcessHandle);
            *((void**)t) = (void*)0;
        }
    }

    /// <summary>
    /// Adds one count. Once the semaphore is at its maximum, ReleaseSemaphore fails and the extra
    /// signal is lost.
    /// </summary>
    internal static void bis(CWACPSemaphore* t)
    {
        uint ProcessHandle;

        ProcessHandle = (uint)*((uint*)t);
        if ( ProcessHandle != 0) {
            ReleaseSemaphore((void*)ProcessHandle, 1, null);
        }
    }

    /// <summary>
    /// Waits for one count, returning 0 if a count was obtained and 1 on timeout, failure or a
    /// missing handle.
    /// </summary>
    internal static uint bit(CWACPSemaphore* t, uint Timeout)
    {
        uint result = 1;
        uint ProcessHandle = (uint)*((uint*)t);
        if ( ProcessHandle != 0) {
            result = WaitForSingleObject((void*)ProcessHandle, Timeout);
            if ( result != 0) {
                result = 1;
            }
        }
        return result;
    }

    internal static void biw(CWACPStack* t)
    {
        bad((CInterchange*)t);
    }

    /// <summary>
    /// Clears the stored thread handle so a fresh thread object starts empty.
    /// </summary>
    internal static CWACPThread* bix(CWACPThread* t)
    {
        *((void**)t) = (void*)0;
        return t;
    }

    internal static void biy(CWACPThread* t)
    {
        *((void**)t) = (void*)0;
    }

    /// <summary>
    /// Copies the smaller of DestSize and SourceSize bytes in forward order. For example, DestSize
    /// 5 with SourceSize 3 copies 3 bytes, and DestSize 2 with SourceSize 4 copies 2. A zero
    /// DestSize or a null pointer copies nothing.
    /// </summary>
    internal static void ByteCopy(byte* pDest, ushort DestSize, byte* pSource, ushort SourceSize)
    {
        if (pDest != null && pSource != null && DestSize > 0) {
            do {
                DestSize = (ushort)(DestSize - 1);
                // The source count is checked before it is decremented, so the loop stops cleanly
                // when SourceSize reaches 0 instead of wrapping to 65535.
                ushort remaining = SourceSize;
                SourceSize = (ushort)(SourceSize - 1);
                if (remaining <= 0) break;
                *((byte*)pDest) = *((byte*)pSource);
                pDest++;
                pSource++;
            } while (DestSize > 0) ;
        }
    }

    /// <summary>
    /// Copies the source into the destination in reverse order, up to the smaller of the two sizes.
    /// Source "ABC" (size 3) into a 5-byte destination gives "CBA". With a 2-byte destination, it
    /// gives "CB".
    /// </summary>
    internal static void LineCopy(byte* pDest, ushort DestSize, byte* pSource, ushort SourceSize)
    {
        if (pDest != null && pSource != null && DestSize > 0) {
            do {
                --DestSize;
                ushort remaining = SourceSize;
                --SourceSize;
                if (remaining <= 0) {
                    break;
                }
                *((byte*)pDest) = *((byte*)(SourceSize + pSource));
                ++pDest;
            } while (DestSize != 0);

        }
    }

    /// <summary>
    /// Compares pMediaSource read forward with pTargetSource read backward, the layout that
    /// LineCopy produces. It returns 0 when all Size bytes match. Otherwise it returns how many
    /// bytes were still unchecked, counting the first mismatch. For example, with Size 3 and a
    /// mismatch on the very first byte, it returns 3. A size of 0 returns 0.
    /// </summary>
    internal static ushort LineCheck(byte* pMediaSource, byte* pTargetSource, ushort Size)
    {
        byte mediaByte;
        byte targetByte;
        if (pMediaSource != null && pTargetSource != null && Size != 0) {
            do {
                --Size;
                mediaByte = *((byte*)pMediaSource);
                targetByte = *((byte*)(Size + pTargetSource));
                ++pMediaSource;
            } while (mediaByte == targetByte && Size != 0);
            if (mediaByte != targetByte) {
                // The loop has already decremented Size for the byte that failed, so adding one
                // back counts that byte among the unchecked ones.
                ++Size;
            }
        }
        return Size;
    }

    #region MOIB Functions

    internal static void DMOIBInitialize()
    {
        if (ako == 0) {
            ako = 1;
        }
    }

    /// <summary>
    /// Packs family, genus and species into 16/8/8 bits. Family 30, genus 2, species 1 gives
    /// 0x001E0201. The Get* functions below invert this layout.
    /// </summary>
    internal static uint MakeClassID(ushort Family, byte Genus, byte Species)
    {
        return ((uint)Family << 8 | Genus) << 8 | Species;
    }

    internal static uint GetClassID(byte* pBuf)
    {
        return ReadInt32(pBuf);
    }

    internal static ushort GetFamily(uint Id)
    {
        return (ushort)(Id >> 16);
    }

    /// <summary>
    /// Buffer form of GetFamily: the class ID is stored big-endian, so the family is bytes 0–1 and
    /// genus and species are bytes 2 and 3, matching ReadInt32.
    /// </summary>
    internal static ushort GetFamily(byte* pBuf)
    {
        return (ushort)(*pBuf << 8 | *(byte*)(pBuf + 1));
    }

    internal static byte GetGenus(uint Id)
    {
        return (byte)(Id >> 8);
    }

    internal static byte GetGenus(byte* pBuf)
    {
        return *(byte*)(pBuf + 2);
    }

    internal static byte GetSpecies(uint Id)
    {
        return (byte)Id;
    }

    internal static byte GetSpecies(byte* pBuf)
    {
        return *(byte*)(pBuf + 3);
    }

    /// <summary>
    /// Searches a table of 8-byte entries whose first 16-bit field is the message ID. It returns 1
    /// on the first match and 0 when there is no match or the count is 0.
    /// </summary>
    internal static byte IsValidEnum(t_MsgEntry* msg_list, ushort msg_entry_count, ushort msg_id)
    {
        ushort i = 0;
        if (0 < msg_entry_count) {
            do {
                if ((msg_id == *(ushort*)((byte*)msg_list + i * 8))) {
                    return 1;
                }
                ++i;
            } while (i < msg_entry_count);
        }
        return 0;
    }

    internal static uint bjx(DtData* t) //GetClassID
    {
        return (uint)*((int*)((byte*)t + 0x08));
    }

    internal static ushort bjy(DtData* t) //GetClassIDFamily
    {
        return GetFamily((uint)*((int*)((byte*)t + 0x8)));
    }

    /// <summary>
    /// Replaces only the family and keeps genus and species. For example, 0x001E0201 with new
    /// family 5 becomes 0x00050201. The genus and species setters below work the same way.
    /// </summary>
    internal static void bjz(DtData* t, ushort new_Family) //SetClassIDFamily
    {
        byte genus;
        byte species;
        
        species = GetSpecies((uint)*((int*)((byte*)t + 0x8)));
        genus = GetGenus((uint)*((int*)((byte*)t + 0x8)));
        *((int*)((byte*)t + 0x08)) = (int)MakeClassID(new_Family, genus, species);
    }

    internal static byte bka(DtData* t) //GetClassIDGenus
    {
        return GetGenus((uint)*((int*)((byte*)t + 0x8)));
    }

    internal static void bkb(DtData* t, byte new_Genus) //SetClassIDGenus
    {
        ushort family;
        byte species;
        
        species = GetSpecies((uint)*((int*)((byte*)t + 0x8)));
        family = GetFamily((uint)*((int*)((byte*)t + 0x8)));
        *((int*)((byte*)t + 0x08)) = (int)MakeClassID(family, new_Genus, species);
    }

    internal static byte bkc(DtData* t) //GetClassIDSpecies
    {
        return GetSpecies((uint)*((int*)((byte*)t + 0x8)));
    }

    internal static void bkd(DtData* t, byte new_Species) //SetClassIDSpecies
    {
        ushort family;
        byte genus;
        
        genus = GetGenus((uint)*((int*)((byte*)t + 0x8)));
        family = GetFamily((uint)*((int*)((byte*)t + 0x8)));
        *((int*)((byte*)t + 0x08)) = (int)MakeClassID(family, genus, new_Species);
    }

    internal static void bke(DtData* t, ushort new_SrcVersion) //SetSrcVersion
    {
        *((ushort*)((byte*)t + 0x6)) = new_SrcVersion;
    }

    internal static ushort bkf(DtData* t) //GetSrcVersion
    {
        return *((ushort*)((byte*)t + 0x6));
    }

    internal static void bkg(DtData* t, byte new_DataBitField) //SetDataBitField
    {
        *((byte*)t + 4) = new_DataBitField;
    }

    internal static byte bkh(DtData* t) //GetDataBitField
    {
        return *((byte*)t + 4);
    }

    /// <summary>
    /// Bit 7 (0x80) of the byte at offset 4 is the dirty flag. It returns 0x80 rather than 1 when
    /// set, so callers should test for non-zero.
    /// </summary>
    internal static byte bki(DtData* t) //AmIDirty
    {
        return (byte)(*((byte*)t + 0x4)
                               & (byte)0x80);
    }


    internal static void bkj(DtData* t, byte new_dirtyFlag) //SetMyDirty
    {
        if ( new_dirtyFlag != 0) {
            *((sbyte*)((byte*)t + 4)) = (sbyte)(*((byte*)t + 0x4) | (byte)0x80);
        } else {
            *((sbyte*)((byte*)t + 4)) = (sbyte)(*((byte*)t + 0x4) & (byte)0x7F);
        }
    }

    /// <summary>
    /// Bit 6 (0x40) of the same byte is the valid flag. It returns 0x40 when set, and bkl sets or
    /// clears only that bit.
    /// </summary>
    internal static byte bkk(DtData* t) //AmIValid
    {
        return (byte)(*((byte*)t + 0x4)
                               & (byte)0x40);
    }

    internal static void bkl(DtData* t, byte new_validFlag) //SetMyValid
    {
        if (new_validFlag != 0) {
            *((sbyte*)((byte*)t + 4)) = (sbyte)(*((byte*)t + 0x4) | (byte)0x40);
        } else {
            *((sbyte*)((byte*)t + 4)) = (sbyte)(*((byte*)t + 0x4) & (byte)0xBF);
        }
    }

    internal static ushort bkm(DtData* t)
    {
        return 0;
    }

    /// <summary>
    /// Reads a MOIB_TIME from the queue field by field: a 16-bit value at offset 0, then six single
    /// bytes at offsets 2–7. The order must match the order the fields were written, because each
    /// blk consumes the next bytes from the queue.
    /// </summary>
    internal static MOIB_TIME* bkq(DtData* t, MOIB_TIME* pTime, uint8QManager* QMgr)
    {
        blk(QMgr, (ushort*)pTime);
        blk(QMgr, (byte*)pTime + 2);
        blk(QMgr, (byte*)pTime + 3);
        blk(QMgr, (byte*)pTime + 4);
        blk(QMgr, (byte*)pTime + 5);
        blk(QMgr, (byte*)pTime + 6);
        blk(QMgr, (byte*)pTime + 7);

        return pTime;
    }

    /// <summary>
    /// bks and bkt report success without reading the queue, and bku and bkw below return 0 without
    /// reading the buffer.
    /// </summary>
    internal static byte bks(DtData* t, uint8QManager* QMgr)
    {
        return 1;
    }

    internal static byte bkt(DtData* t, uint8QManager* QMgr, uint Sz)
    {
        return 1;
    }

    internal static uint bku(DtData* t)
    {
        return 0;
    }

    internal static uint bkw(DtData* t, sbyte* buf)
    {
        return 0;
    }

    /// <summary>
    /// Version table entries are 4 bytes each: a minimum and a maximum 16-bit version. A member is
    /// present when the object's source version at offset 6 lies within its inclusive range. For
    /// example, a range of 2..5 accepts version 3 and rejects version 6. Out-of-range member
    /// indexes return 0.
    /// </summary>
    internal static byte bkx(DtData* t, t_VersionEntry* pEntryList, ushort EntryCount, ushort MemberEnum)
    {
        if (MemberEnum < EntryCount) {
            ushort srcVersion;
            t_VersionEntry* pEntry;
            pEntry = (t_VersionEntry*)((byte*)pEntryList + MemberEnum * 4);
            srcVersion = *((ushort*)((byte*)t + 6));
            if (srcVersion >= *((ushort*)pEntry) && srcVersion <= *((ushort*)((byte*)pEntry + 2))) {
                return 1;
            }
        } 
        return 0;
    }

    internal static byte bky(DtData* t, uint ClassID)
    {
        byte result = 0;
        
        // Accepts family 23 with any genus other than 16, all of family 92, genus 18 in any
        // family, and four exact IDs. For example, (23,5,0) returns 1 and (23,16,0) returns 0.
        if (GetFamily(ClassID) == 23 && GetGenus(ClassID) != 16
            || GetFamily(ClassID) == 92 || GetGenus(ClassID) == 18
            || ClassID == MakeClassID(27, 0, 0)
            || ClassID == MakeClassID(1, 0, 0)
            || ClassID == MakeClassID(102, 0, 128)
            || ClassID == MakeClassID(108, 0, 255)) {
            
            result = 1;
        }
        return result;
    }

    #endregion

    #region MOIBQueueManager
    /// <summary>
    /// Lays the queue out over caller memory: start at 0, end at 4, two cursors at 8 and 0xC that
    /// both begin at start, capacity at 0x10, and the current count at 0x14. With bFull set, the
    /// buffer counts as already holding Elements items.
    /// </summary>
    internal static uint8QManager* blb(uint8QManager* t, byte* Start, uint Elements, byte bFull)
    {
        *((byte**)t) = (byte*)Start;
        *((byte**)((byte*)t + 0x4)) = (byte*)(Start + (int)Elements);
        *((uint*)((byte*)t + 0x10)) = Elements;
        if (bFull != 0) {
            *((uint*)((byte*)t + 0x14)) = Elements;
        } else {
            *((uint*)((byte*)t + 0x14)) = 0;
        }
        *((byte**)((byte*)t + 0x8)) = (byte*)Start;
        *((byte**)((byte*)t + 0xc)) = (byte*)Start;
        return t;
    }

    /// <summary>
    /// Consumes Elements items only if that many are queued: it advances the cursor at 0xC and
    /// lowers the count at 0x14. If fewer are queued, nothing changes and it returns 0. For
    /// example, with 10 queued, asking for 4 leaves 6 and returns 1, while asking for 12 returns 0.
    /// </summary>
    internal static byte blf(uint8QManager* t, uint Elements)
    {
        uint available;

        available = (uint)*((uint*)((byte*)t + 0x14));
        if (available >= Elements) {
            *((uint*)((byte*)t + 0xc)) = *((uint*)((byte*)t + 0xc)) + Elements;
            *((uint*)((byte*)t + 0x14)) = available - Elements;
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Free space: capacity minus the current count. A full queue gives 0.
    /// </summary>
    internal static uint blg(uint8QManager* t)
    {
        return (uint)*((int*)((byte*)t + 0x10)) - *((uint*)((byte*)t + 0x14));
    }

    internal static uint blh(uint8QManager* t)
   {
        return *((uint*)((byte*)t + 0x14));
    }


    /// <summary>
    /// Returns the value at 0x10, which blb set to the capacity.
    /// </summary>
    internal static uint bli(uint8QManager* t) //GetCurElements
    {
        return *((uint*)((byte*)t + 0x10));
    }

    /// <summary>
    /// The signed overloads reinterpret their values as unsigned and forward them, so the bytes
    /// queued are the same as for the unsigned forms.
    /// </summary>
    internal static byte blj(uint8QManager* t, short Val)
    {
	    return blj(t, (ushort)Val);
    }

    internal static byte blk(uint8QManager* t, short *pVal)
    {
        return blk(t, (ushort*)pVal);
    }

    internal static byte blj(uint8QManager* t, int Val)
    {
	    return blj(t, (uint)Val);
    }

    internal static byte blk(uint8QManager* t, int *pVal)
    {
        return blk(t, (uint*)pVal);
    }

    internal static void* bll(uint8QManager* t)
    {
        return *((void**)((byte*)t + 0x8));
    }

    internal static void* blm(uint8QManager* t)
    {
        return *((void**)((byte*)t + 0xc));
    }

    /// <summary>
    /// Reads big-endian: bytes 12 34 give 0x1234. ReadInt32 extends this to four bytes, so 00 1E 02
    /// 01 gives 0x001E0201.
    /// </summary>
    internal static ushort ReadInt16(byte* pBuf)
    {
        return (ushort)((ushort)(*pBuf) << 8 | (ushort)*(byte*)(pBuf + 1));
    }

    internal static uint ReadInt32(byte* pBuf)
    {
        return (((uint)(*pBuf) << 8 | (uint)*(byte*)(pBuf + 1)) << 8 | (uint)*(byte*)(pBuf + 2)) << 8 | (uint)*(byte*)(pBuf + 3);
    }

    /// <summary>
    /// Writes the most significant byte first, the inverse of ReadInt16 and ReadInt32.
    /// </summary>
    internal static void WriteInt16(byte* pBuf, ushort Val)
    {
        *((byte*)(pBuf + 0)) = (byte)(Val >> 8);
        *((byte*)(pBuf + 1)) = (byte)Val;
    }

    internal static void WriteInt32(byte* pBuf, uint Val)
    {
        *((byte*)(pBuf + 0)) = (byte)(Val >> 24);
        *((byte*)(pBuf + 1)) = (byte)(Val >> 16);
        *((byte*)(pBuf + 2)) = (byte)(Val >> 8);
        *((byte*)(pBuf + 3)) = (byte)Val;
    }
    #endregion

    /// <summary>
    /// Maps 0–9 to '0'–'9' and 10–15 to 'A'–'F'. For example, 11 gives 'B'. Values above 15 are not
    /// masked and give characters past 'F'.
    /// </summary>
    internal static sbyte nibble_to_char(byte nibble)
    {
	sbyte result;
        if (nibble < 10) {
            result = (sbyte)(nibble + '0');
        } else {
            result = (sbyte)(nibble - 10 + 'A');
        }
        return result;
    }
}
