/*
 * Keeps typed, heap-held buffers for the CTestDDynamic record and routes parsed text into a
 * CTempDStd member. Each single-buffer setter frees or resizes its block. It stores the size in
 * bytes: the element count times the element width, plus a terminator for the string kinds. The
 * matching getter divides that size back into an element count. Indexed arrays sit in fixed slots
 * 0 to 2 per family, limited by that family's count field; their setters fill a new block before
 * they free the old one. ofz frees the single buffers and zeroes their fields, then passes each
 * slot index below each family's count to that family's clear routine.
 */
using System;

internal unsafe partial class Module
{
    /// <summary>
    /// Parses the tag text sTag and sends the value to whichever member of k holds the address
    /// stored in pRXBuf. pRXBuf is compared as a 32-bit address against the address of each
    /// candidate member, and the first match chooses the conversion and the setter.
    /// </summary>
    public static void ofu(CTempDStd* k, void* UserData, sbyte* sTag, int Len)
    {
        // Nothing happens when pRXBuf is 0, when bFound is 0, or when the text starts with a line
        // feed (byte 10). If pRXBuf matches none of the members below, the text is dropped too.
        if ((k)->pRXBuf != 0 && (k)->bFound != 0 && *(sbyte*)(&*(sTag + 0)) != 10)
            if ((uint)((k)->pRXBuf) == (uint)(&k->StructInMember))
                xmltotime(((sbyte*)(sTag + 0)), ((MOIB_TIME*)(&k->StructInMember)));
            else if ((uint)((k)->pRXBuf) == (uint)(&k->_ShortVar))
                ofa(k, (ushort)atol(((sbyte*)(sTag + 0))));
            else if ((uint)((k)->pRXBuf) == (uint)(&k->_UShortVar))
                ofc(k, (ushort)atol(((sbyte*)(sTag + 0))));
            else if ((uint)((k)->pRXBuf) == (uint)(&k->_LVar))
                ofe(k, (ushort)atol(((sbyte*)(sTag + 0))));
            else if ((uint)((k)->pRXBuf) == (uint)(&k->_bVar))
                ofg(k, (byte)atol(((sbyte*)(sTag + 0))));
            else if ((uint)((k)->pRXBuf) == (uint)(&k->_cVar))
                ofi(k, (byte)atol(((sbyte*)(sTag + 0))));
            else if ((uint)((k)->pRXBuf) == (uint)(&k->_fVar))
                ofk(k, (float)atof(((sbyte*)(sTag + 0))));
    }

    /// <summary>
    /// The body is empty, so a call leaves both structs unchanged.
    /// </summary>
    public static void ofv(CTempDStd* k, CTempDStd* MyObjectSrc)
    {
    }

    /// <summary>
    /// Resets k in three steps. It calls otv and ott, then frees each single buffer and zeroes its
    /// pointer and size, then clears the indexed slots family by family.
    /// </summary>
    public static void ofz(CTestDDynamic* k, byte bResetAll)
    {
        // One 16-bit counter serves every slot loop below and is compared against each ushort
        // count field in turn.
        ushort s = 0;
        // The cast passes k's own address, so otv and ott see the start of CTestDDynamic as a
        // DtData.
        otv((DtData*)((void*)k), 0);
        ott((DtData*)((void*)k), 0);
        // Each pointer goes to owk and is then set to 0 with its size field. A later getter then
        // returns 0, and a later setter hands owl an empty field.
        owk(0, k->pBinaryBuf);
        k->pBinaryBuf = 0;
        k->nBinaryBufSize = 0;
        owk(0, k->pShortArrayBuf);
        k->pShortArrayBuf = 0;
        k->nShortArrayBufSize = 0;
        owk(0, k->pLongArrayBuf);
        k->pLongArrayBuf = 0;
        k->nLongArrayBufSize = 0;
        owk(0, k->pCharArrayBuf);
        k->pCharArrayBuf = 0;
        k->nCharArrayBufSize = 0;
        owk(0, k->pUShortArrayBuf);
        k->pUShortArrayBuf = 0;
        k->nUShortArrayBufSize = 0;
        owk(0, k->pULongArrayBuf);
        k->pULongArrayBuf = 0;
        k->nULongArrayBufSize = 0;
        owk(0, k->pUCharArrayBuf);
        k->pUCharArrayBuf = 0;
        k->nUCharArrayBufSize = 0;
        owk(0, k->pWCharArrayBuf);
        k->pWCharArrayBuf = 0;
        k->nWCharArrayBufSize = 0;
        owk(0, k->pStringBuf);
        k->pStringBuf = 0;
        k->nStringBufSize = 0;
        owk(0, k->pASCIIBuf);
        k->pASCIIBuf = 0;
        k->nASCIIBufSize = 0;
        owk(0, k->pUnicodeBuf);
        k->pUnicodeBuf = 0;
        k->nUnicodeBufSize = 0;
        owk(0, k->pFloatArrayBuf);
        k->pFloatArrayBuf = 0;
        k->nFloatArrayBufSize = 0;
        owk(0, k->pDoubleArrayBuf);
        k->pDoubleArrayBuf = 0;
        k->nDoubleArrayBufSize = 0;
        owk(0, k->pTimeArrayBuf);
        k->pTimeArrayBuf = 0;
        k->nTimeArrayBufSize = 0;
        owk(0, k->pByteArrayBuf);
        k->pByteArrayBuf = 0;
        k->nByteArrayBufSize = 0;
        // The slot loops run after the single buffers. Each loop stops at its family's count, so
        // with nBinaryArrayCount 2 only slots 0 and 1 go to ohg.
        for (s = 0; s < k->nBinaryArrayCount; s++)
        {
            ohg(k, s);
        }
        for (s = 0; s < k->nShortArrayCount; s++)
        {
            ohj(k, s);
        }
        for (s = 0; s < k->nLongArrayCount; s++)
        {
            ohm(k, s);
        }
        for (s = 0; s < k->nCharArrayCount; s++)
        {
            ohp(k, s);
        }
        for (s = 0; s < k->nUShortArrayCount; s++)
        {
            ohs(k, s);
        }
        for (s = 0; s < k->nULongArrayCount; s++)
        {
            ohv(k, s);
        }
        for (s = 0; s < k->nUCharArrayCount; s++)
        {
            ohy(k, s);
        }
        for (s = 0; s < k->nWCharArrayCount; s++)
        {
            oib(k, s);
        }
        for (s = 0; s < k->nStringArrayCount; s++)
        {
            oie(k, s);
        }
        for (s = 0; s < k->nASCIIArrayCount; s++)
        {
            oih(k, s);
        }
        for (s = 0; s < k->nUnicodeArrayCount; s++)
        {
            oik(k, s);
        }
        for (s = 0; s < k->nFloatArrayCount; s++)
        {
            oin(k, s);
        }
        for (s = 0; s < k->nDoubleArrayCount; s++)
        {
            oiq(k, s);
        }
        for (s = 0; s < k->nTimeArrayCount; s++)
        {
            oit(k, s);
        }
        for (s = 0; s < k->nByteArrayCount; s++)
        {
            oiw(k, s);
        }
    }

