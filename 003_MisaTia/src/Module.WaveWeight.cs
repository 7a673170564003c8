internal partial class Module
{
	/// <summary>
	/// Handles text for a CWaveDStd element. It acts only when the int at byte offset 24 is
	/// non-zero, the byte at offset 12 is non-zero, and the text does not begin with a newline
	/// (10). The int at offset 24 holds an address. Comparing it with the addresses of this
	/// object's fields picks which field the text fills. Any other address leaves the object
	/// unchanged.
	/// </summary>
	public static unsafe void ooy(CWaveDStd* k, void* UserData, sbyte* sTag, int Len)
	{
		if (*((int*)k + 6) != 0 && *((byte*)k + 12) != 0 && *sTag != 10)
		{
			if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 38)
			{
				// Offset 38 takes the text as a number cut to 16 bits.
				ook(k, (ushort)atol(sTag));
			}
			else if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 40)
			{
				oom(k, (byte)atol(sTag));
			}
			else if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 32)
			{
				// Offset 32 takes a list of 16-bit values, each ended by ';' (59).
				sbyte* s;
				short* values = null;
				ushort NumElements = 0;
				sbyte* start;
				int index;
				// The buffer and the store loop are sized by this count, so at most NumElements
				// values are stored whatever the text holds.
				NumElements = (ushort)CalcArrayLength(sTag, (uint)Len);
				// Two bytes per short. If this returns null, the loop is skipped but ooo is still
				// called with a null pointer and the count.
				values = (short*)owi(null, (uint)NumElements * 2u);
				if (values != null)
				{
					s = sTag;
					start = sTag;
					index = 0;
					// The loop is bounded by both Len and the element count, so extra ';'
					// characters cannot write past the buffer. A value is stored only when its ';'
					// is reached, so text after the last ';' is ignored. For example, "5;-3;7;"
					// with a count of 3 stores 5, -3 and 7.
					for (; s < sTag + Len && index < NumElements; s = s + 1)
					{
						if (*s == 59)
						{
							*(short*)((byte*)values + index * 2) = (short)atol(start);
							// The next value starts just after the separator. atol reads from
							// there and stops at the following ';'.
							start = s + 1;
							index++;
						}
					}
				}
				ooo(k, values, NumElements);
				// Called after ooo has been given the values, so ooo must finish using the buffer
				// before this point.
				owk(null, values);
			}
		}
		return;
	}

	/// <summary>
	/// Does nothing; neither object is read or changed.
	/// </summary>
	public static unsafe void ooz(CWaveDStd* k, CWaveDStd* MyObjectSrc)
	{
		return;
	}

	/// <summary>
	/// Clears the DtData bit-field byte and source version, then zeroes the two bytes at 32 and 33
	/// (IsActive and DetectChannel).
	/// </summary>
	public static unsafe void opd(CWaveSampleCRPDetect* k, byte bResetAll)
	{
		otv((DtData*)k, 0);
		ott((DtData*)k, 0);
		memset((byte*)k + 32, 0, 2u);
		return;
	}

	public static unsafe void ope(CWaveSampleCRPDetect* k, byte new_IsActive)
	{
		*((byte*)k + 32) = new_IsActive;
		return;
	}

	public static unsafe byte opf(CWaveSampleCRPDetect* k)
	{
		byte value = *((byte*)k + 32);
		return value;
	}

	public static unsafe void opg(CWaveSampleCRPDetect* k, byte new_DetectChannel)
	{
		*((byte*)k + 33) = new_DetectChannel;
		return;
	}

	public static unsafe byte oph(CWaveSampleCRPDetect* k)
	{
		byte value = *((byte*)k + 33);
		return value;
	}

	/// <summary>
	/// Returns 100 for every object; k is not read.
	/// </summary>
	public static unsafe ushort opi(CWaveSampleCRPDetect* k)
	{
		int value = 100;
		return (ushort)value;
	}

	/// <summary>
	/// Returns 7 + 2 = 9 for every object.
	/// </summary>
	public static unsafe uint opj(CWaveSampleCRPDetect* k)
	{
		uint size = 0;
		size = 0 + 7u;
		size += 2u;
		uint result = size;
		return result;
	}

	public static unsafe void opk(CWaveSampleCRPDetect* k, uint8QManager* QMgr)
	{
		// The order of these owe calls fixes the order in which the fields are written to QMgr.
		owe(QMgr, *((byte*)k + 32));
		owe(QMgr, *((byte*)k + 33));
		return;
	}

	public static unsafe void opq(CWaveSampleCRPDetect* k, void* UserData, sbyte* sTag, int Len)
	{
		// Same guard and address dispatch as ooy, with fields at offsets 32 and 33.
		if (*((int*)k + 6) != 0 && *((byte*)k + 12) != 0 && *sTag != 10)
		{
			if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 32)
			{
				ope(k, (byte)atol(sTag));
			}
			else if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 33)
			{
				opg(k, (byte)atol(sTag));
			}
		}
		return;
	}

	public static unsafe void opr(CWaveSampleCRPDetect* k, CWaveSampleCRPDetect* MyObjectSrc)
	{
		return;
	}

	public static unsafe void opv(CWaveSampleCStd* k, byte bResetAll)
	{
		// Resets the header through otv and ott, then zeroes bytes 32 to 41. That covers IsActive,
		// SampleFrequency (34), SampleSize (36), SampleCount (38) and Channels (40).
		otv((DtData*)k, 0);
		ott((DtData*)k, 0);
		memset((byte*)k + 32, 0, 10u);
		return;
	}

	public static unsafe void opw(CWaveSampleCStd* k, byte new_IsActive)
	{
		*((byte*)k + 32) = new_IsActive;
		return;
	}

	public static unsafe byte opx(CWaveSampleCStd* k)
	{
		byte value = *((byte*)k + 32);
		return value;
	}

	public static unsafe void opy(CWaveSampleCStd* k, short new_SampleFrequency)
	{
		*(short*)((byte*)k + 34) = new_SampleFrequency;
		return;
	}

	public static unsafe short opz(CWaveSampleCStd* k)
	{
		short value = *(short*)((byte*)k + 34);
		return value;
	}

	public static unsafe void oqa(CWaveSampleCStd* k, byte new_SampleSize)
	{
		*((byte*)k + 36) = new_SampleSize;
		return;
	}

	public static unsafe byte oqb(CWaveSampleCStd* k)
	{
		byte value = *((byte*)k + 36);
		return value;
	}

	public static unsafe void oqc(CWaveSampleCStd* k, short new_SampleCount)
	{
		*(short*)((byte*)k + 38) = new_SampleCount;
		return;
	}

	public static unsafe short oqd(CWaveSampleCStd* k)
	{
		short value = *(short*)((byte*)k + 38);
		return value;
	}

	public static unsafe void oqe(CWaveSampleCStd* k, byte new_Channels)
	{
		*((byte*)k + 40) = new_Channels;
		return;
	}

	public static unsafe byte oqf(CWaveSampleCStd* k)
	{
		byte value = *((byte*)k + 40);
		return value;
	}

	public static unsafe ushort oqg(CWaveSampleCStd* k)
	{
		// Returns 100 for every object.
		int value = 100;
		return (ushort)value;
	}

	public static unsafe uint oqh(CWaveSampleCStd* k)
	{
		// Returns 12 + 2 = 14 for every object.
		uint size = 0;
		size = 0 + 12u;
		size += 2u;
		uint result = size;
		return result;
	}

	public static unsafe void oqi(CWaveSampleCStd* k, uint8QManager* QMgr)
	{
		// owe is picked by argument type, so bytes and shorts go out at their own widths: byte,
		// short, byte, short, byte.
		owe(QMgr, *((byte*)k + 32));
		owe(QMgr, *(short*)((byte*)k + 34));
		owe(QMgr, *((byte*)k + 36));
		owe(QMgr, *(short*)((byte*)k + 38));
		owe(QMgr, *((byte*)k + 40));
		return;
	}

	public static unsafe void oqo(CWaveSampleCStd* k, void* UserData, sbyte* sTag, int Len)
	{
		// Maps the address at offset 24 to one of the five fields. Each value is parsed with atol
		// and cut to that field's width.
		if (*((int*)k + 6) != 0 && *((byte*)k + 12) != 0 && *sTag != 10)
		{
			if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 32)
			{
				opw(k, (byte)atol(sTag));
			}
			else if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 34)
			{
				opy(k, (short)atol(sTag));
			}
			else if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 36)
			{
				oqa(k, (byte)atol(sTag));
			}
			else if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 38)
			{
				oqc(k, (short)atol(sTag));
			}
			else if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 40)
			{
				oqe(k, (byte)atol(sTag));
			}
		}
		return;
	}

	public static unsafe void oqp(CWaveSampleCStd* k, CWaveSampleCStd* MyObjectSrc)
	{
		return;
	}

	public static unsafe void oqt(CWaveSampleDStd* k, byte bResetAll)
	{
		// Zeroes the sequence number at offset 40. Then it hands the data pointer at offset 32 to
		// owk before clearing that pointer and the count at 36; clearing first would lose the
		// pointer.
		otv((DtData*)k, 0);
		ott((DtData*)k, 0);
		memset((byte*)k + 40, 0, 4u);
		owk(null, (void*)(*((int*)k + 8)));
		*((int*)k + 8) = 0;
		*(short*)((byte*)k + 36) = 0;
		return;
	}

	public static unsafe void oqu(CWaveSampleDStd* k, uint new_SequenceNumber)
	{
		*((int*)k + 10) = (int)new_SequenceNumber;
		return;
	}

	public static unsafe uint oqv(CWaveSampleDStd* k)
	{
		int value = *((int*)k + 10);
		return (uint)value;
	}

	/// <summary>
	/// With a buffer, stores NumElements at offset 36. It then replaces the pointer at 32 with
	/// owl's result for the old pointer and that size, and copies NumElements bytes only if the new
	/// pointer is non-zero. A null pBuf zeroes the count, passes the old pointer to owk and clears
	/// it.
	/// </summary>
	public static unsafe void oqw(CWaveSampleDStd* k, byte* pBuf, ushort NumElements)
	{
		if (pBuf != null)
		{
			*(ushort*)((byte*)k + 36) = NumElements;
			*((int*)k + 8) = (int)owl(null, (void*)(*((int*)k + 8)), *(ushort*)((byte*)k + 36));
			if (*((int*)k + 8) != 0)
			{
				memcpy((void*)(*((int*)k + 8)), pBuf, *(ushort*)((byte*)k + 36));
			}
		}
		else
		{
			*(short*)((byte*)k + 36) = 0;
			owk(null, (void*)(*((int*)k + 8)));
			*((int*)k + 8) = 0;
		}
		return;
	}

	/// <summary>
	/// *pSize is written only when pSize is non-null and the count is non-zero. With a zero count
	/// the caller's value is left as it was. The data pointer is returned in every case.
	/// </summary>
	public static unsafe byte* oqx(CWaveSampleDStd* k, ushort* pSize)
	{
		if (pSize != null && *(ushort*)((byte*)k + 36) != 0)
		{
			*pSize = *(ushort*)((byte*)k + 36);
		}
		byte* data = (byte*)(*((int*)k + 8));
		return data;
	}

	public static unsafe ushort oqy(CWaveSampleDStd* k)
	{
		int value = 100;
		return (ushort)value;
	}

	public static unsafe uint oqz(CWaveSampleDStd* k)
	{
		// 9 + count + 2 + 2. With 5 data bytes this gives 9 + 7 + 2 = 18.
		uint size = 0;
		size = 0 + 9u;
		size += (uint)(*(ushort*)((byte*)k + 36)) + 2u;
		size += 2u;
		uint result = size;
		return result;
	}

	public static unsafe void ora(CWaveSampleDStd* k, uint8QManager* QMgr)
	{
		// Writes the sequence number, then the count, then the data bytes one at a time.
		owe(QMgr, (uint)(*((int*)k + 10)));
		owe(QMgr, *(ushort*)((byte*)k + 36));
		// The pointer check stops the loop at once when no buffer is held, so only the two header
		// values are written.
		for (int i = 0; *((int*)k + 8) != 0 && i < *(ushort*)((byte*)k + 36); i++)
		{
			owe(QMgr, *((byte*)(*((int*)k + 8)) + i));
		}
		return;
	}

	public static unsafe void org(CWaveSampleDStd* k, void* UserData, sbyte* sTag, int Len)
	{
		// Same guard as ooy. Offset 40 takes the sequence number; offset 32 takes a ';'-ended list
		// of byte values.
		if (*((int*)k + 6) != 0 && *((byte*)k + 12) != 0 && *sTag != 10)
		{
			if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 40)
			{
				oqu(k, (uint)atol(sTag));
			}
			else if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 32)
			{
				sbyte* s;
				byte* values = null;
				ushort NumElements = 0;
				sbyte* start;
				int index;
				NumElements = (ushort)CalcArrayLength(sTag, (uint)Len);
				// One byte per element. A null result skips parsing, and oqw then gets null, which
				// clears the stored data.
				values = (byte*)owi(null, (uint)NumElements);
				if (values != null)
				{
					s = sTag;
					start = sTag;
					index = 0;
					for (; s < sTag + Len && index < NumElements; s = s + 1)
					{
						if (*s == 59)
						{
							*(values + index) = (byte)atol(start);
							start = s + 1;
							index++;
						}
					}
				}
				// oqw copies the values, so the temporary buffer can be handed to owk right after.
				oqw(k, values, NumElements);
				owk(null, values);
			}
		}
		return;
	}

	public static unsafe void orh(CWaveSampleDStd* k, CWaveSampleDStd* MyObjectSrc)
	{
		return;
	}

	public static unsafe void orl(CWeightCStd* k, byte bResetAll)
	{
		otv((DtData*)k, 0);
		ott((DtData*)k, 0);
		// Zeroes bytes 32 to 43, which hold Enabled, ManualWeight, WeightDisplayUnits (34),
		// WeightDefault (36) and ExternalPort (40).
		memset((byte*)k + 32, 0, 12u);
		return;
	}

	public static unsafe void orm(CWeightCStd* k, byte new_Enabled)
	{
		*((byte*)k + 32) = new_Enabled;
		return;
	}

	public static unsafe byte orn(CWeightCStd* k)
	{
		byte value = *((byte*)k + 32);
		return value;
	}

	public static unsafe void oro(CWeightCStd* k, byte new_ManualWeight)
	{
		*((byte*)k + 33) = new_ManualWeight;
		return;
	}

	public static unsafe byte orp(CWeightCStd* k)
	{
		byte value = *((byte*)k + 33);
		return value;
	}

	public static unsafe void orq(CWeightCStd* k, ushort new_WeightDisplayUnits)
	{
		*(ushort*)((byte*)k + 34) = new_WeightDisplayUnits;
		return;
	}

	public static unsafe ushort orr(CWeightCStd* k)
	{
		ushort value = *(ushort*)((byte*)k + 34);
		return value;
	}

	public static unsafe void ors(CWeightCStd* k, uint new_WeightDefault)
	{
		*((int*)k + 9) = (int)new_WeightDefault;
		return;
	}

	public static unsafe uint ort(CWeightCStd* k)
	{
		int value = *((int*)k + 9);
		return (uint)value;
	}

	public static unsafe void oru(CWeightCStd* k, ushort new_ExternalPort)
	{
		*(ushort*)((byte*)k + 40) = new_ExternalPort;
		return;
	}

	public static unsafe ushort orv(CWeightCStd* k)
	{
		ushort value = *(ushort*)((byte*)k + 40);
		return value;
	}

	public static unsafe ushort orw(CWeightCStd* k)
	{
		// Returns 103 for every object.
		int value = 103;
		return (ushort)value;
	}

	public static unsafe uint orx(CWeightCStd* k)
	{
		// Returns 15 + 2 = 17 for every object.
		uint size = 0;
		size = 0 + 15u;
		size += 2u;
		uint result = size;
		return result;
	}

	public static unsafe void ory(CWeightCStd* k, uint8QManager* QMgr)
	{
		// Writes byte, byte, ushort, uint, ushort, in offset order.
		owe(QMgr, *((byte*)k + 32));
		owe(QMgr, *((byte*)k + 33));
		owe(QMgr, *(ushort*)((byte*)k + 34));
		owe(QMgr, (uint)(*((int*)k + 9)));
		owe(QMgr, *(ushort*)((byte*)k + 40));
		return;
	}

	public static unsafe void ose(CWeightCStd* k, void* UserData, sbyte* sTag, int Len)
	{
		// Dispatches on the address at offset 24 to the five weight settings, parsed with atol and
		// cut to each field's width.
		if (*((int*)k + 6) != 0 && *((byte*)k + 12) != 0 && *sTag != 10)
		{
			if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 32)
			{
				orm(k, (byte)atol(sTag));
			}
			else if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 33)
			{
				oro(k, (byte)atol(sTag));
			}
			else if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 34)
			{
				orq(k, (ushort)atol(sTag));
			}
			else if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 36)
			{
				ors(k, (uint)atol(sTag));
			}
			else if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 40)
			{
				oru(k, (ushort)atol(sTag));
			}
		}
		return;
	}

	public static unsafe void osf(CWeightCStd* k, CWeightCStd* MyObjectSrc)
	{
		return;
	}

	public static unsafe void osj(CWeightDStd* k, byte bResetAll)
	{
		// Zeroes bytes 32 to 55: the time at 32, then Status, Weight, Stabilization, ExtStatus,
		// Mode, Method and Source.
		otv((DtData*)k, 0);
		ott((DtData*)k, 0);
		memset((byte*)k + 32, 0, 24u);
		return;
	}

	public static unsafe void osm(CWeightDStd* k, ushort new_Status)
	{
		*(ushort*)((byte*)k + 40) = new_Status;
		return;
	}

	public static unsafe ushort osn(CWeightDStd* k)
	{
		ushort value = *(ushort*)((byte*)k + 40);
		return value;
	}

	public static unsafe void oso(CWeightDStd* k, uint new_Weight)
	{
		*((int*)k + 11) = (int)new_Weight;
		return;
	}

	public static unsafe uint osp(CWeightDStd* k)
	{
		int value = *((int*)k + 11);
		return (uint)value;
	}

	public static unsafe void osq(CWeightDStd* k, byte new_Stabilization)
	{
		*((byte*)k + 48) = new_Stabilization;
		return;
	}

	public static unsafe byte osr(CWeightDStd* k)
	{
		byte value = *((byte*)k + 48);
		return value;
	}

	public static unsafe void oss(CWeightDStd* k, ushort new_ExtStatus)
	{
		*(ushort*)((byte*)k + 50) = new_ExtStatus;
		return;
	}

	public static unsafe ushort ost(CWeightDStd* k)
	{
		ushort value = *(ushort*)((byte*)k + 50);
		return value;
	}

	public static unsafe void osu(CWeightDStd* k, byte new_Mode)
	{
		*((byte*)k + 52) = new_Mode;
		return;
	}

	public static unsafe byte osv(CWeightDStd* k)
	{
		byte value = *((byte*)k + 52);
		return value;
	}

	public static unsafe void osw(CWeightDStd* k, byte new_Method)
	{
		*((byte*)k + 53) = new_Method;
		return;
	}

	public static unsafe byte osx(CWeightDStd* k)
	{
		byte value = *((byte*)k + 53);
		return value;
	}

	public static unsafe void osy(CWeightDStd* k, ushort new_Source)
	{
		*(ushort*)((byte*)k + 54) = new_Source;
		return;
	}

	public static unsafe ushort osz(CWeightDStd* k)
	{
		ushort value = *(ushort*)((byte*)k + 54);
		return value;
	}

	public static unsafe ushort ota(CWeightDStd* k)
	{
		// Returns 105 for every object.
		int value = 105;
		return (ushort)value;
	}

	public static unsafe uint otb(CWeightDStd* k)
	{
		// Returns 26 + 2 = 28 for every object.
		uint size = 0;
		size = 0 + 26u;
		size += 2u;
		uint result = size;
		return result;
	}

	public static unsafe void otc(CWeightDStd* k, uint8QManager* QMgr)
	{
		// The time at offset 32 goes first through oue, followed by the other fields in offset
		// order.
		oue((DtData*)k, QMgr, *((MOIB_TIME*)((byte*)k + 32)));
		owe(QMgr, *(ushort*)((byte*)k + 40));
		owe(QMgr, (uint)(*((int*)k + 11)));
		owe(QMgr, *((byte*)k + 48));
		owe(QMgr, *(ushort*)((byte*)k + 50));
		owe(QMgr, *((byte*)k + 52));
		owe(QMgr, *((byte*)k + 53));
		owe(QMgr, *(ushort*)((byte*)k + 54));
		return;
	}

	public static unsafe void oti(CWeightDStd* k, void* UserData, sbyte* sTag, int Len)
	{
		if (*((int*)k + 6) != 0 && *((byte*)k + 12) != 0 && *sTag != 10)
		{
			if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 32)
			{
				// The time field is filled by xmltotime straight from the text, not through atol.
				xmltotime(sTag, (MOIB_TIME*)((byte*)k + 32));
			}
			else if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 40)
			{
				osm(k, (ushort)atol(sTag));
			}
			else if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 44)
			{
				oso(k, (uint)atol(sTag));
			}
			else if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 48)
			{
				osq(k, (byte)atol(sTag));
			}
			else if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 50)
			{
				oss(k, (ushort)atol(sTag));
			}
			else if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 52)
			{
				osu(k, (byte)atol(sTag));
			}
			else if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 53)
			{
				osw(k, (byte)atol(sTag));
			}
			else if ((byte*)(uint)(*((int*)k + 6)) == (byte*)k + 54)
			{
				osy(k, (ushort)atol(sTag));
			}
		}
		return;
	}

	public static unsafe void otj(CWeightDStd* k, CWeightDStd* MyObjectSrc)
	{
		return;
	}

	public static uint MakeClassID(ushort Family, byte Genus, byte Species)
	{
		// Family fills bits 16 to 31, Genus bits 8 to 15 and Species bits 0 to 7. For example,
		// (23, 16, 0) gives 23*65536 + 16*256 = 1511424.
		int id = (int)Family << 16 | (int)Genus << 8 | (int)Species;
		return (uint)id;
	}

	public static ushort GetFamily(uint Id)
	{
		ushort family = (ushort)(Id >> 16);
		return family;
	}

	public static unsafe ushort GetFamily(byte* pBuf)
	{
		// Reads the family from a buffer as a big-endian pair: byte 0 is the high byte, so bytes 0
		// and 23 give 23.
		ushort family = (ushort)(*pBuf << 8 | *(pBuf + 1));
		return family;
	}

	public static byte GetGenus(uint Id)
	{
		byte genus = (byte)(Id >> 8);
		return genus;
	}

	public static unsafe byte GetGenus(byte* pBuf)
	{
		// In a buffer the genus is byte 2 and the species byte 3, the same order MakeClassID packs
		// them high to low.
		byte genus = *(pBuf + 2);
		return genus;
	}

	public static byte GetSpecies(uint Id)
	{
		byte species = (byte)Id;
		return species;
	}

	public static unsafe byte GetSpecies(byte* pBuf)
	{
		byte species = *(pBuf + 3);
		return species;
	}

	public static unsafe void otk(void* UserData, sbyte* Name)
	{
		// The second int of UserData is read as the current object's address, and ous is run on
		// that object.
		ous((DtData*)(*((int*)UserData + 1)), UserData, Name);
		return;
	}

	public static unsafe byte IsValidEnum(t_MsgEntry* msg_list, ushort msg_entry_count, ushort msg_id)
	{
		ushort i = 0;
		// Each entry is 8 bytes, with the message id as the ushort at its start. A linear scan
		// returns 1 on the first match; a count of 0 returns 0.
		while ((int)i < msg_entry_count)
		{
			if (msg_id == *(ushort*)((byte*)msg_list + (int)i * 8))
			{
				return 1;
			}
			i = (ushort)((int)i + 1);
		}
		return 0;
	}

	public static unsafe uint otm(DtData* k)
	{
		// The class ID is the int at byte offset 8. otn, otp and otr unpack it.
		int value = *((int*)k + 2);
		return (uint)value;
	}

	public static unsafe ushort otn(DtData* k)
	{
		ushort value = GetFamily((uint)(*((int*)k + 2)));
		return value;
	}

	public static unsafe void oto(DtData* k, ushort new_Family)
	{
		*((int*)k + 2) = (int)MakeClassID(new_Family, otp(k), otr(k));
		return;
	}

	public static unsafe byte otp(DtData* k)
	{
		byte value = GetGenus((uint)(*((int*)k + 2)));
		return value;
	}

	public static unsafe void otq(DtData* k, byte new_Genus)
	{
		*((int*)k + 2) = (int)MakeClassID(otn(k), new_Genus, otr(k));
		return;
	}

	public static unsafe byte otr(DtData* k)
	{
		byte value = GetSpecies((uint)(*((int*)k + 2)));
		return value;
	}

	public static unsafe void ots(DtData* k, byte new_Species)
	{
		*((int*)k + 2) = (int)MakeClassID(otn(k), otp(k), new_Species);
		return;
	}

	public static unsafe void ott(DtData* k, ushort new_SrcVersion)
	{
		*(short*)((byte*)k + 6) = (short)new_SrcVersion;
		return;
	}

	public static unsafe ushort otu(DtData* k)
	{
		ushort value = *(ushort*)((byte*)k + 6);
		return value;
	}

	public static unsafe void otv(DtData* k, byte new_DataBitField)
	{
		*((byte*)k + 4) = new_DataBitField;
		return;
	}

	public static unsafe byte otw(DtData* k)
	{
		byte value = *((byte*)k + 4);
		return value;
	}

	public static unsafe byte otx(DtData* k)
	{
		// Returns 128 when the dirty bit is set, not 1, so callers should test for non-zero.
		byte value = (byte)(*((byte*)k + 4) & 128);
		return value;
	}

	public static unsafe void oty(DtData* k, byte new_dirtyFlag)
	{
		// Any non-zero argument sets bit 7 and zero clears it. The other bits of the byte are
		// kept.
		if (new_dirtyFlag != 0)
		{
			*((sbyte*)k + 4) = (sbyte)(*((byte*)k + 4) | 128);
		}
		else
		{
			*((sbyte*)k + 4) = (sbyte)(*((byte*)k + 4) & 127);
		}
		return;
	}

	public static unsafe byte otz(DtData* k)
	{
		// Returns 64 when the valid bit is set, otherwise 0.
		byte value = (byte)(*((byte*)k + 4) & 64);
		return value;
	}

	public static unsafe void oua(DtData* k, byte new_validFlag)
	{
		// 191 is every bit but 64, so clearing leaves the dirty bit and the rest untouched.
		if (new_validFlag != 0)
		{
			*((sbyte*)k + 4) = (sbyte)(*((byte*)k + 4) | 64);
		}
		else
		{
			*((sbyte*)k + 4) = (sbyte)(*((byte*)k + 4) & 191);
		}
		return;
	}

	public static unsafe ushort oub(DtData* k)
	{
		// Returns 0 for every object; ouj and oul below do the same.
		int value = 0;
		return (ushort)value;
	}

	public static unsafe byte ouh(DtData* k, uint8QManager* QMgr)
	{
		// Returns 1 whatever QMgr holds; oui does the same.
		int value = 1;
		return (byte)value;
	}

	public static unsafe byte oui(DtData* k, uint8QManager* QMgr, uint Sz)
	{
		int value = 1;
		return (byte)value;
	}

	public static unsafe uint ouj(DtData* k)
	{
		int value = 0;
		return (uint)value;
	}

	public static unsafe uint oul(DtData* k, sbyte* buf)
	{
		int value = 0;
		return (uint)value;
	}

	public static unsafe byte oum(DtData* k, t_VersionEntry* pEntryList, ushort EntryCount, ushort MemberEnum)
	{
		byte result;
		// Each entry is 4 bytes: a minimum version at +0 and a maximum at +2. MemberEnum is
		// range-checked before the list is read. The source version must lie in [min, max]
		// inclusive, so entry {2, 5} accepts version 3 and rejects 6.
		if ((int)MemberEnum < EntryCount && otu(k) >= *(ushort*)((byte*)pEntryList + (int)MemberEnum * 4) && otu(k) <= *(ushort*)((byte*)pEntryList + (int)MemberEnum * 4 + 2))
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	public static unsafe byte oun(DtData* k, uint ClassID)
	{
		byte result = 0;
		// && binds tighter than ||. So family 23 matches only with a genus other than 16, while
		// family 92 or genus 18 match with any other parts. Four exact IDs match as well. For
		// example, (5, 18, 1) gives 1 and (23, 16, 0) gives 0.
		if (GetFamily(ClassID) == 23 && GetGenus(ClassID) != 16 || GetFamily(ClassID) == 92 || GetGenus(ClassID) == 18 || ClassID == MakeClassID(27, 0, 0) || ClassID == MakeClassID(1, 0, 0) || ClassID == MakeClassID(102, 0, 128) || ClassID == MakeClassID(108, 0, 255))
		{
			result = 1;
		}
		return result;
	}

	public static unsafe void our(DtData* k, void* UserData, sbyte* Name, sbyte** Atts)
	{
		*(int*)UserData = *(int*)UserData + 1;
		*((int*)k + 6) = 0;
		return;
	}

	public static unsafe void ous(DtData* k, void* UserData, sbyte* Name)
	{
		XMLParserData* parserData = (XMLParserData*)UserData;
		uint* depth = (uint*)parserData;
		*depth -= 1u;
		*((int*)k + 6) = 0;
		// When the depth drops below the value at offset 16, the current object in UserData is set
		// from offset 28, then offset 28 is set to k and offset 16 to 0.
		if ((uint)(*((int*)k + 4)) > *depth)
		{
			*((int*)parserData + 1) = *((int*)k + 7);
			*((int*)k + 7) = (int)k;
			*((int*)k + 4) = 0;
		}
		return;
	}

	public static unsafe void ouu(DtData* k, void* UserData, sbyte* sTag, int Len)
	{
		return;
	}

	public static unsafe void ouv(DtData* k, sbyte* pNewClassAttr)
	{
		*((int*)k + 5) = (int)owl(null, (void*)(*((int*)k + 5)), strlen(pNewClassAttr) + 1u);
		memset((void*)(*((int*)k + 5)), 0, strlen(pNewClassAttr) + 1u);
		memcpy((void*)(*((int*)k + 5)), (void*)pNewClassAttr, strlen(pNewClassAttr));
		return;
	}

	public static unsafe sbyte* ouw(DtData* k)
	{
		int value = *((int*)k + 5);
		return (sbyte*)value;
	}

	public static unsafe void oux(DtData* k)
	{
		// Hands the attribute buffer to owk and clears the pointer, so ouw returns null
		// afterwards.
		owk(null, (void*)(*((int*)k + 5)));
		*((int*)k + 5) = 0;
		return;
	}

	public static unsafe void* ouy(CWACPStack* k, uint P_1)
	{
		// Runs omz on k first. delete(k) follows only when bit 0 of P_1 is set. k is returned
		// either way. The methods down to ovu follow the same order, each with its own first call.
		omz(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CWACPStack*)k;
	}

	public static unsafe void* ouz(CFamilyStub* k, uint P_1)
	{
		mks(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFamilyStub*)k;
	}

	public static unsafe void* ova(CFmDEVICEStub* k, uint P_1)
	{
		// Same steps as ouy, with mnq as the first call.
		mnq(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmDEVICEStub*)k;
	}

	public static unsafe void* ovb(CFmMODULEStub* k, uint P_1)
	{
		moi(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmMODULEStub*)k;
	}

	public static unsafe void* ovc(CFmNIBPStub* k, uint P_1)
	{
		mou(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmNIBPStub*)k;
	}

	public static unsafe void* ovd(CFmTEMPStub* k, uint P_1)
	{
		mrt(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmTEMPStub*)k;
	}

	public static unsafe void* ove(CFmSPO2Stub* k, uint P_1)
	{
		mrn(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmSPO2Stub*)k;
	}

	public static unsafe void* ovf(CFmWEIGHTStub* k, uint P_1)
	{
		// Same steps as ouy, with msf as the first call.
		msf(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmWEIGHTStub*)k;
	}

	public static unsafe void* ovg(CFmHEIGHTStub* k, uint P_1)
	{
		moc(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmHEIGHTStub*)k;
	}

	public static unsafe void* ovh(CFmBODYMASSINDEXStub* k, uint P_1)
	{
		mne(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmBODYMASSINDEXStub*)k;
	}

	public static unsafe void* ovi(CFmRESPIRATIONStub* k, uint P_1)
	{
		mqj(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmRESPIRATIONStub*)k;
	}

	public static unsafe void* ovj(CFmPAINStub* k, uint P_1)
	{
		mpf(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmPAINStub*)k;
	}

	public static unsafe void* ovk(CFmCLINICIANStub* k, uint P_1)
	{
		mnk(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmCLINICIANStub*)k;
	}

	public static unsafe void* ovl(CFmPATIENTStub* k, uint P_1)
	{
		// Same steps as ouy, with mpl as the first call.
		mpl(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmPATIENTStub*)k;
	}

	public static unsafe void* ovm(CFmSESSIONStub* k, uint P_1)
	{
		mre(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmSESSIONStub*)k;
	}

	public static unsafe void* ovn(CFmRECORDStub* k, uint P_1)
	{
		mqd(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmRECORDStub*)k;
	}

	public static unsafe void* ovo(CFmBATTERYStub* k, uint P_1)
	{
		mmy(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmBATTERYStub*)k;
	}

	public static unsafe void* ovp(CFmPRINTERStub* k, uint P_1)
	{
		mpr(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmPRINTERStub*)k;
	}

	public static unsafe void* ovq(CFmERRORStub* k, uint P_1)
	{
		mnw(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmERRORStub*)k;
	}

	public static unsafe void* ovr(CFmNETWORKStub* k, uint P_1)
	{
		moo(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmNETWORKStub*)k;
	}

	public static unsafe void* ovs(CFmUIStub* k, uint P_1)
	{
		mrz(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmUIStub*)k;
	}

	public static unsafe void* ovt(CFmORDERStub* k, uint P_1)
	{
		mpa(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmORDERStub*)k;
	}

	public static unsafe void* ovu(CFmQUERYStub* k, uint P_1)
	{
		// Same steps as ouy, with mpx as the first call.
		mpx(k);
		if ((P_1 & 1) != 0)
		{
			delete(k);
		}
		return (CFmQUERYStub*)k;
	}
}
