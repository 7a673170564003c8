/*
 * Gives fixed-offset field access, a queue writer, size constants and tag-driven text parsing for
 * four record layouts: CSpiroCStd, CSpiroDStd, CSpO2DStd and CTempDStd. Every field lives at a
 * hard-coded byte offset from the object pointer k, so the setters, getters, the owe-based writers
 * (oce, odi, oem, ofo) and the tag handlers (ock, odo, oes) must all use the same offsets. A tag
 * handler finds its target field by comparing a field address stored at offset 24 with k plus each
 * known offset, and then calls that field's setter. The reset routines (ocp, odt, oex) zero a
 * contiguous byte range that covers a layout's fields.
 */
using DWORD = System.UInt32;
using UINT = System.UInt32;
using WORD = System.UInt16;

unsafe partial class Module
{
    /// <summary>
    /// Reads and writes the UINT at offset 72 of CSpiroCStd, four bytes wide, so the next field
    /// starts at 76; oce and ock use the same offset.
    /// </summary>
    public static unsafe void oag(CSpiroCStd* k, UINT new_PrintParams)
    {
        *(UINT*)((byte*)k + 72) = new_PrintParams;
    }

    public static unsafe UINT oah(CSpiroCStd* k)
    {
        UINT n = *(UINT*)((byte*)k + 72);
        return (n);
    }

    /// <summary>
    /// WORD at offset 76 takes two bytes, which puts the first of the byte flags at 78.
    /// </summary>
    public static unsafe void oai(CSpiroCStd* k, WORD new_PrintScale)
    {
        *(WORD*)((byte*)k + 76) = new_PrintScale;
    }

    public static unsafe WORD oaj(CSpiroCStd* k)
    {
        WORD n = *(WORD*)((byte*)k + 76);
        return (n);
    }

    /// <summary>
    /// The byte fields at offsets 78 through 84 are each a single unconverted byte; any value 0 to
    /// 255 is stored as given.
    /// </summary>
    public static unsafe void oak(CSpiroCStd* k, byte new_PrintATSInterp)
    {
        *((byte*)k + 78) = new_PrintATSInterp;
    }

    public static unsafe byte oal(CSpiroCStd* k)
    {
        byte n = *((byte*)k + 78);
        return (n);
    }

    public static unsafe void oam(CSpiroCStd* k, byte new_PrintLungAge)
    {
        *((byte*)k + 79) = new_PrintLungAge;
    }

    public static unsafe byte oan(CSpiroCStd* k)
    {
        byte n = *((byte*)k + 79);
        return (n);
    }

    public static unsafe void oao(CSpiroCStd* k, byte new_PrintUnconfirmedReport)
    {
        *((byte*)k + 80) = new_PrintUnconfirmedReport;
    }

    public static unsafe byte oap(CSpiroCStd* k)
    {
        byte n = *((byte*)k + 80);
        return (n);
    }

    public static unsafe void oaq(CSpiroCStd* k, byte new_PrintReviewedBy)
    {
        *((byte*)k + 81) = new_PrintReviewedBy;
    }

    public static unsafe byte oar(CSpiroCStd* k)
    {
        byte n = *((byte*)k + 81);
        return (n);
    }

    public static unsafe void oas(CSpiroCStd* k, byte new_PrintPatientCoop)
    {
        *((byte*)k + 82) = new_PrintPatientCoop;
    }

    public static unsafe byte oat(CSpiroCStd* k)
    {
        byte n = *((byte*)k + 82);
        return (n);
    }

    public static unsafe void oau(CSpiroCStd* k, byte new_PrintPatientEducation)
    {
        *((byte*)k + 83) = new_PrintPatientEducation;
    }

    public static unsafe byte oav(CSpiroCStd* k)
    {
        byte n = *((byte*)k + 83);
        return (n);
    }

    /// <summary>
    /// Offset 85 is skipped by these accessors, by oce and by ock, so the next WORD starts at the
    /// even offset 86.
    /// </summary>
    public static unsafe void oaw(CSpiroCStd* k, byte new_PrintEnableAuto)
    {
        *((byte*)k + 84) = new_PrintEnableAuto;
    }

    public static unsafe byte oax(CSpiroCStd* k)
    {
        byte n = *((byte*)k + 84);
        return (n);
    }