    /// <summary>
    /// Copies NumElements bytes from pBuf into the binary buffer, whose block comes from owl. A
    /// null pBuf instead frees the buffer and zeroes its size.
    /// </summary>
    public static void oga(CTestDDynamic* k, sbyte* pBuf, ushort NumElements)
    {
        if (((uint)(pBuf)) != 0)
        {
            // The size is set first because owl takes the new size from this field. Binary data is
            // one byte per element, so the size equals the count.
            k->nBinaryBufSize = NumElements;
            k->pBinaryBuf = owl(0, k->pBinaryBuf, k->nBinaryBufSize);
            // If owl returns 0 the copy is skipped, but nBinaryBufSize keeps the new value.
            if (((uint)(k->pBinaryBuf)) != 0 && ((uint)(pBuf)) != 0)
            {
                memcpy(((void*)(uint)(k->pBinaryBuf)), ((void*)(pBuf)), k->nBinaryBufSize);
            }
        }
        else
        {
            k->nBinaryBufSize = 0;
            owk(0, k->pBinaryBuf);
            k->pBinaryBuf = 0;
        }
    }

    /// <summary>
    /// Returns the binary buffer pointer, which is 0 after a clear. *pSize is written only when
    /// pSize is non-null and the size is non-zero. After an empty result, the caller's variable
    /// therefore still holds whatever it held before.
    /// </summary>
    public static sbyte* ogb(CTestDDynamic* k, ushort* pSize)
    {
        if (((uint)(pSize)) != 0 && k->nBinaryBufSize != 0)
        {
            *pSize = k->nBinaryBufSize;
        }
        return ((sbyte*)(uint)(k->pBinaryBuf));
    }

    /// <summary>
    /// Short-array setter. The stored size is in bytes, two per element, so 10 elements store 20.
    /// </summary>
    public static void ogc(CTestDDynamic* k, short* pBuf, ushort NumElements)
    {
        if (((uint)(pBuf)) != 0)
        {
            // The byte count is cut to 16 bits, so large counts wrap: 40000 elements give 80000,
            // which is stored as 14464.
            k->nShortArrayBufSize = (ushort)(NumElements * 2);
            k->pShortArrayBuf = owl(0, k->pShortArrayBuf, k->nShortArrayBufSize);
            if (((uint)(k->pShortArrayBuf)) != 0 && ((uint)(pBuf)) != 0)
            {
                memcpy(((void*)(uint)(k->pShortArrayBuf)), ((void*)(pBuf)), k->nShortArrayBufSize);
            }
        }
        else
        {
            k->nShortArrayBufSize = 0;
            owk(0, k->pShortArrayBuf);
            k->pShortArrayBuf = 0;
        }
    }

