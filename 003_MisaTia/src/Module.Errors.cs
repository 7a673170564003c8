internal partial class Module
{
    /// <summary>
    /// Binds the C library memcpy. The length is a 32-bit count of bytes, and the callers in this
    /// class pass byte sizes they have already bounded.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", EntryPoint = "memcpy")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* memcpy(void* p0, void* p1, uint p2);

    /// <summary>
    /// Binds the C library free under the name delete. Only the deleting destructor mkc calls it,
    /// and only when bit 0 of its flag argument is set.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", EntryPoint = "free")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void delete(void* p0);

    /// <summary>
    /// Binds the C library memset. Callers use it to clear fixed inline fields and new buffers
    /// before they copy into them.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", EntryPoint = "memset")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* memset(void* p0, int p1, uint p2);

    /// <summary>
    /// Declared here as returning int. Each SerializedReplace method parses tag text with it, then
    /// casts the result to the width of the field being set (ushort, uint or sbyte).
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", EntryPoint = "atol")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int atol(sbyte* p0);

    /// <summary>
    /// Binds strlen. CError::SetDescription and CEthCommSvr::setSourceID use it to measure a
    /// terminated C string before they clamp the copy to a fixed field size.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", EntryPoint = "strlen")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe uint strlen(sbyte* p0);

    // CECGDLeadMeas::set_RDuration
    public static unsafe void mea(CECGDLeadMeas * k, int new_RDuration)
    {
        *(int*)((nint)k + 60) = new_RDuration;
    }

    // CECGDLeadMeas::get_RDuration
    public static unsafe int meb(CECGDLeadMeas * k)
    {
        int s;
        // The measurement ints of this type sit at offsets 60 through 144 in steps of 4, each with
        // a setter and getter pair. AddToMsg emits them in the same ascending offset order.
        s = *(int*)((nint)k + 60);
        return s;
    }

    // CECGDLeadMeas::set_RAmp
    public static unsafe void mec(CECGDLeadMeas * k, int new_RAmp)
    {
        *(int*)((nint)k + 64) = new_RAmp;
    }

    // CECGDLeadMeas::get_RAmp
    public static unsafe int med(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 64, written by the matching setter mec or by SerializedReplace when the
        // current tag points at this offset.
        s = *(int*)((nint)k + 64);
        return s;
    }

    // CECGDLeadMeas::set_SDuration
    public static unsafe void mee(CECGDLeadMeas * k, int new_SDuration)
    {
        *(int*)((nint)k + 68) = new_SDuration;
    }

    // CECGDLeadMeas::get_SDuration
    public static unsafe int mef(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 68. No range check is applied on set or get; whatever atol produced is
        // stored.
        s = *(int*)((nint)k + 68);
        return s;
    }

    // CECGDLeadMeas::set_SAmp
    public static unsafe void meg(CECGDLeadMeas * k, int new_SAmp)
    {
        *(int*)((nint)k + 72) = new_SAmp;
    }

    // CECGDLeadMeas::get_SAmp
    public static unsafe int meh(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 72, the value that follows the one at 68 in AddToMsg's output.
        s = *(int*)((nint)k + 72);
        return s;
    }

    // CECGDLeadMeas::set_RAccDuration
    public static unsafe void mei(CECGDLeadMeas * k, int new_RAccDuration)
    {
        *(int*)((nint)k + 76) = new_RAccDuration;
    }

    // CECGDLeadMeas::get_RAccDuration
    public static unsafe int mej(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 76.
        s = *(int*)((nint)k + 76);
        return s;
    }

    // CECGDLeadMeas::set_RAccAmp
    public static unsafe void mek(CECGDLeadMeas * k, int new_RAccAmp)
    {
        *(int*)((nint)k + 80) = new_RAccAmp;
    }

    // CECGDLeadMeas::get_RAccAmp
    public static unsafe int mel(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 80.
        s = *(int*)((nint)k + 80);
        return s;
    }

    // CECGDLeadMeas::set_SAccDuration
    public static unsafe void mem(CECGDLeadMeas * k, int new_SAccDuration)
    {
        *(int*)((nint)k + 84) = new_SAccDuration;
    }

    // CECGDLeadMeas::get_SAccDuration
    public static unsafe int men(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 84.
        s = *(int*)((nint)k + 84);
        return s;
    }

    // CECGDLeadMeas::set_SAccAmp
    public static unsafe void meo(CECGDLeadMeas * k, int new_SAccAmp)
    {
        *(int*)((nint)k + 88) = new_SAccAmp;
    }

    // CECGDLeadMeas::get_SAccAmp
    public static unsafe int mep(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 88.
        s = *(int*)((nint)k + 88);
        return s;
    }

    // CECGDLeadMeas::set_IDuration
    public static unsafe void meq(CECGDLeadMeas * k, int new_IDuration)
    {
        *(int*)((nint)k + 92) = new_IDuration;
    }

    // CECGDLeadMeas::get_IDuration
    public static unsafe int mer(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 92.
        s = *(int*)((nint)k + 92);
        return s;
    }

    // CECGDLeadMeas::set_ST0
    public static unsafe void mes(CECGDLeadMeas * k, int new_ST0)
    {
        *(int*)((nint)k + 96) = new_ST0;
    }

    // CECGDLeadMeas::get_ST0
    public static unsafe int met(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 96. This and the four ints after it (100 to 112) form a consecutive run
        // in the serialized order.
        s = *(int*)((nint)k + 96);
        return s;
    }

    // CECGDLeadMeas::set_ST20
    public static unsafe void meu(CECGDLeadMeas * k, int new_ST20)
    {
        *(int*)((nint)k + 100) = new_ST20;
    }

    // CECGDLeadMeas::get_ST20
    public static unsafe int mev(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 100.
        s = *(int*)((nint)k + 100);
        return s;
    }

    // CECGDLeadMeas::set_ST40
    public static unsafe void mew(CECGDLeadMeas * k, int new_ST40)
    {
        *(int*)((nint)k + 104) = new_ST40;
    }

    // CECGDLeadMeas::get_ST40
    public static unsafe int mex(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 104.
        s = *(int*)((nint)k + 104);
        return s;
    }

    // CECGDLeadMeas::set_ST60
    public static unsafe void mey(CECGDLeadMeas * k, int new_ST60)
    {
        *(int*)((nint)k + 108) = new_ST60;
    }

    // CECGDLeadMeas::get_ST60
    public static unsafe int mez(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 108.
        s = *(int*)((nint)k + 108);
        return s;
    }

    // CECGDLeadMeas::set_ST80
    public static unsafe void mfa(CECGDLeadMeas * k, int new_ST80)
    {
        *(int*)((nint)k + 112) = new_ST80;
    }

    // CECGDLeadMeas::get_ST80
    public static unsafe int mfb(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 112.
        s = *(int*)((nint)k + 112);
        return s;
    }

    // CECGDLeadMeas::set_TposAmp
    public static unsafe void mfc(CECGDLeadMeas * k, int new_TposAmp)
    {
        *(int*)((nint)k + 116) = new_TposAmp;
    }

    // CECGDLeadMeas::get_TposAmp
    public static unsafe int mfd(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 116.
        s = *(int*)((nint)k + 116);
        return s;
    }

    // CECGDLeadMeas::set_TnegAmp
    public static unsafe void mfe(CECGDLeadMeas * k, int new_TnegAmp)
    {
        *(int*)((nint)k + 120) = new_TnegAmp;
    }

    // CECGDLeadMeas::get_TnegAmp
    public static unsafe int mff(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 120.
        s = *(int*)((nint)k + 120);
        return s;
    }

    // CECGDLeadMeas::set_R2AccDuration
    public static unsafe void mfg(CECGDLeadMeas * k, int new_R2AccDuration)
    {
        *(int*)((nint)k + 124) = new_R2AccDuration;
    }

    // CECGDLeadMeas::get_R2AccDuration
    public static unsafe int mfh(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 124.
        s = *(int*)((nint)k + 124);
        return s;
    }

    // CECGDLeadMeas::set_R2AccAmp
    public static unsafe void mfi(CECGDLeadMeas * k, int new_R2AccAmp)
    {
        *(int*)((nint)k + 128) = new_R2AccAmp;
    }

    // CECGDLeadMeas::get_R2AccAmp
    public static unsafe int mfj(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 128.
        s = *(int*)((nint)k + 128);
        return s;
    }

    // CECGDLeadMeas::set_S2AccDuration
    public static unsafe void mfk(CECGDLeadMeas * k, int new_S2AccDuration)
    {
        *(int*)((nint)k + 132) = new_S2AccDuration;
    }

    // CECGDLeadMeas::get_S2AccDuration
    public static unsafe int mfl(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 132.
        s = *(int*)((nint)k + 132);
        return s;
    }

    // CECGDLeadMeas::set_S2AccAmp
    public static unsafe void mfm(CECGDLeadMeas * k, int new_S2AccAmp)
    {
        *(int*)((nint)k + 136) = new_S2AccAmp;
    }

    // CECGDLeadMeas::get_S2AccAmp
    public static unsafe int mfn(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 136.
        s = *(int*)((nint)k + 136);
        return s;
    }

    // CECGDLeadMeas::set_KDuration
    public static unsafe void mfo(CECGDLeadMeas * k, int new_KDuration)
    {
        *(int*)((nint)k + 140) = new_KDuration;
    }

    // CECGDLeadMeas::get_KDuration
    public static unsafe int mfp(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 140.
        s = *(int*)((nint)k + 140);
        return s;
    }

    // CECGDLeadMeas::set_EndT
    public static unsafe void mfq(CECGDLeadMeas * k, int new_EndT)
    {
        *(int*)((nint)k + 144) = new_EndT;
    }

    // CECGDLeadMeas::get_EndT
    public static unsafe int mfr(CECGDLeadMeas * k)
    {
        int s;
        // Reads the int at 144, the last value AddToMsg writes.
        s = *(int*)((nint)k + 144);
        return s;
    }

    // CECGDLeadMeas::SetUnicodeString
    public static unsafe void mfs(CECGDLeadMeas * k, ushort * pBuf, ushort NumElements)
    {
        // The stored size is in bytes and counts one extra unit for the terminator: (NumElements +
        // 1) * 2. It is kept in 16 bits, so a count of 32767 or more leaves the string as it was.
        if (pBuf != null && NumElements >= ushort.MaxValue / 2)
            return;
        // The non-null path writes the new byte size at 36 first, then passes the old pointer at
        // 32 and that size to owl and stores what owl returns. For example, 5 elements give a size
        // of 12 bytes.
        if (pBuf != null)
        {
            *(short*)((nint)k + 36) = (short)((NumElements + 1) * 2);
            *(int*)((nint)k + 32) = (int)owl(0, (void*)*(int*)((nint)k + 32), *(ushort*)((nint)k + 36));
            // If owl returns 0, the pointer at 32 becomes 0 but the size at 36 keeps the new
            // value, and nothing is copied.
            if (*(int*)((nint)k + 32) != 0)
            {
                // Zeroes the whole block first so the two bytes past the copied text form the
                // terminator. With 5 elements, all 12 bytes are cleared.
                memset((void*)(nint)(*(int*)((nint)k + 32)), 0, *(ushort*)((nint)k + 36));
                // Copies size minus 2 bytes: 10 bytes, or 5 units, for the example, which leaves
                // the final unit as zero.
                memcpy((void*)(nint)(*(int*)((nint)k + 32)), (void *)pBuf, *(ushort*)((nint)k + 36) - 2u);
            }
        }
        else
        {
            *(short*)((nint)k + 36) = 0;
            // The null path sets the size to 0, hands the old pointer to owk, then clears the
            // pointer, so a later Get returns null.
            owk(0, (void*)*(int*)((nint)k + 32));
            *(int*)((nint)k + 32) = 0;
        }
    }

    // CECGDLeadMeas::GetUnicodeString
    public static unsafe ushort * mft(CECGDLeadMeas * k, ushort * pSize)
    {
        // Converts the stored byte size back to units minus the terminator: 12 bytes gives 12 / 2
        // - 1 = 5. When the stored size is 0, *pSize is not written and keeps the caller's value.
        if (pSize != null && *(ushort*)((nint)k + 36) != 0)
            *(short *)pSize = (short)((ushort)(*(ushort*)((nint)k + 36) / 2u) - 1);
        int s;
        // Returns the pointer held at 32, which is 0 when no string is set or when owl returned 0.
        s = *(int*)((nint)k + 32);
        return (ushort*)(nint)s;
    }

    // CECGDLeadMeas::GetMyIDLength
    public static unsafe ushort mfu(CECGDLeadMeas * k)
    {
        // A fixed 200 whatever the object holds. The Pacer, ErrEStd and ErrPGetError versions in
        // this class return 100.
        int s = 200;
        return (ushort)s;
    }

    // CECGDLeadMeas::get_StructLength
    public static unsafe uint mfv(CECGDLeadMeas * k)
    {
        uint s;
        // The length starts from a fixed 111. The string's stored byte size plus 2 is added to it,
        // then another 2.
        s = 111u;
        // The byte size at 36 already includes the terminator, so a 5-unit string (12 bytes) adds
        // 14 here, and the total becomes 111 + 14 + 2 = 127.
        s = s + (*(ushort*)((nint)k + 36) + 2u);
        s = s + 2u;
        uint result;
        result = s;
        return result;
    }

    // CECGDLeadMeas::AddToMsg
    public static unsafe void mfw(CECGDLeadMeas * k, uint8QManager * QMgr)
    {
        // Emits the ushort at 40 and then every int from 44 to 144 in ascending offset order. A
        // reader must take them in exactly this order. The wide string at 32 and its size at 36
        // are not among the values written here.
        owe(QMgr, *(ushort*)((nint)k + 40));
        owe(QMgr, *(int*)((nint)k + 44));
        owe(QMgr, *(int*)((nint)k + 48));
        owe(QMgr, *(int*)((nint)k + 52));
        owe(QMgr, *(int*)((nint)k + 56));
        owe(QMgr, *(int*)((nint)k + 60));
        owe(QMgr, *(int*)((nint)k + 64));
        owe(QMgr, *(int*)((nint)k + 68));
        owe(QMgr, *(int*)((nint)k + 72));
        owe(QMgr, *(int*)((nint)k + 76));
        owe(QMgr, *(int*)((nint)k + 80));
        owe(QMgr, *(int*)((nint)k + 84));
        owe(QMgr, *(int*)((nint)k + 88));
        owe(QMgr, *(int*)((nint)k + 92));
        owe(QMgr, *(int*)((nint)k + 96));
        owe(QMgr, *(int*)((nint)k + 100));
        owe(QMgr, *(int*)((nint)k + 104));
        owe(QMgr, *(int*)((nint)k + 108));
        owe(QMgr, *(int*)((nint)k + 112));
        owe(QMgr, *(int*)((nint)k + 116));
        owe(QMgr, *(int*)((nint)k + 120));
        owe(QMgr, *(int*)((nint)k + 124));
        owe(QMgr, *(int*)((nint)k + 128));
        owe(QMgr, *(int*)((nint)k + 132));
        owe(QMgr, *(int*)((nint)k + 136));
        owe(QMgr, *(int*)((nint)k + 140));
        owe(QMgr, *(int*)((nint)k + 144));
    }

    // CECGDLeadMeas::SerializedReplace
    public static unsafe void mgc(CECGDLeadMeas * k, void * UserData, sbyte * sTag, int Len)
    {
        // Acts only when three things hold: the int at 24 is nonzero, the flag byte at 12 is set,
        // and the text does not start with a line feed (10). Otherwise the call changes nothing.
        if (*(int*)((nint)k + 24) != 0 && *(byte*)((nint)k + 12) != 0 && *sTag != 10)
        {
            // The int at 24 is zero-extended to a native address and compared with each field's
            // address. A match selects which field the text is for.
            nint curTag = (nint)(nuint)(uint)(*(int*)((nint)k + 24));
            // Offset 40 is parsed and cast to ushort; every other numeric offset from 44 to 144
            // goes to its int setter unchanged. A tag that matches no field is ignored.
            if (curTag == (nint)k + 40)
                mdq(k, (ushort)atol(sTag));
            else if (curTag == (nint)k + 44)
                mds(k, atol(sTag));
            else if (curTag == (nint)k + 48)
                mdu(k, atol(sTag));
            else if (curTag == (nint)k + 52)
                mdw(k, atol(sTag));
            else if (curTag == (nint)k + 56)
                mdy(k, atol(sTag));
            else if (curTag == (nint)k + 60)
                mea(k, atol(sTag));
            else if (curTag == (nint)k + 64)
                mec(k, atol(sTag));
            else if (curTag == (nint)k + 68)
                mee(k, atol(sTag));
            else if (curTag == (nint)k + 72)
                meg(k, atol(sTag));
            else if (curTag == (nint)k + 76)
                mei(k, atol(sTag));
            else if (curTag == (nint)k + 80)
                mek(k, atol(sTag));
            else if (curTag == (nint)k + 84)
                mem(k, atol(sTag));
            else if (curTag == (nint)k + 88)
                meo(k, atol(sTag));
            else if (curTag == (nint)k + 92)
                meq(k, atol(sTag));
            else if (curTag == (nint)k + 96)
                mes(k, atol(sTag));
            else if (curTag == (nint)k + 100)
                meu(k, atol(sTag));
            else if (curTag == (nint)k + 104)
                mew(k, atol(sTag));
            else if (curTag == (nint)k + 108)
                mey(k, atol(sTag));
            else if (curTag == (nint)k + 112)
                mfa(k, atol(sTag));
            else if (curTag == (nint)k + 116)
                mfc(k, atol(sTag));
            else if (curTag == (nint)k + 120)
                mfe(k, atol(sTag));
            else if (curTag == (nint)k + 124)
                mfg(k, atol(sTag));
            else if (curTag == (nint)k + 128)
                mfi(k, atol(sTag));
            else if (curTag == (nint)k + 132)
                mfk(k, atol(sTag));
            else if (curTag == (nint)k + 136)
                mfm(k, atol(sTag));
            else if (curTag == (nint)k + 140)
                mfo(k, atol(sTag));
            else if (curTag == (nint)k + 144)
                mfq(k, atol(sTag));
            else if (curTag == (nint)k + 32)
            {
                // The string field at 32 takes a converted copy of the text. Len characters need
                // Len * 2 bytes as 16-bit units.
                ushort* wideTag = default;
                // owi is asked for Len * 2 bytes. If it gives null, the string field is left as it
                // was.
                wideTag = (ushort *)owi(0, (uint)(Len * 2));
                if (wideTag != null)
                {
                    // Widens Len source bytes into the temporary buffer before mfs copies them.
                    strtowcs(wideTag, sTag, (uint)Len);
                    // mfs adds room for the terminator itself, so only Len units are passed. A Len
                    // of 32767 or more is refused there.
                    mfs(k, wideTag, (ushort)Len);
                }
                // mfs copies into its own block at 32, so the temporary buffer is not kept. It
                // goes to owk after the call, even when it is null.
                owk(0, (void *)wideTag);
            }
        }
    }

    // CECGDLeadMeas::operator=
    public static unsafe void mgd(CECGDLeadMeas * k, CECGDLeadMeas * MyObjectSrc)
    {
    }

    // CECGDPacer::ResetDataAfterReconnect
    public static unsafe void mgh(CECGDPacer * k, byte bResetAll)
    {
        // Resets the base through otv and ott with 0 every time. The three embedded objects are
        // touched only when bResetAll is nonzero.
        otv((DtData*)k, 0);
        ott((DtData*)k, 0);
        if (bResetAll != 0)
        {
            // The embedded objects start at 32, 68 and 112, the same offsets get_StructLength
            // measures. Each of them receives 1.
            opd((CWaveSampleCRPDetect*)((nint)k + 32), 1);
            ooj((CWaveDStd*)((nint)k + 68), 1);
            onj((CWaveCStd*)((nint)k + 112), 1);
        }
    }

    // CECGDPacer::GetMyIDLength
    public static unsafe ushort mgi(CECGDPacer * k)
    {
        // A fixed 100, the same value the ErrEStd and ErrPGetError versions return.
        int s = 100;
        return (ushort)s;
    }

    // CECGDPacer::get_StructLength
    public static unsafe uint mgj(CECGDPacer * k)
    {
        uint s;
        // The length starts from a fixed 5.
        s = 5u;
        // Each embedded object adds its own oug length plus 4. If the lengths were 10, 20 and 30,
        // the total would be 5 + 14 + 24 + 34 + 2 = 79.
        s = s + (oug((DtData*)((nint)k + 32)) + 4u);
        s = s + (oug((DtData*)((nint)k + 68)) + 4u);
        s = s + (oug((DtData*)((nint)k + 112)) + 4u);
        // Adds a final 2 after the three embedded lengths.
        s = s + 2u;
        uint result;
        result = s;
        return result;
    }

    // CECGDPacer::AddToMsg
    public static unsafe void mgk(CECGDPacer * k, uint8QManager * QMgr)
    {
    }

    // CECGDPacer::SerializedCreate
    public static unsafe void mgl(CECGDPacer* k, uint8QManager* QMgr, ushort StructSize)
    {
    }

    // CECGDPacer::SerializedReplace
    public static unsafe void mgq(CECGDPacer * k, void * UserData, sbyte * sTag, int Len)
    {
    }

    // CECGDPacer::operator=
    public static unsafe void mgr(CECGDPacer * k, CECGDPacer * MyObjectSrc)
    {
    }

    // CEncryption::CEncryption
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CEncryption * mgs(CEncryption * k)
    {
        // Returns the same pointer without writing to it, so no field is initialized by this
        // constructor.
        return k;
    }

    // CEncryption::~CEncryption
    public static unsafe void mgt(CEncryption * k)
    {
    }

    // CEncryption::encrypt
    public static unsafe void mgu(CEncryption * k, byte * Key, byte * Plaintext, byte * Ciphertext, uint MsgLen)
    {
        // Key and Plaintext must both be non-null. Otherwise nothing is written to Ciphertext and
        // no status is returned.
        if (Key != null && Plaintext != null)
        {
            // MsgLen is passed through unchanged; how it is split into blocks is decided inside
            // ChunkAESEncrypt.
            ChunkAESEncrypt(Key, Plaintext, Ciphertext, MsgLen);
        }
    }

    // CEncryption::decrypt
    public static unsafe void mgv(CEncryption * k, byte * Key, byte * Ciphertext, byte * Plaintext, uint MsgLen)
    {
        // Mirrors encrypt: Key and Ciphertext must both be non-null, or Plaintext is left
        // untouched.
        if (Key != null && Ciphertext != null)
        {
            // MsgLen is passed through unchanged to ChunkAESDecrypt.
            ChunkAESDecrypt(Key, Ciphertext, Plaintext, MsgLen);
        }
    }

    // CEncryption::gen_rand_key
    public static unsafe void mgw(CEncryption * k, byte * Key)
    {
        // The loop index is a byte, which is enough for the fixed count of 16.
        byte j;

        // A null Key does nothing. Otherwise the caller's buffer must hold at least 16 bytes.
        if (Key != null)
        {
            // Draws 16 bytes into a managed array first, then copies them into the unmanaged key
            // buffer.
            byte[] randomBytes = new byte[16];
            using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                // RandomNumberGenerator.Create gives the platform's cryptographic generator, which
                // is disposed when the using block ends.
                rng.GetBytes(randomBytes);
            }
            j = 0;
	        // Copies exactly 16 bytes, j running from 0 to 15.
	        while (j < 16)
	        {
		        *(Key + j) = randomBytes[j];
		        j = (byte)(j + 1);
	        }
        }
    }

    // CErrEStd::ResetDataAfterReconnect
    public static unsafe void mha(CErrEStd * k, byte bResetAll)
    {
        // Resets the base through otv and ott with 0, then clears this type's own fields.
        // bResetAll does not change which steps run.
        otv((DtData*)k, 0);
        ott((DtData*)k, 0);
        // The 28 cleared bytes from 40 cover ErrClassID (40), Source (44) and the 20-byte
        // description at 46.
        memset((void *)((nint)k + 40), 0, 28u);
        // Hands the message pointer at 32 to owk, then clears it and the ushort size at 36, so
        // GetMsg then returns null.
        owk(0, (void*)*(int*)((nint)k + 32));
        *(int*)((nint)k + 32) = 0;
        *(short*)((nint)k + 36) = 0;
    }

    // CErrEStd::set_ErrClassID
    public static unsafe void mhb(CErrEStd * k, uint new_ErrClassID)
    {
        *(int *)((nint)k + 40) = (int)new_ErrClassID;
    }

    // CErrEStd::get_ErrClassID
    public static unsafe uint mhc(CErrEStd * k)
    {
        int s;
        // Reads ErrClassID, stored as an int and returned as uint without change of bits.
        s = *(int *)((nint)k + 40);
        return (uint)s;
    }

    // CErrEStd::get_Source
    public static unsafe ushort mhe(CErrEStd * k)
    {
        ushort s;
        // Reads the ushort at 44 that SerializedReplace sets through mhd.
        s = *(ushort*)((nint)k + 44);
        return s;
    }

    // CErrEStd::SetDescription
    public static unsafe void mhf(CErrEStd * k, sbyte * pBuf, ushort Length)
    {
        // Clears all 20 bytes first, so rejected input leaves an empty description rather than the
        // old one.
        memset((void *)((nint)k + 46), 0, 20u);
        // Length must be under 20, so at most 19 bytes are copied and at least one zero follows.
        // Length 5 copies 5 bytes and leaves 15 zeros; Length 20 or more leaves all 20 zero.
        if (pBuf != null && Length < 20u)
        {
            memcpy((void *)((nint)k + 46), (void*)pBuf, Length);
        }
    }

    // CErrEStd::GetDescription
    public static unsafe sbyte * mhg(CErrEStd * k, ushort * pSize)
    {
        // Always reports the full field size of 20, not the length of the text in it.
        if (pSize != null)
        {
            *(short *)pSize = 20;
        }
        nint s;
        // Returns the address of the inline 20-byte field at 46, so the caller reads the object's
        // storage directly.
        s = (nint)k + 46;
        return (sbyte *)s;
    }

    // CErrEStd::SetMsg
    public static unsafe void mhh(CErrEStd * k, byte * pBuf, ushort NumElements)
    {
        // Stores NumElements as the byte size at 36 before calling owl. Unlike the Unicode setter,
        // no terminator is added.
        if (pBuf != null)
        {
            *(ushort*)((nint)k + 36) = NumElements;
            *(int*)((nint)k + 32) = (int)owl(0, (void*)*(int*)((nint)k + 32), *(ushort*)((nint)k + 36));
            // If owl returns 0, nothing is copied but the size at 36 keeps NumElements.
            if (*(int*)((nint)k + 32) != 0)
            {
                // Copies exactly NumElements bytes.
                memcpy((void*)(nint)(*(int*)((nint)k + 32)), (void *)pBuf, *(ushort*)((nint)k + 36));
            }
        }
        else
        {
            *(short*)((nint)k + 36) = 0;
            // A null pBuf sets the size to 0, hands the old pointer to owk and clears it.
            owk(0, (void*)*(int*)((nint)k + 32));
            *(int*)((nint)k + 32) = 0;
        }
    }

    // CErrEStd::GetMsg
    public static unsafe byte * mhi(CErrEStd * k, ushort * pSize)
    {
        // *pSize is written only when a size is stored; with size 0 the caller's value stays as it
        // was.
        if (pSize != null && *(ushort*)((nint)k + 36) != 0)
        {
            *pSize = *(ushort*)((nint)k + 36);
        }
        int s;
        // Returns the pointer held at 32, or null when no message is set.
        s = *(int*)((nint)k + 32);
        return (byte*)(nint)s;
    }

    // CErrEStd::GetMyIDLength
    public static unsafe ushort mhj(CErrEStd * k)
    {
        // A fixed 100 for every CErrEStd.
        int s = 100;
        return (ushort)s;
    }

    // CErrEStd::get_StructLength
    public static unsafe uint mhk(CErrEStd * k)
    {
        uint s;
        // The length starts from a fixed 31.
        s = 31u;
        // Adds the message byte count plus 2. An 8-byte message gives 31 + 10 + 2 = 43.
        s = s + (*(ushort*)((nint)k + 36) + 2u);
        s = s + 2u;
        uint result;
        result = s;
        return result;
    }

    // CErrEStd::AddToMsg
    public static unsafe void mhl(CErrEStd * k, uint8QManager * QMgr)
    {
        uint index;
        // Writes ErrClassID (4 bytes) and then Source (2 bytes).
        owe(QMgr, (uint)(*(int*)((nint)k + 40)));
        owe(QMgr, *(ushort*)((nint)k + 44));
        index = 0u;
        while (index < 20u)
        {
            owe(QMgr, (byte)(*(sbyte*)((nint)k + 46 + (int)index)));
            index += 1u;
        }
    }

    // CErrEStd::SerializedReplace
    public static unsafe void mhr(CErrEStd * k, void * UserData, sbyte * sTag, int Len)
    {
        sbyte *cursor;
        byte *values;
        int i;

        i = 0;
        // Uses the same guard as the other SerializedReplace methods: tag pointer set, flag at 12
        // set, and text not starting with a line feed.
        if (*(int*)((nint)k + 24) != 0 && *(byte*)((nint)k + 12) != 0 && *sTag != 10)
        {
            nint curTag = (nint)(nuint)(uint)(*(int*)((nint)k + 24));
            if (curTag == (nint)k + 40)
            {
                // ErrClassID takes the parsed int cast to uint.
                mhb(k, (uint)atol(sTag));
            }
            else if (curTag == (nint)k + 44)
            {
                // Source takes the parsed int cast to ushort, through mhd.
                mhd(k, (ushort)atol(sTag));
            }
            else if (curTag == (nint)k + 46)
            {
                // Passes Len as the description length, so text of 20 or more characters leaves
                // the description empty.
                mhf(k, sTag, (ushort)Len);
            }
            else if (curTag == (nint)k + 32)
            {
                values = null;
                ushort count = default;
                // The element count comes from CalcArrayLength over the text. A buffer of that
                // many bytes is requested from owi.
                count = (ushort)CalcArrayLength(sTag, (uint)Len);
                values = (byte *)owi(0, count);
                if (values != null)
                {
                    cursor = sTag;
                    sbyte *start = sTag;
                    i = 0;
                    // Scans the text for ';'. Each separator ends one value, which atol parses
                    // from the start of that value. Text after the last ';' is not stored.
                    while (cursor < (sTag + Len))
                    {
                        if (*cursor == 59)
                        {
                            *(sbyte *)(values + i) = (sbyte)atol(start);
                            start = cursor + 1;
                            i += 1;
                        }
                        cursor += 1;
                    }
                }
                // Runs even when owi gave null: mhh then takes its null path and clears the
                // message instead of setting it.
                mhh(k, values, count);
                // mhh has copied the bytes into its own block, so the temporary array goes to owk.
                owk(0, (void *)values);
            }
        }
    }

    // CErrEStd::operator=
    public static unsafe void mhs(CErrEStd * k, CErrEStd * MyObjectSrc)
    {
    }

    // CError::ResetDataAfterReconnect
    public static unsafe void mhw(CError * k, byte bResetAll)
    {
        // Only otv is called here, not ott. bResetAll does not change the steps.
        otv((DtData*)k, 0);
        // The 28 cleared bytes from 32 cover ClassID (32), the description length (36) and the
        // 20-byte description at 38.
        memset((void *)((nint)k + 32), 0, 28u);
        // Hands the message pointer at 68 to owk and clears it.
        owk(0, (void*)*(int*)((nint)k + 68));
        *(int*)((nint)k + 68) = 0;
    }

    // CError::GetDescription
    public static unsafe ushort mhx(CError * k, sbyte * pBuf)
    {
        ushort s;
        // The returned value is the stored description length, not the number of bytes copied.
        s = *(ushort*)((nint)k + 36);
        if (pBuf != null)
        {
            // Copies the smaller of the stored length and 20 and adds no terminator. With a stored
            // length of 7, seven bytes are copied and 7 is returned.
            memcpy((void *)pBuf, (void *)((nint)k + 38), s < 20u ? s : 20u);
        }
        return s;
    }

    // CError::GetDescriptionLength
    public static unsafe ushort mhz(CError * k)
    {
        ushort s;
        // Reads the description length that SetDescription stored, at most 20.
        s = *(ushort*)((nint)k + 36);
        return s;
    }

    // CError::SetClassID
    public static unsafe void mia(CError * k, uint ClassID)
    {
        // Calls oua on the base with 1 before storing. SetDescription and SetMsg make the same
        // call.
        oua((DtData*)k, 1);
        *(int *)((nint)k + 32) = (int)ClassID;
    }

    // CError::GetClassID
    public static unsafe uint mib(CError * k)
    {
        int s;
        // Returns the stored ClassID as uint.
        s = *(int *)((nint)k + 32);
        return (uint)s;
    }

    // CError::SetDescription
    public static unsafe void mic(CError * k, sbyte * pDesc)
    {
        uint length;
        // oua is called even when pDesc is null, in which case the description is left unchanged.
        oua((DtData*)k, 1);
        if (pDesc != null)
        {
            // Measures the C string and clamps it to 20. "ABC" copies 3 bytes; a 30-character
            // string copies only its first 20.
            length = strlen(pDesc);
            if (length > 20u)
            {
                length = 20u;
            }
            // No terminator is written, and bytes past the new length keep older content. Readers
            // must use the length at 36.
            memcpy((void *)((nint)k + 38), (void*)pDesc, length);
            *(ushort*)((nint)k + 36) = (ushort)length;
        }
    }

    // CError::GetDescription
    public static unsafe sbyte * mid(CError * k)
    {
        nint s;
        // Returns the inline 20-byte field at 38. It is not terminated, so pair it with
        // GetDescriptionLength.
        s = (nint)k + 38;
        return (sbyte *)s;
    }

    // CError::SetMsg
    public static unsafe void mie(CError * k, byte * NewData, uint Size)
    {
        // Non-null data is copied into the block that owl returns for the old pointer at 68. The
        // size at 72 is updated only when that block is nonzero.
        if (NewData != null)
        {
            *(int*)((nint)k + 68) = (int)owl(0, (void*)*(int*)((nint)k + 68), Size);
            if (*(int*)((nint)k + 68) != 0)
            {
                memcpy((void*)(nint)(*(int*)((nint)k + 68)), (void *)NewData, Size);
                *(int*)((nint)k + 72) = (int)Size;
            }
            // oua is called on every non-null call, whether or not the copy happened.
            oua((DtData*)k, 1);
        }
        else
        {
            // Null data hands the pointer at 68 to owk and clears it.
            owk(0, (void*)*(int*)((nint)k + 68));
            *(int*)((nint)k + 68) = 0;
        }
    }

    // CError::GetMsg
    public static unsafe byte * mif(CError * k, uint * Size)
    {
        // Unlike CErrEStd::GetMsg, *Size is written even when it is zero.
        if (Size != null)
        {
            *(int *)Size = *(int*)((nint)k + 72);
        }
        int s;
        // Returns the message pointer at 68, or null.
        s = *(int*)((nint)k + 68);
        return (byte*)(nint)s;
    }

    // CError::IsLocal
    public static unsafe byte mig(CError * k)
    {
        // Returns 1 for every CError.
        int s = 1;
        return (byte)s;
    }

    // CError::IsRemote
    public static unsafe byte mih(CError * k)
    {
        // Returns 0 for every CError.
        int s = 0;
        return (byte)s;
    }

    // CError::get_StructLength
    public static unsafe uint mii(CError * k)
    {
        uint s;
        // The fixed 28 is the 2-byte prefix plus the 26 bytes AddToMsg writes (4 + 2 + 20), as
        // SerializeToBytes lays them out.
        s = 28u;
        if (*(int*)((nint)k + 68) != 0)
        {
            // Adds a 4-byte message length plus the message bytes. A 10-byte message gives 28 + 14
            // + 2 = 44.
            s = s + (uint)(*(int*)((nint)k + 72) + 4);
        }
        else
        {
            // With no message, only the 4-byte zero length is counted: 28 + 4 + 2 = 34.
            s = s + 4u;
        }
        // The final 2 is the CRC that SerializeToBytes appends.
        s = s + 2u;
        uint result;
        result = s;
        return result;
    }

    // CError::AddToMsg
    public static unsafe void mij(CError * k, uint8QManager * QMgr)
    {
        // Writes ClassID, the description length and all 20 description bytes: 26 bytes in a fixed
        // layout.
        owe(QMgr, (uint)(*(int*)((nint)k + 32)));
        owe(QMgr, *(ushort*)((nint)k + 36));
        ovz(QMgr, (byte*)((nint)k + 38), 20u);
    }

    // CError::SerializedCreate
    public static unsafe void mik(CError * k, uint8QManager * QMgr)
    {
        // Fills the fields in the same order and sizes that AddToMsg writes, so the two must
        // change together.
        owf(QMgr, (uint *)((nint)k + 32));
        owf(QMgr, (ushort *)((nint)k + 36));
        owa(QMgr, (byte*)((nint)k + 38), 20u);
    }

    // CError::SerializeToBytes
    public static unsafe byte mil(CError* k, uint8QManager* QMgr)
    {
        uint length;
        // Takes the queue position before anything is written, so the CRC covers the whole record
        // from its prefix on.
        byte *start = (byte *)owh(QMgr);
        // The prefix 26 equals the byte count AddToMsg writes next.
        owe(QMgr, (ushort)26);
        mij(k, QMgr);
        // Emits the message length and bytes, or a 4-byte zero when no message is set. This
        // matches the two branches of get_StructLength.
        if (*(int*)((nint)k + 68) != 0)
        {
            owe(QMgr, (uint)(*(int*)((nint)k + 72)));
            ovz(QMgr, (byte*)(nint)(*(int*)((nint)k + 68)), (uint)(*(int*)((nint)k + 72)));
        }
        else
        {
            owe(QMgr, 0u);
        }
        // The CRC is computed over owd(QMgr) - 2 bytes from start and is written after the
        // message.
        length = owd(QMgr) - 2u;
        owe(QMgr, CalculateCRC(start, length));
        int result = 1;
        // Always returns 1; write failures inside owe or ovz are not reported here.
        return (byte)result;
    }

    // CErrPGetError::ResetDataAfterReconnect
    public static unsafe void mit(CErrPGetError * k, byte bResetAll)
    {
        otv((DtData*)k, 0);
        ott((DtData*)k, 0);
        // The 8 cleared bytes from 32 cover ErrClassID (4), Source (2) and ErrCode (2).
        memset((void *)((nint)k + 32), 0, 8u);
    }

    // CErrPGetError::set_ErrClassID
    public static unsafe void miu(CErrPGetError * k, uint new_ErrClassID)
    {
        *(int *)((nint)k + 32) = (int)new_ErrClassID;
    }

    // CErrPGetError::get_ErrClassID
    public static unsafe uint miv(CErrPGetError * k)
    {
        int s;
        // Returns ErrClassID as uint.
        s = *(int *)((nint)k + 32);
        return (uint)s;
    }

    // CErrPGetError::set_Source
    public static unsafe void miw(CErrPGetError * k, ushort new_Source)
    {
        *(ushort *)((nint)k + 36) = new_Source;
    }

    // CErrPGetError::get_Source
    public static unsafe ushort mix(CErrPGetError * k)
    {
        ushort s;
        // Reads the ushort Source at 36.
        s = *(ushort*)((nint)k + 36);
        return s;
    }

    // CErrPGetError::set_ErrCode
    public static unsafe void miy(CErrPGetError * k, ushort new_ErrCode)
    {
        *(ushort *)((nint)k + 38) = new_ErrCode;
    }

    // CErrPGetError::get_ErrCode
    public static unsafe ushort miz(CErrPGetError * k)
    {
        ushort s;
        // Reads the ushort ErrCode at 38.
        s = *(ushort*)((nint)k + 38);
        return s;
    }

    // CErrPGetError::GetMyIDLength
    public static unsafe ushort mja(CErrPGetError * k)
    {
        // A fixed 100 for every CErrPGetError.
        int s = 100;
        return (ushort)s;
    }

    // CErrPGetError::get_StructLength
    public static unsafe uint mjb(CErrPGetError * k)
    {
        uint s;
        // The length starts from a fixed 13 and adds 2, so it is always 15 whatever the field
        // values.
        s = 13u;
        s = s + 2u;
        uint result;
        result = s;
        return result;
    }

    // CErrPGetError::AddToMsg
    public static unsafe void mjc(CErrPGetError * k, uint8QManager * QMgr)
    {
        // Writes ErrClassID, Source and ErrCode in offset order: 4 + 2 + 2 bytes.
        owe(QMgr, (uint)(*(int*)((nint)k + 32)));
        owe(QMgr, *(ushort*)((nint)k + 36));
        owe(QMgr, *(ushort*)((nint)k + 38));
    }

    // CErrPGetError::SerializedReplace
    public static unsafe void mji(CErrPGetError * k, void * UserData, sbyte * sTag, int Len)
    {
        // Uses the same guard as the other SerializedReplace methods, with three possible target
        // fields.
        if (*(int*)((nint)k + 24) != 0 && *(byte*)((nint)k + 12) != 0 && *sTag != 10)
        {
            nint curTag = (nint)(nuint)(uint)(*(int*)((nint)k + 24));
            if (curTag == (nint)k + 32)
            {
                // The parsed int becomes the uint ErrClassID.
                miu(k, (uint)atol(sTag));
            }
            else if (curTag == (nint)k + 36)
            {
                // The parsed int is truncated to ushort for Source.
                miw(k, (ushort)atol(sTag));
            }
            else if (curTag == (nint)k + 38)
            {
                // The parsed int is truncated to ushort for ErrCode.
                miy(k, (ushort)atol(sTag));
            }
        }
    }

    // CErrPGetError::operator=
    public static unsafe void mjj(CErrPGetError* k, CErrPGetError* MyObjectSrc)
    {
    }

    // CErrSvr::set_MyID
    public static unsafe void mjn(CErrSvr * k, uint NewID)
    {
        *(int *)((nint)k + 40) = (int)NewID;
    }

    // CErrSvr::get_MyID
    public static unsafe uint mjo(CErrSvr * k)
    {
        int s;
        // Returns the ID at 40, the only value AddToMsg writes for this type.
        s = *(int *)((nint)k + 40);
        return (uint)s;
    }

    // CErrSvr::SetMsg
    public static unsafe void mjp(CErrSvr * k, byte * NewData, uint Size)
    {
        // Non-null data is copied into the block that owl returns. The size at 36 is updated only
        // when that block is nonzero.
        if (NewData != null)
        {
            *(int*)((nint)k + 32) = (int)owl(0, (void*)*(int*)((nint)k + 32), Size);
            if (*(int*)((nint)k + 32) != 0)
            {
                memcpy((void*)(nint)(*(int*)((nint)k + 32)), (void *)NewData, Size);
                *(int*)((nint)k + 36) = (int)Size;
            }
        }
        else
        {
            // Null data hands the pointer at 32 to owk and clears it. SerializeToBytes then writes
            // a zero length.
            owk(0, (void*)*(int*)((nint)k + 32));
            *(int*)((nint)k + 32) = 0;
        }
    }

    // CErrSvr::GetMsg
    public static unsafe byte * mjq(CErrSvr * k, uint * Size)
    {
        // *Size is written whenever the pointer is non-null.
        if (Size != null)
        {
            *(int *)Size = *(int*)((nint)k + 36);
        }
        int s;
        // Returns the message pointer at 32, or null.
        s = *(int*)((nint)k + 32);
        return (byte*)(nint)s;
    }

    /// <summary>
    /// CErrSvr, read from bytes: the inverse of SerializeToBytes (mjv). The ID's byte count (4),
    /// the ID (SerializedCreate, mju), the message length and the message (SetMsg, mjp), then the
    /// CRC over all of them. Returns 1 when read, 0 (nothing changed) for another ID size or a CRC
    /// that does not match.
    /// </summary>
    public static unsafe byte mjr(CErrSvr * k, byte * pBuffer)
    {
        byte result = 0;
        // The first ushort must be 4, the ID size; any other value returns 0 with nothing changed.
        if (pBuffer != null && ReadInt16(pBuffer) == 4)
        {
            // The message length sits at offset 6, after the 2-byte prefix and the 4-byte ID.
            uint length = ReadInt32(pBuffer + 6);
            // The 16-bit CRC follows the message and is checked against the CRC of every byte
            // before it. With length 3, the message occupies 10 to 12, the CRC sits at 13, and 13
            // bytes are checked.
            if (ReadInt16(pBuffer + 10 + length) == CalculateCRC(pBuffer, 10u + length))
            {
                // A 24-byte stack area serves as the queue object, set over the 4 ID bytes at
                // offset 2 so that mju can read the ID from it.
                byte* queueBytes = stackalloc byte[24];
                ovw((uint8QManager*)queueBytes, pBuffer + 2, 4u, 1);
                mju(k, (uint8QManager*)queueBytes);
                // A zero length passes null, so mjp clears any stored message instead of copying.
                mjp(k, length > 0u ? pBuffer + 10 : null, length);
                result = 1;
            }
        }
        return result;
    }

    /// <summary>
    /// This overload ignores ClassID and returns 0 for every call.
    /// </summary>
    public static unsafe byte mjr(CErrSvr * k, uint ClassID)
    {
        int s = 0;
        return (byte)s;
    }

    // CErrSvr::get_StructLength
    public static unsafe uint mjs(CErrSvr * k)
    {
        uint s;
        // The fixed 6 is the 2-byte prefix plus the 4-byte ID.
        s = 6u;
        if (*(int*)((nint)k + 32) != 0)
        {
            // Adds the 4-byte length plus the message. A 3-byte message gives 6 + 7 + 2 = 15, the
            // same 10 + 3 + 2 bytes the reader walks.
            s = s + (uint)(*(int*)((nint)k + 36) + 4);
        }
        else
        {
            s = s + 4u;
        }
        // The final 2 is the CRC.
        s = s + 2u;
        uint result;
        result = s;
        return result;
    }

    // CErrSvr::AddToMsg
    public static unsafe void mjt(CErrSvr * k, uint8QManager * QMgr)
    {
        // Writes only the 4-byte ID; the message is appended by SerializeToBytes.
        owe(QMgr, (uint)(*(int*)((nint)k + 40)));
    }

    // CErrSvr::SerializedCreate
    public static unsafe void mju(CErrSvr * k, uint8QManager * QMgr)
    {
        // Reads the 4-byte ID back into offset 40, the counterpart of AddToMsg.
        owf(QMgr, (uint *)((nint)k + 40));
    }

    // CErrSvr::SerializeToBytes
    public static unsafe byte mjv(CErrSvr* k, uint8QManager* QMgr)
    {
        uint length;
        // Takes the start position before the prefix is written, so the CRC covers everything the
        // reader checks.
        byte *start = (byte *)owh(QMgr);
        // The prefix 4 is the ID's byte count, which the reader requires before it accepts the
        // buffer.
        owe(QMgr, (ushort)4);
        mjt(k, QMgr);
        // A message writes its length and bytes; no message writes a 4-byte zero, which the reader
        // turns back into a cleared message.
        if (*(int*)((nint)k + 32) != 0)
        {
            owe(QMgr, (uint)(*(int*)((nint)k + 36)));
            ovz(QMgr, (byte*)(nint)(*(int*)((nint)k + 32)), (uint)(*(int*)((nint)k + 36)));
        }
        else
        {
            owe(QMgr, 0u);
        }
        // The CRC is computed over owd(QMgr) - 2 bytes from start.
        length = owd(QMgr) - 2u;
        owe(QMgr, CalculateCRC(start, length));
        // Always returns 1.
        int result = 1;
        return (byte)result;
    }

    // CWACPMutex::`vector_deleting_destructor'
    public static unsafe void * mkc(CWACPMutex * k, uint s)
    {
        // omr runs on every call, whatever the flag.
        omr(k);
        // Bit 0 of s selects whether the object's memory is passed to free. Other bits are
        // ignored.
        if ((s & 1) != 0)
        {
            delete((void *)k);
        }
        CWACPMutex* p;
        // Returns k either way. After a free, the returned pointer must not be dereferenced.
        p = k;
        return (void *)p;
    }

    // CEthCommSvr::getSourceID
    public static unsafe sbyte * mkd(CEthCommSvr * k)
    {
        nint s;
        // Returns the inline 32-byte field at 8. It is zero-terminated only when the ID is shorter
        // than 32 bytes.
        s = (nint)k + 8;
        return (sbyte *)s;
    }

    // CEthCommSvr::setSourceID
    public static unsafe byte mke(CEthCommSvr * k, sbyte * pSourceID)
    {
        ushort length;
        byte success = 0;
        // A null ID returns 0 and leaves the field unchanged.
        if (pSourceID != null)
        {
            // Clears all 32 bytes first, so a shorter new ID leaves no trace of the old one.
            memset((void *)((nint)k + 8), 0, 32u);
            length = (ushort)strlen(pSourceID);
            // Clamps to 32 bytes. A 32-character ID fills the field with no trailing zero; longer
            // IDs are cut to their first 32 bytes.
            if (length > 32)
            {
                length = 32;
            }
            memcpy((void *)((nint)k + 8), (void*)pSourceID, length);
            // Returns 1 for any non-null input, including an ID that was cut short.
            success = 1;
        }
        byte result = success;
        return result;
    }

    // CEthCommSvr::getDestPort
    public static unsafe ushort mkf(CEthCommSvr * k)
    {
        ushort s;
        // Reads the destination port at 42, next to the listening port at 44.
        s = *(ushort*)((nint)k + 42);
        return s;
    }

    // CEthCommSvr::setDestPort
    public static unsafe byte mkg(CEthCommSvr* k, ushort NewPort)
    {
        // Any port value is accepted and 1 is always returned.
        byte success = 1;
        *(ushort*)((nint)k + 42) = NewPort;
        byte result = success;
        return result;
    }

    // CEthCommSvr::setListeningPort
    public static unsafe void mkh(CEthCommSvr * k, ushort NewPort)
    {
        *(ushort*)((nint)k + 44) = NewPort;
    }
}
