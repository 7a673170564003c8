
internal static partial class Module
{
    /// <summary>
    /// Binds to the C library's free, so any pointer passed here must come from the C allocator;
    /// ReleaseVector uses it for the vector's buffer at offset 4.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", EntryPoint = "free")]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
        | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void FreeMemory(void* p0);

    /// <summary>
    /// UTF-16 length; glibc's wchar_t is 32 bits wide, so this one is C#.
    /// </summary>
    public static unsafe uint wcslen(ushort* p0)
    {
        // Counts 16-bit units up to the first zero unit with no upper bound, so the buffer must be
        // terminated; the result is in units, and LoadXML doubles it to get bytes.
        uint n = 0;
        while (p0[n] != 0)
            n++;
        return n;
    }

    /// <summary>
    /// Sets or clears bit 0x80 of the flag byte at offset 42, the same byte whose bit 0x40 IsValid
    /// and SetValid use, and returns the requested value unchanged.
    /// </summary>
    public static unsafe byte SetDirty(CDMOIBObject* k, byte Dirty)
    {
        // Only the value 1 sets the bit; 0 or any other value clears it, because the mask -129
        // keeps every bit except 0x80.
        if (Dirty == 1)
            *(sbyte*)((nint)k + 42) = (sbyte)(*(byte*)((nint)k + 42) | 128);
        else
            *(sbyte*)((nint)k + 42) = (sbyte)(*(byte*)((nint)k + 42) & -129);
        var s = Dirty;
        return s;
    }

    /// <summary>
    /// Returns the masked bit itself, so a valid object yields 64 rather than 1; callers should
    /// test for nonzero.
    /// </summary>
    public static unsafe byte IsValid(CDMOIBObject* k)
    {
        var s = (byte)(*(byte*)((nint)k + 42) & 64);
        return s;
    }

    /// <summary>
    /// Same pattern as SetDirty but on bit 0x40: Valid equal to 1 sets it, and anything else clears
    /// it with mask -65, while the dirty bit and other bits are kept.
    /// </summary>
    public static unsafe byte SetValid(CDMOIBObject* k, byte Valid)
    {
        if (Valid == 1)
            *(sbyte*)((nint)k + 42) = (sbyte)(*(byte*)((nint)k + 42) | 64);
        else
            *(sbyte*)((nint)k + 42) = (sbyte)(*(byte*)((nint)k + 42) & -65);
        var s = Valid;
        return s;
    }

    /// <summary>
    /// Counts members across a chain of objects linked through the pointer at offset 52, adding
    /// each object's own count at offset 20 and subtracting one per link.
    /// </summary>
    public static unsafe ushort GetMemberCount(CDMOIBObject* k)
    {
        ushort s;
        // Worked example: an object with 5 own members linked to one with 3 reports 5 + 3 - 1 = 7;
        // if the linked object has a link of its own, it first folds in its own chain the same
        // way.
        if (*(int*)((nint)k + 52) != 0)
            s = (ushort)(*(ushort*)((nint)k + 20) + GetMemberCount(*(CDMOIBObject**)((nint)k + 52)) - 1);
        else
            s = *(ushort*)((nint)k + 20);
        return s;
    }

    /// <summary>
    /// Returns the raw pointer stored at offset 24 without checking it.
    /// </summary>
    public static unsafe void* GetData(CDMOIBObject* k)
    {
        var s = *(void**)((nint)k + 24);
        return s;
    }