    /// <summary>
    /// Halves the stored byte count, so 20 bytes report 10 elements. The write goes through a
    /// short* cast that covers the same two bytes as the ushort.
    /// </summary>
    public static short* ogd(CTestDDynamic* k, ushort* pSize)
    {
        if (((uint)(pSize)) != 0 && k->nShortArrayBufSize != 0)
        {
            *(short*)pSize = (short)(k->nShortArrayBufSize / 2);
        }
        return ((short*)(uint)(k->pShortArrayBuf));
    }

    /// <summary>
    /// Int-array setter at four bytes per element. 10 elements store 40, and 16384 elements wrap to
    /// a stored size of 0.
    /// </summary>
    public static void oge(CTestDDynamic* k, int* pBuf, ushort NumElements)
    {
        if (((uint)(pBuf)) != 0)
        {
            k->nLongArrayBufSize = (ushort)(NumElements * 4);
            k->pLongArrayBuf = owl(0, k->pLongArrayBuf, k->nLongArrayBufSize);
            if (((uint)(k->pLongArrayBuf)) != 0 && ((uint)(pBuf)) != 0)
            {
                memcpy(((void*)(uint)(k->pLongArrayBuf)), ((void*)(pBuf)), k->nLongArrayBufSize);
            }
        }
        else
        {
            k->nLongArrayBufSize = 0;
            owk(0, k->pLongArrayBuf);
            k->pLongArrayBuf = 0;
        }
    }

    /// <summary>
    /// Divides the byte count by 4, so 40 bytes report 10 elements.
    /// </summary>
    public static int* ogf(CTestDDynamic* k, ushort* pSize)
    {
        if (((uint)(pSize)) != 0 && k->nLongArrayBufSize != 0)
        {
            *(short*)pSize = (short)(k->nLongArrayBufSize / 4);
        }
        return ((int*)(uint)(k->pLongArrayBuf));
    }

    /// <summary>
    /// Char buffer at one byte per element. The count is stored unchanged and no terminator is
    /// added, unlike the string setters ogq and ogs.
    /// </summary>
    public static void ogg(CTestDDynamic* k, byte* pBuf, ushort NumElements)
    {
        if (((uint)(pBuf)) != 0)
        {
            k->nCharArrayBufSize = NumElements;
            k->pCharArrayBuf = owl(0, k->pCharArrayBuf, k->nCharArrayBufSize);
            if (((uint)(k->pCharArrayBuf)) != 0 && ((uint)(pBuf)) != 0)
            {
                memcpy(((void*)(uint)(k->pCharArrayBuf)), ((void*)(pBuf)), k->nCharArrayBufSize);
            }
        }
        else
        {
            k->nCharArrayBufSize = 0;
            owk(0, k->pCharArrayBuf);
            k->pCharArrayBuf = 0;
        }
    }

    /// <summary>
    /// With one byte per element, the byte count is reported directly as the element count.
    /// </summary>
    public static byte* ogh(CTestDDynamic* k, ushort* pSize)
    {
        if (((uint)(pSize)) != 0 && k->nCharArrayBufSize != 0)
        {
            *pSize = k->nCharArrayBufSize;
        }
        return ((byte*)(uint)(k->pCharArrayBuf));
    }

    /// <summary>
    /// Unsigned short array at two bytes per element, so 8 elements store 16 bytes.
    /// </summary>
    public static void ogi(CTestDDynamic* k, ushort* pBuf, ushort NumElements)
    {
        if (((uint)(pBuf)) != 0)
        {
            k->nUShortArrayBufSize = (ushort)(NumElements * 2);
            k->pUShortArrayBuf = owl(0, k->pUShortArrayBuf, k->nUShortArrayBufSize);
            if (((uint)(k->pUShortArrayBuf)) != 0 && ((uint)(pBuf)) != 0)
            {
                memcpy(((void*)(uint)(k->pUShortArrayBuf)), ((void*)(pBuf)), k->nUShortArrayBufSize);
            }
        }
        else
        {
            k->nUShortArrayBufSize = 0;
            owk(0, k->pUShortArrayBuf);
            k->pUShortArrayBuf = 0;
        }
    }

    /// <summary>
    /// Halves the byte count, so 16 bytes report 8 elements.
    /// </summary>
    public static ushort* ogj(CTestDDynamic* k, ushort* pSize)
    {
        if (((uint)(pSize)) != 0 && k->nUShortArrayBufSize != 0)
        {
            *(short*)pSize = (short)(k->nUShortArrayBufSize / 2);
        }
        return ((ushort*)(uint)(k->pUShortArrayBuf));
    }