    /// <summary>
    /// WORD at offset 86, sent by oce between the byte at 84 and the byte at 88.
    /// </summary>
    public static unsafe void oay(CSpiroCStd* k, WORD new_CommAutoSend)
    {
        *(WORD*)((byte*)k + 86) = new_CommAutoSend;
    }

    public static unsafe WORD oaz(CSpiroCStd* k)
    {
        WORD n = *(WORD*)((byte*)k + 86);
        return (n);
    }

    /// <summary>
    /// The byte fields at offsets 88 through 95 are one per accessor pair; each setter overwrites
    /// exactly one byte.
    /// </summary>
    public static unsafe void oba(CSpiroCStd* k, byte new_PatientFirstNameEnabled)
    {
        *((byte*)k + 88) = new_PatientFirstNameEnabled;
    }

    public static unsafe byte obb(CSpiroCStd* k)
    {
        byte n = *((byte*)k + 88);
        return (n);
    }

    public static unsafe void obc(CSpiroCStd* k, byte new_PatientSecondLastNameEnabled)
    {
        *((byte*)k + 89) = new_PatientSecondLastNameEnabled;
    }

    public static unsafe byte obd(CSpiroCStd* k)
    {
        byte n = *((byte*)k + 89);
        return (n);
    }

    public static unsafe void obe(CSpiroCStd* k, byte new_PatientMiddleInitialEnabled)
    {
        *((byte*)k + 90) = new_PatientMiddleInitialEnabled;
    }

    public static unsafe byte obf(CSpiroCStd* k)
    {
        byte n = *((byte*)k + 90);
        return (n);
    }

    public static unsafe void obg(CSpiroCStd* k, byte new_PatientUseDOB)
    {
        *((byte*)k + 91) = new_PatientUseDOB;
    }

    public static unsafe byte obh(CSpiroCStd* k)
    {
        byte n = *((byte*)k + 91);
        return (n);
    }

    public static unsafe void obi(CSpiroCStd* k, byte new_PatientWeightEnabled)
    {
        *((byte*)k + 92) = new_PatientWeightEnabled;
    }

    public static unsafe byte obj(CSpiroCStd* k)
    {
        byte n = *((byte*)k + 92);
        return (n);
    }

    public static unsafe void obk(CSpiroCStd* k, byte new_PatientMedicationEnabled)
    {
        *((byte*)k + 93) = new_PatientMedicationEnabled;
    }

    public static unsafe byte obl(CSpiroCStd* k)
    {
        byte n = *((byte*)k + 93);
        return (n);
    }

    public static unsafe void obm(CSpiroCStd* k, byte new_PatientHistoryEnabled)
    {
        *((byte*)k + 94) = new_PatientHistoryEnabled;
    }

    public static unsafe byte obn(CSpiroCStd* k)
    {
        byte n = *((byte*)k + 94);
        return (n);
    }

    public static unsafe void obo(CSpiroCStd* k, byte new_PatientCommentsEnabled)
    {
        *((byte*)k + 95) = new_PatientCommentsEnabled;
    }

    public static unsafe byte obp(CSpiroCStd* k)
    {
        byte n = *((byte*)k + 95);
        return (n);
    }

    /// <summary>
    /// WORD at offset 96, two bytes, so the following byte fields begin at 98.
    /// </summary>
    public static unsafe void obq(CSpiroCStd* k, WORD new_TestProtocol)
    {
        *(WORD*)((byte*)k + 96) = new_TestProtocol;
    }

    public static unsafe WORD obr(CSpiroCStd* k)
    {
        WORD n = *(WORD*)((byte*)k + 96);
        return (n);
    }

    /// <summary>
    /// The byte fields at offsets 98 through 102 are the last ones; 102 is the final field that oce
    /// sends.
    /// </summary>
    public static unsafe void obs(CSpiroCStd* k, byte new_EnableAutomaticQualityCheck)
    {
        *((byte*)k + 98) = new_EnableAutomaticQualityCheck;
    }

    public static unsafe byte obt(CSpiroCStd* k)
    {
        byte n = *((byte*)k + 98);
        return (n);
    }

    public static unsafe void obu(CSpiroCStd* k, byte new_PrintQualityGrades)
    {
        *((byte*)k + 99) = new_PrintQualityGrades;
    }

    public static unsafe byte obv(CSpiroCStd* k)
    {
        byte n = *((byte*)k + 99);
        return (n);
    }

    public static unsafe void obw(CSpiroCStd* k, byte new_PatientSmokeYearsEnabled)
    {
        *((byte*)k + 100) = new_PatientSmokeYearsEnabled;
    }

