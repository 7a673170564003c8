/*
 * Provides AES block primitives that work in place on a 16-byte state, plus accessors for several
 * fixed-layout data records addressed by raw byte offsets. The AES helpers treat the state as four
 * contiguous 4-byte columns: LoadState fills it, SubBytes, MixColumns, AddRoundKey and their
 * inverses transform it, and StoreState copies it out. Each record type follows one pattern: Reset
 * clears the modified and valid flags through DtData and zeroes the payload that starts at byte
 * 32, setters and getters read fixed offsets, Pack emits the fields in layout order to a queue,
 * and OnXmlData routes parsed text to a setter. OnXmlData acts only when the int at byte 24 holds
 * the address of one of the record's fields and the byte at 12 is nonzero, so that state must be
 * set before text arrives.
 */
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module
{
    /// <summary>
    /// Rotates the four bytes one place left, so a word [a, b, c, d] becomes [b, c, d, a]; word
    /// must point to at least four writable bytes.
    /// </summary>
    public static unsafe void RotWord(byte* word)
    {
        // The first byte is saved because the next assignment overwrites it, and it must end up in
        // the last slot.
        byte first = *word;
        *word = word[1];
        word[1] = word[2];
        word[2] = word[3];
        word[3] = first;
    }

    /// <summary>
    /// Substitutes all 16 state bytes by running SubWord over each 4-byte column at byte offsets 0,
    /// 4, 8 and 12.
    /// </summary>
    public static unsafe void SubBytes(AesState* state)
    {
        for (int i = 0; i < 4; i++)
            SubWord((byte*)state + i * 4);
    }

    /// <summary>
    /// Undoes SubBytes column by column with InvSubWord, so it must see the same four 4-byte groups
    /// that SubBytes used.
    /// </summary>
    public static unsafe void InvSubBytes(AesState* state)
    {
        for (int i = 0; i < 4; i++)
            InvSubWord((byte*)state + i * 4);
    }

    /// <summary>
    /// Mixes each column in place. Take all as the XOR of the four bytes and Xtime as doubling in
    /// GF(2^8). Row 0 then becomes a0 ^ all ^ 2(a0 ^ a1), which equals 2a0 ^ 3a1 ^ a2 ^ a3, and the
    /// other rows follow the same rotated pattern.
    /// </summary>
    public static unsafe void MixColumns(AesState* state)
    {
        for (int i = 0; i < 4; i++)
        {
            byte* column = (byte*)state + i * 4;
            // outer, inner and all are taken from the original column before any byte is written,
            // so rows 1 and 3 use unchanged values even after earlier rows are rewritten.
            byte outer = (byte)(column[0] ^ column[3]);
            byte inner = (byte)(column[1] ^ column[2]);
            byte all = (byte)(outer ^ inner);
            // Each row reads only bytes that have not been overwritten yet. Row 0 reads column[1]
            // before row 1 replaces it, and row 2 reads column[3] before row 3 replaces it, so the
            // row order must stay as it is.
            column[0] = (byte)(column[0] ^ (all ^ Xtime((byte)(column[0] ^ column[1]))));
            column[1] = (byte)(column[1] ^ (all ^ Xtime(inner)));
            column[2] = (byte)(column[2] ^ (all ^ Xtime((byte)(column[2] ^ column[3]))));
            column[3] = (byte)(column[3] ^ (all ^ Xtime(outer)));
        }
    }

    /// <summary>
    /// Applies the inverse column mix by first building 9·all and adding 4·(a0 ^ a2) or 4·(a1 ^
    /// a3), then reusing the forward formula. Trace row 0 with MulBy4 and MulBy8 as those GF(2^8)
    /// products: a0 gets coefficient 1^9^4^2 = 14, a1 gets 9^2 = 11, a2 gets 9^4 = 13 and a3 gets
    /// 9. That is the inverse row 14, 11, 13, 9.
    /// </summary>
    public static unsafe void InvMixColumns(AesState* state)
    {
        for (int i = 0; i < 4; i++)
        {
            byte* column = (byte*)state + i * 4;
            byte outer = (byte)(column[0] ^ column[3]);
            byte inner = (byte)(column[1] ^ column[2]);
            byte odd = (byte)(outer ^ inner);
            // odd starts as all and becomes all ^ 8·all, that is 9·all, the term shared by every
            // output row.
            odd ^= MulBy8(odd);
            // even feeds rows 0 and 2, which take the extra 4·(a0 ^ a2). It must be computed
            // before odd is extended in the next step.
            byte even = (byte)(odd ^ MulBy4((byte)(column[0] ^ column[2])));
            // odd now gains 4·(a1 ^ a3) for rows 1 and 3.
            odd ^= MulBy4((byte)(column[1] ^ column[3]));
            column[0] = (byte)(column[0] ^ (even ^ Xtime((byte)(column[0] ^ column[1]))));
            column[1] = (byte)(column[1] ^ (odd ^ Xtime(inner)));
            column[2] = (byte)(column[2] ^ (even ^ Xtime((byte)(column[2] ^ column[3]))));
            column[3] = (byte)(column[3] ^ (odd ^ Xtime(outer)));
        }
    }

    /// <summary>
    /// XORs the 16 key bytes into the state byte by byte; applying the same round key twice
    /// restores the original state.
    /// </summary>
    public static unsafe void AddRoundKey(AesState* state, AesRoundKey* roundKey)
    {
        for (int j = 0; j < 4; ++j)
            for (int i = 0; i < 4; ++i)
                *((byte*)state + j * 4 + i) ^= *((byte*)roundKey + j * 4 + i);
    }

    /// <summary>
    /// Copies 16 input bytes into the state in order. index always equals j * 4 + i, so byte n of
    /// input lands at state byte n with no transposition.
    /// </summary>
    public static unsafe void LoadState(AesState* state, void* input)
    {
        int index = 0;
        for (int j = 0; j < 4; ++j)
            for (int i = 0; i < 4; ++i)
            {
                *((byte*)state + j * 4 + i) = ((byte*)input)[index];
                index++;
            }
    }

    /// <summary>
    /// Inverse of LoadState: writes the 16 state bytes to output in the same order, so LoadState
    /// followed by StoreState reproduces the input block.
    /// </summary>
    public static unsafe void StoreState(AesState* state, void* output)
    {
        int index = 0;
        for (int j = 0; j < 4; ++j)
            for (int i = 0; i < 4; ++i)
            {
                ((byte*)output)[index] = *((byte*)state + j * 4 + i);
                index++;
            }
    }

    /// <summary>
    /// Zeroes the int at byte offset 240 and returns the same pointer so construction can be
    /// chained; no other field is set here.
    /// </summary>
    [SpecialName]
    public static unsafe AESCrypt* AESCrypt_Construct(AESCrypt* pThis)
    {
        *((int*)pThis + 60) = 0;
        return pThis;
    }

    /// <summary>
    /// Clears the modified and valid flags, then zeroes bytes 32 through 39, which hold the four
    /// 16-bit fields voltage, current, level and status.
    /// </summary>
    public static unsafe void CBatteryDStd_Reset(CBatteryDStd* pThis, byte bResetAll)
    {
        DtData_SetModified((DtData*)pThis, 0);
        DtData_SetValid((DtData*)pThis, 0);
        memset((byte*)pThis + 32, 0, 8u);
    }

    /// <summary>
    /// Voltage is the signed 16-bit value at byte 32; the other battery fields are unsigned 16-bit
    /// values at bytes 34, 36 and 38.
    /// </summary>
    public static unsafe void CBatteryDStd_SetBatteryVoltage(CBatteryDStd* pThis, short new_BatteryVoltage)
    {
        *((short*)pThis + 16) = new_BatteryVoltage;
    }

    public static unsafe short CBatteryDStd_GetBatteryVoltage(CBatteryDStd* pThis)
    {
        return *((short*)pThis + 16);
    }

    public static unsafe void CBatteryDStd_SetBatteryCurrent(CBatteryDStd* pThis, ushort new_BatteryCurrent)
    {
        *((ushort*)pThis + 17) = new_BatteryCurrent;
    }

    public static unsafe ushort CBatteryDStd_GetBatteryCurrent(CBatteryDStd* pThis)
    {
        return *((ushort*)pThis + 17);
    }

    public static unsafe void CBatteryDStd_SetBatteryLevel(CBatteryDStd* pThis, ushort new_BatteryLevel)
    {
        *((ushort*)pThis + 18) = new_BatteryLevel;
    }

    public static unsafe ushort CBatteryDStd_GetBatteryLevel(CBatteryDStd* pThis)
    {
        return *((ushort*)pThis + 18);
    }

    public static unsafe void CBatteryDStd_SetBatteryStatus(CBatteryDStd* pThis, ushort new_BatteryStatus)
    {
        *((ushort*)pThis + 19) = new_BatteryStatus;
    }

    public static unsafe ushort CBatteryDStd_GetBatteryStatus(CBatteryDStd* pThis)
    {
        return *((ushort*)pThis + 19);
    }

    /// <summary>
    /// Returns a constant, independent of the record contents.
    /// </summary>
    public static unsafe ushort CBatteryDStd_GetVersion(CBatteryDStd* pThis)
    {
        return 100;
    }

    /// <summary>
    /// Returns a fixed 15 (13 plus 2), whatever the field values are.
    /// </summary>
    public static unsafe uint CBatteryDStd_GetSize(CBatteryDStd* pThis)
    {
        uint size = 13u;
        size = size + 2u;
        return size;
    }

    /// <summary>
    /// Emits the fields in layout order. QManager_Put is picked by the static type of each
    /// argument, so voltage goes through the short overload and the rest through ushort. Reordering
    /// these calls changes the packed layout.
    /// </summary>
    public static unsafe void CBatteryDStd_Pack(CBatteryDStd* pThis, uint8QManager* QMgr)
    {
        QManager_Put(QMgr, *((short*)pThis + 16));
        QManager_Put(QMgr, *((ushort*)pThis + 17));
        QManager_Put(QMgr, *((ushort*)pThis + 18));
        QManager_Put(QMgr, *((ushort*)pThis + 19));
    }

    /// <summary>
    /// Runs only when the int at byte 24 is nonzero, the byte at 12 is nonzero and the text does
    /// not start with a newline (10). The int at 24 is compared with the 32-bit address of each
    /// field to pick the setter.
    /// </summary>
    public static unsafe void CBatteryDStd_OnXmlData(CBatteryDStd* pThis, void* UserData, sbyte* sTag, int Len)
    {
        if (*((int*)pThis + 6) != 0 && *((byte*)pThis + 12) != 0 && *sTag != 10)
        {
            // Text is parsed with atol and then truncated to the field type: for example, "70000"
            // stored as current becomes 70000 - 65536 = 4464. A target address that matches no
            // field leaves the record unchanged.
            if (*((int*)pThis + 6) == (int)pThis + 32)
                CBatteryDStd_SetBatteryVoltage(pThis, (short)atol(sTag));
            else if (*((int*)pThis + 6) == (int)pThis + 34)
                CBatteryDStd_SetBatteryCurrent(pThis, (ushort)atol(sTag));
            else if (*((int*)pThis + 6) == (int)pThis + 36)
                CBatteryDStd_SetBatteryLevel(pThis, (ushort)atol(sTag));
            else if (*((int*)pThis + 6) == (int)pThis + 38)
                CBatteryDStd_SetBatteryStatus(pThis, (ushort)atol(sTag));
        }
    }

    public static unsafe void CBatteryDStd_CopyFrom(CBatteryDStd* pThis, CBatteryDStd* MyObjectSrc)
    {
    }

    /// <summary>
    /// Zeroes bytes 32 through 37: Enabled at 32, one padding byte at 33, and the two 16-bit unit
    /// fields at 34 and 36.
    /// </summary>
    public static unsafe void CBMICStd_Reset(CBMICStd* pThis, byte bResetAll)
    {
        DtData_SetModified((DtData*)pThis, 0);
        DtData_SetValid((DtData*)pThis, 0);
        memset((byte*)pThis + 32, 0, 6u);
    }

    public static unsafe void CBMICStd_SetEnabled(CBMICStd* pThis, byte new_Enabled)
    {
        *((byte*)pThis + 32) = new_Enabled;
    }

    public static unsafe byte CBMICStd_GetEnabled(CBMICStd* pThis)
    {
        return *((byte*)pThis + 32);
    }

    public static unsafe void CBMICStd_SetWeightDisplayUnits(CBMICStd* pThis, ushort new_WeightDisplayUnits)
    {
        *((ushort*)pThis + 17) = new_WeightDisplayUnits;
    }

    public static unsafe ushort CBMICStd_GetWeightDisplayUnits(CBMICStd* pThis)
    {
        return *((ushort*)pThis + 17);
    }

    public static unsafe void CBMICStd_SetHeightDisplayUnits(CBMICStd* pThis, ushort new_HeightDisplayUnits)
    {
        *((ushort*)pThis + 18) = new_HeightDisplayUnits;
    }

    public static unsafe ushort CBMICStd_GetHeightDisplayUnits(CBMICStd* pThis)
    {
        return *((ushort*)pThis + 18);
    }

    public static unsafe ushort CBMICStd_GetVersion(CBMICStd* pThis)
    {
        return 100;
    }

    /// <summary>
    /// Fixed 12 (10 plus 2), independent of the field values.
    /// </summary>
    public static unsafe uint CBMICStd_GetSize(CBMICStd* pThis)
    {
        uint size = 10u;
        size = size + 2u;
        return size;
    }

    /// <summary>
    /// Packs Enabled as a single byte, followed by the weight and height unit codes in layout
    /// order.
    /// </summary>
    public static unsafe void CBMICStd_Pack(CBMICStd* pThis, uint8QManager* QMgr)
    {
        QManager_Put(QMgr, *((byte*)pThis + 32));
        QManager_Put(QMgr, *((ushort*)pThis + 17));
        QManager_Put(QMgr, *((ushort*)pThis + 18));
    }

    /// <summary>
    /// Same dispatch as the battery record: the target addresses pThis + 32, + 34 and + 36 select
    /// Enabled, weight units and height units. Values above the field range are truncated by the
    /// casts.
    /// </summary>
    public static unsafe void CBMICStd_OnXmlData(CBMICStd* pThis, void* UserData, sbyte* sTag, int Len)
    {
        if (*((int*)pThis + 6) != 0 && *((byte*)pThis + 12) != 0 && *sTag != 10)
        {
            if (*((int*)pThis + 6) == (int)pThis + 32)
                CBMICStd_SetEnabled(pThis, (byte)atol(sTag));
            else if (*((int*)pThis + 6) == (int)pThis + 34)
                CBMICStd_SetWeightDisplayUnits(pThis, (ushort)atol(sTag));
            else if (*((int*)pThis + 6) == (int)pThis + 36)
                CBMICStd_SetHeightDisplayUnits(pThis, (ushort)atol(sTag));
        }
    }

    public static unsafe void CBMICStd_CopyFrom(CBMICStd* pThis, CBMICStd* MyObjectSrc)
    {
    }

    /// <summary>
    /// Zeroes the 32 bytes from 32 to 63, which covers the time at 32 and every field up to Method
    /// at 61.
    /// </summary>
    public static unsafe void CBMIDStd_Reset(CBMIDStd* pThis, byte bResetAll)
    {
        DtData_SetModified((DtData*)pThis, 0);
        DtData_SetValid((DtData*)pThis, 0);
        memset((byte*)pThis + 32, 0, 32u);
    }

    public static unsafe void CBMIDStd_SetStatus(CBMIDStd* pThis, ushort new_Status)
    {
        *((ushort*)pThis + 20) = new_Status;
    }

    public static unsafe ushort CBMIDStd_GetStatus(CBMIDStd* pThis)
    {
        return *((ushort*)pThis + 20);
    }

    /// <summary>
    /// Weight, height and body mass index are stored in int slots at bytes 44, 48 and 52. The
    /// uint-to-int cast keeps the bit pattern, so 3000000000 is read back unchanged by the getter.
    /// </summary>
    public static unsafe void CBMIDStd_SetWeight(CBMIDStd* pThis, uint new_Weight)
    {
        *((int*)pThis + 11) = (int)new_Weight;
    }

    public static unsafe uint CBMIDStd_GetWeight(CBMIDStd* pThis)
    {
        return (uint)*((int*)pThis + 11);
    }

    public static unsafe void CBMIDStd_SetHeight(CBMIDStd* pThis, uint new_Height)
    {
        *((int*)pThis + 12) = (int)new_Height;
    }

    public static unsafe uint CBMIDStd_GetHeight(CBMIDStd* pThis)
    {
        return (uint)*((int*)pThis + 12);
    }

    public static unsafe void CBMIDStd_SetBodyMassIndex(CBMIDStd* pThis, uint new_BodyMassIndex)
    {
        *((int*)pThis + 13) = (int)new_BodyMassIndex;
    }

    public static unsafe uint CBMIDStd_GetBodyMassIndex(CBMIDStd* pThis)
    {
        return (uint)*((int*)pThis + 13);
    }

    public static unsafe void CBMIDStd_SetExtStatus(CBMIDStd* pThis, ushort new_ExtStatus)
    {
        *((ushort*)pThis + 28) = new_ExtStatus;
    }

    public static unsafe ushort CBMIDStd_GetExtStatus(CBMIDStd* pThis)
    {
        return *((ushort*)pThis + 28);
    }

    public static unsafe void CBMIDStd_SetSource(CBMIDStd* pThis, ushort new_Source)
    {
        *((ushort*)pThis + 29) = new_Source;
    }

    public static unsafe ushort CBMIDStd_GetSource(CBMIDStd* pThis)
    {
        return *((ushort*)pThis + 29);
    }

    /// <summary>
    /// Mode and Method are single bytes at 60 and 61, directly after the 16-bit Source at 58.
    /// </summary>
    public static unsafe void CBMIDStd_SetMode(CBMIDStd* pThis, byte new_Mode)
    {
        *((byte*)pThis + 60) = new_Mode;
    }

    public static unsafe byte CBMIDStd_GetMode(CBMIDStd* pThis)
    {
        return *((byte*)pThis + 60);
    }

    public static unsafe void CBMIDStd_SetMethod(CBMIDStd* pThis, byte new_Method)
    {
        *((byte*)pThis + 61) = new_Method;
    }

    public static unsafe byte CBMIDStd_GetMethod(CBMIDStd* pThis)
    {
        return *((byte*)pThis + 61);
    }

    /// <summary>
    /// Returns 101, unlike the 100 of the battery and BMI settings records.
    /// </summary>
    public static unsafe ushort CBMIDStd_GetVersion(CBMIDStd* pThis)
    {
        return 101;
    }

    /// <summary>
    /// Fixed 35 (33 plus 2), independent of the field values.
    /// </summary>
    public static unsafe uint CBMIDStd_GetSize(CBMIDStd* pThis)
    {
        uint size = 33u;
        size = size + 2u;
        return size;
    }

    public static unsafe void CBMIDStd_Pack(CBMIDStd* pThis, uint8QManager* QMgr)
    {
        // The time at byte 32 goes first through DtData_PutTime; the remaining fields follow in
        // address order.
        DtData_PutTime((DtData*)pThis, QMgr, *(MOIB_TIME*)((byte*)pThis + 32));
        QManager_Put(QMgr, *((ushort*)pThis + 20));
        QManager_Put(QMgr, (uint)*((int*)pThis + 11));
        QManager_Put(QMgr, (uint)*((int*)pThis + 12));
        QManager_Put(QMgr, (uint)*((int*)pThis + 13));
        QManager_Put(QMgr, *((ushort*)pThis + 28));
        QManager_Put(QMgr, *((ushort*)pThis + 29));
        QManager_Put(QMgr, *((byte*)pThis + 60));
        QManager_Put(QMgr, *((byte*)pThis + 61));
    }

    public static unsafe void CBMIDStd_OnXmlData(CBMIDStd* pThis, void* UserData, sbyte* sTag, int Len)
    {
        if (*((int*)pThis + 6) != 0 && *((byte*)pThis + 12) != 0 && *sTag != 10)
        {
            // The time field has no setter, so xmltotime writes the parsed time straight into
            // bytes 32 onward. The other targets are 16-bit at 40, 56 and 58, 32-bit at 44, 48 and
            // 52, and 8-bit at 60 and 61.
            if (*((int*)pThis + 6) == (int)pThis + 32)
                xmltotime(sTag, (MOIB_TIME*)((byte*)pThis + 32));
            else if (*((int*)pThis + 6) == (int)pThis + 40)
                CBMIDStd_SetStatus(pThis, (ushort)atol(sTag));
            else if (*((int*)pThis + 6) == (int)pThis + 44)
                CBMIDStd_SetWeight(pThis, (uint)atol(sTag));
            else if (*((int*)pThis + 6) == (int)pThis + 48)
                CBMIDStd_SetHeight(pThis, (uint)atol(sTag));
            else if (*((int*)pThis + 6) == (int)pThis + 52)
                CBMIDStd_SetBodyMassIndex(pThis, (uint)atol(sTag));
            else if (*((int*)pThis + 6) == (int)pThis + 56)
                CBMIDStd_SetExtStatus(pThis, (ushort)atol(sTag));
            else if (*((int*)pThis + 6) == (int)pThis + 58)
                CBMIDStd_SetSource(pThis, (ushort)atol(sTag));
            else if (*((int*)pThis + 6) == (int)pThis + 60)
                CBMIDStd_SetMode(pThis, (byte)atol(sTag));
            else if (*((int*)pThis + 6) == (int)pThis + 61)
                CBMIDStd_SetMethod(pThis, (byte)atol(sTag));
        }
    }

    public static unsafe void CBMIDStd_CopyFrom(CBMIDStd* pThis, CBMIDStd* MyObjectSrc)
    {
    }

    /// <summary>
    /// Stores the return target in the int at byte 28, falling back to pThis itself when retObj is
    /// null, and stores retDepth in the int at byte 16. Both values are written as 32-bit ints.
    /// </summary>
    public static unsafe void DtData_SetReturnObject(DtData* pThis, void* retObj, uint retDepth)
    {
        void* target;
        if (retObj != null)
            target = retObj;
        else
            target = pThis;
        *((int*)pThis + 7) = (int)target;
        *((int*)pThis + 4) = (int)retDepth;
    }

    /// <summary>
    /// Always clears the flags and the 156 bytes from 208 to 363, which run from the time through
    /// EGain. Only a nonzero bResetAll also resets the two CColDWave records embedded at bytes 32
    /// and 120; with zero they keep their contents.
    /// </summary>
    public static unsafe void CCalDSpiro_Reset(CCalDSpiro* pThis, byte bResetAll)
    {
        DtData_SetModified((DtData*)pThis, 0);
        DtData_SetValid((DtData*)pThis, 0);
        memset((byte*)pThis + 208, 0, 156u);
        if (bResetAll != 0)
        {
            CColDWave_Reset((CColDWave*)((byte*)pThis + 32), 1);
            CColDWave_Reset((CColDWave*)((byte*)pThis + 120), 1);
        }
    }

    /// <summary>
    /// Clears the 64-byte (32 UTF-16 unit) name at 216 first, then copies only when 2 * Length &lt;
    /// 64. So at most 31 units fit, and at least one zero unit stays as a terminator. With Length
    /// 32 or a null buffer, the name is left empty.
    /// </summary>
    public static unsafe void CCalDSpiro_SetTransducerName(CCalDSpiro* pThis, ushort* pBuf, ushort Length)
    {
        memset((byte*)pThis + 216, 0, 64u);
        if (pBuf != null && 2 * Length < 64)
            memcpy((byte*)pThis + 216, pBuf, Length * 2u);
    }

    /// <summary>
    /// Returns the name buffer at byte 216 and reports its capacity of 32 units through pSize, not
    /// the length of the stored text.
    /// </summary>
    public static unsafe ushort* CCalDSpiro_GetTransducerName(CCalDSpiro* pThis, ushort* pSize)
    {
        if (pSize != null)
            *pSize = 32;
        return (ushort*)pThis + 108;
    }

    public static unsafe void CCalDSpiro_SetCalTransducerLot(CCalDSpiro* pThis, ushort new_CalTransducerLot)
    {
        *((ushort*)pThis + 140) = new_CalTransducerLot;
    }

    public static unsafe ushort CCalDSpiro_GetCalTransducerLot(CCalDSpiro* pThis)
    {
        return *((ushort*)pThis + 140);
    }

    /// <summary>
    /// Clears the 25-byte serial at 282, then copies only when Length &lt; 25, which leaves room
    /// for a zero terminator; longer input leaves the field empty.
    /// </summary>
    public static unsafe void CCalDSpiro_SetTransducerSerial(CCalDSpiro* pThis, sbyte* pBuf, ushort Length)
    {
        memset((byte*)pThis + 282, 0, 25u);
        if (pBuf != null && Length < 25u)
            memcpy((byte*)pThis + 282, pBuf, Length);
    }

    /// <summary>
    /// Reports the fixed capacity 25, not the stored length.
    /// </summary>
    public static unsafe sbyte* CCalDSpiro_GetTransducerSerial(CCalDSpiro* pThis, ushort* pSize)
    {
        if (pSize != null)
            *pSize = 25;
        return (sbyte*)pThis + 282;
    }

    public static unsafe void CCalDSpiro_SetSyringeVolume(CCalDSpiro* pThis, float new_SyringeVolume)
    {
        *((float*)pThis + 77) = new_SyringeVolume;
    }

    public static unsafe float CCalDSpiro_GetSyringeVolume(CCalDSpiro* pThis)
    {
        return *((float*)pThis + 77);
    }

    public static unsafe void CCalDSpiro_SetTemperature(CCalDSpiro* pThis, float new_Temperature)
    {
        *((float*)pThis + 78) = new_Temperature;
    }

    public static unsafe float CCalDSpiro_GetTemperature(CCalDSpiro* pThis)
    {
        return *((float*)pThis + 78);
    }

    public static unsafe void CCalDSpiro_SetHumidity(CCalDSpiro* pThis, float new_Humidity)
    {
        *((float*)pThis + 79) = new_Humidity;
    }

    public static unsafe float CCalDSpiro_GetHumidity(CCalDSpiro* pThis)
    {
        return *((float*)pThis + 79);
    }

    public static unsafe void CCalDSpiro_SetPressure(CCalDSpiro* pThis, float new_Pressure)
    {
        *((float*)pThis + 80) = new_Pressure;
    }

    public static unsafe float CCalDSpiro_GetPressure(CCalDSpiro* pThis)
    {
        return *((float*)pThis + 80);
    }

    /// <summary>
    /// Clears the three floats at 324 and copies when 4 * Length &lt;= 12, so all three slots may
    /// be used. Length 4 needs 16 bytes and leaves the array zeroed, as does a null buffer.
    /// </summary>
    public static unsafe void CCalDSpiro_SetInspiratoryValues(CCalDSpiro* pThis, float* pBuf, ushort Length)
    {
        memset((byte*)pThis + 324, 0, 12u);
        if (pBuf != null && 4 * Length <= 12u)
            memcpy((byte*)pThis + 324, pBuf, Length * 4u);
    }

    /// <summary>
    /// Returns a pointer to the three floats at byte 324 (float slot 81) and reports the fixed
    /// count 3.
    /// </summary>
    public static unsafe float* CCalDSpiro_GetInspiratoryValues(CCalDSpiro* pThis, ushort* pSize)
    {
        if (pSize != null)
            *pSize = 3;
        return (float*)pThis + 81;
    }

    /// <summary>
    /// Same rule as the inspiratory array, for the three floats at 336.
    /// </summary>
    public static unsafe void CCalDSpiro_SetExpiratoryValues(CCalDSpiro* pThis, float* pBuf, ushort Length)
    {
        memset((byte*)pThis + 336, 0, 12u);
        if (pBuf != null && 4 * Length <= 12u)
            memcpy((byte*)pThis + 336, pBuf, Length * 4u);
    }

    public static unsafe float* CCalDSpiro_GetExpiratoryValues(CCalDSpiro* pThis, ushort* pSize)
    {
        if (pSize != null)
            *pSize = 3;
        return (float*)pThis + 84;
    }

    public static unsafe void CCalDSpiro_SetIBTPS(CCalDSpiro* pThis, float new_IBTPS)
    {
        *((float*)pThis + 87) = new_IBTPS;
    }

    public static unsafe float CCalDSpiro_GetIBTPS(CCalDSpiro* pThis)
    {
        return *((float*)pThis + 87);
    }

    public static unsafe void CCalDSpiro_SetEBTPS(CCalDSpiro* pThis, float new_EBTPS)
    {
        *((float*)pThis + 88) = new_EBTPS;
    }

    public static unsafe float CCalDSpiro_GetEBTPS(CCalDSpiro* pThis)
    {
        return *((float*)pThis + 88);
    }

    public static unsafe void CCalDSpiro_SetIGain(CCalDSpiro* pThis, float new_IGain)
    {
        *((float*)pThis + 89) = new_IGain;
    }

    public static unsafe float CCalDSpiro_GetIGain(CCalDSpiro* pThis)
    {
        return *((float*)pThis + 89);
    }

    public static unsafe void CCalDSpiro_SetEGain(CCalDSpiro* pThis, float new_EGain)
    {
        *((float*)pThis + 90) = new_EGain;
    }

    public static unsafe float CCalDSpiro_GetEGain(CCalDSpiro* pThis)
    {
        return *((float*)pThis + 90);
    }

    public static unsafe ushort CCalDSpiro_GetVersion(CCalDSpiro* pThis)
    {
        return 200;
    }

    /// <summary>
    /// Unlike the other records, the size depends on content. It is 160 plus 2, plus each embedded
    /// record's DtData_GetSize with 4 added, for the records at bytes 32 and 120.
    /// </summary>
    public static unsafe uint CCalDSpiro_GetSize(CCalDSpiro* pThis)
    {
        uint size = 160u;
        size = size + (DtData_GetSize((DtData*)((byte*)pThis + 32)) + 4u);
        size = size + (DtData_GetSize((DtData*)((byte*)pThis + 120)) + 4u);
        size = size + 2u;
        return size;
    }

    /// <summary>
    /// Packs the time, then all 32 name units and all 25 serial bytes whatever text they hold, then
    /// the four scalar floats, the two three-float arrays and the four trailing floats. The loop
    /// counts must match the buffer capacities used by the setters.
    /// </summary>
    public static unsafe void CCalDSpiro_Pack(CCalDSpiro* pThis, uint8QManager* QMgr)
    {
        uint i = 0u;
        DtData_PutTime((DtData*)pThis, QMgr, *(MOIB_TIME*)((byte*)pThis + 208));
        i = 0u;
        while (i < 32u)
        {
            QManager_Put(QMgr, *(ushort*)((byte*)pThis + 216 + (int)(i * 2u)));
            ++i;
        }
        QManager_Put(QMgr, *((ushort*)pThis + 140));
        i = 0u;
        while (i < 25u)
        {
            // Serial characters are converted to byte so that the byte overload of QManager_Put is
            // used.
            QManager_Put(QMgr, (byte)*((sbyte*)pThis + 282 + (int)i));
            ++i;
        }
        QManager_Put(QMgr, *((float*)pThis + 77));
        QManager_Put(QMgr, *((float*)pThis + 78));
        QManager_Put(QMgr, *((float*)pThis + 79));
        QManager_Put(QMgr, *((float*)pThis + 80));
        i = 0u;
        while (i < 3u)
        {
            QManager_Put(QMgr, *(float*)((byte*)pThis + 324 + (int)(i * 4u)));
            ++i;
        }
        i = 0u;
        while (i < 3u)
        {
            QManager_Put(QMgr, *(float*)((byte*)pThis + 336 + (int)(i * 4u)));
            ++i;
        }
        QManager_Put(QMgr, *((float*)pThis + 87));
        QManager_Put(QMgr, *((float*)pThis + 88));
        QManager_Put(QMgr, *((float*)pThis + 89));
        QManager_Put(QMgr, *((float*)pThis + 90));
    }

    public static unsafe void CCalDSpiro_OnXmlData(CCalDSpiro* pThis, void* UserData, sbyte* sTag, int Len)
    {
        if (*((int*)pThis + 6) != 0 && *((byte*)pThis + 12) != 0 && *sTag != 10)
        {
            // Targets are compared with the field addresses at 208 (time), 216 (name), 280, 282,
            // 308 to 320, 324 and 336 (the arrays) and 348 to 360.
            if (*((int*)pThis + 6) == (int)pThis + 208)
                xmltotime(sTag, (MOIB_TIME*)((byte*)pThis + 208));
            else if (*((int*)pThis + 6) == (int)pThis + 216)
            {
                ushort* wideText = null;
                // The name text is widened into a temporary buffer of Len 16-bit units; if
                // allocation fails, the name is not changed. A Len over 31 makes the setter leave
                // the name empty.
                wideText = (ushort*)MemAlloc(0, (uint)(Len * 2));
                if (wideText != null)
                {
                    strtowcs(wideText, sTag, (uint)Len);
                    CCalDSpiro_SetTransducerName(pThis, wideText, (ushort)Len);
                }
                MemFree(0, wideText);
            }
            else if (*((int*)pThis + 6) == (int)pThis + 280)
                CCalDSpiro_SetCalTransducerLot(pThis, (ushort)atol(sTag));
            else if (*((int*)pThis + 6) == (int)pThis + 282)
                CCalDSpiro_SetTransducerSerial(pThis, sTag, (ushort)Len);
            else if (*((int*)pThis + 6) == (int)pThis + 308)
                CCalDSpiro_SetSyringeVolume(pThis, (float)atof(sTag));
            else if (*((int*)pThis + 6) == (int)pThis + 312)
                CCalDSpiro_SetTemperature(pThis, (float)atof(sTag));
            else if (*((int*)pThis + 6) == (int)pThis + 316)
                CCalDSpiro_SetHumidity(pThis, (float)atof(sTag));
            else if (*((int*)pThis + 6) == (int)pThis + 320)
                CCalDSpiro_SetPressure(pThis, (float)atof(sTag));
            else
            {
                // The array targets are handled in a nested block so that they can share the
                // Length local.
                ushort Length;
                if (*((int*)pThis + 6) == (int)pThis + 324)
                {
                    float* values = null;
                    // CalcArrayLength decides how many floats are allocated; the setter later
                    // rejects more than three.
                    Length = (ushort)CalcArrayLength(sTag, (uint)Len);
                    values = (float*)MemAlloc(0, Length * 4u);
                    if (values != null)
                    {
                        sbyte* cursor = sTag;
                        sbyte* start = sTag;
                        // Scans the Len bytes and parses a value at each ';' (59), reading from
                        // the start of the current item, so each value must be followed by ';'.
                        // For "1.5;2;0.25;" the loop stores 1.5, 2 and 0.25, and atof stops at the
                        // ';' itself.
                        for (int i = 0; cursor < sTag + Len; ++cursor)
                        {
                            if (*cursor == 59)
                            {
                                values[i] = (float)atof(start);
                                start = cursor + 1;
                                ++i;
                            }
                        }
                    }
                    // If allocation failed, values is null and the setter leaves the array zeroed.
                    CCalDSpiro_SetInspiratoryValues(pThis, values, Length);
                    MemFree(0, values);
                }
                else if (*((int*)pThis + 6) == (int)pThis + 336)
                {
                    float* values = null;
                    Length = (ushort)CalcArrayLength(sTag, (uint)Len);
                    values = (float*)MemAlloc(0, Length * 4u);
                    if (values != null)
                    {
                        sbyte* cursor = sTag;
                        sbyte* start = sTag;
                        for (int i = 0; cursor < sTag + Len; ++cursor)
                        {
                            if (*cursor == 59)
                            {
                                values[i] = (float)atof(start);
                                start = cursor + 1;
                                ++i;
                            }
                        }
                    }
                    // Same as the inspiratory branch, writing the floats at 336 instead.
                    CCalDSpiro_SetExpiratoryValues(pThis, values, Length);
                    MemFree(0, values);
                }
                else if (*((int*)pThis + 6) == (int)pThis + 348)
                    CCalDSpiro_SetIBTPS(pThis, (float)atof(sTag));
                else if (*((int*)pThis + 6) == (int)pThis + 352)
                    CCalDSpiro_SetEBTPS(pThis, (float)atof(sTag));
                else if (*((int*)pThis + 6) == (int)pThis + 356)
                    CCalDSpiro_SetIGain(pThis, (float)atof(sTag));
                else if (*((int*)pThis + 6) == (int)pThis + 360)
                    CCalDSpiro_SetEGain(pThis, (float)atof(sTag));
            }
        }
    }

    public static unsafe void CCalDSpiro_CopyFrom(CCalDSpiro* pThis, CCalDSpiro* MyObjectSrc)
    {
    }

    /// <summary>
    /// Zeroes bytes 32 through 35: BarcodeEnabled at 32, a padding byte, and ExternalPort at 34.
    /// </summary>
    public static unsafe void CClinicianCStd_Reset(CClinicianCStd* pThis, byte bResetAll)
    {
        DtData_SetModified((DtData*)pThis, 0);
        DtData_SetValid((DtData*)pThis, 0);
        memset((byte*)pThis + 32, 0, 4u);
    }

    public static unsafe void CClinicianCStd_SetBarcodeEnabled(CClinicianCStd* pThis, byte new_BarcodeEnabled)
    {
        *((byte*)pThis + 32) = new_BarcodeEnabled;
    }

    public static unsafe byte CClinicianCStd_GetBarcodeEnabled(CClinicianCStd* pThis)
    {
        return *((byte*)pThis + 32);
    }

    public static unsafe void CClinicianCStd_SetExternalPort(CClinicianCStd* pThis, ushort new_ExternalPort)
    {
        *((ushort*)pThis + 17) = new_ExternalPort;
    }

    public static unsafe ushort CClinicianCStd_GetExternalPort(CClinicianCStd* pThis)
    {
        return *((ushort*)pThis + 17);
    }

    public static unsafe ushort CClinicianCStd_GetVersion(CClinicianCStd* pThis)
    {
        return 100;
    }

    /// <summary>
    /// Fixed 10 (8 plus 2), independent of the field values.
    /// </summary>
    public static unsafe uint CClinicianCStd_GetSize(CClinicianCStd* pThis)
    {
        uint size = 8u;
        size = size + 2u;
        return size;
    }

    /// <summary>
    /// Packs BarcodeEnabled as one byte, then ExternalPort as 16 bits.
    /// </summary>
    public static unsafe void CClinicianCStd_Pack(CClinicianCStd* pThis, uint8QManager* QMgr)
    {
        QManager_Put(QMgr, *((byte*)pThis + 32));
        QManager_Put(QMgr, *((ushort*)pThis + 17));
    }

    /// <summary>
    /// Target pThis + 32 selects BarcodeEnabled and pThis + 34 selects ExternalPort. The same
    /// guards on bytes 24 and 12 and the newline check apply.
    /// </summary>
    public static unsafe void CClinicianCStd_OnXmlData(CClinicianCStd* pThis, void* UserData, sbyte* sTag, int Len)
    {
        if (*((int*)pThis + 6) != 0 && *((byte*)pThis + 12) != 0 && *sTag != 10)
        {
            if (*((int*)pThis + 6) == (int)pThis + 32)
                CClinicianCStd_SetBarcodeEnabled(pThis, (byte)atol(sTag));
            else if (*((int*)pThis + 6) == (int)pThis + 34)
                CClinicianCStd_SetExternalPort(pThis, (ushort)atol(sTag));
        }
    }

    public static unsafe void CClinicianCStd_CopyFrom(CClinicianCStd* pThis, CClinicianCStd* MyObjectSrc)
    {
    }

    /// <summary>
    /// Zeroes the 38 bytes from 32 to 69. This covers the 16-bit Status, ExtStatus and Source at
    /// 40, 42 and 44 and the Mode byte at 46.
    /// </summary>
    public static unsafe void CClinicianDStd_Reset(CClinicianDStd* pThis, byte bResetAll)
    {
        DtData_SetModified((DtData*)pThis, 0);
        DtData_SetValid((DtData*)pThis, 0);
        memset((byte*)pThis + 32, 0, 38u);
    }

    public static unsafe void CClinicianDStd_SetStatus(CClinicianDStd* pThis, ushort new_Status)
    {
        *((ushort*)pThis + 20) = new_Status;
    }

    public static unsafe ushort CClinicianDStd_GetStatus(CClinicianDStd* pThis)
    {
        return *((ushort*)pThis + 20);
    }

    public static unsafe void CClinicianDStd_SetExtStatus(CClinicianDStd* pThis, ushort new_ExtStatus)
    {
        *((ushort*)pThis + 21) = new_ExtStatus;
    }

    public static unsafe ushort CClinicianDStd_GetExtStatus(CClinicianDStd* pThis)
    {
        return *((ushort*)pThis + 21);
    }

    public static unsafe void CClinicianDStd_SetSource(CClinicianDStd* pThis, ushort new_Source)
    {
        *((ushort*)pThis + 22) = new_Source;
    }

    public static unsafe ushort CClinicianDStd_GetSource(CClinicianDStd* pThis)
    {
        return *((ushort*)pThis + 22);
    }

    /// <summary>
    /// Mode is one byte at 46, right after Source.
    /// </summary>
    public static unsafe void CClinicianDStd_SetMode(CClinicianDStd* pThis, byte new_Mode)
    {
        *((byte*)pThis + 46) = new_Mode;
    }

    public static unsafe byte CClinicianDStd_GetMode(CClinicianDStd* pThis)
    {
        return *((byte*)pThis + 46);
    }
}