    /// <summary>
    /// Unsigned int array at four bytes per element, so 3 elements store 12 bytes.
    /// </summary>
    public static void ogk(CTestDDynamic* k, uint* pBuf, ushort NumElements)
    {
        if (((uint)(pBuf)) != 0)
        {
            k->nULongArrayBufSize = (ushort)(NumElements * 4);
            k->pULongArrayBuf = owl(0, k->pULongArrayBuf, k->nULongArrayBufSize);
            if (((uint)(k->pULongArrayBuf)) != 0 && ((uint)(pBuf)) != 0)
            {
                memcpy(((void*)(uint)(k->pULongArrayBuf)), ((void*)(pBuf)), k->nULongArrayBufSize);
            }
        }
        else
        {
            k->nULongArrayBufSize = 0;
            owk(0, k->pULongArrayBuf);
            k->pULongArrayBuf = 0;
        }
    }

    /// <summary>
    /// Divides by 4, so 12 bytes report 3 elements.
    /// </summary>
    public static uint* ogl(CTestDDynamic* k, ushort* pSize)
    {
        if (((uint)(pSize)) != 0 && k->nULongArrayBufSize != 0)
        {
            *(short*)pSize = (short)(k->nULongArrayBufSize / 4);
        }
        return ((uint*)(uint)(k->pULongArrayBuf));
    }

    /// <summary>
    /// Unsigned char buffer at one byte per element, with no terminator.
    /// </summary>
    public static void ogm(CTestDDynamic* k, byte* pBuf, ushort NumElements)
    {
        if (((uint)(pBuf)) != 0)
        {
            k->nUCharArrayBufSize = NumElements;
            k->pUCharArrayBuf = owl(0, k->pUCharArrayBuf, k->nUCharArrayBufSize);
            if (((uint)(k->pUCharArrayBuf)) != 0 && ((uint)(pBuf)) != 0)
            {
                memcpy(((void*)(uint)(k->pUCharArrayBuf)), ((void*)(pBuf)), k->nUCharArrayBufSize);
            }
        }
        else
        {
            k->nUCharArrayBufSize = 0;
            owk(0, k->pUCharArrayBuf);
            k->pUCharArrayBuf = 0;
        }
    }

    /// <summary>
    /// Reports the stored byte count as the element count.
    /// </summary>
    public static byte* ogn(CTestDDynamic* k, ushort* pSize)
    {
        if (((uint)(pSize)) != 0 && k->nUCharArrayBufSize != 0)
        {
            *pSize = k->nUCharArrayBufSize;
        }
        return ((byte*)(uint)(k->pUCharArrayBuf));
    }

    /// <summary>
    /// Wide char array at two bytes per element with no terminator, unlike ogu, which reserves one
    /// extra unit.
    /// </summary>
    public static void ogo(CTestDDynamic* k, ushort* pBuf, ushort NumElements)
    {
        if (((uint)(pBuf)) != 0)
        {
            k->nWCharArrayBufSize = (ushort)(NumElements * 2);
            k->pWCharArrayBuf = owl(0, k->pWCharArrayBuf, k->nWCharArrayBufSize);
            if (((uint)(k->pWCharArrayBuf)) != 0 && ((uint)(pBuf)) != 0)
            {
                memcpy(((void*)(uint)(k->pWCharArrayBuf)), ((void*)(pBuf)), k->nWCharArrayBufSize);
            }
        }
        else
        {
            k->nWCharArrayBufSize = 0;
            owk(0, k->pWCharArrayBuf);
            k->pWCharArrayBuf = 0;
        }
    }

    /// <summary>
    /// Halves the byte count to report wide chars.
    /// </summary>
    public static ushort* ogp(CTestDDynamic* k, ushort* pSize)
    {
        if (((uint)(pSize)) != 0 && k->nWCharArrayBufSize != 0)
        {
            *(short*)pSize = (short)(k->nWCharArrayBufSize / 2);
        }
        return ((ushort*)(uint)(k->pWCharArrayBuf));
    }

    /// <summary>
    /// Stores NumElements bytes of text in a block one byte larger. The block is zeroed first and
    /// only NumElements bytes are copied, so the last byte stays 0. With NumElements 3, the size is
    /// 4 and byte 3 is the terminator.
    /// </summary>
    public static void ogq(CTestDDynamic* k, sbyte* pBuf, ushort NumElements)
    {
        if (((uint)(pBuf)) != 0)
        {
            k->nStringBufSize = (ushort)(NumElements + 1);
            k->pStringBuf = owl(0, k->pStringBuf, k->nStringBufSize);
            if (((uint)(k->pStringBuf)) != 0)
            {
                // memset runs before memcpy, so the byte past the copied text is 0 even though owl
                // may return a block with old contents.
                memset(((void*)(uint)(k->pStringBuf)), 0, k->nStringBufSize);
                memcpy(((void*)(uint)(k->pStringBuf)), ((void*)(pBuf)), k->nStringBufSize - 1u);
            }
        }
        else
        {
            k->nStringBufSize = 0;
            owk(0, k->pStringBuf);
            k->pStringBuf = 0;
        }
    }

