/*
 * Reads and writes fields of fixed-layout native records through raw byte offsets from the pointer
 * k, with the same set of routines repeated for each record type: getters and setters, a reset
 * that clears the field area, a fixed-value query, a size sum, a serializer that pushes fields in
 * a set order through owe, and a text handler that parses a tag into whichever field the address
 * stored at offset 24 points to. An interchange object keeps a link table at offset 64. That table
 * holds a count and 65535 connection slots, and is searched by source ID string. A worker loop
 * repeatedly forwards arrivals and runs keep-alive work until the byte at offset 24 stops being 1.
 * A packet builder frames a payload and ends it with a CRC. Forwarding routines pass calls on to
 * the application object at offset 4 only when that pointer is non-null.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

internal partial class Module
{
	/// <summary>
	/// Offset 51 is one of the seven fields that muc serializes and that mui can parse into.
	/// </summary>
	public unsafe static void mtw(CHeightDStd* k, byte new_Method)
	{
		*(sbyte*)((long)k + 51L) = (sbyte)new_Method;
	}

	public unsafe static byte mtx(CHeightDStd* k)
	{
		byte b = *(byte*)((long)k + 51L);
		return b;
	}

	public unsafe static void mty(CHeightDStd* k, ushort new_Source)
	{
		*(short*)((long)k + 52L) = (short)new_Source;
	}

	public unsafe static ushort mtz(CHeightDStd* k)
	{
		ushort num = *(ushort*)((long)k + 52L);
		return num;
	}

	public unsafe static ushort mua(CHeightDStd* k)
	{
		return 104;
	}

	/// <summary>
	/// Ignores k and always returns 25 + 2 = 27. The size routines mwx (19), mxp (55), myf (11) and
	/// nap (10) have the same fixed shape.
	/// </summary>
	public unsafe static uint mub(CHeightDStd* k)
	{
		uint result = 0u;
		result = 25u;
		result += 2u;
		return result;
	}

	/// <summary>
	/// Writes the time at offset 32 first, then the fields at 40, 44, 48, 50, 51 and 52 in rising
	/// offset order with their own widths. Reordering these calls changes the byte stream placed in
	/// QMgr.
	/// </summary>
	public unsafe static void muc(CHeightDStd* k, uint8QManager* QMgr)
	{
		oue((DtData*)k, QMgr, *(MOIB_TIME*)((long)k + 32));
		owe(QMgr, *(ushort*)((long)k + 40));
		owe(QMgr, *(uint*)((long)k + 44));
		owe(QMgr, *(ushort*)((long)k + 48));
		owe(QMgr, *(byte*)((long)k + 50));
		owe(QMgr, *(byte*)((long)k + 51));
		owe(QMgr, *(ushort*)((long)k + 52));
	}

	/// <summary>
	/// The int at offset 24 holds the address of the field now being filled. Each branch compares
	/// it with k plus one field offset. Parsing happens only when that address is set, the byte at
	/// 12 is non-zero, and the tag does not begin with character 10. Values parsed with atol are
	/// truncated by the cast, so "70000" becomes 4464 for a ushort field.
	/// </summary>
	public unsafe static void mui(CHeightDStd* k, void* UserData, sbyte* sTag, int Len)
	{
		if (*(int*)((long)k + 24L) != 0 && (sbyte)(*(byte*)((long)k + 12L)) != 0 && *sTag != 10)
		{
			if (*(uint*)((long)k + 24L) == (long)k + 32L)
			{
				xmltotime(sTag, (MOIB_TIME*)((long)k + 32L));
			}
			else if (*(uint*)((long)k + 24L) == (long)k + 40L)
			{
				// Each offset routes the parsed value to the routine paired with it. mtw and mty
				// are the setters for offsets 51 and 52.
				mto(k, (ushort)atol(sTag));
			}
			else if (*(uint*)((long)k + 24L) == (long)k + 44L)
			{
				mtq(k, (uint)atol(sTag));
			}
			else if (*(uint*)((long)k + 24L) == (long)k + 48L)
			{
				mts(k, (ushort)atol(sTag));
			}
			else if (*(uint*)((long)k + 24L) == (long)k + 50L)
			{
				mtu(k, (byte)atol(sTag));
			}
			else if (*(uint*)((long)k + 24L) == (long)k + 51L)
			{
				mtw(k, (byte)atol(sTag));
			}
			else if (*(uint*)((long)k + 24L) == (long)k + 52L)
			{
				mty(k, (ushort)atol(sTag));
			}
		}
	}

	public unsafe static void muj(CHeightDStd* k, CHeightDStd* MyObjectSrc)
	{
	}

	/// <summary>
	/// Runs lpo on k, then frees k only when bit 0 of s is set. k is returned either way, so after
	/// a freeing call the result must not be dereferenced. muq follows the same pattern with oln.
	/// </summary>
	public unsafe static void* mum(CCommSvr* k, uint s)
	{
		lpo(k);
		if ((s & 1)!=0)
		{
			delete(k);
		}
		return k;
	}

	/// <summary>
	/// Worker loop. It holds the mutex at offset 20 for its whole run. It waits on the handle at
	/// 262216 before each pass, at most KeepAliveTick ms, and keeps going while the running flag at
	/// 24 equals 1. Each pass hands on the frames that came and runs the keep-alive timers.
	/// </summary>
	public unsafe static uint muo(void* pData)
	{
		CInterchange* ptr = (CInterchange*)pData;
		// Waits on the mutex with uint.MaxValue as the timeout. The first semaphore wait comes
		// before the flag is checked, so the first pass runs only after a signal or a
		// KeepAliveTick timeout.
		oms((CWACPMutex*)((long)ptr + 20L), uint.MaxValue);
		omx((CWACPSemaphore*)*(int*)((long)ptr + 262216L), KeepAliveTick);
		// mvc reads the byte at offset 24. Any value other than 1 ends the loop, but only after
		// the current wait returns.
		while (mvc(ptr) == 1)
		{
			muz(ptr);
			Interchange_KeepAlive(ptr);
			omx((CWACPSemaphore*)*(int*)((long)ptr + 262216L), KeepAliveTick);
		}
		// Releases the mutex taken before the loop and always reports 1.
		omt((CWACPMutex*)((long)ptr + 20L));
		return 1u;
	}

	public unsafe static void* muq(CWACPApp* k, uint s)
	{
		oln(k);
		if ((s & 1)!=0)
		{
			delete(k);
		}
		return k;
	}

	/// <summary>
	/// Nothing is dispatched unless the byte at offset 24 (the flag the worker loop tests) is
	/// non-zero. Option 0 passes only the low byte of DataVal as the count, so 300 becomes 44.
	/// Option 1 looks up pData as a source ID in the link table and calls lpt only when the pointer
	/// at 262212 and the found entry are both non-null. Option 2 delegates to mvi. Any other option
	/// returns 0.
	/// </summary>
	public unsafe static byte muy(CInterchange* k, ushort Option, void* pData, ushort DataVal)
	{
		byte result = 0;
		if ((sbyte)(*(byte*)((long)k + 24L)) != 0)
		{
			switch (Option)
			{
			case 0:
				result = mvh(k, (ConnArgs**)pData, ((byte)DataVal));
				break;
			case 1:
				if (*(int*)((long)k + 262212L) != 0)
				{
					ConnArgs* val = mwm((CLinkTable*)((long)k + 64L), (sbyte*)pData);
					if ((nint)val != 0L)
					{
						result = lpt((CCommSvr*)*(int*)((long)k + 262212L), val);
					}
				}
				break;
			case 2:
				result = mvi(k, (sbyte*)pData);
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Returns 0 whatever the arguments are.
	/// </summary>
	public unsafe static byte mva(CInterchange* k, ConnArgs** pConnList, byte NumConnections)
	{
		byte result = 0;
		return result;
	}

	public unsafe static byte mvc(CInterchange* k)
	{
		byte result = *(byte*)((long)k + 24L);
		return result;
	}

	public unsafe static void mvf(CInterchange* k)
	{
	}

	/// <summary>
	/// Because b is fixed at 0, only the 11-byte overhead branch runs. The layout is bytes 23, 1,
	/// 12, a 4-byte total size, a 2-byte port, the payload, then a 2-byte CRC (3+4+2+2 = 11). For
	/// Size 20, OutSize becomes 31 and the CRC covers the first 29 bytes, placed at offset 29. The
	/// sequence number and UUID are written only on the 17-byte branch.
	/// </summary>
	public unsafe static byte* GeneratePacket(uint* OutSize, short Port, short SequenceNum, int UUID, byte* pBuf, uint Size)
	{
		byte* ptr = null;
		byte* ptr2 = null;
		byte b = 0;
		if ((sbyte)(b) != 0)
		{
			*(int*)OutSize = (int)Size + 17;
		}
		else
		{
			*(int*)OutSize = (int)Size + 11;
		}
		// If owi yields null, null is returned while OutSize still holds the computed length.
		// Otherwise the caller receives the buffer from owi.
		ptr = (byte*)owi(0, *(uint*)OutSize);
		if (ptr != null)
		{
			ptr2 = ptr;
			byte* intPtr = ptr2;
			intPtr[0] = 23;
			intPtr = intPtr + 1;
			intPtr[0] = 1;
			intPtr = intPtr + 1;
			if ((sbyte)(b) != 0)
			{
				intPtr[0] = 3;
				intPtr = intPtr + 1;
			}
			else
			{
				intPtr[0] = 12;
				intPtr = intPtr + 1;
			}
			WriteInt32(intPtr, (uint)(*(int*)OutSize));
			intPtr = intPtr + 4;
			WriteInt16(intPtr, (ushort)Port);
			intPtr = intPtr + 2;
			if ((sbyte)(b) != 0)
			{
				WriteInt16(intPtr, (ushort)SequenceNum);
				intPtr = intPtr + 2;
				WriteInt32(intPtr, (uint)UUID);
				intPtr = intPtr + 4;
			}
			memcpy(intPtr, pBuf, Size);
			intPtr = intPtr + (int)Size;
			// After the payload, intPtr sits at OutSize - 2, so the CRC fills the last two bytes.
			// It is computed over everything before them.
			WriteInt16(intPtr, CalculateCRC(ptr2, (uint)((*(int*)OutSize) - 2)));
		}
		return ptr;
	}

	/// <summary>
	/// Acts only on an entry found by source ID whose byte at 61 equals 1. When lpv returns 1, the
	/// entry is reset: the bytes at 60 and 61 are cleared, the buffer at 64 is released, and the
	/// object at 76 is deleted if present. Each freed pointer is zeroed. The result is lpv's value,
	/// or 0 when the entry is missing or not flagged.
	/// </summary>
	public unsafe static byte mvi(CInterchange* k, sbyte* pSourceID)
	{
		ConnArgs* ptr = null;
		byte b = 0;
		ptr = null;
		ptr = mwm((CLinkTable*)((long)k + 64L), pSourceID);
		if ((nint)ptr != 0L && ((sbyte)(*(byte*)((long)ptr + 61L)) == 1))
		{
			b = lpv((CCommSvr*)*(int*)((long)k + 262212L), ptr);
			if ((b & 0xFF) == 1)
			{
				*(sbyte*)((long)ptr + 60L) = 0;
				*(sbyte*)((long)ptr + 61L) = 0;
				owk(0, (void*)*(int*)((long)ptr + 64L));
				*(int*)((long)ptr + 64L) = 0;
				if (*(int*)((long)ptr + 76L) != 0)
				{
					delete((void*)(*(int*)((long)ptr + 76L)));
					*(int*)((long)ptr + 76L) = 0;
				}
			}
		}
		else
		{
			b = 0;
		}
		byte result = b;
		return result;
	}

	/// <summary>
	/// The 84 bytes cleared from offset 38 cover the time at 38, the 36-element array at 46 through
	/// 117, and the fields at 118 and 120 (38 + 84 = 122). The heap string at 32 is released
	/// separately, and its pointer and byte length are zeroed.
	/// </summary>
	public unsafe static void mvm(CInterpDStd* k, byte bResetAll)
	{
		otv((DtData*)k, 0);
		ott((DtData*)k, 0);
		memset((CInterpDStd*)((long)k + 38L), 0, 84u);
		owk(0, (void*)*(int*)((long)k + 32L));
		*(int*)((long)k + 32L) = 0;
		*(short*)((long)k + 36L) = 0;
	}

	/// <summary>
	/// The array is cleared first, then filled only when Length * 2 is below 72. At most 35
	/// elements are copied, so a zero terminator always remains. With Length 36 the array is left
	/// all zeros.
	/// </summary>
	public unsafe static void mvp(CInterpDStd* k, ushort* pBuf, ushort Length)
	{
		memset((ushort*)((long)k + 46L), 0, 72u);
		if ((nint)pBuf != 0L)
		{
			if ((uint)(Length * 2) < 72)
			{
				memcpy((ushort*)((long)k + 46L), pBuf, ((uint)((Length) * 2)));
			}
		}
	}

	/// <summary>
	/// Reports the fixed capacity of 36 elements, not how many are in use.
	/// </summary>
	public unsafe static ushort* mvq(CInterpDStd* k, ushort* pSize)
	{
		if ((nint)pSize != 0L)
		{
			*(short*)pSize = 36;
		}
		return (ushort*)((long)k + 46L);
	}

	public unsafe static void mvr(CInterpDStd* k, ushort new_Algorithm)
	{
		*(short*)((long)k + 118L) = (short)new_Algorithm;
	}

	public unsafe static ushort mvs(CInterpDStd* k)
	{
		ushort num = *(ushort*)((long)k + 118L);
		return num;
	}

	public unsafe static void mvt(CInterpDStd* k, byte new_ReasonStatementsEnabled)
	{
		*(sbyte*)((long)k + 120L) = (sbyte)new_ReasonStatementsEnabled;
	}

	public unsafe static byte mvu(CInterpDStd* k)
	{
		byte result = *(byte*)((long)k + 120L);
		return result;
	}

	/// <summary>
	/// Keeps NumElements wide chars plus one zero terminator in a heap buffer at 32, with the byte
	/// size at 36 = (NumElements + 1) * 2. For 5 elements, 12 bytes are zeroed and 10 are copied.
	/// Counts of 32767 or more return early, so the size always fits in a ushort. A null pBuf
	/// releases the buffer and zeros both fields.
	/// </summary>
	public unsafe static void mvv(CInterpDStd* k, ushort* pBuf, ushort NumElements)
	{
		if ((nint)pBuf != 0L && NumElements >= ushort.MaxValue / 2)
			return;
		if ((nint)pBuf != 0L)
		{
			*(short*)((long)k + 36L) = (short)((NumElements + 1) * 2);
			*(int*)((long)k + 32L) = (int)owl(0, (void*)*(int*)((long)k + 32L), *(ushort*)((long)k + 36L));
			if ((nint)(*(int*)((long)k + 32L)) != 0L)
			{
				memset((void*)(*(int*)((long)k + 32L)), 0, *(ushort*)((long)k + 36L));
				memcpy((void*)(*(int*)((long)k + 32L)), pBuf, ((uint)(*(ushort*)((long)k + 36L) - 2)));
			}
		}
		else
		{
			*(short*)((long)k + 36L) = 0;
			owk(0, (void*)*(int*)((long)k + 32L));
			*(int*)((long)k + 32L) = 0;
		}
	}

	/// <summary>
	/// The element count excludes the terminator: 12 bytes gives 12 / 2 - 1 = 5. pSize is left
	/// untouched when the stored length is 0. The returned pointer is null when nothing is held.
	/// </summary>
	public unsafe static ushort* mvw(CInterpDStd* k, ushort* pSize)
	{
		if ((nint)pSize != 0L)
		{
			if (*(ushort*)((long)k + 36L) != 0)
			{
				*(short*)pSize = ((short)((*(ushort*)((long)k + 36L) / 2u) - 1));
			}
		}
		int intPtr = *(int*)((long)k + 32L);
		return (ushort*)intPtr;
	}

	public unsafe static ushort mvx(CInterpDStd* k)
	{
		return 200;
	}

	/// <summary>
	/// Adds 88, the stored byte length + 2, and 2. A 12-byte string gives 104 and an empty one
	/// gives 92.
	/// </summary>
	public unsafe static uint mvy(CInterpDStd* k)
	{
		uint result = 0u;
		result = 88u;
		result += (uint)((*(ushort*)((long)k + 36L)) + 2);
		result += 2u;
		return result;
	}

	/// <summary>
	/// Writes the time, then the 36 array elements one at a time, then the fields at 118 and 120.
	/// The heap string at 32 is not written here.
	/// </summary>
	public unsafe static void mvz(CInterpDStd* k, uint8QManager* QMgr)
	{
		uint num = 0u;
		oue((DtData*)k, QMgr, *(MOIB_TIME*)((long)k + 38L));
		num = 0u;
		while (num < 36)
		{
			owe(QMgr, *(ushort*)((long)k + 46L + (long)(int)(num * 2u)));
			num++;
		}
		owe(QMgr, *(ushort*)((long)k + 118L));
		owe(QMgr, *(byte*)((long)k + 120L));
	}

	/// <summary>
	/// For the offset 46 and offset 32 targets, the tag is first widened into a temporary buffer of
	/// Len * 2 bytes. It is handed to mvp or mvv, which copy what they keep, and then the temporary
	/// is released. Through mvp, only up to 35 characters survive.
	/// </summary>
	public unsafe static void mwf(CInterpDStd* k, void* UserData, sbyte* sTag, int Len)
	{
		if (*(int*)((long)k + 24L) != 0 && (sbyte)(*(byte*)((long)k + 12L)) != 0 && *sTag != 10)
		{
			if (*(uint*)((long)k + 24L) == (long)k + 38L)
			{
				xmltotime(sTag, (MOIB_TIME*)((long)k + 38L));
			}
			else
			{
				ushort* ptr = null;
				if (*(uint*)((long)k + 24L) == (long)k + 46L)
				{
					ushort* ptr2 = null;
					ptr2 = (ushort*)owi(0, (uint)(Len * 2));
					if ((nint)ptr2 != 0L)
					{
						strtowcs(ptr2, sTag, (uint)Len);
						mvp(k, ptr2, ((ushort)Len));
					}
					owk(0, ptr2);
				}
				else if (*(uint*)((long)k + 24L) == (long)k + 118L)
				{
					mvr(k, (ushort)atol(sTag));
				}
				else if (*(uint*)((long)k + 24L) == (long)k + 120L)
				{
					mvt(k, (byte)atol(sTag));
				}
				else if (*(uint*)((long)k + 24L) == (long)k + 32L)
				{
					ptr = null;
					ptr = (ushort*)owi(0, (uint)(Len * 2));
					if ((nint)ptr != 0L)
					{
						strtowcs(ptr, sTag, (uint)Len);
						mvv(k, ptr, ((ushort)Len));
					}
					owk(0, ptr);
				}
			}
		}
	}

	public unsafe static void mwg(CInterpDStd* k, CInterpDStd* MyObjectSrc)
	{
	}

	/// <summary>
	/// Zeros the ushort count at offset 0 and the 262140 bytes from offset 4, which is 65535
	/// four-byte slots. Inside an interchange at offset 64, the table ends at 262208, just below
	/// the fields at 262212 and 262216.
	/// </summary>
	[SpecialName]
	public unsafe static CLinkTable* mwh(CLinkTable* k)
	{
		*(short*)k = 0;
		memset((void*)((long)k + 4L), 0, 262140u);
		return k;
	}

	/// <summary>
	/// Zeros each of the 65535 slots but leaves the count at offset 0 unchanged.
	/// </summary>
	public unsafe static void mwi(CLinkTable* k)
	{
		ushort num = 0;
		while (num < 65535)
		{
			*(int*)((long)k + 4L + num * 4) = 0;
			num++;
		}
	}

	/// <summary>
	/// Scans slots in index order and counts the non-empty ones, stopping once that count reaches
	/// the stored count. Any entry past that point is never examined. Each entry's ID string starts
	/// 24 bytes into it. If IDs repeat, the lowest matching index wins. The result is -1 for a null
	/// ID or no match.
	/// </summary>
	public unsafe static int mwl(CLinkTable* k, sbyte* pSourceID)
	{
		ushort i = 0;
		ushort num = 0;
		int result = -1;
		if ((nint)pSourceID != 0L)
		{
			for (i = 0; i < 65535; i++)
			{
				if (num >= *(ushort*)k)
				{
					break;
				}
				if (*(int*)((long)k + 4L + i * 4) != 0)
				{
					num++;
					if (strcmp(pSourceID, (sbyte*)(*(int*)((long)k + 4L + i * 4) + 24)) == 0)
					{
						result = i;
						break;
					}
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Turns the slot index from mwl into the entry pointer. It returns null when the ID is null or
	/// not found.
	/// </summary>
	public unsafe static ConnArgs* mwm(CLinkTable* k, sbyte* pSourceID)
	{
		int num = 0;
		ConnArgs* result = null;
		num = -1;
		if ((nint)pSourceID != 0L)
		{
			num = mwl(k, pSourceID);
			if (num != -1)
			{
				result = (ConnArgs*)(*(int*)((long)k + 4L + num * 4));
			}
		}
		return result;
	}

	/// <summary>
	/// The caller's array must have room for 65535 four-byte entries, since all 262140 bytes are
	/// cleared. Pointers to each entry's ID string are packed from index 0 in slot order. If slots
	/// 3 and 10 are filled, list[0] and list[1] point into those two entries and the rest stay
	/// null.
	/// </summary>
	public unsafe static void mwn(CLinkTable* k, sbyte** pSourceList)
	{
		ushort i = 0;
		ushort num = 0;
		if ((nint)pSourceList != 0L)
		{
			memset(pSourceList, 0, 262140u);
			if ((*(ushort*)k) != 0)
			{
				for (i = 0; i < 65535; i++)
				{
					if (num >= *(ushort*)k)
					{
						break;
					}
					if (*(int*)((long)k + 4L + i * 4) != 0)
					{
						*(int*)((long)pSourceList + num * 4) = *(int*)((long)k + 4L + i * 4) + 24;
						num++;
					}
				}
			}
		}
	}

	/// <summary>
	/// The 12 bytes cleared from offset 32 are the byte at 32 and the 11-byte text at 33.
	/// </summary>
	public unsafe static void mwr(CModuleCStd* k, byte bResetAll)
	{
		otv((DtData*)k, 0);
		ott((DtData*)k, 0);
		memset((CModuleCStd*)((long)k + 32L), 0, 12u);
	}

	public unsafe static void mws(CModuleCStd* k, byte new_Enabled)
	{
		*(sbyte*)((long)k + 32L) = (sbyte)new_Enabled;
	}

	public unsafe static byte mwt(CModuleCStd* k)
	{
		byte result = *(byte*)((long)k + 32L);
		return result;
	}

	/// <summary>
	/// Clears the 11-byte field and copies only when Length is below 11. At most 10 characters are
	/// kept, followed by a zero. A Length of 11 leaves the field empty.
	/// </summary>
	public unsafe static void mwu(CModuleCStd* k, sbyte* pBuf, ushort Length)
	{
		memset((sbyte*)((long)k + 33L), 0, 11u);
		if ((nint)pBuf != 0L && (uint)Length < 11)
		{
			memcpy((sbyte*)((long)k + 33L), pBuf, Length);
		}
	}

	/// <summary>
	/// Reports the capacity of 11, not the text length.
	/// </summary>
	public unsafe static sbyte* mwv(CModuleCStd* k, ushort* pSize)
	{
		if ((nint)pSize != 0L)
		{
			*(short*)pSize = 11;
		}
		return (sbyte*)((long)k + 33L);
	}

	public unsafe static ushort mww(CModuleCStd* k)
	{
		return 100;
	}

	public unsafe static uint mwx(CModuleCStd* k)
	{
		uint result = 0u;
		result = 17u;
		result += 2u;
		return result;
	}

	/// <summary>
	/// Emits 12 bytes: the byte at 32, then the 11 text bytes exactly as stored, zeros included.
	/// </summary>
	public unsafe static void mwy(CModuleCStd* k, uint8QManager* QMgr)
	{
		uint num = 0u;
		owe(QMgr, *(byte*)((long)k + 32L));
		num = 0u;
		while (num < 11)
		{
			owe(QMgr, (byte)(*(sbyte*)((long)k + 33L + (long)(int)num)));
			num++;
		}
	}

	/// <summary>
	/// Passes the raw tag, with Len cast to ushort, to mwu, so the 10-character limit applies
	/// there.
	/// </summary>
	public unsafe static void mxe(CModuleCStd* k, void* UserData, sbyte* sTag, int Len)
	{
		if (*(int*)((long)k + 24L) != 0 && (sbyte)(*(byte*)((long)k + 12L)) != 0 && *sTag != 10)
		{
			if (*(uint*)((long)k + 24L) == (long)k + 32L)
			{
				mws(k, (byte)atol(sTag));
			}
			else if (*(uint*)((long)k + 24L) == (long)k + 33L)
			{
				mwu(k, sTag, ((ushort)Len));
			}
		}
	}

	public unsafe static void mxf(CModuleCStd* k, CModuleCStd* MyObjectSrc)
	{
	}

	/// <summary>
	/// The 48 cleared bytes are the 16-byte field at 32 and the 32-byte field at 48.
	/// </summary>
	public unsafe static void mxj(CModuleDStd* k, byte bResetAll)
	{
		otv((DtData*)k, 0);
		ott((DtData*)k, 0);
		memset((CModuleDStd*)((long)k + 32L), 0, 48u);
	}

	/// <summary>
	/// Only lengths below 16 are copied, leaving at most 15 characters and a zero. mxm applies the
	/// same rule with 32 and 31.
	/// </summary>
	public unsafe static void mxk(CModuleDStd* k, sbyte* pBuf, ushort Length)
	{
		memset((sbyte*)((long)k + 32L), 0, 16u);
		if ((nint)pBuf != 0L && (uint)Length < 16)
		{
			memcpy((sbyte*)((long)k + 32L), pBuf, Length);
		}
	}

	public unsafe static sbyte* mxl(CModuleDStd* k, ushort* pSize)
	{
		if ((nint)pSize != 0L)
		{
			*(short*)pSize = 16;
		}
		return (sbyte*)((long)k + 32L);
	}

	public unsafe static void mxm(CModuleDStd* k, sbyte* pBuf, ushort Length)
	{
		memset((sbyte*)((long)k + 48L), 0, 32u);
		if ((nint)pBuf != 0L && (uint)Length < 32)
		{
			memcpy((sbyte*)((long)k + 48L), pBuf, Length);
		}
	}

	public unsafe static sbyte* mxn(CModuleDStd* k, ushort* pSize)
	{
		if ((nint)pSize != 0L)
		{
			*(short*)pSize = 32;
		}
		return (sbyte*)((long)k + 48L);
	}

	public unsafe static ushort mxo(CModuleDStd* k)
	{
		return 100;
	}

	public unsafe static uint mxp(CModuleDStd* k)
	{
		uint result = 0u;
		result = 53u;
		result += 2u;
		return result;
	}

	/// <summary>
	/// Emits all 16 bytes and then all 32 bytes, 48 in total, regardless of the text length.
	/// </summary>
	public unsafe static void mxq(CModuleDStd* k, uint8QManager* QMgr)
	{
		uint num = 0u;
		for (num = 0u; num < 16; num++)
		{
			owe(QMgr, (byte)(*(sbyte*)((long)k + 32L + (long)(int)num)));
		}
		for (num = 0u; num < 32; num++)
		{
			owe(QMgr, (byte)(*(sbyte*)((long)k + 48L + (long)(int)num)));
		}
	}

	public unsafe static void mxw(CModuleDStd* k, void* UserData, sbyte* sTag, int Len)
	{
		if (*(int*)((long)k + 24L) != 0 && (sbyte)(*(byte*)((long)k + 12L)) != 0 && *sTag != 10)
		{
			if (*(uint*)((long)k + 24L) == (long)k + 32L)
			{
				mxk(k, sTag, ((ushort)Len));
			}
			else if (*(uint*)((long)k + 24L) == (long)k + 48L)
			{
				mxm(k, sTag, ((ushort)Len));
			}
		}
	}

	public unsafe static void mxx(CModuleDStd* k, CModuleDStd* MyObjectSrc)
	{
	}

	public unsafe static void myb(CModulePSelector* k, byte bResetAll)
	{
		otv((DtData*)k, 0);
		ott((DtData*)k, 0);
		memset((CModulePSelector*)((long)k + 32L), 0, 4u);
	}

	public unsafe static void myc(CModulePSelector* k, uint new_SpeciesSelector)
	{
		*(int*)((long)k + 32L) = (int)new_SpeciesSelector;
	}

	public unsafe static uint myd(CModulePSelector* k)
	{
		uint result = (uint)(*(int*)((long)k + 32L));
		return result;
	}

	public unsafe static ushort mye(CModulePSelector* k)
	{
		return 100;
	}

	public unsafe static uint myf(CModulePSelector* k)
	{
		uint result = 0u;
		result = 9u;
		result += 2u;
		return result;
	}

	public unsafe static void myg(CModulePSelector* k, uint8QManager* QMgr)
	{
		owe(QMgr, *(uint*)((long)k + 32L));
	}

	public unsafe static void mym(CModulePSelector* k, void* UserData, sbyte* sTag, int Len)
	{
		if (*(int*)((long)k + 24L) != 0 && (sbyte)(*(byte*)((long)k + 12L)) != 0 && *sTag != 10 && (*(uint*)((long)k + 24L) == (long)k + 32L))
		{
			myc(k, (uint)atol(sTag));
		}
	}

	public unsafe static void myn(CModulePSelector* k, CModulePSelector* MyObjectSrc)
	{
	}

	/// <summary>
	/// Releases the wide string buffer and zeros its pointer and byte length. Other state is reset
	/// through otv and ott.
	/// </summary>
	public unsafe static void myr(CMOIBStringDWide* k, byte bResetAll)
	{
		otv((DtData*)k, 0);
		ott((DtData*)k, 0);
		owk(0, (void*)*(int*)((long)k + 32L));
		*(int*)((long)k + 32L) = 0;
		*(short*)((long)k + 36L) = 0;
	}

	/// <summary>
	/// Follows the same storage rule as mvv: a terminator is added, the size is (NumElements + 1) *
	/// 2 bytes, counts of 32767 or more are refused, and a null pBuf releases the buffer.
	/// </summary>
	public unsafe static void mys(CMOIBStringDWide* k, ushort* pBuf, ushort NumElements)
	{
		if ((nint)pBuf != 0L && NumElements >= ushort.MaxValue / 2)
			return;
		if ((nint)pBuf != 0L)
		{
			*(short*)((long)k + 36L) = (short)((NumElements + 1) * 2);
			*(int*)((long)k + 32L) = (int)owl(0, (void*)*(int*)((long)k + 32L), *(ushort*)((long)k + 36L));
			if ((nint)(*(int*)((long)k + 32L)) != 0L)
			{
				memset((void*)(*(int*)((long)k + 32L)), 0, *(ushort*)((long)k + 36L));
				memcpy((void*)(*(int*)((long)k + 32L)), pBuf, ((uint)(*(ushort*)((long)k + 36L) - 2)));
			}
		}
		else
		{
			*(short*)((long)k + 36L) = 0;
			owk(0, (void*)*(int*)((long)k + 32L));
			*(int*)((long)k + 32L) = 0;
		}
	}

	public unsafe static ushort* myt(CMOIBStringDWide* k, ushort* pSize)
	{
		if ((nint)pSize != 0L)
		{
			if (*(ushort*)((long)k + 36L) != 0)
			{
				*(short*)pSize = ((short)((*(ushort*)((long)k + 36L) / 2u) - 1));
			}
		}
		int intPtr = *(int*)((long)k + 32L);
		return (ushort*)intPtr;
	}

	public unsafe static ushort myu(CMOIBStringDWide* k)
	{
		return 200;
	}

	/// <summary>
	/// Adds 5, the byte length + 2, and 2. An empty string gives 9 and a 12-byte string gives 21.
	/// </summary>
	public unsafe static uint myv(CMOIBStringDWide* k)
	{
		uint result = 0u;
		result = 5u;
		result += (uint)((*(ushort*)((long)k + 36L)) + 2);
		result += 2u;
		return result;
	}

	public unsafe static void myw(CMOIBStringDWide* k, uint8QManager* QMgr)
	{
	}

	public unsafe static void myx(CMOIBStringDWide* k, uint8QManager* QMgr, ushort StructSize)
	{
	}

	/// <summary>
	/// The tag is widened into a temporary buffer, which is released after mys has made its own
	/// copy.
	/// </summary>
	public unsafe static void mzc(CMOIBStringDWide* k, void* UserData, sbyte* sTag, int Len)
	{
		if (*(int*)((long)k + 24L) != 0 && (sbyte)(*(byte*)((long)k + 12L)) != 0 && *sTag != 10 && (*(uint*)((long)k + 24L) == (long)k + 32L))
		{
			ushort* ptr = null;
			ptr = (ushort*)owi(0, (uint)(Len * 2));
			if ((nint)ptr != 0L)
			{
				strtowcs(ptr, sTag, (uint)Len);
				mys(k, ptr, ((ushort)Len));
			}
			owk(0, ptr);
		}
	}

	public unsafe static void mzd(CMOIBStringDWide* k, CMOIBStringDWide* MyObjectSrc)
	{
	}

	/// <summary>
	/// Clears the application pointer at 4 and the three flag bytes at 8, 9 and 10. Every
	/// forwarding routine below checks that pointer first.
	/// </summary>
	public unsafe static void mzg(CMOMPBaseClass* k)
	{
		*(int*)((long)k + 4L) = 0;
		*(sbyte*)((long)k + 8L) = 0;
		*(sbyte*)((long)k + 9L) = 0;
		*(sbyte*)((long)k + 10L) = 0;
	}

	/// <summary>
	/// Each forwarder returns 0 or null without calling anything when the application pointer at 4
	/// is null. Most also do so when the source ID is null.
	/// </summary>
	public unsafe static byte mzj(CMOMPBaseClass* k, ConnArgs** pConnArgs, byte NumConnections)
	{
		byte result = 0;
		if ((nint)(*(int*)((long)k + 4L)) != 0L)
		{
			result = olv((CWACPApp*)*(int*)((long)k + 4L), pConnArgs, NumConnections);
		}
		byte b = result;
		return b;
	}

	public unsafe static byte mzk(CMOMPBaseClass* k, sbyte* pSourceID)
	{
		byte result = 0;
		if ((nint)(*(int*)((long)k + 4L)) != 0L && (nint)pSourceID != 0L)
		{
			result = olw((CWACPApp*)*(int*)((long)k + 4L), pSourceID);
		}
		byte b = result;
		return b;
	}

	public unsafe static byte mzl(CMOMPBaseClass* k, sbyte* pSourceID)
	{
		byte result = 0;
		if ((nint)(*(int*)((long)k + 4L)) != 0L && (nint)pSourceID != 0L)
		{
			result = olx((CWACPApp*)*(int*)((long)k + 4L), pSourceID);
		}
		byte b = result;
		return b;
	}

	public unsafe static byte mzm(CMOMPBaseClass* k, sbyte* pSourceID, ushort Family, byte Genus, byte Species, byte* pBuf, uint BufSize, byte bEncryptionOn)
	{
		byte result = 0;
		if ((nint)(*(int*)((long)k + 4L)) != 0L && (nint)pSourceID != 0L)
		{
			result = oly((CWACPApp*)*(int*)((long)k + 4L), pSourceID, Family, Genus, Species, pBuf, BufSize, bEncryptionOn);
		}
		byte b = result;
		return b;
	}

	public unsafe static byte mzn(CMOMPBaseClass* k, sbyte* pSourceID, uint MsgClassID, uint ErrClassID, byte ErrorSpecies, ushort ErrorCode, byte* pData, ushort DataSize)
	{
		byte result = 0;
		if ((nint)(*(int*)((long)k + 4L)) != 0L && (nint)pSourceID != 0L)
		{
			result = olz((CWACPApp*)*(int*)((long)k + 4L), pSourceID, MsgClassID, ErrClassID, ErrorSpecies, ErrorCode, pData, DataSize);
		}
		byte b = result;
		return b;
	}

	/// <summary>
	/// Passes ClassID as both the message class and the error class, with species 2 and no data.
	/// </summary>
	public unsafe static byte mzo(CMOMPBaseClass* k, sbyte* pSourceID, uint ClassID, ushort ErrorCode)
	{
		byte result = 0;
		if ((nint)(*(int*)((long)k + 4L)) != 0L && (nint)pSourceID != 0L)
		{
			result = olz((CWACPApp*)*(int*)((long)k + 4L), pSourceID, ClassID, ClassID, 2, ErrorCode, null, 0);
		}
		byte b = result;
		return b;
	}

	public unsafe static byte mzp(CMOMPBaseClass* k, sbyte* pSourceID, int Options, byte bSyncFlag, int Interval, int TimeOut)
	{
		byte result = 0;
		if ((nint)(*(int*)((long)k + 4L)) != 0L && (nint)pSourceID != 0L)
		{
			result = omb((CWACPApp*)*(int*)((long)k + 4L), pSourceID, Options, bSyncFlag, Interval, TimeOut);
		}
		byte b = result;
		return b;
	}

	public unsafe static byte mzq(CMOMPBaseClass* k, sbyte* pSourceID, int* pOptions, int* pInterval, int* pTimeOut)
	{
		byte result = 0;
		if ((nint)(*(int*)((long)k + 4L)) != 0L && (nint)pSourceID != 0L)
		{
			result = omc((CWACPApp*)*(int*)((long)k + 4L), pSourceID, pOptions, pInterval, pTimeOut);
		}
		byte b = result;
		return b;
	}

	public unsafe static void mzr(CMOMPBaseClass* k)
	{
		if ((nint)(*(int*)((long)k + 4L)) != 0L)
		{
			olt((CWACPApp*)*(int*)((long)k + 4L));
		}
	}

	/// <summary>
	/// Looks up the object by source ID with omi, then asks npu for its bytes and size. pGUIDSize
	/// is not written when either pointer is null or the lookup fails.
	/// </summary>
	public unsafe static byte* mzs(CMOMPBaseClass* k, sbyte* pSourceID, ushort* pGUIDSize)
	{
		CRNDZDStd* ptr = null;
		byte* ptr2 = null;
		if ((nint)(*(int*)((long)k + 4L)) != 0L && (nint)pSourceID != 0L)
		{
			ptr = omi((CWACPApp*)*(int*)((long)k + 4L), pSourceID);
			if ((nint)ptr != 0L)
			{
				ptr2 = npu(ptr, pGUIDSize);
			}
		}
		byte* intPtr = ptr2;
		return intPtr;
	}

	public unsafe static CRNDZDStd* mzt(CMOMPBaseClass* k, sbyte* pSourceID)
	{
		CRNDZDStd* ptr = null;
		if ((nint)(*(int*)((long)k + 4L)) != 0L && (nint)pSourceID != 0L)
		{
			ptr = omi((CWACPApp*)*(int*)((long)k + 4L), pSourceID);
		}
		CRNDZDStd* intPtr = ptr;
		return intPtr;
	}

	public unsafe static int mzu(CMOMPBaseClass* k, sbyte* pSourceID)
	{
		int result = 0;
		if ((nint)(*(int*)((long)k + 4L)) != 0L && (nint)pSourceID != 0L)
		{
			result = omj((CWACPApp*)*(int*)((long)k + 4L), pSourceID);
		}
		return result;
	}

	/// <summary>
	/// Stores the link struct pointer itself at 52. The ID at 8 is built from Family and Genus with
	/// 0 as the third argument.
	/// </summary>
	public unsafe static void mzy(CMsgSvr* k, ushort Family, byte Genus, LinkStruct* pLinkStruct)
	{
		*(int*)((long)k + 52L) = (int)pLinkStruct;
		*(int*)((long)k + 8L) = (int)MakeClassID(Family, Genus, 0);
	}

	/// <summary>
	/// Keeps the caller's pointer rather than copying the string, so the string must stay valid
	/// while the object uses it.
	/// </summary>
	public unsafe static void mzz(CMsgSvr* k, sbyte* pSource, byte bEncryptFlag)
	{
		*(int*)((long)k + 44L) = (int)pSource;
		*(sbyte*)((long)k + 48L) = (sbyte)bEncryptFlag;
	}

	/// <summary>
	/// Reports the byte count at 36 through size and returns the buffer at 32, or null when that is
	/// 0.
	/// </summary>
	public unsafe static byte* nab(CMsgSvr* k, uint* size)
	{
		if ((nint)size != 0L)
		{
			*(int*)size = *(int*)((long)k + 36L);
		}
		int num = *(int*)((long)k + 32L);
		byte* result = ((num != 0) ? ((byte*)num) : null);
		return result;
	}

	/// <summary>
	/// Both overloads return 1 for any argument.
	/// </summary>
	public unsafe static byte nac(CMsgSvr* k, byte* pBuffer)
	{
		int num = 1;
		byte b = (byte)num;
		return b;
	}

	public unsafe static byte nac(CMsgSvr* k, uint ClassID)
	{
		int num = 1;
		byte b = (byte)num;
		return b;
	}

	/// <summary>
	/// Sums 1, then either the buffer size + 4 or just 4 when no buffer is held, then 2. A 10-byte
	/// buffer gives 17 and no buffer gives 7.
	/// </summary>
	public unsafe static uint nad(CMsgSvr* k)
	{
		uint result = 0u;
		result = 1u;
		if ((nint)(*(int*)((long)k + 32L)) != 0L)
		{
			result += (uint)((*(int*)((long)k + 36L)) + 4);
		}
		else
		{
			result += 4u;
		}
		result += 2u;
		return result;
	}

	/// <summary>
	/// The 4 cleared bytes span the ushort at 32, the byte at 34 and the byte at 35.
	/// </summary>
	public unsafe static void naj(CNIBPCStd* k, byte bResetAll)
	{
		otv((DtData*)k, 0);
		ott((DtData*)k, 0);
		memset((CNIBPCStd*)((long)k + 32L), 0, 4u);
	}

	public unsafe static void nak(CNIBPCStd* k, ushort new_DisplayUnits)
	{
		*(short*)((long)k + 32L) = (short)new_DisplayUnits;
	}

	public unsafe static ushort nal(CNIBPCStd* k)
	{
		ushort result = *(ushort*)((long)k + 32L);
		return result;
	}

	public unsafe static void nam(CNIBPCStd* k, byte new_MAPDisplay)
	{
		*(sbyte*)((long)k + 34L) = (sbyte)new_MAPDisplay;
	}

	public unsafe static byte nan(CNIBPCStd* k)
	{
		byte result = *(byte*)((long)k + 34L);
		return result;
	}

	public unsafe static ushort nao(CNIBPCStd* k)
	{
		return 102;
	}

	public unsafe static uint nap(CNIBPCStd* k)
	{
		uint result = 0u;
		result = 8u;
		result += 2u;
		return result;
	}

	/// <summary>
	/// Emits 3 bytes: the ushort at 32, then the byte at 34.
	/// </summary>
	public unsafe static void naq(CNIBPCStd* k, uint8QManager* QMgr)
	{
		owe(QMgr, *(ushort*)((long)k + 32L));
		owe(QMgr, *(byte*)((long)k + 34L));
	}
}
