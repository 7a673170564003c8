/*
 * Module methods read and write objects as raw memory, using fixed byte offsets from the pointer
 * k. They cover the slot tables of CTestDDynamic, trace output flags, trap dispatch, UI and wave
 * settings records, connection handling for CWACPApp, and thin wrappers over Win32 events, mutexes
 * and semaphores. Each settings record has a reset that zeroes its fields, typed getters and
 * setters, a constant id, a size function, a writer that passes every field to owe on a
 * uint8QManager, and a tag parser that sends atol text to the setter whose field address is held
 * at +24. A buffer is held as a 32-bit pointer plus a ushort length. Before a buffer is replaced
 * or cleared, its old pointer goes to owk, and then both the pointer and the length are zeroed.
 */
using System;


internal unsafe partial class Module
{
	/// <summary>
	/// Returns the pointer of one of three slots (stored at 464, 472 and 480) and writes its count
	/// to pSize. The count is the ushort stored 4 bytes after the pointer, shifted right by 3, so a
	/// stored 24 becomes 3. The call returns null and leaves pSize untouched when Index is not
	/// below the ushort at +536 or when pSize is null. An Index from 3 up to that bound also
	/// returns null.
	/// </summary>
	public static MOIB_TIME* ois(CTestDDynamic* k, ushort Index, ushort* pSize)
	{
		MOIB_TIME* result = null;
		if (Index < *(ushort*)((int)k + 536) && pSize != null)
		{
			switch (Index)
			{
			case 0:
				*(ushort*)pSize = (ushort)(*(ushort*)((int)k + 468) >> 3);
				result = (MOIB_TIME*)(*(int*)((int)k + 464));
				break;
			case 1:
				*(ushort*)pSize = (ushort)(*(ushort*)((int)k + 476) >> 3);
				result = (MOIB_TIME*)(*(int*)((int)k + 472));
				break;
			case 2:
				*(ushort*)pSize = (ushort)(*(ushort*)((int)k + 484) >> 3);
				result = (MOIB_TIME*)(*(int*)((int)k + 480));
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Clears one of the slots that ois reads. The old pointer is handed to owk first, and then the
	/// pointer and its length are zeroed, so a later ois call returns null with a size of 0. The
	/// bound used is the same ushort at +536.
	/// </summary>
	public static void oit(CTestDDynamic* k, ushort Index)
	{
		if (Index < *(ushort*)((int)k + 536))
		{
			switch (Index)
			{
			case 0:
				owk(0, (void*)*(int*)((int)k + 464));
				*(int*)((int)k + 464) = 0;
				*(ushort*)((int)k + 468) = 0;
				break;
			case 1:
				owk(0, (void*)*(int*)((int)k + 472));
				*(int*)((int)k + 472) = 0;
				*(ushort*)((int)k + 476) = 0;
				break;
			case 2:
				owk(0, (void*)*(int*)((int)k + 480));
				*(int*)((int)k + 480) = 0;
				*(ushort*)((int)k + 484) = 0;
				break;
			}
		}
	}

	/// <summary>
	/// Stores a private copy of pBuf in one of three byte slots (pointer at 488, 496 or 504, with a
	/// ushort length 4 bytes later). It returns 0 when Index is not below the ushort at +538, when
	/// pBuf is null, when NumElements is 0, or when owi yields null. Otherwise it returns 1.
	/// </summary>
	public static unsafe byte oiu(CTestDDynamic* k, byte* pBuf, ushort Index, ushort NumElements)
	{
		byte* ptr = null;
		byte value = 1;
		if (Index < *(ushort*)((long)k + 538L))
		{
			value = 1;
			if (pBuf != null && NumElements > 0)
			{
				ptr = (byte*)((void*)owi(0, (uint)NumElements));
				if (ptr != null)
				{
                    switch (Index)
					{
					case 0:
						// The copy is made before the old pointer is handed to owk, so pBuf can
						// safely point into the buffer that is being replaced.
						Module.memcpy((void*)ptr, (void*)pBuf, NumElements);
						owk(0, (void*)*(int*)((long)k + 488L));
						*(int*)((long)k + 488L) = (int)ptr;
						*(ushort*)((long)k + 492L) = NumElements;
						break;
					case 1:
						Module.memcpy((void*)ptr, (void*)pBuf, NumElements);
						owk(0, (void*)*(int*)((long)k + 496L));
						*(int*)((long)k + 496L) = (int)ptr;
						*(ushort*)((long)k + 500L) = NumElements;
						break;
					case 2:
						Module.memcpy((void*)ptr, (void*)pBuf, NumElements);
						owk(0, (void*)*(int*)((long)k + 504L));
						*(int*)((long)k + 504L) = (int)ptr;
						*(ushort*)((long)k + 508L) = NumElements;
						break;
					}
				}
				else
				{
					value = 0;
				}
			}
			else
			{
				value = 0;
			}
		}
		else
		{
			value = 0;
		}
		return value;
	}

	/// <summary>
	/// Reads a slot filled by oiu. Unlike ois, the stored length is returned unshifted, as a byte
	/// count. It returns null when Index is out of range or pSize is null.
	/// </summary>
	public static unsafe byte* oiv(CTestDDynamic* k, ushort Index, ushort* pSize)
	{
		byte* result = (byte*)((void*)0);
		if (Index < *(ushort*)((int)k + 538) && pSize != null)
		{
			switch (Index)
			{
			case 0:
				*(ushort*)pSize = *(ushort*)((int)k + 492);
				result = (byte*)((void*)(*(int*)((int)k + 488)));
				break;
			case 1:
				*(ushort*)pSize = *(ushort*)((int)k + 500);
				result = (byte*)((void*)(*(int*)((int)k + 496)));
				break;
			case 2:
				*(ushort*)pSize = *(ushort*)((int)k + 508);
				result = (byte*)((void*)(*(int*)((int)k + 504)));
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Clears a slot filled by oiu, checked against the same bound at +538, by handing its pointer
	/// to owk and zeroing the pointer and its length.
	/// </summary>
	public static unsafe void oiw(CTestDDynamic* k, ushort Index)
	{
		if (Index < *(ushort*)((int)k + 538))
		{
			switch (Index)
			{
			case 0:
				owk(0, (void*)*(int*)((int)k + 488));
				*(int*)((int)k + 488) = 0;
				*(ushort*)((int)k + 492) = 0;
				break;
			case 1:
				owk(0, (void*)*(int*)((int)k + 496));
				*(int*)((int)k + 496) = 0;
				*(ushort*)((int)k + 500) = 0;
				break;
			case 2:
				owk(0, (void*)*(int*)((int)k + 504));
				*(int*)((int)k + 504) = 0;
				*(ushort*)((int)k + 508) = 0;
				break;
			}
		}
	}

	public static ushort oix(CTestDDynamic* k)
	{
		return 200;
	}

	/// <summary>
	/// Adds a fixed 5, then 2 plus the ushort length at each of the 60 offsets from 36 to 508 in
	/// steps of 8, then a final 2. With every length at zero the result is 5 + 60 × 2 + 2 = 127.
	/// The unshifted lengths at 468, 476 and 484 are included as they are stored.
	/// </summary>
	public static unsafe uint oiy(CTestDDynamic* k)
	{
		uint num = 0U;
		num = 5U;
		num += (uint)(*(ushort*)((long)k + 36L) + 2);
		num += (uint)(*(ushort*)((long)k + 44L) + 2);
		num += (uint)(*(ushort*)((long)k + 52L) + 2);
		num += (uint)(*(ushort*)((long)k + 60L) + 2);
		num += (uint)(*(ushort*)((long)k + 68L) + 2);
		num += (uint)(*(ushort*)((long)k + 76L) + 2);
		num += (uint)(*(ushort*)((long)k + 84L) + 2);
		num += (uint)(*(ushort*)((long)k + 92L) + 2);
		num += (uint)(*(ushort*)((long)k + 100L) + 2);
		num += (uint)(*(ushort*)((long)k + 108L) + 2);
		num += (uint)(*(ushort*)((long)k + 116L) + 2);
		num += (uint)(*(ushort*)((long)k + 124L) + 2);
		num += (uint)(*(ushort*)((long)k + 132L) + 2);
		num += (uint)(*(ushort*)((long)k + 140L) + 2);
		num += (uint)(*(ushort*)((long)k + 148L) + 2);
		num += (uint)(*(ushort*)((long)k + 156L) + 2);
		num += (uint)(*(ushort*)((long)k + 164L) + 2);
		num += (uint)(*(ushort*)((long)k + 172L) + 2);
		num += (uint)(*(ushort*)((long)k + 180L) + 2);
		num += (uint)(*(ushort*)((long)k + 188L) + 2);
		num += (uint)(*(ushort*)((long)k + 196L) + 2);
		num += (uint)(*(ushort*)((long)k + 204L) + 2);
		num += (uint)(*(ushort*)((long)k + 212L) + 2);
		num += (uint)(*(ushort*)((long)k + 220L) + 2);
		num += (uint)(*(ushort*)((long)k + 228L) + 2);
		num += (uint)(*(ushort*)((long)k + 236L) + 2);
		num += (uint)(*(ushort*)((long)k + 244L) + 2);
		num += (uint)(*(ushort*)((long)k + 252L) + 2);
		num += (uint)(*(ushort*)((long)k + 260L) + 2);
		num += (uint)(*(ushort*)((long)k + 268L) + 2);
		num += (uint)(*(ushort*)((long)k + 276L) + 2);
		num += (uint)(*(ushort*)((long)k + 284L) + 2);
		num += (uint)(*(ushort*)((long)k + 292L) + 2);
		num += (uint)(*(ushort*)((long)k + 300L) + 2);
		num += (uint)(*(ushort*)((long)k + 308L) + 2);
		num += (uint)(*(ushort*)((long)k + 316L) + 2);
		num += (uint)(*(ushort*)((long)k + 324L) + 2);
		num += (uint)(*(ushort*)((long)k + 332L) + 2);
		num += (uint)(*(ushort*)((long)k + 340L) + 2);
		num += (uint)(*(ushort*)((long)k + 348L) + 2);
		num += (uint)(*(ushort*)((long)k + 356L) + 2);
		num += (uint)(*(ushort*)((long)k + 364L) + 2);
		num += (uint)(*(ushort*)((long)k + 372L) + 2);
		num += (uint)(*(ushort*)((long)k + 380L) + 2);
		num += (uint)(*(ushort*)((long)k + 388L) + 2);
		num += (uint)(*(ushort*)((long)k + 396L) + 2);
		num += (uint)(*(ushort*)((long)k + 404L) + 2);
		num += (uint)(*(ushort*)((long)k + 412L) + 2);
		num += (uint)(*(ushort*)((long)k + 420L) + 2);
		num += (uint)(*(ushort*)((long)k + 428L) + 2);
		num += (uint)(*(ushort*)((long)k + 436L) + 2);
		num += (uint)(*(ushort*)((long)k + 444L) + 2);
		num += (uint)(*(ushort*)((long)k + 452L) + 2);
		num += (uint)(*(ushort*)((long)k + 460L) + 2);
		num += (uint)(*(ushort*)((long)k + 468L) + 2);
		num += (uint)(*(ushort*)((long)k + 476L) + 2);
		num += (uint)(*(ushort*)((long)k + 484L) + 2);
		num += (uint)(*(ushort*)((long)k + 492L) + 2);
		num += (uint)(*(ushort*)((long)k + 500L) + 2);
		num += (uint)(*(ushort*)((long)k + 508L) + 2);
		return num + 2U;
	}

	
	public static void oiz(CTestDDynamic* k, uint8QManager* QMgr)
	{
	}

	
	public static void oja(CTestDDynamic* k, uint8QManager* QMgr, ushort StructSize)
	{
	}

	
	public static void ojg(CTestDDynamic* k, CTestDDynamic* MyObjectSrc)
	{
	}

	
	/// <summary>
	/// Zeroes the first two ints and the flag byte at +8, then stores at +12 the result of sys_time
	/// called with a null pointer. The object is returned so a caller can chain from construction.
	/// </summary>
	public static unsafe CTraceSvr* ojh(CTraceSvr* k)
	{
		*(int*)k = 0;
		*(int*)((long)k + 4L) = 0;
		*(sbyte*)((IntPtr)k + 8) = 0;
		*(int*)((IntPtr)k + 12) = Module.sys_time((int*)0);
		return k;
	}

	
	public static void oji(CTraceSvr* k)
	{
		Module.ojl(k);
	}

	
	public static int ojj(_iobuf* Stream, sbyte* format, sbyte* vList)
	{
		int result;
		// A null stream is the console (vprintf); any other is a file (vfprintf).
		if (Stream == null)
		{
			result = Module.vprintf(format, vList);
		}
		else
		{
			result = Module.vfprintf(Stream, format, vList);
		}
		return result;
	}

	
	/// <summary>
	/// Bit 0 of the flag byte at +8 is the file flag and bit 1 is the screen flag. Any nonzero
	/// argument sets its bit, and -2 and -3 are the masks that clear only that bit. The call always
	/// returns 1.
	/// </summary>
	public static unsafe byte ojm(CTraceSvr* k, byte PrintToFile, byte PrintToScreen)
	{
		if (PrintToFile > 0)
		{
			*(sbyte*)((IntPtr)k + 8) |= 1;
		}
		else
		{
			*(sbyte*)((IntPtr)k + 8) &= -2;
		}
		if (PrintToScreen > 0)
		{
			*(sbyte*)((IntPtr)k + 8) |= 2;
		}
		else
		{
			*(sbyte*)((IntPtr)k + 8) &= -3;
		}
		return 1;
	}

	
	/// <summary>
	/// The mask -4 clears both output bits at once and keeps every other bit of the flag byte.
	/// </summary>
	public static unsafe byte ojn(CTraceSvr* k)
	{
		*(sbyte*)((IntPtr)k + 8) &= -4;
		return 1;
	}

	
	/// <summary>
	/// Fills the CErrSvr embedded at +76 and dispatches it through ojv with the literal 3. DtData
	/// at +8 gets the buffer only when pBuf is non-null and Size is positive. mjp is skipped when
	/// pBuf equals the int at +108, which lies inside that CErrSvr. The result is whatever ojv
	/// returns.
	/// </summary>
	public static byte ojx(CTrapObjSvr* k, sbyte* pSourceID, uint ClassID, byte ErrorType, byte* pBuf, uint Size)
	{
		byte result = 0;
		if (pBuf != null && Size > 0U)
		{
			Module.oud((DtData*)((IntPtr)k + 8), pBuf);
		}
		Module.mjn((CErrSvr*)((IntPtr)k + 76), ClassID);
		if ((int)pBuf != *(int*)((int)k + 108))
		{
			Module.mjp((CErrSvr*)((IntPtr)k + 76), pBuf, Size);
		}
		result = Module.ojv(k, pSourceID, (CErrSvr*)((IntPtr)k + 76), 3, ErrorType);
		return result;
	}

	
	/// <summary>
	/// Acts only when Family is 28, Genus is 11 or 15, and Species is 0 or 1. Both cases load the
	/// buffer into the CMsgSvr at +120 with naa and then dispatch through ojw. Every other
	/// combination returns 0 and leaves that object untouched.
	/// </summary>
	public static unsafe byte ojz(CTrapObjSvr* k, sbyte* pSourceID, ushort Family, byte Genus, byte Species, byte* pBuffer, uint Size, byte EncryptionOn)
	{
		byte result = 0;
		if (Family == 28)
		{
			switch (Genus)
			{
			case 11:
				if (Species < 2)
				{
					Module.naa((CMsgSvr*)((IntPtr)k + 120), pBuffer, Size);
					result = Module.ojw(k, pSourceID, (CMsgSvr*)((IntPtr)k + 120), Genus, Species);
				}
				break;
			case 15:
				if (Species < 2)
				{
					Module.naa((CMsgSvr*)((IntPtr)k + 120), pBuffer, Size);
					result = Module.ojw(k, pSourceID, (CMsgSvr*)((IntPtr)k + 120), Genus, Species);
				}
				break;
			}
		}
		return result;
	}

	
	/// <summary>
	/// Resets the DtData base through otv and ott, and then zeroes the three flag bytes at 32–34
	/// that okg, oki and okk set.
	/// </summary>
	public static unsafe void okf(CUICStd* k, byte bResetAll)
	{
		Module.otv((DtData*)k, 0);
		Module.ott((DtData*)k, 0);
		Module.memset((void*)((IntPtr)k + 32), 0, 3U);
	}

	
	public static unsafe void okg(CUICStd* k, byte new_EnableUIEvents)
	{
		*(sbyte*)((IntPtr)k + 32) = (sbyte)new_EnableUIEvents;
	}

		
	public static unsafe byte okh(CUICStd* k)
	{
		return (byte)(*(sbyte*)((IntPtr)k + 32));
	}

	
	public static unsafe void oki(CUICStd* k, byte new_LoginRequired)
	{
		*(sbyte*)((IntPtr)k + 33) = (sbyte)new_LoginRequired;
	}

	
	public static unsafe byte okj(CUICStd* k)
	{
		return (byte)(*(sbyte*)((IntPtr)k + 33));
	}

	
	public static unsafe void okk(CUICStd* k, byte new_AuditInfoEnabled)
	{
		*(sbyte*)((IntPtr)k + 34) = (sbyte)new_AuditInfoEnabled;
	}

	
	public static unsafe byte okl(CUICStd* k)
	{
		return (byte)(*(sbyte*)((IntPtr)k + 34));
	}

	
	public static ushort okm(CUICStd* k)
	{
		return 101;
	}

	
	/// <summary>
	/// Returns a fixed 10 (8 plus 2); the value does not depend on the flag contents.
	/// </summary>
	public static unsafe uint okn(CUICStd* k)
	{
		uint num = 0U;
		num = 8U;
		num += 2U;
		return num;
	}

	
	/// <summary>
	/// Writes the three flag bytes in offset order, 32, 33, 34. The reading side must take them in
	/// that same order.
	/// </summary>
	public static unsafe void oko(CUICStd* k, uint8QManager* QMgr)
	{
		Module.owe(QMgr, *(byte*)((IntPtr)k + 32));
		Module.owe(QMgr, *(byte*)((IntPtr)k + 33));
		Module.owe(QMgr, *(byte*)((IntPtr)k + 34));
	}

	
	/// <summary>
	/// Runs only when the pointer at +24 is nonzero, the byte at +12 is nonzero, and the tag does
	/// not start with a newline (10). The pointer at +24 is compared as a 32-bit value with the
	/// address of each field, and the match picks the setter. Each value from atol is truncated to
	/// a byte, so the text "300" stores 44.
	/// </summary>
	public static unsafe void oku(CUICStd* k, void* UserData, sbyte* sTag, int Len)
	{
		if (*(int*)((IntPtr)k + 24) != 0 && *(sbyte*)((IntPtr)k + 12) != 0 && *sTag != 10)
		{
			if ((uint)(*(int*)((IntPtr)k + 24)) == (uint)k + 32U)
			{
				Module.okg(k, (byte)Module.atol(sTag));
			}
			else if ((uint)(*(int*)((IntPtr)k + 24)) == (uint)k + 33U)
			{
				Module.oki(k, (byte)Module.atol(sTag));
			}
			else if ((uint)(*(int*)((IntPtr)k + 24)) == (uint)k + 34U)
			{
				Module.okk(k, (byte)Module.atol(sTag));
			}
		}
	}

	
	public static void okv(CUICStd* k, CUICStd* MyObjectSrc)
	{
	}

	
	/// <summary>
	/// Resets DtData and then zeroes the two bytes at 32, which hold the key-press ushort.
	/// </summary>
	public static unsafe void okz(CUIDStd* k, byte bResetAll)
	{
		Module.otv((DtData*)k, 0);
		Module.ott((DtData*)k, 0);
		Module.memset((void*)((IntPtr)k + 32), 0, 2U);
	}

	
	public static unsafe void ola(CUIDStd* k, ushort new_KeyPress)
	{
		*(short*)((IntPtr)k + 32) = (short)new_KeyPress;
	}

	
	public static unsafe ushort olb(CUIDStd* k)
	{
		return (ushort)(*(short*)((IntPtr)k + 32));
	}

	
	public static ushort olc(CUIDStd* k)
	{
		return 100;
	}

	
	public static unsafe uint old(CUIDStd* k)
	{
		uint num = 0U;
		num = 7U;
		num += 2U;
		return num;
	}

	
	public static unsafe void ole(CUIDStd* k, uint8QManager* QMgr)
	{
		Module.owe(QMgr, *(ushort*)((IntPtr)k + 32));
	}

	
	/// <summary>
	/// Has the same guards as oku, but only one field address (+32) is accepted. The atol value is
	/// truncated to 16 bits.
	/// </summary>
	public static unsafe void olk(CUIDStd* k, void* UserData, sbyte* sTag, int Len)
	{
		if (*(int*)((IntPtr)k + 24) != 0 && *(sbyte*)((IntPtr)k + 12) != 0 && *sTag != 10 && (uint)(*(int*)((IntPtr)k + 24)) == (uint)k + 32U)
		{
			Module.ola(k, (ushort)Module.atol(sTag));
		}
	}

	
	public static void oll(CUIDStd* k, CUIDStd* MyObjectSrc)
	{
	}

	
	/// <summary>
	/// Returns 1 when no application object is given. Otherwise it forwards to nqi on the CRNDZStub
	/// found 608 bytes into that object.
	/// </summary>
	public static unsafe uint olo(sbyte* pSourceID, uint ClassID, byte* pBuf, void* pWACPApp)
	{
		uint result = 1U;
		if (pWACPApp != null)
		{
			result = Module.nqi((CRNDZStub*)((IntPtr)pWACPApp + 608), pSourceID, ClassID, pBuf);
		}
		return result;
	}

	/// <summary>
	/// Does nothing when the source ID is not in the link table pointed to at +16. On a match it
	/// stores the status at +60 of the entry and informs the connection server at +212. It then
	/// runs omb with sync flag 0, and runs it again with sync flag 1 only when the status is
	/// nonzero. The identifier used is the copy at +24 of the entry, not the caller's pointer.
	/// Last, it signals the event at +4.
	/// </summary>
	public static unsafe void ols(CWACPApp* k, sbyte* pSourceID, byte bStatus)
	{
		ConnArgs* ptr = Module.mwm((CLinkTable*)*(int*)((IntPtr)k + 16), pSourceID);
		if (ptr != null)
		{
			*(sbyte*)((IntPtr)ptr + 60) = (sbyte)bStatus;
			Module.lqv((CConObjSvr*)((CWACPApp*)((IntPtr)k + 212)), (sbyte*)((IntPtr)ptr + 24), bStatus);
			Module.omb(k, (sbyte*)((IntPtr)ptr + 24), 1, 0, 2, 8);
			if (bStatus > 0)
			{
				Module.omb(k, (sbyte*)((IntPtr)ptr + 24), 1, 1, 2, 8);
			}
			// olr runs only when the first byte of the entry is 1 and the new status is nonzero.
			if (*(sbyte*)ptr == 1 && bStatus > 0)
			{
				Module.olr(pSourceID, 1, (byte*)0, k);
			}
			Module.omn((CWACPEvent*)(*(int*)((IntPtr)k + 4)));
		}
	}

	
	/// <summary>
	/// Sets the first byte to 1 and then signals both events, at +4 and +8. SetEvent releases
	/// waiters on either one, and those waiters can then see the flag.
	/// </summary>
	public static unsafe void olt(CWACPApp* k)
	{
		*(sbyte*)k = 1;
		Module.omn((CWACPEvent*)(*(int*)((IntPtr)k + 4)));
		Module.omn((CWACPEvent*)(*(int*)((IntPtr)k + 8)));
	}

	
	/// <summary>
	/// The first pass rejects the whole batch, returning 0 and adding nothing, if any entry is
	/// already in the link table with its byte at +61 nonzero. The second pass adds each entry
	/// through mwj and lqk. result is overwritten on every iteration, so only the last mwj result
	/// decides whether lqt runs.
	/// </summary>
	public static unsafe byte olv(CWACPApp* k, ConnArgs** pConnArgs, byte NumConnections)
	{
		byte b = 0;
		byte result = 1;
		while (b < NumConnections)
		{
			ConnArgs* ptr = Module.mwm((CLinkTable*)*(int*)((IntPtr)k + 16), (sbyte*)((IntPtr)pConnArgs[b] + 24));
			if (ptr != null && *(sbyte*)((IntPtr)ptr + 61) != 0)
			{
				result = 0;
				break;
			}
			b += 1;
		}
		if (result > 0)
		{
			b = 0;
			while (b < NumConnections)
			{
				result = Module.mwj((CLinkTable*)*(int*)((IntPtr)k + 16), pConnArgs[b]);
				Module.lqk((CConObjSvr*)((CWACPApp*)((IntPtr)k + 212)), (sbyte*)((IntPtr)pConnArgs[b] + 24));
				b += 1;
			}
			if (result > 0)
			{
				result = Module.lqt((CConObjSvr*)((CWACPApp*)((IntPtr)k + 212)), pConnArgs, NumConnections);
			}
		}
		return result;
	}

	
	public static unsafe byte olw(CWACPApp* k, sbyte* pSourceID)
	{
		return Module.olu(k, pSourceID);
	}

	
	public static unsafe byte olx(CWACPApp* k, sbyte* pSourceID)
	{
		return Module.lqu((CConObjSvr*)((CWACPApp*)((IntPtr)k + 212)), pSourceID);
	}

	
	public static unsafe byte oly(CWACPApp* k, sbyte* pSourceID, ushort Family, byte Genus, byte Species, byte* pBuf, uint BufSize, byte bEncryptionOn)
	{
		return Module.mrb((CFmRouter*)((CWACPApp*)((IntPtr)k + 484)), pSourceID, Family, Genus, Species, pBuf, BufSize, bEncryptionOn);
	}

	
	public static unsafe byte oma(CWACPApp* k, sbyte* pSourceID, uint ClassID, ushort ErrorCode)
	{
		// ClassID is passed twice, together with the literal 2, a null buffer and size 0.
		return Module.olz(k, pSourceID, ClassID, ClassID, 2, ErrorCode, (byte*)0, 0);
	}

	
	/// <summary>
	/// Runs lqn, lqr and lqp in that order and stops at the first that returns 0, which makes the
	/// result 0. Options is truncated to a byte for lqn. When the first two succeed, the result
	/// comes from lqp.
	/// </summary>
	public static unsafe byte omb(CWACPApp* k, sbyte* pSourceID, int Options, byte bSyncFlag, int Interval, int TimeOut)
	{
		byte result = 0;
		if (Module.lqn((CConObjSvr*)((CWACPApp*)((IntPtr)k + 212)), pSourceID, (byte)Options, bSyncFlag) > 0 && Module.lqr((CConObjSvr*)((CWACPApp*)((IntPtr)k + 212)), pSourceID, Interval) > 0)
		{
			result = Module.lqp((CConObjSvr*)((CWACPApp*)((IntPtr)k + 212)), pSourceID, TimeOut);
		}
		return result;
	}

	
	/// <summary>
	/// Needs all four pointers. If any is null it returns 0 and writes no outputs. Otherwise it
	/// reads the three settings from the connection server at +212 and returns 1.
	/// </summary>
	public static unsafe byte omc(CWACPApp* k, sbyte* pSourceID, int* pOptions, int* pInterval, int* pTimeOut)
	{
		byte result = 0;
		if (pSourceID != null && pOptions != null && pInterval != null && pTimeOut != null)
		{
			*pOptions = Module.lqo((CConObjSvr*)((CWACPApp*)((IntPtr)k + 212)), pSourceID);
			*pInterval = Module.lqs((CConObjSvr*)((CWACPApp*)((IntPtr)k + 212)), pSourceID);
			*pTimeOut = Module.lqq((CConObjSvr*)((CWACPApp*)((IntPtr)k + 212)), pSourceID);
			result = 1;
		}
		return result;
	}

	
	public static unsafe byte omg(CWACPApp* k)
	{
		return *(byte*)((IntPtr)k + 2);
	}

	
	/// <summary>
	/// Returns the pointer stored at +76 of the link-table entry. It returns null when pSourceID is
	/// null or no entry matches.
	/// </summary>
	public static unsafe CRNDZDStd* omi(CWACPApp* k, sbyte* pSourceID)
	{
		CRNDZDStd* result = null;
		if (pSourceID != null)
		{
			ConnArgs* ptr = Module.mwm((CLinkTable*)*(int*)((IntPtr)k + 16), pSourceID);
			if (ptr != null)
			{
				result = (CRNDZDStd*)((void*)(*(int*)((IntPtr)ptr + 76)));
			}
		}
		return result;
	}

	
	/// <summary>
	/// Returns the int at +12 of the entry, or 0 when there is no entry. A stored 0 looks the same
	/// as a missing entry.
	/// </summary>
	public static unsafe int omj(CWACPApp* k, sbyte* pSourceID)
	{
		int result = 0;
		if (pSourceID != null)
		{
			ConnArgs* ptr = Module.mwm((CLinkTable*)*(int*)((IntPtr)k + 16), pSourceID);
			if (ptr != null)
			{
				result = *(int*)((int)ptr + 12);
			}
		}
		return result;
	}

	/// <summary>
	/// Creates an unnamed, auto-reset event that starts non-signaled, and keeps its handle in the
	/// first int.
	/// </summary>
	public static unsafe CWACPEvent* omk(CWACPEvent* k)
	{
		*(int*)k = Module.CreateEventA(null, 0, 0, null);
		return k;
	}
	
	/// <summary>
	/// Lets the caller name the event and choose manual reset. A named event can be shared with
	/// other handles that open the same name.
	/// </summary>
	public static unsafe CWACPEvent* omk(CWACPEvent* k, sbyte* pName, byte bManualReset)
	{
		*(int*)k = Module.CreateEventA(null, bManualReset, 0, pName);
		return k;
	}

	
	public static unsafe void oml(CWACPEvent* k)
	{
		Module.CloseHandle(*(int*)k);
	}

	
	public static unsafe void* omm(CWACPEvent* k)
	{
		return (void*)(*(int*)k);
	}

	
	public static unsafe void omn(CWACPEvent* k)
	{
		Module.SetEvent(*(int*)k);
	}

	
	public static unsafe void omo(CWACPEvent* k)
	{
		Module.ResetEvent(*(int*)k);
	}

	
	public static unsafe int omp(CWACPEvent* k, uint Timeout)
	{
		// The raw WaitForSingleObject code is returned, so callers tell a signal from a timeout by
		// that value.
		return (int)Module.WaitForSingleObject(*(int*)k, Timeout);
	}

	/// <summary>
	/// Creates the mutex without owning it, so the first oms call acquires it.
	/// </summary>
	public static unsafe CWACPMutex* omq(CWACPMutex* k, sbyte* Name)
	{
		*(int*)k = Module.CreateMutexA(null, 0, Name);
		return k;
	}

	public static unsafe CWACPMutex* omq(CWACPMutex* k)
	{
		*(int*)k = Module.CreateMutexA(null, 0, null);
		return k;
	}

	
	public static unsafe void omr(CWACPMutex* k)
	{
		Module.CloseHandle(*(int*)k);
	}

	
	public static unsafe uint oms(CWACPMutex* k, uint TimeOut)
	{
		return Module.WaitForSingleObject(*(int*)k, TimeOut);
	}

	
	/// <summary>
	/// ReleaseMutex succeeds only for the thread that owns the mutex. Its nonzero result is
	/// truncated to a byte.
	/// </summary>
	public static unsafe byte omt(CWACPMutex* k)
	{
		return (byte)Module.ReleaseMutex(*(int*)k);
	}

	
	/// <summary>
	/// GetLastError must be read right after CreateSemaphoreA, before any other call can change it.
	/// The byte at +4 becomes 0 when the error is ERROR_ALREADY_EXISTS (183), meaning the named
	/// semaphore already existed, and 1 otherwise.
	/// </summary>
	public unsafe static CWACPSemaphore* omu(CWACPSemaphore* k, sbyte* pName, ushort InitCount, ushort MaxCount)
	{
		*(int*)k = Module.CreateSemaphoreA(null, (int)InitCount, (int)MaxCount, pName);
		*(sbyte*)((long)k + 4L) = (sbyte)((Module.GetLastError() != 183U) ? 1 : 0);
		return k;
	}

	
	public static unsafe void omv(CWACPSemaphore* k)
	{
		Module.CloseHandle(*(int*)k);
	}

	
	public static unsafe void omw(CWACPSemaphore* k)
	{
		// Raises the count by one and wakes one waiter of omx. The count cannot go beyond MaxCount
		// from omu.
		Module.ReleaseSemaphore(*(int*)k, 1, null);
	}

	
	public static unsafe int omx(CWACPSemaphore* k, uint Timeout)
	{
		return (int)Module.WaitForSingleObject(*(int*)k, Timeout);
	}

	
	/// <summary>
	/// The CWACPStack pointer is passed on as a CInterchange, so the stack's memory is read with
	/// the interchange layout from offset 0.
	/// </summary>
	public static void omz(CWACPStack* k)
	{
		Module.mul((CInterchange*)k);
	}

	
	public static void ona(CWACPStack* k)
	{
		Module.mvb((CInterchange*)k);
	}

	
	public static void onb(CWACPStack* k, ConnArgs** pConnList, byte NumConnections)
	{
		Module.mva((CInterchange*)k, pConnList, NumConnections);
	}

	
	/// <summary>
	/// Zeroes the handle so that ond finds nothing to free when no thread was ever stored.
	/// </summary>
	public static unsafe CWACPThread* onc(CWACPThread* k)
	{
		*(int*)k = 0;
		return k;
	}

	
	// CWACPThread::~CWACPThread: lets go of the thread handle (+0) that bbf kept.
	public static unsafe void ond(CWACPThread* k)
	{
		if (*(int*)k != 0)
		{
			// GCHandle.FromIntPtr accepts only a value made by GCHandle.ToIntPtr. Zeroing after
			// Free makes a second ond call do nothing.
			System.Runtime.InteropServices.GCHandle.FromIntPtr((IntPtr)(*(int*)k)).Free();
			*(int*)k = 0;
		}
	}

	public static void onf(CWACPThread* k)
	{
	}

	/// <summary>
	/// Zeroes bytes 32 to 47. These cover every field from the active flag at 32 to the int
	/// resolution at 44.
	/// </summary>
	public static void onj(CWaveCStd* k, byte bResetAll)
	{
		Module.otv((DtData*)k, 0);
		Module.ott((DtData*)k, 0);
		Module.memset((void*)((IntPtr)k + 32), 0, 16u);
	}

	public unsafe static void onk(CWaveCStd* k, byte new_IsActive)
	{
		*(sbyte*)((IntPtr)k + 32) = (sbyte)new_IsActive;
	}

	public unsafe static byte onl(CWaveCStd* k)
	{
		return (byte)(*(sbyte*)((IntPtr)k + 32));
	}

	public unsafe static void onm(CWaveCStd* k, ushort new_PowerFreq)
	{
		*(short*)((IntPtr)k + 34) = (short)new_PowerFreq;
	}

	public unsafe static ushort onn(CWaveCStd* k)
	{
		return (ushort)(*(short*)((IntPtr)k + 34));
	}

	public unsafe static void ono(CWaveCStd* k, short new_SampleFrequency)
	{
		*(short*)((IntPtr)k + 36) = new_SampleFrequency;
	}

	public unsafe static short onp(CWaveCStd* k)
	{
		return *(short*)((IntPtr)k + 36);
	}

	public unsafe static void onq(CWaveCStd* k, byte new_SampleSize)
	{
		*(sbyte*)((IntPtr)k + 38) = (sbyte)new_SampleSize;
	}

	public unsafe static byte onr(CWaveCStd* k)
	{
		return (byte)(*(sbyte*)((IntPtr)k + 38));
	}

	public unsafe static void ons(CWaveCStd* k, short new_SampleCount)
	{
		*(short*)((IntPtr)k + 40) = new_SampleCount;
	}

	public unsafe static short ont(CWaveCStd* k)
	{
		return *(short*)((IntPtr)k + 40);
	}

	public unsafe static void onu(CWaveCStd* k, int new_Resolution)
	{
		*(int*)((IntPtr)k + 44) = new_Resolution;
	}

	public unsafe static int onv(CWaveCStd* k)
	{
		return *(int*)((IntPtr)k + 44);
	}

	public static ushort onw(CWaveCStd* k)
	{
		return 100;
	}

	/// <summary>
	/// Returns a fixed 19 (17 plus 2); the value does not depend on the field contents.
	/// </summary>
	public unsafe static uint onx(CWaveCStd* k)
	{
		uint num = 0u;
		num = 17u;
		num += 2u;
		return num;
	}

	/// <summary>
	/// Writes the six fields in offset order, with widths of 1, 2, 2, 1, 2 and 4 bytes. A reader
	/// must take them in the same order.
	/// </summary>
	public unsafe static void ony(CWaveCStd* k, uint8QManager* QMgr)
	{
		Module.owe(QMgr, *(byte*)((IntPtr)k + 32));
		Module.owe(QMgr, *(ushort*)((IntPtr)k + 34));
		Module.owe(QMgr, *(short*)((IntPtr)k + 36));
		Module.owe(QMgr, *(byte*)((IntPtr)k + 38));
		Module.owe(QMgr, *(short*)((IntPtr)k + 40));
		Module.owe(QMgr, *(int*)((IntPtr)k + 44));
	}

	/// <summary>
	/// Uses the same guards and address matching as oku. Every field except the int at 44 is
	/// truncated, so the text "70000" stores 4464 at the ushort power field.
	/// </summary>
	public unsafe static void ooe(CWaveCStd* k, void* UserData, sbyte* sTag, int Len)
	{
		if (*(int*)((IntPtr)k + 24) != 0 && *(sbyte*)((IntPtr)k + 12) != 0 && *sTag != '\n')
		{
			if ((uint)(*(int*)((IntPtr)k + 24)) == (uint)k + 32U)
			{
				Module.onk(k, (byte)Module.atol(sTag));
			}
			else if ((uint)(*(int*)((IntPtr)k + 24)) == (uint)k + 34U)
			{
				Module.onm(k, (ushort)Module.atol(sTag));
			}
			else if ((uint)(*(int*)((IntPtr)k + 24)) == (uint)k + 36U)
			{
				Module.ono(k, (short)Module.atol(sTag));
			}
			else if ((uint)(*(int*)((IntPtr)k + 24)) == (uint)k + 38U)
			{
				Module.onq(k, (byte)Module.atol(sTag));
			}
			else if ((uint)(*(int*)((IntPtr)k + 24)) == (uint)k + 40U)
			{
				Module.ons(k, (short)Module.atol(sTag));
			}
			else if ((uint)(*(int*)((IntPtr)k + 24)) == (uint)k + 44U)
			{
				Module.onu(k, Module.atol(sTag));
			}
		}
	}

	public static void oof(CWaveCStd* k, CWaveCStd* MyObjectSrc)
	{
	}

	/// <summary>
	/// Zeroes the identifier and quality bytes at 38–41. It then hands the sample buffer at +32 to
	/// owk and zeroes both its pointer and its length at 36.
	/// </summary>
	public unsafe static void ooj(CWaveDStd* k, byte bResetAll)
	{
		Module.otv((DtData*)k, 0);
		Module.ott((DtData*)k, 0);
		Module.memset((void*)((IntPtr)k + 38), 0, 4u);
		Module.owk(0, (void*)*(int*)((IntPtr)k + 32));
		*(int*)((IntPtr)k + 32) = 0;
		*(short*)((IntPtr)k + 36) = 0;
	}

	public unsafe static void ook(CWaveDStd* k, ushort new_WaveIdentifier)
	{
		*(short*)((IntPtr)k + 38) = (short)new_WaveIdentifier;
	}

	public unsafe static ushort ool(CWaveDStd* k)
	{
		return (ushort)(*(short*)((IntPtr)k + 38));
	}

	public unsafe static void oom(CWaveDStd* k, byte new_Quality)
	{
		*(sbyte*)((IntPtr)k + 40) = (sbyte)new_Quality;
	}

	public unsafe static byte oon(CWaveDStd* k)
	{
		return (byte)(*(sbyte*)((IntPtr)k + 40));
	}

	/// <summary>
	/// The length at +36 is a byte count, twice NumElements, so 100 samples give 200. The value
	/// wraps at 16 bits, so 40000 samples store 14464. The old pointer and the new size go to owl,
	/// and its result replaces the pointer. The copy is skipped when that result is 0. A null pBuf
	/// releases the buffer instead.
	/// </summary>
	public unsafe static void ooo(CWaveDStd* k, short* pBuf, ushort NumElements)
	{
		if (pBuf != null)
		{
			*(short*)((IntPtr)k + 36) = (short)(NumElements << 1);
			*(int*)((IntPtr)k + 32) = (int)Module.owl(0, (void*)*(int*)((IntPtr)k + 32), *(ushort*)((IntPtr)k + 36));
			if (*(int*)((IntPtr)k + 32) != 0)
			{
				Module.memcpy((void*)(*(int*)((IntPtr)k + 32)), (void*)pBuf, *(ushort*)((IntPtr)k + 36));
			}
		}
		else
		{
			*(short*)((IntPtr)k + 36) = 0;
			Module.owk(0, (void*)*(int*)((IntPtr)k + 32));
			*(int*)((IntPtr)k + 32) = 0;
		}
	}

	/// <summary>
	/// Converts the byte count back to samples, so 200 gives 100. pSize is written only when the
	/// length is nonzero, so a caller should set it before the call. The pointer is returned even
	/// when pSize is null.
	/// </summary>
	public unsafe static short* oop(CWaveDStd* k, ushort* pSize)
	{
		if (pSize != null && *(ushort*)((IntPtr)k + 36) != 0)
		{
			*pSize = (ushort)(*(ushort*)((IntPtr)k + 36) >> 1);
		}
		return (short*)(*(int*)((IntPtr)k + 32));
	}

	public static ushort ooq(CWaveDStd* k)
	{
		return 200;
	}

	/// <summary>
	/// 8, plus the byte length and 2, plus 2. A 200-byte buffer gives 212.
	/// </summary>
	public unsafe static uint oor(CWaveDStd* k)
	{
		uint num = 0u;
		num = 8u;
		num += (uint)(*(ushort*)((IntPtr)k + 36) + 2);
		num += 2u;
		return num;
	}

	/// <summary>
	/// Writes the identifier and quality, then the byte length, then one owe call per byte.
	/// </summary>
	public unsafe static void oos(CWaveDStd* k, uint8QManager* QMgr)
	{
		Module.owe(QMgr, *(ushort*)((IntPtr)k + 38));
		Module.owe(QMgr, *(byte*)((IntPtr)k + 40));
		ushort len = *(ushort*)((IntPtr)k + 36);
		byte* p = (byte*)(*(int*)((IntPtr)k + 32));
		Module.owe(QMgr, len);
		for (int i = 0; i < len; i++)
		{
			// A null pointer with a nonzero length still writes one zero per counted byte, so the
			// number of bytes written always matches the length just sent.
			Module.owe(QMgr, (p != null) ? p[i] : (byte)0);
		}
	}
}