    /// <summary>
    /// Reports the length without the terminator, so a stored size of 4 reports 3.
    /// </summary>
    public static sbyte* ogr(CTestDDynamic* k, ushort* pSize)
    {
        if (((uint)(pSize)) != 0 && k->nStringBufSize != 0)
        {
            *(short*)pSize = (short)(k->nStringBufSize - 1);
        }
        return ((sbyte*)(uint)(k->pStringBuf));
    }

    /// <summary>
    /// Same layout as ogq, applied to the ASCII buffer: NumElements bytes of text followed by one
    /// zero byte.
    /// </summary>
    public static void ogs(CTestDDynamic* k, sbyte* pBuf, ushort NumElements)
    {
        if (((uint)(pBuf)) != 0)
        {
            k->nASCIIBufSize = (ushort)(NumElements + 1);
            k->pASCIIBuf = owl(0, k->pASCIIBuf, k->nASCIIBufSize);
            if (((uint)(k->pASCIIBuf)) != 0)
            {
                memset(((void*)(uint)(k->pASCIIBuf)), 0, k->nASCIIBufSize);
                memcpy(((void*)(uint)(k->pASCIIBuf)), ((void*)(pBuf)), k->nASCIIBufSize - 1u);
            }
        }
        else
        {
            k->nASCIIBufSize = 0;
            owk(0, k->pASCIIBuf);
            k->pASCIIBuf = 0;
        }
    }

    /// <summary>
    /// Subtracts the terminator byte, so a stored size of 6 reports 5.
    /// </summary>
    public static sbyte* ogt(CTestDDynamic* k, ushort* pSize)
    {
        if (((uint)(pSize)) != 0 && k->nASCIIBufSize != 0)
        {
            *(short*)pSize = (short)(k->nASCIIBufSize - 1);
        }
        return ((sbyte*)(uint)(k->pASCIIBuf));
    }

    /// <summary>
    /// Reserves (NumElements + 1) * 2 bytes: 5 units give 12 bytes. The block is zeroed and the
    /// first 10 bytes are copied, so the last two bytes form a 0 terminator.
    /// </summary>
    public static void ogu(CTestDDynamic* k, ushort* pBuf, ushort NumElements)
    {
        if (((uint)(pBuf)) != 0)
        {
            k->nUnicodeBufSize = (ushort)((NumElements + 1) * 2);
            k->pUnicodeBuf = owl(0, k->pUnicodeBuf, k->nUnicodeBufSize);
            if (((uint)(k->pUnicodeBuf)) != 0)
            {
                memset(((void*)(uint)(k->pUnicodeBuf)), 0, k->nUnicodeBufSize);
                memcpy(((void*)(uint)(k->pUnicodeBuf)), ((void*)(pBuf)), k->nUnicodeBufSize - 2u);
            }
        }
        else
        {
            k->nUnicodeBufSize = 0;
            owk(0, k->pUnicodeBuf);
            k->pUnicodeBuf = 0;
        }
    }

    /// <summary>
    /// Halves the byte count and drops the terminator unit, so 12 bytes report 12 / 2 - 1 = 5.
    /// </summary>
    public static ushort* ogv(CTestDDynamic* k, ushort* pSize)
    {
        if (((uint)(pSize)) != 0 && k->nUnicodeBufSize != 0)
        {
            *(short*)pSize = (short)(k->nUnicodeBufSize / 2 - 1);
        }
        return ((ushort*)(uint)(k->pUnicodeBuf));
    }

    /// <summary>
    /// Float array at four bytes per element, so 6 elements store 24 bytes.
    /// </summary>
    public static void ogw(CTestDDynamic* k, float* pBuf, ushort NumElements)
    {
        if (((uint)(pBuf)) != 0)
        {
            k->nFloatArrayBufSize = (ushort)(NumElements * 4);
            k->pFloatArrayBuf = owl(0, k->pFloatArrayBuf, k->nFloatArrayBufSize);
            if (((uint)(k->pFloatArrayBuf)) != 0 && ((uint)(pBuf)) != 0)
            {
                memcpy(((void*)(uint)(k->pFloatArrayBuf)), ((void*)(pBuf)), k->nFloatArrayBufSize);
            }
        }
        else
        {
            k->nFloatArrayBufSize = 0;
            owk(0, k->pFloatArrayBuf);
            k->pFloatArrayBuf = 0;
        }
    }

    /// <summary>
    /// Divides by 4, so 24 bytes report 6 floats.
    /// </summary>
    public static float* ogx(CTestDDynamic* k, ushort* pSize)
    {
        if (((uint)(pSize)) != 0 && k->nFloatArrayBufSize != 0)
        {
            *(short*)pSize = (short)(k->nFloatArrayBufSize / 4);
        }
        return ((float*)(uint)(k->pFloatArrayBuf));
    }