    public static unsafe byte obx(CSpiroCStd* k)
    {
        byte n = *((byte*)k + 100);
        return (n);
    }

    public static unsafe void oby(CSpiroCStd* k, byte new_PatientPacksPerDayEnabled)
    {
        *((byte*)k + 101) = new_PatientPacksPerDayEnabled;
    }

    public static unsafe byte obz(CSpiroCStd* k)
    {
        byte n = *((byte*)k + 101);
        return (n);
    }

    public static unsafe void oca(CSpiroCStd* k, byte new_PrintPhysiciansComments)
    {
        *((byte*)k + 102) = new_PrintPhysiciansComments;
    }

    public static unsafe byte ocb(CSpiroCStd* k)
    {
        byte n = *((byte*)k + 102);
        return (n);
    }

    /// <summary>
    /// Returns the constant 107 no matter what k holds; k is never read.
    /// </summary>
    public static unsafe WORD occ(CSpiroCStd* k)
    {
        WORD residue = 107;
        return (residue);
    }

    /// <summary>
    /// Adds 75 and 2 to give 77; the result does not depend on k.
    /// </summary>
    public static unsafe DWORD ocd(CSpiroCStd* k)
    {
        DWORD size = 0;
        size = 75;
        size += 2;
        DWORD residue = size;
        return (residue);
    }

    /// <summary>
    /// Passes every field from offset 32 up to 102 to owe in ascending offset order, reading each
    /// at its own width (WORD, byte or UINT); anything that reads this output back has to follow
    /// the same order and widths. The local i only drives the loop over the 12-byte block.
    /// </summary>
    public static unsafe void oce(CSpiroCStd* k, uint8QManager* QMgr)
    {
        WORD i = 0;
        owe(QMgr, *(WORD*)((byte*)k + 32));
        owe(QMgr, *(WORD*)((byte*)k + 34));
        owe(QMgr, *(WORD*)((byte*)k + 36));
        owe(QMgr, *(WORD*)((byte*)k + 38));
        owe(QMgr, *(WORD*)((byte*)k + 40));
        owe(QMgr, *((byte*)k + 42));
        owe(QMgr, *((byte*)k + 43));
        owe(QMgr, *((byte*)k + 44));
        owe(QMgr, *((byte*)k + 45));
        owe(QMgr, *(WORD*)((byte*)k + 46));
        // The 12 bytes at offsets 48 to 59 are sent one at a time; each is read as sbyte and cast
        // back to byte, which leaves its bit pattern unchanged.
        for (i = 0; i < 12; i++)
        {
            owe(QMgr, (byte)*((sbyte*)k + 48 + i));
        }
        owe(QMgr, *((byte*)k + 60));
        owe(QMgr, *((byte*)k + 61));
        owe(QMgr, *(WORD*)((byte*)k + 62));
        owe(QMgr, *(UINT*)((byte*)k + 64));
        owe(QMgr, *(WORD*)((byte*)k + 68));
        owe(QMgr, *(WORD*)((byte*)k + 70));
        owe(QMgr, *(UINT*)((byte*)k + 72));
        owe(QMgr, *(WORD*)((byte*)k + 76));
        owe(QMgr, *((byte*)k + 78));
        owe(QMgr, *((byte*)k + 79));
        owe(QMgr, *((byte*)k + 80));
        owe(QMgr, *((byte*)k + 81));
        owe(QMgr, *((byte*)k + 82));
        owe(QMgr, *((byte*)k + 83));
        owe(QMgr, *((byte*)k + 84));
        owe(QMgr, *(WORD*)((byte*)k + 86));
        owe(QMgr, *((byte*)k + 88));
        owe(QMgr, *((byte*)k + 89));
        owe(QMgr, *((byte*)k + 90));
        owe(QMgr, *((byte*)k + 91));
        owe(QMgr, *((byte*)k + 92));
        owe(QMgr, *((byte*)k + 93));
        owe(QMgr, *((byte*)k + 94));
        owe(QMgr, *((byte*)k + 95));
        owe(QMgr, *(WORD*)((byte*)k + 96));
        owe(QMgr, *((byte*)k + 98));
        owe(QMgr, *((byte*)k + 99));
        owe(QMgr, *((byte*)k + 100));
        owe(QMgr, *((byte*)k + 101));
        owe(QMgr, *((byte*)k + 102));
    }