    /// <summary>
    /// Member IDs below the limit at offset 56 belong to the linked object at offset 52 and are
    /// answered there; larger IDs, or any ID when no link exists, are resolved on this object.
    /// </summary>
    public static unsafe byte HasMember(CDMOIBObject* k, ushort MemberID)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            s = HasMember(*(CDMOIBObject**)((nint)k + 52), MemberID);
        }
        else
        {
            // ozn is called for its effect on this object, and the answer is then read from the
            // fields at offsets 4 and 8, so the comparison must follow the call.
            ozn(k, MemberID);
            // Equal fields yield 0, meaning not present; any difference yields 1.
            if (*(int*)((nint)k + 4) == *(int*)((nint)k + 8))
                s = 0;
            else
                s = 1;
        }
        return s;
    }

    /// <summary>
    /// Turns a chain-wide offset into a position among this object's 24-byte entries, which start
    /// at the pointer in the first field, and stores that position in the field at offset 4.
    /// </summary>
    public static unsafe void SeekOffset(CDMOIBObject* k, ushort Offset)
    {
        // Worked example: a linked count of 3 covers offsets 0 to 2, and Offset 5 becomes 5 - 2 =
        // 3; the offset setters below reach local entries starting at 1, never local entry 0,
        // through the chain.
        if (*(int*)((nint)k + 52) != 0) Offset = (ushort)(Offset - (GetMemberCount(*(CDMOIBObject**)((nint)k + 52)) - 1));
        // Clamps to the own count, so the farthest position is one past the last entry: with count
        // 4, Offset 9 lands at base + 4 * 24 = base + 96.
        if (Offset > *(ushort*)((nint)k + 20)) Offset = *(ushort*)((nint)k + 20);
        *(int*)((nint)k + 4) = *(int*)k + Offset * 24;
    }

    /// <summary>
    /// GetMemberData and GetMemberDataConst make the same call, each passing null as ozp's third
    /// argument.
    /// </summary>
    public static unsafe CDMOIBData_u* GetMemberData(CDMOIBObject* k, ushort MemberID)
    {
        var s = ozp(k, MemberID, (ushort*)0);
        return s;
    }

    /// <summary>
    /// GetOffsetData and GetIndexData both forward to ozq with null as the third argument, so the
    /// same number gives the same result.
    /// </summary>
    public static unsafe CDMOIBData_u* GetOffsetData(CDMOIBObject* k, ushort Offset)
    {
        var s = ozq(k, Offset, (ushort*)0);
        return s;
    }

    public static unsafe CDMOIBData_u* GetMemberDataConst(CDMOIBObject* k, ushort MemberID)
    {
        var s = ozp(k, MemberID, (ushort*)0);
        return s;
    }

    public static unsafe CDMOIBData_u* GetIndexData(CDMOIBObject* k, ushort Index)
    {
        var s = ozq(k, Index, (ushort*)0);
        return s;
    }

    /// <summary>
    /// Offsets below the linked object's total count are handed down the chain; otherwise
    /// SeekOffset positions this object's cursor and pam writes the value, so the seek must come
    /// first.
    /// </summary>
    public static unsafe byte SetValueAtOffset(CDMOIBObject* k, ushort Offset, sbyte Value)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && Offset < GetMemberCount(*(CDMOIBObject**)((nint)k + 52)))
        {
            s = SetValueAtOffset(*(CDMOIBObject**)((nint)k + 52), Offset, Value);
        }
        else
        {
            SeekOffset(k, Offset);
            // The sbyte is sign-extended to int, so -1 arrives at pam as -1.
            s = pam(k, (int)Value);
        }
        return s;
    }

    /// <summary>
    /// Same routing as the sbyte version; the short is widened to int before pam.
    /// </summary>
    public static unsafe byte SetValueAtOffset(CDMOIBObject* k, ushort Offset, short Value)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && Offset < GetMemberCount(*(CDMOIBObject**)((nint)k + 52)))
        {
            s = SetValueAtOffset(*(CDMOIBObject**)((nint)k + 52), Offset, Value);
        }
        else
        {
            SeekOffset(k, Offset);
            s = pam(k, (int)Value);
        }
        return s;
    }

    /// <summary>
    /// int values reach pam without conversion, and the result byte comes straight from pam or from
    /// the linked object.
    /// </summary>
    public static unsafe byte SetValueAtOffset(CDMOIBObject* k, ushort Offset, int Value)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && Offset < GetMemberCount(*(CDMOIBObject**)((nint)k + 52)))
        {
            s = SetValueAtOffset(*(CDMOIBObject**)((nint)k + 52), Offset, Value);
        }
        else
        {
            SeekOffset(k, Offset);
            s = pam(k, Value);
        }
        return s;
    }

    /// <summary>
    /// Routes by member ID instead of offset: IDs below the limit at offset 56 go to the linked
    /// object, and the rest are located with ozn before pam writes the value.
    /// </summary>
    public static unsafe byte SetMemberValue(CDMOIBObject* k, ushort MemberID, sbyte Value)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            // The recursion keeps the same overload, so with several links the call settles on the
            // first object whose limit the ID does not fall under.
            s = SetMemberValue(*(CDMOIBObject**)((nint)k + 52), MemberID, Value);
        }
        else
        {
            ozn(k, MemberID);
            s = pam(k, (int)Value);
        }
        return s;
    }

    /// <summary>
    /// Identical to the sbyte member setter except that the short is widened to int.
    /// </summary>
    public static unsafe byte SetMemberValue(CDMOIBObject* k, ushort MemberID, short Value)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            s = SetMemberValue(*(CDMOIBObject**)((nint)k + 52), MemberID, Value);
        }
        else
        {
            ozn(k, MemberID);
            s = pam(k, (int)Value);
        }
        return s;
    }

    /// <summary>
    /// int member values pass to pam unchanged after ozn positions this object.
    /// </summary>
    public static unsafe byte SetMemberValue(CDMOIBObject* k, ushort MemberID, int Value)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            s = SetMemberValue(*(CDMOIBObject**)((nint)k + 52), MemberID, Value);
        }
        else
        {
            ozn(k, MemberID);
            s = pam(k, Value);
        }
        return s;
    }

    /// <summary>
    /// Unlike the signed SetValueAtOffset overloads, the char is cast to uint, which sign-extends
    /// first: -1 reaches pam as 4294967295.
    /// </summary>
    public static unsafe byte SetCharAtOffset(CDMOIBObject* k, ushort Offset, sbyte Value)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && Offset < GetMemberCount(*(CDMOIBObject**)((nint)k + 52)))
        {
            s = SetCharAtOffset(*(CDMOIBObject**)((nint)k + 52), Offset, Value);
        }
        else
        {
            SeekOffset(k, Offset);
            s = pam(k, (uint)Value);
        }
        return s;
    }

    /// <summary>
    /// Unsigned overloads widen to uint, so byte 255 reaches pam as 255 and selects pam's uint
    /// overload rather than the int one.
    /// </summary>
    public static unsafe byte SetValueAtOffset(CDMOIBObject* k, ushort Offset, byte Value)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && Offset < GetMemberCount(*(CDMOIBObject**)((nint)k + 52)))
        {
            s = SetValueAtOffset(*(CDMOIBObject**)((nint)k + 52), Offset, Value);
        }
        else
        {
            SeekOffset(k, Offset);
            s = pam(k, (uint)Value);
        }
        return s;
    }

    /// <summary>
    /// ushort takes the same uint path, so 65535 stays 65535.
    /// </summary>
    public static unsafe byte SetValueAtOffset(CDMOIBObject* k, ushort Offset, ushort Value)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && Offset < GetMemberCount(*(CDMOIBObject**)((nint)k + 52)))
        {
            s = SetValueAtOffset(*(CDMOIBObject**)((nint)k + 52), Offset, Value);
        }
        else
        {
            SeekOffset(k, Offset);
            s = pam(k, (uint)Value);
        }
        return s;
    }

    /// <summary>
    /// uint goes straight to pam's uint overload after the same chain check and seek.
    /// </summary>
    public static unsafe byte SetValueAtOffset(CDMOIBObject* k, ushort Offset, uint Value)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && Offset < GetMemberCount(*(CDMOIBObject**)((nint)k + 52)))
        {
            s = SetValueAtOffset(*(CDMOIBObject**)((nint)k + 52), Offset, Value);
        }
        else
        {
            SeekOffset(k, Offset);
            s = pam(k, Value);
        }
        return s;
    }

    /// <summary>
    /// Like SetCharAtOffset but addressed by member ID; a negative char becomes a large uint, for
    /// example -2 becomes 4294967294.
    /// </summary>
    public static unsafe byte SetCharValue(CDMOIBObject* k, ushort MemberID, sbyte Value)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            s = SetCharValue(*(CDMOIBObject**)((nint)k + 52), MemberID, Value);
        }
        else
        {
            ozn(k, MemberID);
            s = pam(k, (uint)Value);
        }
        return s;
    }

    /// <summary>
    /// byte member values are widened to uint through the same ozn-then-pam sequence.
    /// </summary>
    public static unsafe byte SetMemberValue(CDMOIBObject* k, ushort MemberID, byte Value)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            s = SetMemberValue(*(CDMOIBObject**)((nint)k + 52), MemberID, Value);
        }
        else
        {
            ozn(k, MemberID);
            s = pam(k, (uint)Value);
        }
        return s;
    }

    /// <summary>
    /// ushort member values follow the uint path as well.
    /// </summary>
    public static unsafe byte SetMemberValue(CDMOIBObject* k, ushort MemberID, ushort Value)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            s = SetMemberValue(*(CDMOIBObject**)((nint)k + 52), MemberID, Value);
        }
        else
        {
            ozn(k, MemberID);
            s = pam(k, (uint)Value);
        }
        return s;
    }

    /// <summary>
    /// uint member values go to pam unchanged once ozn has positioned the object.
    /// </summary>
    public static unsafe byte SetMemberValue(CDMOIBObject* k, ushort MemberID, uint Value)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            s = SetMemberValue(*(CDMOIBObject**)((nint)k + 52), MemberID, Value);
        }
        else
        {
            ozn(k, MemberID);
            s = pam(k, Value);
        }
        return s;
    }

    /// <summary>
    /// Floats are widened to double before pam, so every floating value takes the double path; the
    /// widening keeps the value exactly.
    /// </summary>
    public static unsafe byte SetValueAtOffset(CDMOIBObject* k, ushort Offset, float Value)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && Offset < GetMemberCount(*(CDMOIBObject**)((nint)k + 52)))
        {
            s = SetValueAtOffset(*(CDMOIBObject**)((nint)k + 52), Offset, Value);
        }
        else
        {
            SeekOffset(k, Offset);
            s = pam(k, (double)Value);
        }
        return s;
    }

    /// <summary>
    /// double offset values reach pam unchanged after SeekOffset.
    /// </summary>
    public static unsafe byte SetValueAtOffset(CDMOIBObject* k, ushort Offset, double Value)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && Offset < GetMemberCount(*(CDMOIBObject**)((nint)k + 52)))
        {
            s = SetValueAtOffset(*(CDMOIBObject**)((nint)k + 52), Offset, Value);
        }
        else
        {
            SeekOffset(k, Offset);
            s = pam(k, Value);
        }
        return s;
    }

    /// <summary>
    /// Member-ID form of the float setter, which also widens to double.
    /// </summary>
    public static unsafe byte SetMemberValue(CDMOIBObject* k, ushort MemberID, float Value)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            s = SetMemberValue(*(CDMOIBObject**)((nint)k + 52), MemberID, Value);
        }
        else
        {
            ozn(k, MemberID);
            s = pam(k, (double)Value);
        }
        return s;
    }

    /// <summary>
    /// double member values go straight to pam after ozn.
    /// </summary>
    public static unsafe byte SetMemberValue(CDMOIBObject* k, ushort MemberID, double Value)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            s = SetMemberValue(*(CDMOIBObject**)((nint)k + 52), MemberID, Value);
        }
        else
        {
            ozn(k, MemberID);
            s = pam(k, Value);
        }
        return s;
    }

    /// <summary>
    /// Passes the time pointer to pam unchanged after positioning with ozn; the pointed-to value is
    /// not read here.
    /// </summary>
    public static unsafe byte SetMemberValue(CDMOIBObject* k, ushort MemberID, MOIB_TIME* Value)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            s = SetMemberValue(*(CDMOIBObject**)((nint)k + 52), MemberID, Value);
        }
        else
        {
            ozn(k, MemberID);
            s = pam(k, Value);
        }
        return s;
    }

    /// <summary>
    /// Offset form of the time setter; the pointer goes to pam after SeekOffset.
    /// </summary>
    public static unsafe byte SetValueAtOffset(CDMOIBObject* k, ushort Offset, MOIB_TIME* Value)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && Offset < GetMemberCount(*(CDMOIBObject**)((nint)k + 52)))
        {
            s = SetValueAtOffset(*(CDMOIBObject**)((nint)k + 52), Offset, Value);
        }
        else
        {
            SeekOffset(k, Offset);
            s = pam(k, Value);
        }
        return s;
    }

    /// <summary>
    /// The array setters pass pan the source pointer, a per-element width, the element count and a
    /// final flag; for integer and floating types the width matches the element's size in bytes.
    /// </summary>
    public static unsafe byte SetMemberValue(CDMOIBObject* k, ushort MemberID, sbyte* pValue, ushort NumElements)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            s = SetMemberValue(*(CDMOIBObject**)((nint)k + 52), MemberID, pValue, NumElements);
        }
        else
        {
            ozn(k, MemberID);
            // Width 1 for sbyte, with flag 0 as in every integer array setter.
            s = pan(k, pValue, 1, NumElements, 0);
        }
        return s;
    }

    /// <summary>
    /// short arrays pass width 2.
    /// </summary>
    public static unsafe byte SetMemberValue(CDMOIBObject* k, ushort MemberID, short* pValue, ushort NumElements)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            s = SetMemberValue(*(CDMOIBObject**)((nint)k + 52), MemberID, pValue, NumElements);
        }
        else
        {
            ozn(k, MemberID);
            s = pan(k, pValue, 2, NumElements, 0);
        }
        return s;
    }

    /// <summary>
    /// int arrays pass width 4 and flag 0.
    /// </summary>
    public static unsafe byte SetMemberValue(CDMOIBObject* k, ushort MemberID, int* pValue, ushort NumElements)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            s = SetMemberValue(*(CDMOIBObject**)((nint)k + 52), MemberID, pValue, NumElements);
        }
        else
        {
            ozn(k, MemberID);
            s = pan(k, pValue, 4, NumElements, 0);
        }
        return s;
    }

    /// <summary>
    /// Uses width 1 like sbyte, and no other type information goes to pan, so byte and sbyte data
    /// produce identical pan arguments.
    /// </summary>
    public static unsafe byte SetMemberValue(CDMOIBObject* k, ushort MemberID, byte* pValue, ushort NumElements)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            s = SetMemberValue(*(CDMOIBObject**)((nint)k + 52), MemberID, pValue, NumElements);
        }
        else
        {
            ozn(k, MemberID);
            s = pan(k, pValue, 1, NumElements, 0);
        }
        return s;
    }

    /// <summary>
    /// ushort arrays pass width 2, the same as short.
    /// </summary>
    public static unsafe byte SetMemberValue(CDMOIBObject* k, ushort MemberID, ushort* pValue, ushort NumElements)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            s = SetMemberValue(*(CDMOIBObject**)((nint)k + 52), MemberID, pValue, NumElements);
        }
        else
        {
            ozn(k, MemberID);
            s = pan(k, pValue, 2, NumElements, 0);
        }
        return s;
    }

    /// <summary>
    /// uint arrays pass width 4, the same as int.
    /// </summary>
    public static unsafe byte SetMemberValue(CDMOIBObject* k, ushort MemberID, uint* pValue, ushort NumElements)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            s = SetMemberValue(*(CDMOIBObject**)((nint)k + 52), MemberID, pValue, NumElements);
        }
        else
        {
            ozn(k, MemberID);
            s = pan(k, pValue, 4, NumElements, 0);
        }
        return s;
    }

    /// <summary>
    /// Float and double are the only array setters that pass 1 as pan's last argument; float uses
    /// width 4.
    /// </summary>
    public static unsafe byte SetMemberValue(CDMOIBObject* k, ushort MemberID, float* pValue, ushort NumElements)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            s = SetMemberValue(*(CDMOIBObject**)((nint)k + 52), MemberID, pValue, NumElements);
        }
        else
        {
            ozn(k, MemberID);
            s = pan(k, pValue, 4, NumElements, 1);
        }
        return s;
    }

    /// <summary>
    /// double uses width 8 with the same flag of 1.
    /// </summary>
    public static unsafe byte SetMemberValue(CDMOIBObject* k, ushort MemberID, double* pValue, ushort NumElements)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            s = SetMemberValue(*(CDMOIBObject**)((nint)k + 52), MemberID, pValue, NumElements);
        }
        else
        {
            ozn(k, MemberID);
            s = pan(k, pValue, 8, NumElements, 1);
        }
        return s;
    }

    /// <summary>
    /// Same arguments as the sbyte SetMemberValue array overload, so the two behave identically.
    /// </summary>
    public static unsafe byte SetCharArray(CDMOIBObject* k, ushort MemberID, sbyte* pValue, ushort NumElements)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            s = SetCharArray(*(CDMOIBObject**)((nint)k + 52), MemberID, pValue, NumElements);
        }
        else
        {
            ozn(k, MemberID);
            s = pan(k, pValue, 1, NumElements, 0);
        }
        return s;
    }

    /// <summary>
    /// The time array passes 3 in pan's width slot, with flag 0.
    /// </summary>
    public static unsafe byte SetMemberValue(CDMOIBObject* k, ushort MemberID, MOIB_TIME* pValue, ushort NumElements)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && MemberID < *(ushort*)((nint)k + 56))
        {
            s = SetMemberValue(*(CDMOIBObject**)((nint)k + 52), MemberID, pValue, NumElements);
        }
        else
        {
            ozn(k, MemberID);
            s = pan(k, pValue, 3, NumElements, 0);
        }
        return s;
    }

    /// <summary>
    /// Offset-addressed array setters follow the chain rule of the scalar offset setters and then
    /// pass pan the same width and flag as their member-ID counterparts.
    /// </summary>
    public static unsafe byte SetValueAtOffset(
        CDMOIBObject* k,
        ushort Offset,
        sbyte* pValue,
        ushort NumElements)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && Offset < GetMemberCount(*(CDMOIBObject**)((nint)k + 52)))
        {
            s = SetValueAtOffset(*(CDMOIBObject**)((nint)k + 52), Offset, pValue, NumElements);
        }
        else
        {
            SeekOffset(k, Offset);
            s = pan(k, pValue, 1, NumElements, 0);
        }
        return s;
    }

    public static unsafe byte SetValueAtOffset(
        CDMOIBObject* k,
        ushort Offset,
        short* pValue,
        ushort NumElements)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && Offset < GetMemberCount(*(CDMOIBObject**)((nint)k + 52)))
        {
            s = SetValueAtOffset(*(CDMOIBObject**)((nint)k + 52), Offset, pValue, NumElements);
        }
        else
        {
            SeekOffset(k, Offset);
            s = pan(k, pValue, 2, NumElements, 0);
        }
        return s;
    }

    public static unsafe byte SetValueAtOffset(
        CDMOIBObject* k,
        ushort Offset,
        int* pValue,
        ushort NumElements)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && Offset < GetMemberCount(*(CDMOIBObject**)((nint)k + 52)))
        {
            s = SetValueAtOffset(*(CDMOIBObject**)((nint)k + 52), Offset, pValue, NumElements);
        }
        else
        {
            SeekOffset(k, Offset);
            s = pan(k, pValue, 4, NumElements, 0);
        }
        return s;
    }

    public static unsafe byte SetValueAtOffset(
        CDMOIBObject* k,
        ushort Offset,
        byte* pValue,
        ushort NumElements)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && Offset < GetMemberCount(*(CDMOIBObject**)((nint)k + 52)))
        {
            s = SetValueAtOffset(*(CDMOIBObject**)((nint)k + 52), Offset, pValue, NumElements);
        }
        else
        {
            SeekOffset(k, Offset);
            s = pan(k, pValue, 1, NumElements, 0);
        }
        return s;
    }

    public static unsafe byte SetValueAtOffset(
        CDMOIBObject* k,
        ushort Offset,
        ushort* pValue,
        ushort NumElements)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && Offset < GetMemberCount(*(CDMOIBObject**)((nint)k + 52)))
        {
            s = SetValueAtOffset(*(CDMOIBObject**)((nint)k + 52), Offset, pValue, NumElements);
        }
        else
        {
            SeekOffset(k, Offset);
            s = pan(k, pValue, 2, NumElements, 0);
        }
        return s;
    }

    public static unsafe byte SetValueAtOffset(
        CDMOIBObject* k,
        ushort Offset,
        uint* pValue,
        ushort NumElements)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && Offset < GetMemberCount(*(CDMOIBObject**)((nint)k + 52)))
        {
            s = SetValueAtOffset(*(CDMOIBObject**)((nint)k + 52), Offset, pValue, NumElements);
        }
        else
        {
            SeekOffset(k, Offset);
            s = pan(k, pValue, 4, NumElements, 0);
        }
        return s;
    }

    /// <summary>
    /// As with the member-ID form, float arrays at an offset are the 4-byte case with flag 1.
    /// </summary>
    public static unsafe byte SetValueAtOffset(
        CDMOIBObject* k,
        ushort Offset,
        float* pValue,
        ushort NumElements)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && Offset < GetMemberCount(*(CDMOIBObject**)((nint)k + 52)))
        {
            s = SetValueAtOffset(*(CDMOIBObject**)((nint)k + 52), Offset, pValue, NumElements);
        }
        else
        {
            SeekOffset(k, Offset);
            s = pan(k, pValue, 4, NumElements, 1);
        }
        return s;
    }

    public static unsafe byte SetValueAtOffset(
        CDMOIBObject* k,
        ushort Offset,
        double* pValue,
        ushort NumElements)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && Offset < GetMemberCount(*(CDMOIBObject**)((nint)k + 52)))
        {
            s = SetValueAtOffset(*(CDMOIBObject**)((nint)k + 52), Offset, pValue, NumElements);
        }
        else
        {
            SeekOffset(k, Offset);
            s = pan(k, pValue, 8, NumElements, 1);
        }
        return s;
    }

    /// <summary>
    /// Same arguments as the sbyte offset array setter.
    /// </summary>
    public static unsafe byte SetCharArrayAtOffset(
        CDMOIBObject* k,
        ushort Offset,
        sbyte* pValue,
        ushort NumElements)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && Offset < GetMemberCount(*(CDMOIBObject**)((nint)k + 52)))
        {
            s = SetCharArrayAtOffset(*(CDMOIBObject**)((nint)k + 52), Offset, pValue, NumElements);
        }
        else
        {
            SeekOffset(k, Offset);
            s = pan(k, pValue, 1, NumElements, 0);
        }
        return s;
    }

    /// <summary>
    /// Offset form of the time array setter, again passing 3 in the width slot after SeekOffset.
    /// </summary>
    public static unsafe byte SetValueAtOffset(
        CDMOIBObject* k,
        ushort Offset,
        MOIB_TIME* pValue,
        ushort NumElements)
    {
        byte s;
        if (*(int*)((nint)k + 52) != 0 && Offset < GetMemberCount(*(CDMOIBObject**)((nint)k + 52)))
        {
            s = SetValueAtOffset(*(CDMOIBObject**)((nint)k + 52), Offset, pValue, NumElements);
        }
        else
        {
            SeekOffset(k, Offset);
            s = pan(k, pValue, 3, NumElements, 0);
        }
        return s;
    }

    /// <summary>
    /// Builds the vector in caller-supplied storage through pat and returns that same pointer.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CDMOIBVector* ConstructVector(
        CDMOIBVector* k,
        CDMOIBDictionary* pDictionary,
        uint FixedClassID,
        ushort FixedSize,
        ushort FixedVersion)
    {
        pat(k, pDictionary, FixedClassID, FixedSize, FixedVersion);
        return k;
    }

    /// <summary>
    /// Copy form: reads the dictionary at offset 0, class ID at 12, size at 16 and version at 18 of
    /// the source, initialises k with them, and then pav brings over the source's contents.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CDMOIBVector* ConstructVector(CDMOIBVector* k, CDMOIBVector* pVectorCopy)
    {
        if (pVectorCopy != null)
        {
            pat(k, *(CDMOIBDictionary**)pVectorCopy, *(uint*)((nint)pVectorCopy + 12), *(ushort*)((nint)pVectorCopy + 16), *(ushort*)((nint)pVectorCopy + 18));
            // pav runs only after pat has set up k, so it works on an initialised vector.
            pav(k, pVectorCopy);
        }
        else
        {
            // A null source gives a setup with no dictionary and size 0, using the same MaxValue
            // values that the InsertObject overloads pass for an absent class ID and version.
            pat(k, null, uint.MaxValue, 0, ushort.MaxValue);
        }
        return k;
    }

    public static unsafe void DestroyVector(CDMOIBVector* k)
    {
        ReleaseVector(k);
    }

    /// <summary>
    /// pbd runs first, while the block at offset 4 is still allocated; that block is then returned
    /// with free only when its pointer is nonzero.
    /// </summary>
    public static unsafe void ReleaseVector(CDMOIBVector* k)
    {
        pbd(k);
        if (*(int*)((nint)k + 4) != 0) FreeMemory(*(void**)((nint)k + 4));
    }

    /// <summary>
    /// Every AddObject overload inserts at the index equal to the current count at offset 8, which
    /// places the object after the last one.
    /// </summary>
    public static unsafe CDMOIBObject* AddObject(CDMOIBVector* k, CDMOIBObject* pDMOIBObject)
    {
        var s = InsertObject(k, pDMOIBObject, *(ushort*)((nint)k + 8));
        return s;
    }

    public static unsafe CDMOIBObject* AddObject(CDMOIBVector* k, void* pDefinition)
    {
        var s = InsertObject(k, pDefinition, *(ushort*)((nint)k + 8));
        return s;
    }

    public static unsafe CDMOIBObject* AddObject(CDMOIBVector* k, void* pDefinition, ushort Version)
    {
        var s = InsertObject(k, pDefinition, Version, *(ushort*)((nint)k + 8));
        return s;
    }

    public static unsafe CDMOIBObject* AddObject(CDMOIBVector* k, uint ClassID)
    {
        var s = InsertObject(k, ClassID, *(ushort*)((nint)k + 8));
        return s;
    }

    public static unsafe CDMOIBObject* AddObject(CDMOIBVector* k, uint ClassID, ushort Version)
    {
        var s = InsertObject(k, ClassID, Version, *(ushort*)((nint)k + 8));
        return s;
    }

    /// <summary>
    /// Requiring a count above zero keeps count - 1 from wrapping to 65535; with count 3, pbc is
    /// asked to remove 1 object starting at index 2.
    /// </summary>
    public static unsafe void RemoveLast(CDMOIBVector* k)
    {
        if (*(ushort*)((nint)k + 8) > 0)
            pbc(k, (ushort)(*(ushort*)((nint)k + 8) - 1), 1);
    }

    /// <summary>
    /// Each InsertObject overload fills one source slot for pbb: a definition, a class ID or an
    /// existing object. Unused slots get null or uint.MaxValue, and ushort.MaxValue is passed when
    /// no version is given.
    /// </summary>
    public static unsafe CDMOIBObject* InsertObject(CDMOIBVector* k, void* pDefinition, ushort Index)
    {
        var s = pbb(k, Index, null, pDefinition, uint.MaxValue, ushort.MaxValue);
        return s;
    }

    public static unsafe CDMOIBObject* InsertObject(
        CDMOIBVector* k,
        void* pDefinition,
        ushort Version,
        ushort Index)
    {
        var s = pbb(k, Index, null, pDefinition, uint.MaxValue, Version);
        return s;
    }

    public static unsafe CDMOIBObject* InsertObject(CDMOIBVector* k, uint ClassID, ushort Index)
    {
        var s = pbb(k, Index, null, null, ClassID, ushort.MaxValue);
        return s;
    }

    public static unsafe CDMOIBObject* InsertObject(CDMOIBVector* k, uint ClassID, ushort Version, ushort Index)
    {
        var s = pbb(k, Index, null, null, ClassID, Version);
        return s;
    }

    /// <summary>
    /// The existing object goes in pbb's third slot, with both the definition and class ID slots
    /// left empty.
    /// </summary>
    public static unsafe CDMOIBObject* InsertObject(CDMOIBVector* k, CDMOIBObject* pDMOIBObject, ushort Index)
    {
        var s = pbb(k, Index, pDMOIBObject, null, uint.MaxValue, ushort.MaxValue);
        return s;
    }

    public static unsafe ushort GetCount(CDMOIBVector* k)
    {
        var s = *(ushort*)((nint)k + 8);
        return s;
    }

    /// <summary>
    /// Returns 1 for a count of zero and 0 otherwise.
    /// </summary>
    public static unsafe byte IsEmpty(CDMOIBVector* k)
    {
        var s = *(ushort*)((nint)k + 8) == 0;
        return (byte)(s ? 1 : 0);
    }

    /// <summary>
    /// Shifts a 64-bit value left in place, with the low word at pBuffer[0] and the high word at
    /// pBuffer[1]; a Shift of 0 leaves it unchanged.
    /// </summary>
    public static unsafe void BitShiftLeft64(uint* pBuffer, uint Shift)
    {
        if (Shift > 0)
        {
            // For Shift 1 to 31, Mask is all ones shifted left by Shift: it keeps the high word's
            // own bits, and its complement picks the bits carried in from the low word. Worked
            // example: Shift 4 on low 0xF0000001 and high 0x1 gives high 0x1F and low 0x10.
            var Mask = 4294967294u << (int)Shift - 1;
            *(int*)((nint)pBuffer + 4) = *(int*)((nint)pBuffer + 4) << (int)Shift & (int)Mask;
            *(int*)((nint)pBuffer + 4) = *(int*)((nint)pBuffer + 4) |
                *(int*)pBuffer >>> 32 - (int)Shift & ~(int)Mask;
            *(int*)pBuffer = *(int*)pBuffer << (int)Shift;
        }
    }

    /// <summary>
    /// Arithmetic right shift of the same two-word layout: the high word's sign bit is copied into
    /// the vacated top bits.
    /// </summary>
    public static unsafe void BitShiftRight64(uint* pBuffer, uint Shift)
    {
        if (Shift > 0)
        {
            // For Shift 1 to 31, Mask is all ones shifted right by Shift, and ~Mask selects where
            // the high word's low bits land in the low word.
            var Mask = (uint)(int.MaxValue >> (int)Shift - 1);
            *(int*)pBuffer = *(int*)pBuffer >>> (int)Shift & (int)Mask;
            *(int*)pBuffer = *(int*)pBuffer |
                *(int*)((nint)pBuffer + 4) << 32 - (int)Shift & ~(int)Mask;
            // Worked example: Shift 4 on high 0x80000000 and low 0x10 gives low 0x1, and because
            // the sign bit is set, high becomes 0x08000000 | 0xF0000000 = 0xF8000000.
            if ((*(int*)((nint)pBuffer + 4) & int.MinValue) != 0)
                *(int*)((nint)pBuffer + 4) = *(int*)((nint)pBuffer + 4) >>> (int)Shift | ~(int)Mask;
            else
                *(int*)((nint)pBuffer + 4) = *(int*)((nint)pBuffer + 4) >>> (int)Shift;
        }
    }

    /// <summary>
    /// Copies only 7-bit bytes and returns the number copied, or 0 as soon as a byte with the top
    /// bit set appears, even though earlier bytes have already been written.
    /// </summary>
    public static unsafe uint UTF8ToANSI(
        sbyte* pUTF8String,
        uint UTF8Length,
        sbyte* pANSIString,
        uint ANSILength)
    {
        uint Count = 0;
        // Stops at whichever length runs out first and writes no terminator: with UTF8Length 5 and
        // ANSILength 3 of plain text, the result is 3.
        while (UTF8Length != 0 && ANSILength != 0)
        {
            if ((*(byte*)pUTF8String & 0x80) == 0)
            {
                --UTF8Length;
                --ANSILength;
                ++Count;
                // A null destination turns the call into a count, running the same loop without
                // writes.
                if (pANSIString != null)
                {
                    *(sbyte*)pANSIString = *(sbyte*)pUTF8String;
                    ++pANSIString;
                }
                ++pUTF8String;
            }
            else
            {
                // Example: "a" followed by byte 0xC3 returns 0, although 'a' was already written.
                Count = 0;
                break;
            }
        }

        var s = Count;
        return s;
    }

    /// <summary>
    /// Copies the whole string or nothing: when the destination holds at least WideLength units it
    /// copies WideLength * 2 bytes, and otherwise it returns 0.
    /// </summary>
    public static unsafe uint WideToUCS2(
        ushort* pWideString,
        uint WideLength,
        ushort* pUCS2String,
        uint UCS2Length)
    {
        uint Count = 0;
        if (UCS2Length >= WideLength)
        {
            if (pUCS2String != null) memcpy(pUCS2String, pWideString, WideLength * 2);
            // The result counts bytes, not units: WideLength 5 with room for 8 returns 10, whereas
            // UTF8ToANSI counts characters.
            Count = WideLength * 2;
        }

        var s = Count;
        return s;
    }

    /// <summary>
    /// Counts decimal digits; the do-while makes 0 give 1, and 12345 gives 5.
    /// </summary>
    public static byte XMLIntLength(uint Value)
    {
        byte Count = 0;
        do
        {
            Value /= 10u;
            ++Count;
        } while (Value != 0);

        var s = Count;
        return s;
    }

    public static byte XMLIntLength(int Value)
    {
        byte Count = 0;
        // The minus sign counts as one character, so -42 gives 3; int.MinValue gives 11, since
        // dividing it by 10 does not overflow.
        if (Value < 0) ++Count;
        do
        {
            Value /= 10;
            ++Count;
        } while (Value != 0);

        var s = Count;
        return s;
    }

    /// <summary>
    /// Passes ushort.MaxValue in the member-ID slot, where XMLGetMemberString passes a real member
    /// ID to the same function.
    /// </summary>
    public static unsafe sbyte* XMLGetClassText(byte* pDefinition)
    {
        var s = (sbyte*)XMLGetEnumerationString(pDefinition, ushort.MaxValue);
        return s;
    }

    /// <summary>
    /// Species is passed on to XMLGetEnumeratorString with ushort.MaxValue as the member ID.
    /// </summary>
    public static unsafe sbyte* XMLGetSpeciesString(byte* pDefinition, byte Species)
    {
        var s = (sbyte*)XMLGetEnumeratorString(pDefinition, ushort.MaxValue, Species);
        return s;
    }

    public static unsafe sbyte* XMLGetMemberString(byte* pDefinition, ushort MemberID)
    {
        var s = (sbyte*)XMLGetEnumerationString(pDefinition, MemberID);
        return s;
    }

    /// <summary>
    /// Encoding 1 is sized by pbj and encoding 2 by pbl with 0 as its second argument; any other
    /// value yields 0.
    /// </summary>
    public static unsafe uint GetXMLSize(CDMOIBObject* k, int XMLEncoding, ushort Version)
    {
        uint s = 0;
        if (XMLEncoding == 1)
            s = pbj(k, Version);
        else if (XMLEncoding == 2) s = pbl(k, 0, Version);
        return s;
    }

    public static unsafe uint LoadXML(CDMOIBObject* k, sbyte* pXMLBuffer)
    {
        // The byte buffer is measured with strlen, so it must be zero-terminated; its byte length
        // goes to pbo with mode 0.
        uint s = pbo(k, pXMLBuffer, (uint)strlen(pXMLBuffer), 0);
        return s;
    }

    public static unsafe uint LoadXML(CDMOIBObject* k, ushort* pXMLBuffer)
    {
        // The byte length is twice wcslen's unit count and goes to pbo with mode 2.
        var s = pbo(k, (void*)pXMLBuffer, (uint)(wcslen(pXMLBuffer) * 2), 2);
        return s;
    }

    /// <summary>
    /// The manager pointer is not used; the result comes from LinkTableID on the table pointer, and
    /// the next three getters work the same way with their own helpers.
    /// </summary>
    public static unsafe uint GetLinkTableID(CDMOIBLinkTableManager* k, byte* pTable)
    {
        var s = LinkTableID(pTable);
        return s;
    }

    public static unsafe uint GetLinkTableSize(CDMOIBLinkTableManager* k, byte* pTable)
    {
        var s = LinkTableSize(pTable);
        return s;
    }

    public static unsafe uint GetLanguageTableID(CDMOIBLanguageTableManager* k, byte* pTable)
    {
        var s = LanguageTableID(pTable);
        return s;
    }

    public static unsafe uint GetLanguageTableSize(CDMOIBLanguageTableManager* k, byte* pTable)
    {
        var s = LanguageTableSize(pTable);
        return s;
    }

    /// <summary>
    /// Both destroy functions cast to the shared CDMOIBTableManager type and call pbr.
    /// </summary>
    public static unsafe void DestroyLanguageTableManager(CDMOIBLanguageTableManager* k)
    {
        pbr((CDMOIBTableManager*)k);
    }

    public static unsafe void DestroyLinkTableManager(CDMOIBLinkTableManager* k)
    {
        pbr((CDMOIBTableManager*)k);
    }

    public static unsafe byte HasLanguage(CDMOIBStringTable* k, byte LanguageID)
    {
        byte s;
        // Looks up through pbu on the manager at the start of the string table; a non-null result
        // gives 1.
        s = pbu((CDMOIBTableManager*)k, LanguageID) == null ? (byte)0 : (byte)1;
        return s;
    }

    /// <summary>
    /// Walks a buffer of back-to-back link tables, registering each one with pch and advancing by
    /// that table's own reported size.
    /// </summary>
    public static unsafe ushort AddLinkTables(CDMOIBStringTable* k, void* pLinkTables, uint Size)
    {
        ushort Count = 0;
        uint Position = 0;
        if (pLinkTables != null && Size > 0)
        {
            while (Position < Size)
            {
                // A null result stops the walk and the count so far is returned; if the second of
                // three tables is refused, the result is 1.
                if (pch(k, (byte*)pLinkTables + Position) == null) break;
                ++Count;
                Position += LinkTableSize((byte*)pLinkTables + Position);
            }

            // Ending exactly at Size replaces the count with ushort.MaxValue, so full success
            // reads 65535; a null buffer or a Size of 0 returns 0.
            if (Position == Size)
                Count = ushort.MaxValue;
        }

        var s = Count;
        return s;
    }

    public static unsafe void* GetLinkTable(CDMOIBStringTable* k, uint ClassID)
    {
        // Uses the table manager at offset 16, not the one at offset 0 that HasLanguage and
        // GetLanguageTable use.
        var s = pbu((CDMOIBTableManager*)((nint)k + 16), ClassID);
        return s;
    }

    public static unsafe ushort AddLanguageTables(
        CDMOIBStringTable* k,
        void* pLanguageTables,
        uint Size)
    {
        // Same walk and return rule as AddLinkTables, with pck registering each table and
        // LanguageTableSize giving the step.
        ushort Count = 0;
        uint Position = 0;
        if (pLanguageTables != null && Size > 0)
        {
            while (Position < Size)
            {
                if (pck(k, (byte*)pLanguageTables + Position) == null) break;
                ++Count;
                Position += LanguageTableSize((byte*)pLanguageTables + Position);
            }

            if (Position == Size)
                Count = ushort.MaxValue;
        }

        var s = Count;
        return s;
    }

    public static unsafe void* GetLanguageTable(CDMOIBStringTable* k, byte LanguageID)
    {
        // Unlike HasLanguage, which calls pbu, this fetches with pbt on the manager at offset 0.
        var s = pbt((CDMOIBTableManager*)k, LanguageID);
        return s;
    }

    /// <summary>
    /// Stores the pointer in the field at offset 32, which GetDictionary reads back.
    /// </summary>
    public static unsafe void SetDictionary(CDMOIBStringTable* k, CDMOIBDictionary* pDictionary)
    {
        *(int*)((nint)k + 32) = (int)pDictionary;
    }

    public static unsafe CDMOIBDictionary* GetDictionary(CDMOIBStringTable* k)
    {
        var s = *(CDMOIBDictionary**)((nint)k + 32);
        return s;
    }
}