    /// <summary>
    /// Double array at eight bytes per element. 10 elements store 80 bytes, and 8192 elements wrap
    /// to 0.
    /// </summary>
    public static void ogy(CTestDDynamic* k, double* pBuf, ushort NumElements)
    {
        if (((uint)(pBuf)) != 0)
        {
            k->nDoubleArrayBufSize = (ushort)(NumElements * 8);
            k->pDoubleArrayBuf = owl(0, k->pDoubleArrayBuf, k->nDoubleArrayBufSize);
            if (((uint)(k->pDoubleArrayBuf)) != 0 && ((uint)(pBuf)) != 0)
            {
                memcpy(((void*)(uint)(k->pDoubleArrayBuf)), ((void*)(pBuf)), k->nDoubleArrayBufSize);
            }
        }
        else
        {
            k->nDoubleArrayBufSize = 0;
            owk(0, k->pDoubleArrayBuf);
            k->pDoubleArrayBuf = 0;
        }
    }

    /// <summary>
    /// Divides by 8, so 80 bytes report 10 doubles.
    /// </summary>
    public static double* ogz(CTestDDynamic* k, ushort* pSize)
    {
        if (((uint)(pSize)) != 0 && k->nDoubleArrayBufSize != 0)
        {
            *(short*)pSize = (short)(k->nDoubleArrayBufSize / 8);
        }
        return ((double*)(uint)(k->pDoubleArrayBuf));
    }

    /// <summary>
    /// Each time element counts as 8 bytes, so NumElements * 8 bytes are copied from pBuf. 3
    /// elements store 24.
    /// </summary>
    public static void oha(CTestDDynamic* k, MOIB_TIME* pBuf, ushort NumElements)
    {
        if (((uint)(pBuf)) != 0)
        {
            k->nTimeArrayBufSize = (ushort)(NumElements * 8);
            k->pTimeArrayBuf = owl(0, k->pTimeArrayBuf, k->nTimeArrayBufSize);
            if (((uint)(k->pTimeArrayBuf)) != 0 && ((uint)(pBuf)) != 0)
            {
                memcpy(((void*)(uint)(k->pTimeArrayBuf)), ((void*)(pBuf)), k->nTimeArrayBufSize);
            }
        }
        else
        {
            k->nTimeArrayBufSize = 0;
            owk(0, k->pTimeArrayBuf);
            k->pTimeArrayBuf = 0;
        }
    }

    /// <summary>
    /// Divides by 8, so 24 bytes report 3 time values.
    /// </summary>
    public static MOIB_TIME* ohb(CTestDDynamic* k, ushort* pSize)
    {
        if (((uint)(pSize)) != 0 && k->nTimeArrayBufSize != 0)
        {
            *(short*)pSize = (short)(k->nTimeArrayBufSize / 8);
        }
        return ((MOIB_TIME*)(uint)(k->pTimeArrayBuf));
    }

    /// <summary>
    /// Byte array at one byte per element.
    /// </summary>
    public static void ohc(CTestDDynamic* k, byte* pBuf, ushort NumElements)
    {
        if (((uint)(pBuf)) != 0)
        {
            k->nByteArrayBufSize = NumElements;
            k->pByteArrayBuf = owl(0, k->pByteArrayBuf, k->nByteArrayBufSize);
            if (((uint)(k->pByteArrayBuf)) != 0 && ((uint)(pBuf)) != 0)
            {
                memcpy(((void*)(uint)(k->pByteArrayBuf)), ((void*)(pBuf)), k->nByteArrayBufSize);
            }
        }
        else
        {
            k->nByteArrayBufSize = 0;
            owk(0, k->pByteArrayBuf);
            k->pByteArrayBuf = 0;
        }
    }

    /// <summary>
    /// Reports the byte count as the element count.
    /// </summary>
    public static byte* ohd(CTestDDynamic* k, ushort* pSize)
    {
        if (((uint)(pSize)) != 0 && k->nByteArrayBufSize != 0)
        {
            *pSize = k->nByteArrayBufSize;
        }
        return ((byte*)(uint)(k->pByteArrayBuf));
    }

    /// <summary>
    /// Copies NumElements bytes into binary slot Index. Returns 1 on success. Returns 0 when Index
    /// is not below nBinaryArrayCount, pBuf is null, NumElements is 0, or owi returns 0.
    /// </summary>
    public static byte ohe(CTestDDynamic* k, sbyte* pBuf, ushort Index, ushort NumElements)
    {
        sbyte* pTmp;
        byte ret = 1;
        pTmp = null;
        if (Index < k->nBinaryArrayCount)
        {
            ret = 1;
            if (((uint)(pBuf)) != 0 && NumElements > 0)
            {
                // A fresh block is taken from owi, not resized in place. If owi returns 0, the old
                // slot pointer and size stay intact.
                pTmp = (sbyte*)owi(0, NumElements);
                if (((uint)(pTmp)) != 0)
                {
                    switch (Index)
                    {
                        case 0:
                            // The new block is filled before the old slot pointer goes to owk. The
                            // slot field holds the address as an int, matching the 32-bit casts
                            // used throughout.
                            memcpy(((void*)(uint)(pTmp)), ((void*)(pBuf)), NumElements);
                            owk(0, k->pBinaryArray0);
                            k->pBinaryArray0 = (int)pTmp;
                            k->nBinaryArray0Size = NumElements;
                            break;
                        case 1:
                            memcpy(((void*)(uint)(pTmp)), ((void*)(pBuf)), NumElements);
                            owk(0, k->pBinaryArray1);
                            k->pBinaryArray1 = (int)pTmp;
                            k->nBinaryArray1Size = NumElements;
                            break;
                        case 2:
                            memcpy(((void*)(uint)(pTmp)), ((void*)(pBuf)), NumElements);
                            owk(0, k->pBinaryArray2);
                            k->pBinaryArray2 = (int)pTmp;
                            k->nBinaryArray2Size = NumElements;
                            break;
                    }
                }
                else
                {
                    ret = 0;
                }
            }
            else
            {
                ret = 0;
            }
        }
        else
        {
            ret = 0;
        }
        return ret;
    }

