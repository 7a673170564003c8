/*
 * Resolves member IDs through a class dictionary and provides small byte, bit and character
 * helpers. pcq finds the class for *pClassIDSeed in the dictionary stored at offset 32 of the
 * string table. It can recurse through a member of type 22, then rebases *pMemberIDSeed by
 * subtracting the member count. pcr, pcs and pct forward to pcu or pcv, where pcr and pcs pass
 * 0xFFFF as the member ID. The remaining helpers copy bytes forward or reversed, compare against a
 * reversed buffer, count ';' characters and read or write single bits.
 */
using System;

internal unsafe partial class Module
{
    public static unsafe byte pcq(CDMOIBStringTable* k, ushort* pMemberIDSeed, uint* pClassIDSeed)
    {
        void* s = null;
        byte DESIGN_ELEMENT_TagNotFound_als = 0;

        // Nothing is looked up unless both seed pointers are set and the table holds a dictionary;
        // otherwise the result stays 0.
        if (pMemberIDSeed != null && pClassIDSeed != null && *(int*)((nint)k + 32) != 0)
        {
            s = null;
            ushort msgidx_pos;
            uint CBStringEnumOrDesign_sval;

            int int2;
            // The value read here is written back through owp at the end, so the value set to 1
            // for the lookup does not persist after the call.
            int2 = owo((CDMOIBDictionary*)*(int*)((nint)k + 32));

            msgidx_pos = 0;
            CBStringEnumOrDesign_sval = (uint)(*(int*)pClassIDSeed);

            owp((CDMOIBDictionary*)*(int*)((nint)k + 32), 1);
          
            int int3;
            int3 = *(int*)((nint)k + 32);
            s = ows((CDMOIBDictionary*)int3, (uint)(*(int*)pClassIDSeed));

            if (s != null)
            {
                msgidx_pos = DefinitionMemberCount(s);

                // When member 0 has type 22, pcq recurses with whatever class ID the seed then
                // holds.
                if (DefinitionMemberAtType(s, 0, pClassIDSeed, 0) == 22)
                {
                    DESIGN_ELEMENT_TagNotFound_als = pcq(k, pMemberIDSeed, pClassIDSeed);
                }

                // A nonzero result from the recursion is returned as it stands, leaving both seeds
                // as the recursion left them.
                if (DESIGN_ELEMENT_TagNotFound_als == 0)
                {
                    *(int*)pClassIDSeed = (int)CBStringEnumOrDesign_sval;

                    // For example, with 5 members a member ID of 3 returns 1, while 7 becomes 2
                    // and the result stays 0.
                    if (*pMemberIDSeed < msgidx_pos)
                    {
                        DESIGN_ELEMENT_TagNotFound_als = 1;
                    }
                    else
                    {
                        *(short*)pMemberIDSeed = (short)(*pMemberIDSeed - msgidx_pos);
                    }
                }
            }

            owp((CDMOIBDictionary*)*(int*)((nint)k + 32), int2);
        }

        byte SORT_FALLFORWARD_als = DESIGN_ELEMENT_TagNotFound_als;
        return SORT_FALLFORWARD_als;
    }

    public static unsafe sbyte* pcr(CDMOIBStringTable* k, uint ClassID, byte LanguageID)
    {
        sbyte *CDMHandler6_als = pcu(k, ClassID, 0xFFFF, LanguageID);
        return CDMHandler6_als;
    }

    public static unsafe sbyte* pcs(CDMOIBStringTable* k, uint ClassID, byte Species, byte LanguageID)
    {
        sbyte* als_Assertion = pcv(k, ClassID, 0xFFFF, Species, LanguageID);
        return als_Assertion;
    }

    public static unsafe sbyte* pct(CDMOIBStringTable* k, uint ClassID, ushort MemberID, byte LanguageID)
    {
        sbyte* HANDLER6_swapcache_als = pcu(k, ClassID, MemberID, LanguageID);
        return HANDLER6_swapcache_als;
    }

    public static unsafe uint LanguageTableID(void* pLanguageTable)
    {
        // A null table yields 0xFF.
        byte result = 0xFF;

        if (pLanguageTable != null)
        {
            result = *(byte*)pLanguageTable;
        }

        byte TAPEMAP_flush_FDB_als = result;
        return TAPEMAP_flush_FDB_als;
    }

    public static unsafe CGenericStub* pcw(CGenericStub* k, CFamilyStub* StubClass)
    {  
        *(int*)((nint)k + 4) = (int)StubClass;
        return k;
    }

    public static unsafe void pcx(CGenericStub* k)
    {
        return;
    }

