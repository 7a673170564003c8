internal partial class Module
{
    /// <summary>
    /// Stores a private copy of a byte array in one of three slots of k, chosen by Index. The slots
    /// sit at offsets 224, 232 and 240, eight bytes apart, and each is a 32-bit pointer followed by
    /// a 16-bit byte count. Returns 1 when the copy is stored. Returns 0 when Index is not below
    /// the limit at offset 516, pBuf is null, NumElements is zero or owi returns null. oho reads a
    /// slot back and ohp empties it.
    /// </summary>
    public static unsafe byte ohn(CTestDDynamic* k, byte* pBuf, ushort Index, ushort NumElements)
{
    byte* s;
    byte num;
    // Starts as success and only the three failure branches lower it. An Index that passes the
    // limit check but is above 2 therefore still returns 1 with no slot changed.
    num = 1;
    s = null;
    // Each element type has its own ushort limit, at consecutive offsets from 516 to 536, and its
    // own group of three slots, 24 bytes apart from 224 onward. This limit at 516 gates every
    // byte-slot call here, including oho and ohp. With a limit of 2, Index 2 is rejected even
    // though a third slot exists.
    if (Index < *(ushort*)((nint)k+516))
    {
        num = 1;
        if (pBuf != null && NumElements > 0)
        {
            // For bytes the element count already equals the byte count, so the value is kept. The
            // wider types below multiply at this step instead.
            NumElements = NumElements;
            // The new buffer is requested and filled before the old pointer is handed to owk. When
            // owi returns null, the slot keeps its previous pointer and size.
            s = (byte*)owi(0, (uint)NumElements);
            if (s != null)
            {
                // Index 0, 1 and 2 map to offsets 224, 232 and 240. Each branch copies pBuf,
                // passes the old pointer to owk, then writes the new pointer as a 32-bit int and
                // the byte count at the pointer offset plus 4.
                uint num2 = Index;
                if (num2 != 0)
                {
                    if (num2 != 1)
                    {
                        if (num2 == 2)
                        {
                            memcpy((void*)s, (void*)pBuf, NumElements);
                            // The old pointer goes to owk only after the new copy is complete.
                            // After ohp it is zero.
                            owk(0, (void*)*(int*)((nint)k+240));
                            *(int*)((nint)k+240) = (int)s;
                            *(ushort*)((nint)k+244) = NumElements;
                        }
                    }
                    else
                    {
                        memcpy((void*)s, (void*)pBuf, NumElements);
                        owk(0, (void*)*(int*)((nint)k+232));
                        *(int*)((nint)k+232) = (int)s;
                        *(ushort*)((nint)k+236) = NumElements;
                    }
                }
                else
                {
                    memcpy((void*)s, (void*)pBuf, NumElements);
                    // Example: Index 0 with NumElements 5 copies five bytes, sets offset 224 to
                    // the new buffer and sets offset 228 to 5. oho later reports that 5 unchanged
                    // through pSize.
                    owk(0, (void*)*(int*)((nint)k+224));
                    *(int*)((nint)k+224) = (int)s;
                    *(ushort*)((nint)k+228) = NumElements;
                }
            }
            else
            {
                // owi gave no buffer, so pointer and size stay as they were.
                num = 0;
            }
        }
        else
        {
            // A null source or a zero count is rejected before anything is requested from owi, so
            // an empty array cannot be stored this way. ohp is how a slot is emptied.
            num = 0;
        }
    }
    else
    {
        // Index is not below the limit at 516, and no slot is touched.
        num = 0;
    }
    byte result = num;
    return result;
}

    /// <summary>
    /// Returns the pointer held in byte slot Index and writes its stored byte count to *pSize. The
    /// pointer is the one ohn stored, not a copy. A later ohn or ohp on the same slot replaces it
    /// in k.
    /// </summary>
    public static unsafe byte* oho(CTestDDynamic* k, ushort Index, ushort* pSize)
{
    // A null result with *pSize left untouched means one of three things: Index was not below the
    // limit at 516, pSize was null, or Index was above 2.
    byte* result = (byte*)((nint)0);
    if (Index < *(ushort*)((nint)k+516) && pSize != null)
    {
        uint num = Index;
        if (num != 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    *pSize = *(ushort*)((nint)k+244);
                    // Sizes in the byte slots are already element counts, so they pass through
                    // without the division the ushort, uint, float and double readers apply.
                    result = (byte*)((nint)(*(int*)((nint)k+240)));
                }
            }
            else
            {
                *pSize = *(ushort*)((nint)k+236);
                result = (byte*)((nint)(*(int*)((nint)k+232)));
            }
        }
        else
        {
            *pSize = *(ushort*)((nint)k+228);
            // After ohp this returns a null pointer and writes size 0.
            result = (byte*)((nint)(*(int*)((nint)k+224)));
        }
    }
    return result;
}

    /// <summary>
    /// Empties one byte slot. It passes the stored pointer to owk, then zeroes pointer and size so
    /// that oho reports null and 0. An Index not below the limit at 516, or above 2, does nothing.
    /// </summary>
    public static unsafe void ohp(CTestDDynamic* k, ushort Index)
{
    if (Index < *(ushort*)((nint)k+516))
    {
        uint num = Index;
        if (num != 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    // The pointer is read for owk before it is zeroed, because reading it after
                    // the reset would give zero. A second call on the same slot passes zero to
                    // owk.
                    owk(0, (void*)*(int*)((nint)k+240));
                    *(int*)((nint)k+240) = 0;
                    *(short*)((nint)k+244) = 0;
                }
            }
            else
            {
                owk(0, (void*)*(int*)((nint)k+232));
                *(int*)((nint)k+232) = 0;
                *(short*)((nint)k+236) = 0;
            }
        }
        else
        {
            owk(0, (void*)*(int*)((nint)k+224));
            *(int*)((nint)k+224) = 0;
            *(short*)((nint)k+228) = 0;
        }
    }
}

    /// <summary>
    /// Stores a copy of a ushort array, following the same pattern as ohn. It uses the limit at 518
    /// and slots at 248, 256 and 264. The count kept at the pointer offset plus 4 is the byte
    /// count, not the element count, and ohr divides it back.
    /// </summary>
    public static unsafe byte ohq(CTestDDynamic* k, ushort* pBuf, ushort Index, ushort NumElements)
{
    ushort* s;
    byte num;
    num = 1;
    s = null;
    if (Index < *(ushort*)((nint)k+518))
    {
        num = 1;
        if (pBuf != null && NumElements > 0)
        {
            // Converts elements to bytes and casts the result back to ushort. For example, 100
            // elements give 200 bytes. Counts above 32767 wrap: 40000 elements give 80000, which
            // becomes 14464, and only that many bytes are requested and copied.
            NumElements = (ushort)(NumElements * 2);
            s = (ushort*)owi(0, (uint)NumElements);
            if (s != null)
            {
                uint num2 = Index;
                if (num2 != 0)
                {
                    if (num2 != 1)
                    {
                        if (num2 == 2)
                        {
                            // memcpy receives the doubled byte count computed above, not the
                            // element count.
                            memcpy((void*)s, (void*)pBuf, NumElements);
                            owk(0, (void*)*(int*)((nint)k+264));
                            *(int*)((nint)k+264) = (int)s;
                            *(ushort*)((nint)k+268) = NumElements;
                        }
                    }
                    else
                    {
                        memcpy((void*)s, (void*)pBuf, NumElements);
                        owk(0, (void*)*(int*)((nint)k+256));
                        *(int*)((nint)k+256) = (int)s;
                        *(ushort*)((nint)k+260) = NumElements;
                    }
                }
                else
                {
                    memcpy((void*)s, (void*)pBuf, NumElements);
                    // Example: Index 0 with 3 elements stores a 6-byte buffer at offset 248 and
                    // the value 6 at offset 252. ohr divides that by 2 to report 3.
                    owk(0, (void*)*(int*)((nint)k+248));
                    *(int*)((nint)k+248) = (int)s;
                    *(ushort*)((nint)k+252) = NumElements;
                }
            }
            else
            {
                num = 0;
            }
        }
        else
        {
            num = 0;
        }
    }
    else
    {
        num = 0;
    }
    byte result = num;
    return result;
}

    /// <summary>
    /// Returns the ushort buffer in slot Index and writes its element count through pSize. The
    /// element count is the stored byte count divided by 2. Out-of-range Index, Index above 2 or a
    /// null pSize give null with pSize untouched.
    /// </summary>
    public static unsafe ushort* ohr(CTestDDynamic* k, ushort Index, ushort* pSize)
{
    ushort* result = (ushort*)((nint)0);
    if (Index < *(ushort*)((nint)k+518) && pSize != null)
    {
        uint num = Index;
        if (num != 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    *(short*)((nint)pSize) = (short)(*(ushort*)((nint)k+268) / 2);
                    // The setter stores only even byte counts, so the division by 2 is exact. A
                    // stored 6 is reported as 3 elements.
                    result = (ushort*)((nint)(*(int*)((nint)k+264)));
                }
            }
            else
            {
                *(short*)((nint)pSize) = (short)(*(ushort*)((nint)k+260) / 2);
                result = (ushort*)((nint)(*(int*)((nint)k+256)));
            }
        }
        else
        {
            *(short*)((nint)pSize) = (short)(*(ushort*)((nint)k+252) / 2);
            // After ohs clears the slot, size 0 divides to 0 and the pointer is null.
            result = (ushort*)((nint)(*(int*)((nint)k+248)));
        }
    }
    return result;
}

    /// <summary>
    /// Empties one ushort slot at 248, 256 or 264, gated by the limit at 518. As in ohp, the old
    /// pointer goes to owk first, then pointer and size are zeroed.
    /// </summary>
    public static unsafe void ohs(CTestDDynamic* k, ushort Index)
{
    if (Index < *(ushort*)((nint)k+518))
    {
        uint num = Index;
        if (num != 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    // Only the slot for this Index is reset. The other two ushort slots and every
                    // other type's slots keep their buffers.
                    owk(0, (void*)*(int*)((nint)k+264));
                    *(int*)((nint)k+264) = 0;
                    *(short*)((nint)k+268) = 0;
                }
            }
            else
            {
                owk(0, (void*)*(int*)((nint)k+256));
                *(int*)((nint)k+256) = 0;
                *(short*)((nint)k+260) = 0;
            }
        }
        else
        {
            owk(0, (void*)*(int*)((nint)k+248));
            *(int*)((nint)k+248) = 0;
            *(short*)((nint)k+252) = 0;
        }
    }
}

    /// <summary>
    /// Stores a copy of a uint array, with the limit at 520 and slots at 272, 280 and 288. Four
    /// bytes are counted per element. Returns 1 or 0 under the same rules as ohn.
    /// </summary>
    public static unsafe byte oht(CTestDDynamic* k, uint* pBuf, ushort Index, ushort NumElements)
{
    uint* s;
    byte num;
    num = 1;
    s = null;
    if (Index < *(ushort*)((nint)k+520))
    {
        num = 1;
        if (pBuf != null && NumElements > 0)
        {
            // For example, 10 elements become 40 bytes. From 16384 elements up the ushort cast
            // wraps: 16384 times 4 is 65536, which becomes 0, and owi is then asked for 0 bytes.
            NumElements = (ushort)(NumElements * 4);
            s = (uint*)owi(0, (uint)NumElements);
            if (s != null)
            {
                uint num2 = Index;
                if (num2 != 0)
                {
                    if (num2 != 1)
                    {
                        if (num2 == 2)
                        {
                            memcpy((void*)s, (void*)pBuf, NumElements);
                            owk(0, (void*)*(int*)((nint)k+288));
                            *(int*)((nint)k+288) = (int)s;
                            *(ushort*)((nint)k+292) = NumElements;
                        }
                    }
                    else
                    {
                        memcpy((void*)s, (void*)pBuf, NumElements);
                        owk(0, (void*)*(int*)((nint)k+280));
                        *(int*)((nint)k+280) = (int)s;
                        *(ushort*)((nint)k+284) = NumElements;
                    }
                }
                else
                {
                    memcpy((void*)s, (void*)pBuf, NumElements);
                    // Example: Index 0 with 10 elements stores 40 at offset 276, which ohu turns
                    // back into 10.
                    owk(0, (void*)*(int*)((nint)k+272));
                    *(int*)((nint)k+272) = (int)s;
                    *(ushort*)((nint)k+276) = NumElements;
                }
            }
            else
            {
                num = 0;
            }
        }
        else
        {
            num = 0;
        }
    }
    else
    {
        num = 0;
    }
    byte result = num;
    return result;
}

    /// <summary>
    /// Returns the uint buffer in slot Index and writes its element count through pSize. The
    /// element count is the stored byte count divided by 4.
    /// </summary>
    public static unsafe uint* ohu(CTestDDynamic* k, ushort Index, ushort* pSize)
{
    uint* result = (uint*)((nint)0);
    if (Index < *(ushort*)((nint)k+520) && pSize != null)
    {
        uint num = Index;
        if (num != 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    *(short*)((nint)pSize) = (short)(*(ushort*)((nint)k+292) / 4);
                    // A stored 40 bytes is reported as 10 elements. Stored counts are multiples of
                    // 4, so nothing is lost in the division.
                    result = (uint*)((nint)(*(int*)((nint)k+288)));
                }
            }
            else
            {
                *(short*)((nint)pSize) = (short)(*(ushort*)((nint)k+284) / 4);
                result = (uint*)((nint)(*(int*)((nint)k+280)));
            }
        }
        else
        {
            *(short*)((nint)pSize) = (short)(*(ushort*)((nint)k+276) / 4);
            result = (uint*)((nint)(*(int*)((nint)k+272)));
        }
    }
    return result;
}

    /// <summary>
    /// Empties one uint slot at 272, 280 or 288, gated by the limit at 520. The old pointer goes to
    /// owk before pointer and size are zeroed.
    /// </summary>
    public static unsafe void ohv(CTestDDynamic* k, ushort Index)
{
    if (Index < *(ushort*)((nint)k+520))
    {
        uint num = Index;
        if (num != 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    owk(0, (void*)*(int*)((nint)k+288));
                    *(int*)((nint)k+288) = 0;
                    *(short*)((nint)k+292) = 0;
                }
            }
            else
            {
                owk(0, (void*)*(int*)((nint)k+280));
                *(int*)((nint)k+280) = 0;
                *(short*)((nint)k+284) = 0;
            }
        }
        else
        {
            owk(0, (void*)*(int*)((nint)k+272));
            *(int*)((nint)k+272) = 0;
            *(short*)((nint)k+276) = 0;
        }
    }
}

    /// <summary>
    /// Stores a copy of a byte array in a second, independent byte group, with the limit at 522 and
    /// slots at 296, 304 and 312. Storing here never changes the slots that ohn, oho and ohp use,
    /// although the code is otherwise the same.
    /// </summary>
    public static unsafe byte ohw(CTestDDynamic* k, byte* pBuf, ushort Index, ushort NumElements)
{
    byte* s;
    byte num;
    num = 1;
    s = null;
    if (Index < *(ushort*)((nint)k+522))
    {
        num = 1;
        if (pBuf != null && NumElements > 0)
        {
            // As in ohn, the byte count equals the element count, so nothing is scaled.
            NumElements = NumElements;
            s = (byte*)owi(0, (uint)NumElements);
            if (s != null)
            {
                uint num2 = Index;
                if (num2 != 0)
                {
                    if (num2 != 1)
                    {
                        if (num2 == 2)
                        {
                            memcpy((void*)s, (void*)pBuf, NumElements);
                            owk(0, (void*)*(int*)((nint)k+312));
                            *(int*)((nint)k+312) = (int)s;
                            *(ushort*)((nint)k+316) = NumElements;
                        }
                    }
                    else
                    {
                        memcpy((void*)s, (void*)pBuf, NumElements);
                        owk(0, (void*)*(int*)((nint)k+304));
                        *(int*)((nint)k+304) = (int)s;
                        *(ushort*)((nint)k+308) = NumElements;
                    }
                }
                else
                {
                    memcpy((void*)s, (void*)pBuf, NumElements);
                    // Example: Index 0 with 8 bytes sets offset 296 to the new buffer and offset
                    // 300 to 8.
                    owk(0, (void*)*(int*)((nint)k+296));
                    *(int*)((nint)k+296) = (int)s;
                    *(ushort*)((nint)k+300) = NumElements;
                }
            }
            else
            {
                num = 0;
            }
        }
        else
        {
            num = 0;
        }
    }
    else
    {
        num = 0;
    }
    byte result = num;
    return result;
}

    /// <summary>
    /// Returns the pointer in slot Index of the second byte group and writes the raw byte count
    /// through pSize. The result is null, and pSize is untouched, when Index is not below the limit
    /// at 522, pSize is null, or Index is above 2.
    /// </summary>
    public static unsafe byte* ohx(CTestDDynamic* k, ushort Index, ushort* pSize)
{
    byte* result = (byte*)((nint)0);
    if (Index < *(ushort*)((nint)k+522) && pSize != null)
    {
        uint num = Index;
        if (num != 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    *pSize = *(ushort*)((nint)k+316);
                    result = (byte*)((nint)(*(int*)((nint)k+312)));
                }
            }
            else
            {
                *pSize = *(ushort*)((nint)k+308);
                result = (byte*)((nint)(*(int*)((nint)k+304)));
            }
        }
        else
        {
            *pSize = *(ushort*)((nint)k+300);
            result = (byte*)((nint)(*(int*)((nint)k+296)));
        }
    }
    return result;
}

    /// <summary>
    /// Empties one slot of the second byte group at 296, 304 or 312. It passes the old pointer to
    /// owk and then zeroes pointer and size.
    /// </summary>
    public static unsafe void ohy(CTestDDynamic* k, ushort Index)
{
    if (Index < *(ushort*)((nint)k+522))
    {
        uint num = Index;
        if (num != 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    owk(0, (void*)*(int*)((nint)k+312));
                    *(int*)((nint)k+312) = 0;
                    *(short*)((nint)k+316) = 0;
                }
            }
            else
            {
                owk(0, (void*)*(int*)((nint)k+304));
                *(int*)((nint)k+304) = 0;
                *(short*)((nint)k+308) = 0;
            }
        }
        else
        {
            owk(0, (void*)*(int*)((nint)k+296));
            *(int*)((nint)k+296) = 0;
            *(short*)((nint)k+300) = 0;
        }
    }
}

    /// <summary>
    /// Stores a copy of a ushort array in a second ushort group, with the limit at 524 and slots at
    /// 320, 328 and 336. The size is stored as bytes, two per element, and oia divides it back.
    /// </summary>
    public static unsafe byte ohz(CTestDDynamic* k, ushort* pBuf, ushort Index, ushort NumElements)
{
    ushort* s;
    byte num;
    num = 1;
    s = null;
    if (Index < *(ushort*)((nint)k+524))
    {
        num = 1;
        if (pBuf != null && NumElements > 0)
        {
            // The same wrap as in ohq applies here. For example, 40000 elements give 80000, which
            // becomes 14464 bytes.
            NumElements = (ushort)(NumElements * 2);
            s = (ushort*)owi(0, (uint)NumElements);
            if (s != null)
            {
                uint num2 = Index;
                if (num2 != 0)
                {
                    if (num2 != 1)
                    {
                        if (num2 == 2)
                        {
                            memcpy((void*)s, (void*)pBuf, NumElements);
                            owk(0, (void*)*(int*)((nint)k+336));
                            *(int*)((nint)k+336) = (int)s;
                            *(ushort*)((nint)k+340) = NumElements;
                        }
                    }
                    else
                    {
                        memcpy((void*)s, (void*)pBuf, NumElements);
                        owk(0, (void*)*(int*)((nint)k+328));
                        *(int*)((nint)k+328) = (int)s;
                        *(ushort*)((nint)k+332) = NumElements;
                    }
                }
                else
                {
                    memcpy((void*)s, (void*)pBuf, NumElements);
                    // Example: Index 0 with 4 elements stores 8 at offset 324.
                    owk(0, (void*)*(int*)((nint)k+320));
                    *(int*)((nint)k+320) = (int)s;
                    *(ushort*)((nint)k+324) = NumElements;
                }
            }
            else
            {
                num = 0;
            }
        }
        else
        {
            num = 0;
        }
    }
    else
    {
        num = 0;
    }
    byte result = num;
    return result;
}

    /// <summary>
    /// Returns the ushort buffer of the second group and writes the stored byte count divided by 2
    /// through pSize. A stored 8 bytes reads back as 4 elements.
    /// </summary>
    public static unsafe ushort* oia(CTestDDynamic* k, ushort Index, ushort* pSize)
{
    ushort* result = (ushort*)((nint)0);
    if (Index < *(ushort*)((nint)k+524) && pSize != null)
    {
        uint num = Index;
        if (num != 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    *(short*)((nint)pSize) = (short)(*(ushort*)((nint)k+340) / 2);
                    result = (ushort*)((nint)(*(int*)((nint)k+336)));
                }
            }
            else
            {
                *(short*)((nint)pSize) = (short)(*(ushort*)((nint)k+332) / 2);
                result = (ushort*)((nint)(*(int*)((nint)k+328)));
            }
        }
        else
        {
            *(short*)((nint)pSize) = (short)(*(ushort*)((nint)k+324) / 2);
            result = (ushort*)((nint)(*(int*)((nint)k+320)));
        }
    }
    return result;
}

    /// <summary>
    /// Empties one slot at 320, 328 or 336, gated by the limit at 524. The old pointer goes to owk,
    /// then pointer and size are zeroed.
    /// </summary>
    public static unsafe void oib(CTestDDynamic* k, ushort Index)
{
    if (Index < *(ushort*)((nint)k+524))
    {
        uint num = Index;
        if (num != 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    owk(0, (void*)*(int*)((nint)k+336));
                    *(int*)((nint)k+336) = 0;
                    *(short*)((nint)k+340) = 0;
                }
            }
            else
            {
                owk(0, (void*)*(int*)((nint)k+328));
                *(int*)((nint)k+328) = 0;
                *(short*)((nint)k+332) = 0;
            }
        }
        else
        {
            owk(0, (void*)*(int*)((nint)k+320));
            *(int*)((nint)k+320) = 0;
            *(short*)((nint)k+324) = 0;
        }
    }
}

    /// <summary>
    /// Stores a copy of an sbyte character array, with the limit at 526 and slots at 344, 352 and
    /// 360. One extra byte is allocated and left zero, so the stored buffer ends in a zero
    /// terminator. The stored size counts that terminator.
    /// </summary>
    public static unsafe byte oic(CTestDDynamic* k, sbyte* pBuf, ushort Index, ushort NumElements)
{
    sbyte* s;
    byte num;
    num = 1;
    s = null;
    if (Index < *(ushort*)((nint)k+526))
    {
        num = 1;
        if (pBuf != null && NumElements > 0)
        {
            // Adds room for the terminator. For example, 5 characters need a 6-byte buffer.
            NumElements = (ushort)(NumElements + 1);
            s = (sbyte*)owi(0, (uint)NumElements);
            if (s != null)
            {
                uint num2 = Index;
                if (num2 != 0)
                {
                    if (num2 != 1)
                    {
                        if (num2 == 2)
                        {
                            // The whole buffer is zeroed first, then one byte fewer than its
                            // length is copied. The last byte therefore stays zero no matter what
                            // follows the NumElements characters in pBuf.
                            memset((void*)s, 0, NumElements);
                            memcpy((void*)s, (void*)pBuf, (uint)(NumElements - 1));
                            owk(0, (void*)*(int*)((nint)k+360));
                            *(int*)((nint)k+360) = (int)s;
                            *(ushort*)((nint)k+364) = NumElements;
                        }
                    }
                    else
                    {
                        memset((void*)s, 0, NumElements);
                        memcpy((void*)s, (void*)pBuf, (uint)(NumElements - 1));
                        owk(0, (void*)*(int*)((nint)k+352));
                        *(int*)((nint)k+352) = (int)s;
                        *(ushort*)((nint)k+356) = NumElements;
                    }
                }
                else
                {
                    // Example: Index 0 with 3 characters stores a 4-byte buffer at 344 and the
                    // value 4 at 348. oid subtracts the terminator and reports 3.
                    memset((void*)s, 0, NumElements);
                    memcpy((void*)s, (void*)pBuf, (uint)(NumElements - 1));
                    owk(0, (void*)*(int*)((nint)k+344));
                    *(int*)((nint)k+344) = (int)s;
                    *(ushort*)((nint)k+348) = NumElements;
                }
            }
            else
            {
                num = 0;
            }
        }
        else
        {
            num = 0;
        }
    }
    else
    {
        num = 0;
    }
    byte result = num;
    return result;
}

    /// <summary>
    /// Returns the zero-terminated sbyte buffer in slot Index and writes the stored size minus 1
    /// through pSize. That value is the character count without the terminator.
    /// </summary>
    public static unsafe sbyte* oid(CTestDDynamic* k, ushort Index, ushort* pSize)
{
    sbyte* result = (sbyte*)((nint)0);
    // After oie clears the slot, size 0 minus 1 is written as the short -1. The caller reads that
    // as 65535 through the ushort pointer, together with a null result.
    if (Index < *(ushort*)((nint)k+526) && pSize != null)
    {
        uint num = Index;
        if (num != 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    *(short*)pSize = (short)(*(ushort*)((nint)k+364) - 1);
                    result = (sbyte*)((nint)(*(int*)((nint)k+360)));
                }
            }
            else
            {
                *(short*)pSize = (short)(*(ushort*)((nint)k+356) - 1);
                result = (sbyte*)((nint)(*(int*)((nint)k+352)));
            }
        }
        else
        {
            *(short*)pSize = (short)(*(ushort*)((nint)k+348) - 1);
            result = (sbyte*)((nint)(*(int*)((nint)k+344)));
        }
    }
    return result;
}

    /// <summary>
    /// Empties one text slot at 344, 352 or 360, gated by the limit at 526. The old pointer goes to
    /// owk, then pointer and size are zeroed.
    /// </summary>
    public static unsafe void oie(CTestDDynamic* k, ushort Index)
{
    if (Index < *(ushort*)((nint)k+526))
    {
        uint num = Index;
        if (num != 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    owk(0, (void*)*(int*)((nint)k+360));
                    *(int*)((nint)k+360) = 0;
                    *(short*)((nint)k+364) = 0;
                }
            }
            else
            {
                owk(0, (void*)*(int*)((nint)k+352));
                *(int*)((nint)k+352) = 0;
                *(short*)((nint)k+356) = 0;
            }
        }
        else
        {
            owk(0, (void*)*(int*)((nint)k+344));
            *(int*)((nint)k+344) = 0;
            *(short*)((nint)k+348) = 0;
        }
    }
}

    /// <summary>
    /// Stores a zero-terminated copy of an sbyte array in a second text group, with the limit at
    /// 528 and slots at 368, 376 and 384. It allocates one byte more than NumElements, zeroes the
    /// buffer, then copies NumElements bytes.
    /// </summary>
    public static unsafe byte oif(CTestDDynamic* k, sbyte* pBuf, ushort Index, ushort NumElements)
{
    sbyte* s;
    byte num;
    num = 1;
    s = null;
    if (Index < *(ushort*)((nint)k+528))
    {
        num = 1;
        if (pBuf != null && NumElements > 0)
        {
            NumElements = (ushort)(NumElements + 1);
            s = (sbyte*)owi(0, (uint)NumElements);
            if (s != null)
            {
                uint num2 = Index;
                if (num2 != 0)
                {
                    if (num2 != 1)
                    {
                        if (num2 == 2)
                        {
                            // Zeroing before the copy is what leaves the final byte as the
                            // terminator.
                            memset((void*)s, 0, NumElements);
                            memcpy((void*)s, (void*)pBuf, (uint)(NumElements - 1));
                            owk(0, (void*)*(int*)((nint)k+384));
                            *(int*)((nint)k+384) = (int)s;
                            *(ushort*)((nint)k+388) = NumElements;
                        }
                    }
                    else
                    {
                        memset((void*)s, 0, NumElements);
                        memcpy((void*)s, (void*)pBuf, (uint)(NumElements - 1));
                        owk(0, (void*)*(int*)((nint)k+376));
                        *(int*)((nint)k+376) = (int)s;
                        *(ushort*)((nint)k+380) = NumElements;
                    }
                }
                else
                {
                    memset((void*)s, 0, NumElements);
                    memcpy((void*)s, (void*)pBuf, (uint)(NumElements - 1));
                    // Example: Index 0 with 7 characters stores an 8-byte buffer at 368 and the
                    // value 8 at 372.
                    owk(0, (void*)*(int*)((nint)k+368));
                    *(int*)((nint)k+368) = (int)s;
                    *(ushort*)((nint)k+372) = NumElements;
                }
            }
            else
            {
                num = 0;
            }
        }
        else
        {
            num = 0;
        }
    }
    else
    {
        num = 0;
    }
    byte result = num;
    return result;
}

    /// <summary>
    /// Returns the second group's text buffer for Index and writes the stored size minus 1 through
    /// pSize. A stored 8 reads back as 7 characters.
    /// </summary>
    public static unsafe sbyte* oig(CTestDDynamic* k, ushort Index, ushort* pSize)
{
    sbyte* result = (sbyte*)((nint)0);
    if (Index < *(ushort*)((nint)k+528) && pSize != null)
    {
        uint num = Index;
        if (num != 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    *(short*)pSize = (short)(*(ushort*)((nint)k+388) - 1);
                    result = (sbyte*)((nint)(*(int*)((nint)k+384)));
                }
            }
            else
            {
                *(short*)pSize = (short)(*(ushort*)((nint)k+380) - 1);
                result = (sbyte*)((nint)(*(int*)((nint)k+376)));
            }
        }
        else
        {
            *(short*)pSize = (short)(*(ushort*)((nint)k+372) - 1);
            result = (sbyte*)((nint)(*(int*)((nint)k+368)));
        }
    }
    return result;
}

    /// <summary>
    /// Empties one slot at 368, 376 or 384. Afterwards oig writes -1 as the count and returns null
    /// for that slot.
    /// </summary>
    public static unsafe void oih(CTestDDynamic* k, ushort Index)
{
    if (Index < *(ushort*)((nint)k+528))
    {
        uint num = Index;
        if (num != 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    owk(0, (void*)*(int*)((nint)k+384));
                    *(int*)((nint)k+384) = 0;
                    *(short*)((nint)k+388) = 0;
                }
            }
            else
            {
                owk(0, (void*)*(int*)((nint)k+376));
                *(int*)((nint)k+376) = 0;
                *(short*)((nint)k+380) = 0;
            }
        }
        else
        {
            owk(0, (void*)*(int*)((nint)k+368));
            *(int*)((nint)k+368) = 0;
            *(short*)((nint)k+372) = 0;
        }
    }
}

    /// <summary>
    /// Stores a copy of a ushort character array, with the limit at 530 and slots at 392, 400 and
    /// 408. One extra 16-bit element is allocated and left zero as a terminator. The stored size is
    /// in bytes and includes that terminator.
    /// </summary>
    public static unsafe byte oii(CTestDDynamic* k, ushort* pBuf, ushort Index, ushort NumElements)
{
    ushort* s;
    byte num;
    num = 1;
    s = null;
    if (Index < *(ushort*)((nint)k+530))
    {
        num = 1;
        if (pBuf != null && NumElements > 0)
        {
            // Adds one element for the terminator and doubles for bytes. For example, 4 elements
            // give (4+1)*2 = 10 bytes.
            NumElements = (ushort)((NumElements + 1) * 2);
            s = (ushort*)owi(0, (uint)NumElements);
            if (s != null)
            {
                uint num2 = Index;
                if (num2 != 0)
                {
                    if (num2 != 1)
                    {
                        if (num2 == 2)
                        {
                            memset((void*)s, 0, NumElements);
                            // Copies the byte count minus 2, which is exactly NumElements*2 bytes
                            // from pBuf. The last two bytes stay zero from the memset.
                            memcpy((void*)s, (void*)pBuf, (uint)(NumElements - 2));
                            owk(0, (void*)*(int*)((nint)k+408));
                            *(int*)((nint)k+408) = (int)s;
                            *(ushort*)((nint)k+412) = NumElements;
                        }
                    }
                    else
                    {
                        memset((void*)s, 0, NumElements);
                        memcpy((void*)s, (void*)pBuf, (uint)(NumElements - 2));
                        owk(0, (void*)*(int*)((nint)k+400));
                        *(int*)((nint)k+400) = (int)s;
                        *(ushort*)((nint)k+404) = NumElements;
                    }
                }
                else
                {
                    memset((void*)s, 0, NumElements);
                    memcpy((void*)s, (void*)pBuf, (uint)(NumElements - 2));
                    // Example: Index 0 with 4 elements stores a 10-byte buffer at 392 and the
                    // value 10 at 396.
                    owk(0, (void*)*(int*)((nint)k+392));
                    *(int*)((nint)k+392) = (int)s;
                    *(ushort*)((nint)k+396) = NumElements;
                }
            }
            else
            {
                num = 0;
            }
        }
        else
        {
            num = 0;
        }
    }
    else
    {
        num = 0;
    }
    byte result = num;
    return result;
}

    /// <summary>
    /// Returns the zero-terminated ushort buffer in slot Index. It writes the stored byte count
    /// divided by 2, minus 1, through pSize, which gives the element count without the terminator.
    /// </summary>
    public static unsafe ushort* oij(CTestDDynamic* k, ushort Index, ushort* pSize)
{
    ushort* result = (ushort*)((nint)0);
    if (Index < *(ushort*)((nint)k+530) && pSize != null)
    {
        uint num = Index;
        if (num != 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    *(short*)((nint)pSize) = (short)(*(ushort*)((nint)k+412) / 2 - 1);
                    // A stored 10 bytes gives 10/2 - 1 = 4 elements. After oik clears the slot,
                    // 0/2 - 1 gives -1.
                    result = (ushort*)((nint)(*(int*)((nint)k+408)));
                }
            }
            else
            {
                *(short*)((nint)pSize) = (short)(*(ushort*)((nint)k+404) / 2 - 1);
                result = (ushort*)((nint)(*(int*)((nint)k+400)));
            }
        }
        else
        {
            *(short*)((nint)pSize) = (short)(*(ushort*)((nint)k+396) / 2 - 1);
            result = (ushort*)((nint)(*(int*)((nint)k+392)));
        }
    }
    return result;
}

    /// <summary>
    /// Empties one slot at 392, 400 or 408, gated by the limit at 530. The old pointer goes to owk,
    /// then pointer and size are zeroed.
    /// </summary>
    public static unsafe void oik(CTestDDynamic* k, ushort Index)
{
    if (Index < *(ushort*)((nint)k+530))
    {
        uint num = Index;
        if (num != 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    owk(0, (void*)*(int*)((nint)k+408));
                    *(int*)((nint)k+408) = 0;
                    *(short*)((nint)k+412) = 0;
                }
            }
            else
            {
                owk(0, (void*)*(int*)((nint)k+400));
                *(int*)((nint)k+400) = 0;
                *(short*)((nint)k+404) = 0;
            }
        }
        else
        {
            owk(0, (void*)*(int*)((nint)k+392));
            *(int*)((nint)k+392) = 0;
            *(short*)((nint)k+396) = 0;
        }
    }
}

    /// <summary>
    /// Stores a copy of a float array, with the limit at 532 and slots at 416, 424 and 432. Four
    /// bytes are counted per element, and the success and failure rules are the same as in ohn.
    /// </summary>
    public static unsafe byte oil(CTestDDynamic* k, float* pBuf, ushort Index, ushort NumElements)
{
    float* s;
    byte num;
    num = 1;
    s = null;
    if (Index < *(ushort*)((nint)k+532))
    {
        num = 1;
        if (pBuf != null && NumElements > 0)
        {
            // For example, 6 floats become 24 bytes. Counts of 16384 or more wrap to a smaller
            // byte count in the ushort cast.
            NumElements = (ushort)(NumElements * 4);
            s = (float*)owi(0, (uint)NumElements);
            if (s != null)
            {
                uint num2 = Index;
                if (num2 != 0)
                {
                    if (num2 != 1)
                    {
                        if (num2 == 2)
                        {
                            memcpy((void*)s, (void*)pBuf, NumElements);
                            owk(0, (void*)*(int*)((nint)k+432));
                            *(int*)((nint)k+432) = (int)s;
                            *(ushort*)((nint)k+436) = NumElements;
                        }
                    }
                    else
                    {
                        memcpy((void*)s, (void*)pBuf, NumElements);
                        owk(0, (void*)*(int*)((nint)k+424));
                        *(int*)((nint)k+424) = (int)s;
                        *(ushort*)((nint)k+428) = NumElements;
                    }
                }
                else
                {
                    memcpy((void*)s, (void*)pBuf, NumElements);
                    // Example: Index 0 with 6 floats stores 24 at offset 420, which oim reports as
                    // 6.
                    owk(0, (void*)*(int*)((nint)k+416));
                    *(int*)((nint)k+416) = (int)s;
                    *(ushort*)((nint)k+420) = NumElements;
                }
            }
            else
            {
                num = 0;
            }
        }
        else
        {
            num = 0;
        }
    }
    else
    {
        num = 0;
    }
    byte result = num;
    return result;
}

    /// <summary>
    /// Returns the float buffer in slot Index and writes the stored byte count divided by 4 through
    /// pSize.
    /// </summary>
    public static unsafe float* oim(CTestDDynamic* k, ushort Index, ushort* pSize)
{
    float* result = (float*)((nint)0);
    if (Index < *(ushort*)((nint)k+532) && pSize != null)
    {
        uint num = Index;
        if (num != 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    *(short*)((nint)pSize) = (short)(*(ushort*)((nint)k+436) / 4);
                    result = (float*)((nint)(*(int*)((nint)k+432)));
                }
            }
            else
            {
                *(short*)((nint)pSize) = (short)(*(ushort*)((nint)k+428) / 4);
                result = (float*)((nint)(*(int*)((nint)k+424)));
            }
        }
        else
        {
            *(short*)((nint)pSize) = (short)(*(ushort*)((nint)k+420) / 4);
            result = (float*)((nint)(*(int*)((nint)k+416)));
        }
    }
    return result;
}

    /// <summary>
    /// Empties one float slot at 416, 424 or 432, gated by the limit at 532. The old pointer goes
    /// to owk, then pointer and size are zeroed.
    /// </summary>
    public static unsafe void oin(CTestDDynamic* k, ushort Index)
{
    if (Index < *(ushort*)((nint)k+532))
    {
        uint num = Index;
        if (num != 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    owk(0, (void*)*(int*)((nint)k+432));
                    *(int*)((nint)k+432) = 0;
                    *(short*)((nint)k+436) = 0;
                }
            }
            else
            {
                owk(0, (void*)*(int*)((nint)k+424));
                *(int*)((nint)k+424) = 0;
                *(short*)((nint)k+428) = 0;
            }
        }
        else
        {
            owk(0, (void*)*(int*)((nint)k+416));
            *(int*)((nint)k+416) = 0;
            *(short*)((nint)k+420) = 0;
        }
    }
}

    /// <summary>
    /// Stores a copy of a double array, with the limit at 534 and slots at 440, 448 and 456. Eight
    /// bytes are counted per element.
    /// </summary>
    public static unsafe byte oio(CTestDDynamic* k, double* pBuf, ushort Index, ushort NumElements)
{
    double* s;
    byte num;
    num = 1;
    s = null;
    if (Index < *(ushort*)((nint)k+534))
    {
        num = 1;
        if (pBuf != null && NumElements > 0)
        {
            // For example, 3 doubles become 24 bytes. From 8192 elements up the cast wraps: 8192
            // times 8 is 65536, which becomes 0.
            NumElements = (ushort)(NumElements * 8);
            s = (double*)owi(0, (uint)NumElements);
            if (s != null)
            {
                uint num2 = Index;
                if (num2 != 0)
                {
                    if (num2 != 1)
                    {
                        if (num2 == 2)
                        {
                            memcpy((void*)s, (void*)pBuf, NumElements);
                            owk(0, (void*)*(int*)((nint)k+456));
                            *(int*)((nint)k+456) = (int)s;
                            *(ushort*)((nint)k+460) = NumElements;
                        }
                    }
                    else
                    {
                        memcpy((void*)s, (void*)pBuf, NumElements);
                        owk(0, (void*)*(int*)((nint)k+448));
                        *(int*)((nint)k+448) = (int)s;
                        *(ushort*)((nint)k+452) = NumElements;
                    }
                }
                else
                {
                    memcpy((void*)s, (void*)pBuf, NumElements);
                    // Example: Index 0 with 3 doubles stores 24 at offset 444, which oip reports
                    // as 3.
                    owk(0, (void*)*(int*)((nint)k+440));
                    *(int*)((nint)k+440) = (int)s;
                    *(ushort*)((nint)k+444) = NumElements;
                }
            }
            else
            {
                num = 0;
            }
        }
        else
        {
            num = 0;
        }
    }
    else
    {
        num = 0;
    }
    byte result = num;
    return result;
}

    /// <summary>
    /// Returns the double buffer in slot Index and writes the stored byte count divided by 8
    /// through pSize.
    /// </summary>
    public static unsafe double* oip(CTestDDynamic* k, ushort Index, ushort* pSize)
{
    double* result = (double*)((nint)0);
    if (Index < *(ushort*)((nint)k+534) && pSize != null)
    {
        uint num = Index;
        if (num != 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    *(short*)((nint)pSize) = (short)(*(ushort*)((nint)k+460) / 8);
                    result = (double*)((nint)(*(int*)((nint)k+456)));
                }
            }
            else
            {
                *(short*)((nint)pSize) = (short)(*(ushort*)((nint)k+452) / 8);
                result = (double*)((nint)(*(int*)((nint)k+448)));
            }
        }
        else
        {
            *(short*)((nint)pSize) = (short)(*(ushort*)((nint)k+444) / 8);
            result = (double*)((nint)(*(int*)((nint)k+440)));
        }
    }
    return result;
}

    /// <summary>
    /// Empties one double slot at 440, 448 or 456, gated by the limit at 534. The old pointer goes
    /// to owk, then pointer and size are zeroed.
    /// </summary>
    public static unsafe void oiq(CTestDDynamic* k, ushort Index)
{
    if (Index < *(ushort*)((nint)k+534))
    {
        uint num = Index;
        if (num != 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    owk(0, (void*)*(int*)((nint)k+456));
                    *(int*)((nint)k+456) = 0;
                    *(short*)((nint)k+460) = 0;
                }
            }
            else
            {
                owk(0, (void*)*(int*)((nint)k+448));
                *(int*)((nint)k+448) = 0;
                *(short*)((nint)k+452) = 0;
            }
        }
        else
        {
            owk(0, (void*)*(int*)((nint)k+440));
            *(int*)((nint)k+440) = 0;
            *(short*)((nint)k+444) = 0;
        }
    }
}

    /// <summary>
    /// Stores a copy of a MOIB_TIME array, with the limit at 536 and slots at 464, 472 and 480. The
    /// byte count assumes eight bytes per element, and the success and failure rules are the same
    /// as in ohn.
    /// </summary>
    public static unsafe byte oir(CTestDDynamic* k, MOIB_TIME* pBuf, ushort Index, ushort NumElements)
{
    MOIB_TIME* s;
    byte num;
    num = 1;
    s = null;
    if (Index < *(ushort*)((nint)k+536))
    {
        num = 1;
        if (pBuf != null && NumElements > 0)
        {
            // For example, 3 elements become 24 bytes requested and copied. Counts of 8192 or more
            // wrap in the ushort cast.
            NumElements = (ushort)(NumElements * 8);
            s = (MOIB_TIME*)owi(0, (uint)NumElements);
            if (s != null)
            {
                uint num2 = Index;
                if (num2 != 0)
                {
                    if (num2 != 1)
                    {
                        if (num2 == 2)
                        {
                            memcpy((void*)s, (void*)pBuf, NumElements);
                            owk(0, (void*)*(int*)((nint)k+480));
                            *(int*)((nint)k+480) = (int)s;
                            *(ushort*)((nint)k+484) = NumElements;
                        }
                    }
                    else
                    {
                        memcpy((void*)s, (void*)pBuf, NumElements);
                        owk(0, (void*)*(int*)((nint)k+472));
                        *(int*)((nint)k+472) = (int)s;
                        *(ushort*)((nint)k+476) = NumElements;
                    }
                }
                else
                {
                    memcpy((void*)s, (void*)pBuf, NumElements);
                    // Example: Index 0 stores the new pointer at 464 and the byte count at 468,
                    // after the previous pointer has gone to owk.
                    owk(0, (void*)*(int*)((nint)k+464));
                    *(int*)((nint)k+464) = (int)s;
                    *(ushort*)((nint)k+468) = NumElements;
                }
            }
            else
            {
                num = 0;
            }
        }
        else
        {
            num = 0;
        }
    }
    else
    {
        num = 0;
    }
    byte result = num;
    return result;
}
}