    /// <summary>
    /// Returns the pointer in binary slot Index and writes that slot's byte size to *pSize. If
    /// Index is not below nBinaryArrayCount or pSize is null, it returns null and writes nothing.
    /// </summary>
    public static sbyte* ohf(CTestDDynamic* k, ushort Index, ushort* pSize)
    {
        sbyte* pTmp = null;
        if (Index < k->nBinaryArrayCount && ((uint)(pSize)) != 0)
        {
            switch (Index)
            {
                case 0:
                    *pSize = k->nBinaryArray0Size;
                    pTmp = (sbyte*)k->pBinaryArray0;
                    break;
                case 1:
                    *pSize = k->nBinaryArray1Size;
                    pTmp = (sbyte*)k->pBinaryArray1;
                    break;
                case 2:
                    *pSize = k->nBinaryArray2Size;
                    pTmp = (sbyte*)k->pBinaryArray2;
                    break;
            }
        }
        return pTmp;
    }

    /// <summary>
    /// Passes the slot's block to owk and zeroes its pointer and size. Indices at or above
    /// nBinaryArrayCount are ignored. ofz calls this for each index below the count.
    /// </summary>
    public static void ohg(CTestDDynamic* k, ushort Index)
    {
        if (Index < k->nBinaryArrayCount)
        {
            switch (Index)
            {
                case 0:
                    owk(0, k->pBinaryArray0);
                    k->pBinaryArray0 = 0;
                    k->nBinaryArray0Size = 0;
                    break;
                case 1:
                    owk(0, k->pBinaryArray1);
                    k->pBinaryArray1 = 0;
                    k->nBinaryArray1Size = 0;
                    break;
                case 2:
                    owk(0, k->pBinaryArray2);
                    k->pBinaryArray2 = 0;
                    k->nBinaryArray2Size = 0;
                    break;
            }
        }
    }

    /// <summary>
    /// Short-slot setter with the same return rules as ohe: 1 on success, and 0 for a bad Index, a
    /// null pBuf, a zero count or a failed owi.
    /// </summary>
    public static byte ohh(CTestDDynamic* k, short* pBuf, ushort Index, ushort NumElements)
    {
        short* pTmp;
        byte ret = 1;
        pTmp = null;
        if (Index < k->nShortArrayCount)
        {
            ret = 1;
            if (((uint)(pBuf)) != 0 && NumElements > 0)
            {
                // NumElements becomes a byte count here, and that one value sizes owi, memcpy and
                // the stored size: 6 shorts become 12 bytes. Counts above 32767 wrap when
                // narrowed.
                NumElements = (ushort)(NumElements * 2);
                pTmp = (short*)owi(0, NumElements);
                if (((uint)(pTmp)) != 0)
                {
                    switch (Index)
                    {
                        case 0:
                            memcpy(((void*)(uint)(pTmp)), ((void*)(pBuf)), NumElements);
                            owk(0, k->pShortArray0);
                            k->pShortArray0 = (int)pTmp;
                            k->nShortArray0Size = NumElements;
                            break;
                        case 1:
                            memcpy(((void*)(uint)(pTmp)), ((void*)(pBuf)), NumElements);
                            owk(0, k->pShortArray1);
                            k->pShortArray1 = (int)pTmp;
                            k->nShortArray1Size = NumElements;
                            break;
                        case 2:
                            memcpy(((void*)(uint)(pTmp)), ((void*)(pBuf)), NumElements);
                            owk(0, k->pShortArray2);
                            k->pShortArray2 = (int)pTmp;
                            k->nShortArray2Size = NumElements;
                            break;
                    }
                }
                else
                {
                    ret = 0;
                }
            }
            else
            {
                ret = 0;
            }
        }
        else
        {
            ret = 0;
        }
        return ret;
    }