    public static unsafe void ByteCopy(byte* pDest, ushort DestSize, byte* pSource, ushort SourceSize)
    {

        if (pDest != null && pSource != null)
        {
            // Sizes are tested before they are decremented, so this copies min(DestSize,
            // SourceSize) bytes. For example, 3 and 5 copy 3 bytes. Nothing is terminated.
            while (true)
            {
                ushort size1 = DestSize;
                DestSize = (ushort)(DestSize - 1);
                if (size1 == 0)
                {
                    break;
                }

                ushort size2 = SourceSize;
                SourceSize = (ushort)(SourceSize - 1);
                if (size2 == 0)
                {
                    break;
                }

                *pDest = *pSource;

                pDest = pDest + 1;
                pSource = pSource + 1;
            }
        }
    }

    public static unsafe void LineCopy(byte* pDest, ushort DestSize, byte* pSource, ushort SourceSize)
    {

        if (pDest != null && pSource != null)
        {
            while (true)
            {
                ushort size1 = DestSize;
                DestSize = (ushort)(DestSize - 1);
                if (size1 == 0)
                {
                    break;
                }

                ushort size2 = SourceSize;
                // SourceSize is decremented before the read, so the source goes to pDest
                // backwards. For example, "ABC" into 5 bytes writes "CBA".
                SourceSize = (ushort)(SourceSize - 1);
                if (size2 == 0)
                {
                    break;
                }

                *pDest = *(pSource + SourceSize);
                pDest = pDest + 1;
            }
        }
    }   

    public static unsafe ushort LineCheck(byte* pMediaSource, byte* pTargetSource, ushort Size)
    {

        if (pMediaSource != null && pTargetSource != null)
        {
            // Compares pMediaSource forwards against pTargetSource backwards and returns 0 when
            // all Size bytes match. On a mismatch it returns the remaining count including that
            // byte. For example, "ABC" against "CBA" returns 0, and a first-byte mismatch with
            // Size 3 returns 3.
            while (Size > 0)
            {
                Size = (ushort)(Size - 1);
                byte source_char = *pMediaSource;
                byte target_char = *(pTargetSource + Size);

                pMediaSource = pMediaSource + 1;

                if (source_char != target_char)
                {
                    Size = (ushort)(Size + 1);
                    break;
                }
            }
        }

        ushort DiagnosticsModule_controller_obj_dtor_als = Size;
        return DiagnosticsModule_controller_obj_dtor_als;
    }

    public static void DMOIBInitialize()
    {   
        // Repeat calls leave lcg at 1.
        if (lcg == 0)
        {
            lcg = 1;
        }
    }
    
    public static sbyte nibble_to_char(byte nibble)
    {
        sbyte digit;
        // Maps 0–9 to '0'–'9' and 10–15 to 'A'–'F', so 11 gives 'B'.
        if (nibble < 10)
        {
            digit = (sbyte)((sbyte)nibble + 0x30);
        }
        else
        {
            digit = (sbyte)((sbyte)(nibble - 10) + 0x41);
        }

        sbyte CBAssertDataString_search_als = digit;
        return CBAssertDataString_search_als;
    }
    public static unsafe uint CalcArrayLength(sbyte* sTag, uint Len)
    {
      
        uint Count = 0;

        uint i;
        // Scans exactly Len bytes without stopping at a zero byte, so "a;b;c" gives 2.
        for (i = 0; i < Len; i++)
        {
            if (sTag[i] == ';')
            {
                Count++;
            }
        }

        uint CBAssertDataString_parseOffset_als = Count;
        return CBAssertDataString_parseOffset_als;
    }

    public static unsafe byte GetBitmaskValue(void* pBitmask, ushort BitOffset, byte ElementSize)
    {
        // Bits are numbered from the low bit of each byte, so BitOffset 11 reads bit 3 of byte 1.
        ushort offset = (ushort)(BitOffset / 8);

        byte res;
        if ((byte)(((byte*)pBitmask)[offset] >> (BitOffset % 8) & 0x1) == 0)
        {
            res = 0;
        }
        else
        {
            res = 1;
        }

        return res;
    }

    public static unsafe byte SetBitmaskValue(void* pBitmask, ushort BitOffset, byte BitValue, byte ElementSize)
    {
        ushort offset = (ushort)(BitOffset / 8);

        // Any nonzero BitValue sets the bit, and that same value is returned.
        if (BitValue != 0)
        {
            ((sbyte*)pBitmask)[offset] = (sbyte)(((byte*)pBitmask)[offset] | (1 << BitOffset % 8));
        }
        else
        {
            ((sbyte*)pBitmask)[offset] = (sbyte)(((byte*)pBitmask)[offset] & ~(1 << BitOffset % 8));
        }

        byte ACControlCoreImpl_Close_als = BitValue;
        return ACControlCoreImpl_Close_als;
    }
}