    /// <summary>
    /// Handles the text of one tag: the 32-bit value at offset 24 is turned into a pointer and
    /// compared with the address of each field, and parsing runs only when that pointer is non-null
    /// and the byte at offset 12 is nonzero. Numeric text goes through atol and is then cast to the
    /// field's width, so "300" sent to a byte field keeps the low byte: 300 minus 256 gives 44.
    /// </summary>
    public static unsafe void ock(CSpiroCStd* k, void* UserData, sbyte* sTag, int Len)
    {
        byte* xmltag = (byte*)(uint)*(int*)((byte*)k + 24);
        if (xmltag != null && *((byte*)k + 12) != 0)
        {
            // Text that starts with a newline is ignored, which leaves the field unchanged.
            if (*sTag == '\n') return;
            // Fields at offsets 32 through 70 are stored through the setters nyy to oae; from
            // offset 72 on, the setters are the ones defined above.
            if (xmltag == (byte*)k + 32)
            {
                nyy(k, (WORD)atol(sTag));
            }
            else if (xmltag == (byte*)k + 34)
            {
                nza(k, (WORD)atol(sTag));
            }
            else if (xmltag == (byte*)k + 36)
            {
                nzc(k, (WORD)atol(sTag));
            }
            else if (xmltag == (byte*)k + 38)
            {
                nze(k, (WORD)atol(sTag));
            }
            else if (xmltag == (byte*)k + 40)
            {
                nzg(k, (WORD)atol(sTag));
            }
            else if (xmltag == (byte*)k + 42)
            {
                nzi(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 43)
            {
                nzk(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 44)
            {
                nzm(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 45)
            {
                nzo(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 46)
            {
                nzq(k, (WORD)atol(sTag));
            }
            else if (xmltag == (byte*)k + 48)
            {
                // The 12-byte block at offset 48 receives the raw text and its length instead of
                // an atol result, so this is the one field in this handler that is not stored as a
                // number.
                nzs(k, sTag, (WORD)Len);
            }
            else if (xmltag == (byte*)k + 60)
            {
                nzu(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 61)
            {
                nzw(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 62)
            {
                nzy(k, (WORD)atol(sTag));
            }
            else if (xmltag == (byte*)k + 64)
            {
                oaa(k, (UINT)atol(sTag));
            }
            else if (xmltag == (byte*)k + 68)
            {
                oac(k, (WORD)atol(sTag));
            }
            else if (xmltag == (byte*)k + 70)
            {
                oae(k, (WORD)atol(sTag));
            }
            else if (xmltag == (byte*)k + 72)
            {
                oag(k, (UINT)atol(sTag));
            }
            else if (xmltag == (byte*)k + 76)
            {
                oai(k, (WORD)atol(sTag));
            }
            else if (xmltag == (byte*)k + 78)
            {
                oak(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 79)
            {
                oam(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 80)
            {
                oao(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 81)
            {
                oaq(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 82)
            {
                oas(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 83)
            {
                oau(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 84)
            {
                oaw(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 86)
            {
                oay(k, (WORD)atol(sTag));
            }
            else if (xmltag == (byte*)k + 88)
            {
                oba(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 89)
            {
                obc(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 90)
            {
                obe(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 91)
            {
                obg(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 92)
            {
                obi(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 93)
            {
                obk(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 94)
            {
                obm(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 95)
            {
                obo(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 96)
            {
                obq(k, (WORD)atol(sTag));
            }
            else if (xmltag == (byte*)k + 98)
            {
                obs(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 99)
            {
                obu(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 100)
            {
                obw(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 101)
            {
                oby(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 102)
            {
                oca(k, (byte)atol(sTag));
            }
        }
    }
    public static unsafe void ocl(CSpiroCStd* k, CSpiroCStd* MyObjectSrc)
    {
    }

    /// <summary>
    /// Calls otv and ott with 0 on the object viewed as DtData, then zeroes the spirometry fields;
    /// the three embedded wave objects are reset only when bResetAll is nonzero.
    /// </summary>
    public static unsafe void ocp(CSpiroDStd* k, byte bResetAll)
    {
        DtData* ptr = (DtData*)k;
        otv(ptr, 0);
        ott(ptr, 0);
        // 152 bytes starting at 168 run through offset 319, which clears the time at 168, both
        // effort fields, the 33-float buffer and everything up to the WORD at 316.
        memset((byte*)k + 168, (int)0, (UINT)152);
        if (bResetAll != 0)
        {
            // The embedded objects sit at offsets 32, 76 and 120, 44 bytes apart; the first two
            // are reset with ooj and the third with onj, each passed 1.
            ooj((CWaveDStd*)((byte*)k + 32), 1);
            ooj((CWaveDStd*)((byte*)k + 76), 1);
            onj((CWaveCStd*)((byte*)k + 120), 1);
        }
    }

    /// <summary>
    /// WORD at offset 176, followed by the single byte at 178; byte 179 is skipped, so the float
    /// buffer starts at 180.
    /// </summary>
    public static unsafe void ocs(CSpiroDStd* k, WORD new_EffortType)
    {
        *(WORD*)((byte*)k + 176) = new_EffortType;
    }

    public static unsafe WORD oct(CSpiroDStd* k)
    {
        WORD n = *(WORD*)((byte*)k + 176);
        return (n);
    }

    public static unsafe void ocu(CSpiroDStd* k, byte new_EffortNumber)
    {
        *((byte*)k + 178) = new_EffortNumber;
    }

    public static unsafe byte ocv(CSpiroDStd* k)
    {
        byte n = *((byte*)k + 178);
        return (n);
    }

    /// <summary>
    /// Copies up to 33 floats, 132 bytes, into the buffer at offset 180 after zeroing all of it, so
    /// a shorter input leaves zeros in the slots after it.
    /// </summary>
    public static unsafe void ocw(CSpiroDStd* k, float* pBuf, WORD Length)
    {
        memset((byte*)k + 180, (int)0, (UINT)132);
        if (pBuf != null)
        {
            // For example, Length 5 copies 20 bytes and slots 5 to 32 stay 0, while Length 34
            // needs 136 bytes, which is over 132, so nothing is copied and the whole buffer stays
            // zero; a null pBuf also leaves it zero.
            if (Length * sizeof(float) <= 132)
            {
                memcpy((byte*)k + 180, (void*)pBuf, (UINT)(Length * sizeof(float)));
            }
        }
    }

    /// <summary>
    /// Returns a pointer straight into the object rather than a copy, and reports the capacity 33
    /// (132 bytes divided by 4) through pSize when it is non-null.
    /// </summary>
    public static unsafe float* ocx(CSpiroDStd* k, WORD* pSize)
    {
        if (pSize != null)
        {
            *pSize = 33;
        }
        return (float*)((byte*)k + 180);
    }

    /// <summary>
    /// The byte fields at offsets 312 to 314 come right after the float buffer, which ends at 311;
    /// the WORD at 316 is the last field cleared by ocp.
    /// </summary>
    public static unsafe void ocy(CSpiroDStd* k, byte new_PostTest)
    {
        *((byte*)k + 312) = new_PostTest;
    }

    public static unsafe byte ocz(CSpiroDStd* k)
    {
        byte n = *((byte*)k + 312);
        return (n);
    }

    public static unsafe void oda(CSpiroDStd* k, byte new_ATSAcceptable)
    {
        *((byte*)k + 313) = new_ATSAcceptable;
    }

    public static unsafe byte odb(CSpiroDStd* k)
    {
        byte n = *((byte*)k + 313);
        return (n);
    }

    public static unsafe void odc(CSpiroDStd* k, byte new_Rank)
    {
        *((byte*)k + 314) = new_Rank;
    }

    public static unsafe byte odd(CSpiroDStd* k)
    {
        byte n = *((byte*)k + 314);
        return (n);
    }

    public static unsafe void ode(CSpiroDStd* k, WORD new_QualityMessage)
    {
        *(WORD*)((byte*)k + 316) = new_QualityMessage;
    }

    public static unsafe WORD odf(CSpiroDStd* k)
    {
        WORD n = *(WORD*)((byte*)k + 316);
        return (n);
    }

    /// <summary>
    /// Returns the constant 200 without reading k.
    /// </summary>
    public static unsafe WORD odg(CSpiroDStd* k)
    {
        WORD residue = 200;
        return (residue);
    }

    /// <summary>
    /// Starts from 153, adds each embedded object's oug value plus 4 for the three objects at 32,
    /// 76 and 120, then adds 2. For example, if each oug call returns 10, the result is 153 plus 14
    /// times 3 plus 2, which is 197.
    /// </summary>
    public static unsafe DWORD odh(CSpiroDStd* k)
    {
        DWORD size = 0;
        size = 153;
        size += (oug((DtData*)((byte*)k + 32)) + 4);
        size += (oug((DtData*)((byte*)k + 76)) + 4);
        size += (oug((DtData*)((byte*)k + 120)) + 4);
        size += 2;
        DWORD residue = size;
        return (residue);
    }

    /// <summary>
    /// Sends the time at offset 168 through oue first, then the effort WORD and byte, the 33 floats
    /// and the trailing fields, in that order.
    /// </summary>
    public static unsafe void odi(CSpiroDStd* k, uint8QManager* QMgr)
    {
        WORD i = 0;
        oue((DtData*)k, QMgr, *(MOIB_TIME*)((byte*)k + 168));
        owe(QMgr, *(WORD*)((byte*)k + 176));
        owe(QMgr, *((byte*)k + 178));
        // All 33 slots are always sent, including zeros left over after a shorter copy in ocw.
        for (i = 0; i < 33; i++)
        {
            owe(QMgr, *((float*)((byte*)k + 180) + i));
        }
        owe(QMgr, *((byte*)k + 312));
        owe(QMgr, *((byte*)k + 313));
        owe(QMgr, *((byte*)k + 314));
        owe(QMgr, *(WORD*)((byte*)k + 316));
    }

    /// <summary>
    /// Parses tag text into the CSpiroDStd fields using the same offset-24 pointer match and
    /// offset-12 gate as ock; the float buffer at 180 is the one field that takes a list.
    /// </summary>
    public static unsafe void odo(CSpiroDStd* k, void* UserData, sbyte* sTag, int Len)
    {
        float* pBuf = null;
        sbyte* p, q;
        int cnt = 0;
        byte* xmltag = (byte*)(uint)*(int*)((byte*)k + 24);
        if (xmltag != null && *((byte*)k + 12) != 0)
        {
            if (*sTag == '\n') return;
            // The time field is parsed by xmltotime straight into offset 168 instead of going
            // through a setter.
            if (xmltag == (byte*)k + 168)
            {
                xmltotime(sTag, (MOIB_TIME*)((byte*)k + 168));
            }
            else if (xmltag == (byte*)k + 176)
            {
                ocs(k, (WORD)atol(sTag));
            }
            else if (xmltag == (byte*)k + 178)
            {
                ocu(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 180)
            {
                pBuf = null;
                WORD pDestLen = 0;
                // The list text is first counted with CalcArrayLength, and a temporary buffer of
                // that many floats is requested from owi.
                pDestLen = (WORD)CalcArrayLength(sTag, (uint)Len);
                pBuf = (float*)owi(null, (uint)(pDestLen * sizeof(float)));
                if (pBuf != null)
                {
                    p = sTag;
                    q = sTag;
                    cnt = 0;
                    // Walks the text once; at each ';' the number that starts at q is converted
                    // with atof and stored, and q moves past the separator. cnt caps the stores at
                    // pDestLen, so "1.5;2;" fills two slots.
                    while (p < sTag + Len)
                    {
                        if (*p == ';' && cnt < pDestLen)
                        {
                            *(pBuf + cnt) = (float)atof(q);
                            q = p + 1;
                            cnt++;
                        }
                        p++;
                    }
                }
                // ocw copies the parsed values into the object, or leaves the buffer all zero when
                // pDestLen is over 33 or the allocation returned null; the temporary buffer is
                // then handed to owk.
                ocw(k, pBuf, pDestLen);
                owk(null, pBuf);
            }
            else if (xmltag == (byte*)k + 312)
            {
                ocy(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 313)
            {
                oda(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 314)
            {
                odc(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 316)
            {
                ode(k, (WORD)atol(sTag));
            }
        }
    }
    public static unsafe void odp(CSpiroDStd* k, CSpiroDStd* MyObjectSrc)
    {
    }

    /// <summary>
    /// Calls otv and ott with 0, then clears 20 bytes from offset 32, which covers the time at 32
    /// to 39 and every field from 40 through 51.
    /// </summary>
    public static unsafe void odt(CSpO2DStd* k, byte bResetAll)
    {
        DtData* ptr = (DtData*)k;
        otv(ptr, 0);
        ott(ptr, 0);
        memset((byte*)k + 32, (int)0, (UINT)20);
    }

    /// <summary>
    /// WORD fields sit at offsets 40 to 48 in steps of 2, followed by the bytes at 50 and 51.
    /// </summary>
    public static unsafe void odw(CSpO2DStd* k, WORD new_Status)
    {
        *(WORD*)((byte*)k + 40) = new_Status;
    }

    public static unsafe WORD odx(CSpO2DStd* k)
    {
        WORD n = *(WORD*)((byte*)k + 40);
        return (n);
    }

    public static unsafe void ody(CSpO2DStd* k, WORD new_Sat)
    {
        *(WORD*)((byte*)k + 42) = new_Sat;
    }

    public static unsafe WORD odz(CSpO2DStd* k)
    {
        WORD n = *(WORD*)((byte*)k + 42);
        return (n);
    }

    public static unsafe void oea(CSpO2DStd* k, WORD new_HR)
    {
        *(WORD*)((byte*)k + 44) = new_HR;
    }

    public static unsafe WORD oeb(CSpO2DStd* k)
    {
        WORD n = *(WORD*)((byte*)k + 44);
        return (n);
    }

    public static unsafe void oec(CSpO2DStd* k, WORD new_ExtStatus)
    {
        *(WORD*)((byte*)k + 46) = new_ExtStatus;
    }

    public static unsafe WORD oed(CSpO2DStd* k)
    {
        WORD n = *(WORD*)((byte*)k + 46);
        return (n);
    }

    public static unsafe void oee(CSpO2DStd* k, WORD new_Source)
    {
        *(WORD*)((byte*)k + 48) = new_Source;
    }

    public static unsafe WORD oef(CSpO2DStd* k)
    {
        WORD n = *(WORD*)((byte*)k + 48);
        return (n);
    }

    public static unsafe void oeg(CSpO2DStd* k, byte new_Mode)
    {
        *((byte*)k + 50) = new_Mode;
    }

    public static unsafe byte oeh(CSpO2DStd* k)
    {
        byte n = *((byte*)k + 50);
        return (n);
    }

    public static unsafe void oei(CSpO2DStd* k, byte new_Method)
    {
        *((byte*)k + 51) = new_Method;
    }

    public static unsafe byte oej(CSpO2DStd* k)
    {
        byte n = *((byte*)k + 51);
        return (n);
    }

    /// <summary>
    /// Returns the constant 100 without reading k.
    /// </summary>
    public static unsafe WORD oek(CSpO2DStd* k)
    {
        WORD residue = 100;
        return (residue);
    }

    /// <summary>
    /// Adds 25 and 2 to give 27, independent of k.
    /// </summary>
    public static unsafe DWORD oel(CSpO2DStd* k)
    {
        DWORD size = 0;
        size = 25;
        size += 2;
        DWORD residue = size;
        return (residue);
    }

    /// <summary>
    /// Sends the time at offset 32 through oue, then the five WORDs and the two bytes in ascending
    /// offset order.
    /// </summary>
    public static unsafe void oem(CSpO2DStd* k, uint8QManager* QMgr)
    {
        oue((DtData*)k, QMgr, *(MOIB_TIME*)((byte*)k + 32));
        owe(QMgr, *(WORD*)((byte*)k + 40));
        owe(QMgr, *(WORD*)((byte*)k + 42));
        owe(QMgr, *(WORD*)((byte*)k + 44));
        owe(QMgr, *(WORD*)((byte*)k + 46));
        owe(QMgr, *(WORD*)((byte*)k + 48));
        owe(QMgr, *((byte*)k + 50));
        owe(QMgr, *((byte*)k + 51));
    }

    /// <summary>
    /// Same gating and address matching as ock; the time at offset 32 goes through xmltotime and
    /// the other fields go through atol cast to their width.
    /// </summary>
    public static unsafe void oes(CSpO2DStd* k, void* UserData, sbyte* sTag, int Len)
    {
        byte* xmltag = (byte*)(uint)*(int*)((byte*)k + 24);
        if (xmltag != null && *((byte*)k + 12) != 0)
        {
            if (*sTag == '\n') return;
            if (xmltag == (byte*)k + 32)
            {
                xmltotime(sTag, (MOIB_TIME*)((byte*)k + 32));
            }
            else if (xmltag == (byte*)k + 40)
            {
                odw(k, (WORD)atol(sTag));
            }
            else if (xmltag == (byte*)k + 42)
            {
                ody(k, (WORD)atol(sTag));
            }
            else if (xmltag == (byte*)k + 44)
            {
                oea(k, (WORD)atol(sTag));
            }
            else if (xmltag == (byte*)k + 46)
            {
                oec(k, (WORD)atol(sTag));
            }
            else if (xmltag == (byte*)k + 48)
            {
                oee(k, (WORD)atol(sTag));
            }
            else if (xmltag == (byte*)k + 50)
            {
                oeg(k, (byte)atol(sTag));
            }
            else if (xmltag == (byte*)k + 51)
            {
                oei(k, (byte)atol(sTag));
            }
        }
    }
    public static unsafe void oet(CSpO2DStd* k, CSpO2DStd* MyObjectSrc)
    {
    }

    /// <summary>
    /// Same reset as odt: otv and ott with 0, then 20 zero bytes from offset 32, which also covers
    /// the float at 48 to 51.
    /// </summary>
    public static unsafe void oex(CTempDStd* k, byte bResetAll)
    {
        DtData* ptr = (DtData*)k;
        otv(ptr, 0);
        ott(ptr, 0);
        memset((byte*)k + 32, (int)0, (UINT)20);
    }

    /// <summary>
    /// WORD fields at offsets 40, 42 and 44, then the bytes at 46 and 47, so the float at 48 is
    /// four-byte aligned.
    /// </summary>
    public static unsafe void ofa(CTempDStd* k, WORD new_Status)
    {
        *(WORD*)((byte*)k + 40) = new_Status;
    }

    public static unsafe WORD ofb(CTempDStd* k)
    {
        WORD n = *(WORD*)((byte*)k + 40);
        return (n);
    }

    public static unsafe void ofc(CTempDStd* k, WORD new_ExtStatus)
    {
        *(WORD*)((byte*)k + 42) = new_ExtStatus;
    }

    public static unsafe WORD ofd(CTempDStd* k)
    {
        WORD n = *(WORD*)((byte*)k + 42);
        return (n);
    }

    public static unsafe void ofe(CTempDStd* k, WORD new_Source)
    {
        *(WORD*)((byte*)k + 44) = new_Source;
    }

    public static unsafe WORD off(CTempDStd* k)
    {
        WORD n = *(WORD*)((byte*)k + 44);
        return (n);
    }

    public static unsafe void ofg(CTempDStd* k, byte new_Mode)
    {
        *((byte*)k + 46) = new_Mode;
    }

    public static unsafe byte ofh(CTempDStd* k)
    {
        byte n = *((byte*)k + 46);
        return (n);
    }

    public static unsafe void ofi(CTempDStd* k, byte new_Method)
    {
        *((byte*)k + 47) = new_Method;
    }

    public static unsafe byte ofj(CTempDStd* k)
    {
        byte n = *((byte*)k + 47);
        return (n);
    }

    /// <summary>
    /// The float at offset 48 is the last field; it ends at byte 51, inside the range oex clears.
    /// </summary>
    public static unsafe void ofk(CTempDStd* k, float new_Temperature)
    {
        *(float*)((byte*)k + 48) = new_Temperature;
    }

    public static unsafe float ofl(CTempDStd* k)
    {
        float n = *(float*)((byte*)k + 48);
        return (n);
    }

    /// <summary>
    /// Returns the constant 100 without reading k.
    /// </summary>
    public static unsafe WORD ofm(CTempDStd* k)
    {
        WORD residue = 100;
        return (residue);
    }

    /// <summary>
    /// Adds 25 and 2 to give 27, the same value oel returns, independent of k.
    /// </summary>
    public static unsafe DWORD ofn(CTempDStd* k)
    {
        DWORD size = 0;
        size = 25;
        size += 2;
        DWORD residue = size;
        return (residue);
    }

    /// <summary>
    /// Sends the time at offset 32 through oue, then the three WORDs, the two bytes and finally the
    /// float, in ascending offset order.
    /// </summary>
    public static unsafe void ofo(CTempDStd* k, uint8QManager* QMgr)
    {
        oue((DtData*)k, QMgr, *(MOIB_TIME*)((byte*)k + 32));
        owe(QMgr, *(WORD*)((byte*)k + 40));
        owe(QMgr, *(WORD*)((byte*)k + 42));
        owe(QMgr, *(WORD*)((byte*)k + 44));
        owe(QMgr, *((byte*)k + 46));
        owe(QMgr, *((byte*)k + 47));
        owe(QMgr, *(float*)((byte*)k + 48));
    }
}