    /// <summary>
    /// Halves the stored byte count, so 12 bytes report 6 elements. Index and pSize are checked as
    /// in ohf.
    /// </summary>
    public static short* ohi(CTestDDynamic* k, ushort Index, ushort* pSize)
    {
        short* pTmp = null;
        if (Index < k->nShortArrayCount && ((uint)(pSize)) != 0)
        {
            switch (Index)
            {
                case 0:
                    *(short*)pSize = (short)(k->nShortArray0Size / 2);
                    pTmp = (short*)k->pShortArray0;
                    break;
                case 1:
                    *(short*)pSize = (short)(k->nShortArray1Size / 2);
                    pTmp = (short*)k->pShortArray1;
                    break;
                case 2:
                    *(short*)pSize = (short)(k->nShortArray2Size / 2);
                    pTmp = (short*)k->pShortArray2;
                    break;
            }
        }
        return pTmp;
    }

    /// <summary>
    /// Frees short slot Index through owk and zeroes its fields, but only when Index is below
    /// nShortArrayCount.
    /// </summary>
    public static void ohj(CTestDDynamic* k, ushort Index)
    {
        if (Index < k->nShortArrayCount)
        {
            switch (Index)
            {
                case 0:
                    owk(0, k->pShortArray0);
                    k->pShortArray0 = 0;
                    k->nShortArray0Size = 0;
                    break;
                case 1:
                    owk(0, k->pShortArray1);
                    k->pShortArray1 = 0;
                    k->nShortArray1Size = 0;
                    break;
                case 2:
                    owk(0, k->pShortArray2);
                    k->pShortArray2 = 0;
                    k->nShortArray2Size = 0;
                    break;
            }
        }
    }

    /// <summary>
    /// Int-slot setter with the same return rules as ohe. The old slot block is freed only after
    /// the new one is filled.
    /// </summary>
    public static byte ohk(CTestDDynamic* k, int* pBuf, ushort Index, ushort NumElements)
    {
        int* pTmp;
        byte ret = 1;
        pTmp = null;
        if (Index < k->nLongArrayCount)
        {
            ret = 1;
            if (((uint)(pBuf)) != 0 && NumElements > 0)
            {
                // Four bytes per element, so 6 ints become 24 bytes. Counts of 16384 and above
                // wrap when narrowed to ushort.
                NumElements = (ushort)(NumElements * 4);
                pTmp = (int*)owi(0, NumElements);
                if (((uint)(pTmp)) != 0)
                {
                    switch (Index)
                    {
                        case 0:
                            memcpy(((void*)(uint)(pTmp)), ((void*)(pBuf)), NumElements);
                            owk(0, k->pLongArray0);
                            k->pLongArray0 = (int)pTmp;
                            k->nLongArray0Size = NumElements;
                            break;
                        case 1:
                            memcpy(((void*)(uint)(pTmp)), ((void*)(pBuf)), NumElements);
                            owk(0, k->pLongArray1);
                            k->pLongArray1 = (int)pTmp;
                            k->nLongArray1Size = NumElements;
                            break;
                        case 2:
                            memcpy(((void*)(uint)(pTmp)), ((void*)(pBuf)), NumElements);
                            owk(0, k->pLongArray2);
                            k->pLongArray2 = (int)pTmp;
                            k->nLongArray2Size = NumElements;
                            break;
                    }
                }
                else
                {
                    ret = 0;
                }
            }
            else
            {
                ret = 0;
            }
        }
        else
        {
            ret = 0;
        }
        return ret;
    }

    /// <summary>
    /// Divides the stored byte count by 4, so 24 bytes report 6 elements. It returns null when
    /// Index is not below nLongArrayCount or pSize is null.
    /// </summary>
    public static int* ohl(CTestDDynamic* k, ushort Index, ushort* pSize)
    {
        int* pTmp = null;
        if (Index < k->nLongArrayCount && ((uint)(pSize)) != 0)
        {
            switch (Index)
            {
                case 0:
                    *(short*)pSize = (short)(k->nLongArray0Size / 4);
                    pTmp = (int*)k->pLongArray0;
                    break;
                case 1:
                    *(short*)pSize = (short)(k->nLongArray1Size / 4);
                    pTmp = (int*)k->pLongArray1;
                    break;
                case 2:
                    *(short*)pSize = (short)(k->nLongArray2Size / 4);
                    pTmp = (int*)k->pLongArray2;
                    break;
            }
        }
        return pTmp;
    }

    /// <summary>
    /// Frees int slot Index through owk and zeroes its pointer and size. ofz calls it for each
    /// index below nLongArrayCount.
    /// </summary>
    public static void ohm(CTestDDynamic* k, ushort Index)
    {
        if (Index < k->nLongArrayCount)
        {
            switch (Index)
            {
                case 0:
                    owk(0, k->pLongArray0);
                    k->pLongArray0 = 0;
                    k->nLongArray0Size = 0;
                    break;
                case 1:
                    owk(0, k->pLongArray1);
                    k->pLongArray1 = 0;
                    k->nLongArray1Size = 0;
                    break;
                case 2:
                    owk(0, k->pLongArray2);
                    k->pLongArray2 = 0;
                    k->nLongArray2Size = 0;
                    break;
            }
        }
    }
}
