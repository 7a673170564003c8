/*
 * Gives field-level access to several native structures that are passed in as raw pointers,
 * reading and writing each field at a fixed byte offset. The areas are communication-server
 * settings, an extended-data buffer, per-source connection objects kept in a link table, a
 * linked-list dictionary searched by class ID, and a typed value cell whose getters check the
 * cell's type byte before returning anything. The connection-object methods wrap each table lookup
 * between bio and bip on the mutex at offset 116 of the server. Those methods reach each ConnObj
 * through the pointer stored at offset 72 of the ConnArgs found for a source ID.
 */
using System;

internal partial class Module1
{
	/// <summary>
	/// Passes the address 12 bytes into the logic_error to bpp and returns whatever pointer bpp
	/// yields.
	/// </summary>
	internal static unsafe sbyte* LogicError_What(std.logic_error* t)
	{
		return Module1.bpp((std.aa*)((ulong)((long)t) + 12UL));
	}

	internal static unsafe uint BaseCommSvr_GetVersion(CBaseCommSvr* t)
	{
		return 1U;
	}

	/// <summary>
	/// The name is stored inline at offset 16, so the returned pointer lives only as long as the
	/// server object.
	/// </summary>
	internal static unsafe sbyte* BaseCommSvr_GetName(CBaseCommSvr* t)
	{
		return (sbyte*)t + 16;
	}

	/// <summary>
	/// The port is a 16-bit field at offset 52, shared with BaseCommSvr_SetPort.
	/// </summary>
	internal static unsafe ushort BaseCommSvr_GetPort(CBaseCommSvr* t)
	{
		return *(ushort*)((ulong)t + 52UL);
	}

	/// <summary>
	/// Always reports success, because the write at offset 52 cannot fail.
	/// </summary>
	internal static unsafe byte BaseCommSvr_SetPort(CBaseCommSvr* t, ushort NewPort)
	{
		*(ushort*)((ulong)t + 52UL) = NewPort;
		return 1;
	}

	internal static unsafe STACK_TYPE BaseCommSvr_GetStackType(CBaseCommSvr* t)
	{
		return (STACK_TYPE)(*(int*)((ulong)t + 56UL));
	}

	/// <summary>
	/// The base server is reached through the pointer at offset 68 of pConnArgs. A null pConnArgs
	/// or a zero pointer there gives null, and t is never read.
	/// </summary>
	internal static unsafe sbyte* CommSvr_GetName(CCommSvr* t, ConnArgs* pConnArgs)
	{
		uint num = 0U;
		sbyte* result = null;
		if (pConnArgs != null)
		{
			num = (uint)(*(int*)((ulong)pConnArgs + 68UL));
			if (num != 0U)
			{
				result = Module1.BaseCommSvr_GetName((CBaseCommSvr*)num);
			}
		}
		return result;
	}

	/// <summary>
	/// Follows the same route as CommSvr_GetName and returns 0 when either link is missing.
	/// </summary>
	internal static unsafe ushort CommSvr_GetPort(CCommSvr* t, ConnArgs* pConnArgs)
	{
		uint num = 0U;
		ushort result = 0;
		if (pConnArgs != null)
		{
			num = (uint)(*(int*)((ulong)pConnArgs + 68UL));
			if (num != 0U)
			{
				result = Module1.BaseCommSvr_GetPort((CBaseCommSvr*)num);
			}
		}
		return result;
	}

	/// <summary>
	/// The new port comes from offset 18 of pConnArgs rather than from a parameter. Returns 0 when
	/// no base server is linked.
	/// </summary>
	internal static unsafe byte CommSvr_SetPort(CCommSvr* t, ConnArgs* pConnArgs)
	{
		uint num = 0U;
		byte result = 0;
		if (pConnArgs != null)
		{
			num = (uint)(*(int*)((ulong)pConnArgs + 68UL));
			if (num != 0U)
			{
				result = Module1.BaseCommSvr_SetPort((CBaseCommSvr*)num, *(ushort*)((ulong)pConnArgs + 18UL));
			}
		}
		return result;
	}

	/// <summary>
	/// bkg and bke are each called with 0 on the list before its buffer is released. The clearing
	/// steps are the same ones Allocate and Free run.
	/// </summary>
	internal static unsafe void ConDExtLst_Reset(CConDExtLst* t, byte bResetAll)
	{
		Module1.bkg((DtData*)t, 0);
		Module1.bke((DtData*)t, 0);
		// Frees the buffer at offset 12, then zeroes its pointer, the used length at 16, the
		// capacity at 20, the short at 24 and the flag at 26, so a later free sees null.
		Module1.sys_free(0, (void*)(*(int*)((ulong)t + 12UL)));
		*(int*)((ulong)t + 12UL) = 0;
		*(int*)((ulong)t + 20UL) = 0;
		*(int*)((ulong)t + 16UL) = 0;
		*(short*)((ulong)t + 24UL) = 0;
		*(sbyte*)((ulong)t + 26UL) = 0;
	}

	/// <summary>
	/// Always discards the current buffer first, so any old contents are lost even when the new
	/// size is the same.
	/// </summary>
	internal static unsafe byte ConDExtLst_Allocate(CConDExtLst* t, uint Size)
	{
		void* ptr = null;
		byte result = 0;
		Module1.sys_free(0, (void*)(*(int*)((ulong)t + 12UL)));
		*(int*)((ulong)t + 12UL) = 0;
		*(int*)((ulong)t + 20UL) = 0;
		*(int*)((ulong)t + 16UL) = 0;
		*(short*)((ulong)t + 24UL) = 0;
		*(sbyte*)((ulong)t + 26UL) = 0;
		// A Size of 0 leaves the list empty and returns 0.
		if (Size != 0U)
		{
			ptr = Module1.sys_realloc(0, null, Size);
			*(int*)((ulong)t + 12UL) = (int)ptr;
			// The capacity at offset 20 is recorded only when realloc returned memory. The flag at
			// 26 and the return value of 1 are still set when it did not, so a caller must check
			// the capacity or the pointer.
			if (ptr != null)
			{
				*(int*)((ulong)t + 20UL) = (int)Size;
			}
			*(sbyte*)((ulong)t + 26UL) = 1;
			result = 1;
		}
		return result;
	}

	internal static unsafe void ConDExtLst_Free(CConDExtLst* t)
	{
		Module1.sys_free(0, (void*)(*(int*)((ulong)t + 12UL)));
		*(int*)((ulong)t + 12UL) = 0;
		*(int*)((ulong)t + 20UL) = 0;
		*(int*)((ulong)t + 16UL) = 0;
		*(short*)((ulong)t + 24UL) = 0;
		*(sbyte*)((ulong)t + 26UL) = 0;
	}

	/// <summary>
	/// Returns the buffer only when pSize is non-null and the used length at offset 16 is nonzero.
	/// The capacity at offset 20 is not consulted, and pSize is left untouched whenever null is
	/// returned.
	/// </summary>
	internal static unsafe byte* ConDExtLst_GetExtended(CConDExtLst* t, uint* pSize)
	{
		byte* result;
		if (pSize != null)
		{
			uint num = (uint)(*(int*)((ulong)t + 16UL));
			if (num != 0U)
			{
				*(int*)pSize = (int)num;
				result = (byte*)(*(int*)((ulong)t + 12UL));
				return result;
			}
		}
		result = null;
		return result;
	}

	internal static unsafe ushort ConDExtLst_GetVersion(CConDExtLst* t)
	{
		return 100;
	}

	/// <summary>
	/// The used length plus a fixed 9 bytes of overhead; a used length of 100 gives 109.
	/// </summary>
	internal static unsafe uint ConDExtLst_GetSerialSize(CConDExtLst* t)
	{
		return (uint)(*(int*)((ulong)t + 16UL) + 9);
	}

	internal static unsafe void ConDExtLst_Serialize(CConDExtLst* t, uint8QManager* QMgr)
	{
	}

	internal static unsafe void ConDExtLst_Deserialize(CConDExtLst* t, uint8QManager* QMgr, ushort StructSize)
	{
	}

	internal static unsafe void ConDExtLst_Copy(CConDExtLst* t, CConDExtLst* MyObjectSrc)
	{
	}

	/// <summary>
	/// The key is always 16 bytes stored inline at offset 26, the same bytes ConDStd_Serialize
	/// writes.
	/// </summary>
	internal static unsafe byte* ConDStd_GetKey(CConDStd* t, ushort* pSize)
	{
		if (pSize != null)
		{
			*(short*)pSize = 16;
		}
		return (byte*)t + 26;
	}

	/// <summary>
	/// Reports the stored size at offset 16 minus one, so a stored 6 gives 5. A stored 0 leaves
	/// *pSize unchanged. The pointer at offset 12 is returned whether or not pSize is null.
	/// </summary>
	internal static unsafe sbyte* ConDStd_GetString(CConDStd* t, ushort* pSize)
	{
		sbyte* result;
		if (pSize != null)
		{
			ushort num = *(ushort*)((ulong)t + 16UL);
			if (num != 0)
			{
				*(short*)pSize = (short)((ushort)(num - 1));
			}
		}
		result = (sbyte*)(*(int*)((ulong)t + 12UL));
		return result;
	}

	/// <summary>
	/// Same pattern as GetString, using pointer 20 and size 24, but the size is reported without
	/// subtracting one.
	/// </summary>
	internal static unsafe byte* ConDStd_GetOtherUse(CConDStd* t, ushort* pSize)
	{
		byte* result;
		if (pSize != null)
		{
			ushort num = *(ushort*)((ulong)t + 24UL);
			if (num != 0)
			{
				*pSize = num;
			}
		}
		result = (byte*)(*(int*)((ulong)t + 20UL));
		return result;
	}

	internal static unsafe ushort ConDStd_GetVersion(CConDStd* t)
	{
		return 100;
	}

	/// <summary>
	/// String size plus other-use size plus 27 bytes; sizes 6 and 10 give 43.
	/// </summary>
	internal static unsafe uint ConDStd_GetSerialSize(CConDStd* t)
	{
		return (uint)(*(ushort*)((ulong)t + 16UL)) + (uint)(*(ushort*)((ulong)t + 24UL)) + 27U;
	}

	/// <summary>
	/// Emits the 16 key bytes one at a time through blj, in order from offset 26.
	/// </summary>
	internal static unsafe void ConDStd_Serialize(CConDStd* t, uint8QManager* QMgr)
	{
		uint num = 0U;
		sbyte* ptr = (sbyte*)t + 26;
		do
		{
			Module1.blj(QMgr, *(byte*)(ptr + (int)num));
			num += 1U;
		}
		while (num < 16U);
	}

	internal static unsafe void ConDStd_Copy(CConDStd* t, CConDStd* MyObjectSrc)
	{
	}

	/// <summary>
	/// A new ConnObj of 28 bytes starts with options byte 1, the timer flag at 4 set to 1, a poll
	/// count of 8 at offset 8 and a retry count of 2 at offset 12.
	/// </summary>
	internal static unsafe byte ConObjSvr_AddConnection(CConObjSvr* t, sbyte* pSourceID)
	{
		byte result = 0;
		Module1.bio((CWACPMutex*)((ulong)t + 116UL), uint.MaxValue);
		// The allocation happens while the mutex is held. On failure nothing is added to the table
		// and 0 is returned.
		ConnObj* ptr = (ConnObj*)Module1.sys_malloc(0, 28);
		if (ptr != null)
		{
			*(sbyte*)ptr = 1;
			*(int*)((ulong)ptr + 4UL) = 1;
			*(int*)((ulong)ptr + 8UL) = 8;
			*(int*)((ulong)ptr + 12UL) = 2;
			// The new object is handed to bba together with pSourceID, and bba's result becomes
			// the return value.
			result = Module1.bba((CLinkTable*)*(int*)((ulong)t + 108UL), pSourceID, ptr);
		}
		Module1.bip((CWACPMutex*)((ulong)t + 116UL));
		return result;
	}

	/// <summary>
	/// Calls the same bba entry as AddConnection but passes null in place of an object.
	/// </summary>
	internal static unsafe byte ConObjSvr_RemoveConnection(CConObjSvr* t, sbyte* pSourceID)
	{
		CWACPMutex* ptr = (CWACPMutex*)((ulong)t + 116UL);
		Module1.bio(ptr, uint.MaxValue);
		byte result = Module1.bba((CLinkTable*)*(int*)((ulong)t + 108UL), pSourceID, null);
		Module1.bip(ptr);
		return result;
	}

	/// <summary>
	/// Returns the ConnObj pointer held at offset 72 of the source's ConnArgs, or null when baw
	/// finds no entry.
	/// </summary>
	internal static unsafe ConnObj* ConObjSvr_GetConnObj(CConObjSvr* t, sbyte* pSourceID)
	{
		int result = 0;
		ConnArgs* ptr = Module1.baw((CLinkTable*)*(int*)((ulong)t + 108UL), pSourceID);
		if (ptr != null)
		{
			result = *(int*)((ulong)ptr + 72UL);
		}
		return (ConnObj*)result;
	}

	/// <summary>
	/// Options of 3 or more are rejected with 0 before any lookup is made.
	/// </summary>
	internal static unsafe byte ConObjSvr_SetOptions(CConObjSvr* t, sbyte* pSourceID, byte Options, byte bSyncFlag)
	{
		byte result = 0;
		Module1.bio((CWACPMutex*)((ulong)t + 116UL), uint.MaxValue);
		if (Options < 3)
		{
			ConnArgs* ptr = Module1.baw((CLinkTable*)*(int*)((ulong)t + 108UL), pSourceID);
			if (ptr != null)
			{
				ConnObj* ptr2 = (ConnObj*)(*(int*)((ulong)ptr + 72UL));
				if (ptr2 != null)
				{
					*(sbyte*)ptr2 = (sbyte)Options;
					// Reset must come before Start. Reset sets the flag at offset 4 back to 1,
					// which is what lets Start restamp the times. When Options is 1, Start skips
					// the object, so the timer stays reset. Both calls take the same mutex again
					// while it is held here.
					Module1.ConObjSvr_ResetTimer(t, pSourceID);
					Module1.ConObjSvr_StartTimer(t, pSourceID);
					// With bSyncFlag set, aqj is called with the message server at offset 32,
					// genus 8 and the options as species, and its result is returned. Otherwise
					// the change is local only and returns 1.
					if (bSyncFlag != 0)
					{
						result = Module1.aqj(t, pSourceID, (CMsgSvr*)((ulong)t + 32UL), 8, Options, null, 0U);
					}
					else
					{
						result = 1;
					}
				}
			}
		}
		Module1.bip((CWACPMutex*)((ulong)t + 116UL));
		return result;
	}

	/// <summary>
	/// Returns the options byte at offset 0 of the ConnObj, or 0 when the source or its object is
	/// missing, so 0 does not prove the options are 0.
	/// </summary>
	internal static unsafe byte ConObjSvr_GetOptions(CConObjSvr* t, sbyte* pSourceID)
	{
		byte result = 0;
		CConObjSvr* ptr = (CConObjSvr*)((ulong)t + 116UL);
		Module1.bio((CWACPMutex*)ptr, uint.MaxValue);
		ConnArgs* ptr2 = Module1.baw((CLinkTable*)*(int*)((ulong)t + 108UL), pSourceID);
		if (ptr2 != null)
		{
			ConnObj* ptr3 = (ConnObj*)(*(int*)((ulong)ptr2 + 72UL));
			if (ptr3 != null)
			{
				result = (byte)(*(sbyte*)ptr3);
			}
		}
		Module1.bip((CWACPMutex*)ptr);
		return result;
	}

	/// <summary>
	/// Writes the poll count at offset 8, the same field AddConnection starts at 8. Count is stored
	/// without any range check.
	/// </summary>
	internal static unsafe byte ConObjSvr_SetPollCount(CConObjSvr* t, sbyte* pSourceID, int Count)
	{
		byte result = 0;
		Module1.bio((CWACPMutex*)((ulong)t + 116UL), uint.MaxValue);
		ConnArgs* ptr = Module1.baw((CLinkTable*)*(int*)((ulong)t + 108UL), pSourceID);
		if (ptr != null)
		{
			ConnObj* ptr2 = (ConnObj*)(*(int*)((ulong)ptr + 72UL));
			if (ptr2 != null)
			{
				*(int*)((ulong)ptr2 + 8UL) = Count;
				result = 1;
			}
		}
		Module1.bip((CWACPMutex*)((ulong)t + 116UL));
		return result;
	}

	internal static unsafe int ConObjSvr_GetPollCount(CConObjSvr* t, sbyte* pSourceID)
	{
		int result = 0;
		CConObjSvr* ptr = (CConObjSvr*)((ulong)t + 116UL);
		Module1.bio((CWACPMutex*)ptr, uint.MaxValue);
		ConnArgs* ptr2 = Module1.baw((CLinkTable*)*(int*)((ulong)t + 108UL), pSourceID);
		if (ptr2 != null)
		{
			ConnObj* ptr3 = (ConnObj*)(*(int*)((ulong)ptr2 + 72UL));
			if (ptr3 != null)
			{
				result = *(int*)((ulong)ptr3 + 8UL);
			}
		}
		Module1.bip((CWACPMutex*)ptr);
		return result;
	}

	/// <summary>
	/// Same as SetPollCount, but for the retry count at offset 12.
	/// </summary>
	internal static unsafe byte ConObjSvr_SetRetryCount(CConObjSvr* t, sbyte* pSourceID, int Count)
	{
		byte result = 0;
		Module1.bio((CWACPMutex*)((ulong)t + 116UL), uint.MaxValue);
		ConnArgs* ptr = Module1.baw((CLinkTable*)*(int*)((ulong)t + 108UL), pSourceID);
		if (ptr != null)
		{
			ConnObj* ptr2 = (ConnObj*)(*(int*)((ulong)ptr + 72UL));
			if (ptr2 != null)
			{
				*(int*)((ulong)ptr2 + 12UL) = Count;
				result = 1;
			}
		}
		Module1.bip((CWACPMutex*)((ulong)t + 116UL));
		return result;
	}

	internal static unsafe int ConObjSvr_GetRetryCount(CConObjSvr* t, sbyte* pSourceID)
	{
		int result = 0;
		CConObjSvr* ptr = (CConObjSvr*)((ulong)t + 116UL);
		Module1.bio((CWACPMutex*)ptr, uint.MaxValue);
		ConnArgs* ptr2 = Module1.baw((CLinkTable*)*(int*)((ulong)t + 108UL), pSourceID);
		if (ptr2 != null)
		{
			ConnObj* ptr3 = (ConnObj*)(*(int*)((ulong)ptr2 + 72UL));
			if (ptr3 != null)
			{
				result = *(int*)((ulong)ptr3 + 12UL);
			}
		}
		Module1.bip((CWACPMutex*)ptr);
		return result;
	}

	/// <summary>
	/// A message is sent through aqj only when the byte at offset 61 of ConnArgs is 1, and the
	/// result reflects only that send. The entry is removed from the link table in every case.
	/// </summary>
	internal static unsafe byte ConObjSvr_Disconnect(CConObjSvr* t, sbyte* pSourceID)
	{
		byte result = 0;
		Module1.bio((CWACPMutex*)((ulong)t + 116UL), uint.MaxValue);
		ConnArgs* ptr = Module1.baw((CLinkTable*)*(int*)((ulong)t + 108UL), pSourceID);
		if (ptr != null && *(byte*)((ulong)ptr + 61UL) == 1)
		{
			result = Module1.aqj(t, pSourceID, (CMsgSvr*)((ulong)t + 32UL), 1, 0, null, 0U);
		}
		// The mutex is taken a second time here and released twice below, which balances the two
		// bio calls.
		Module1.bio((CWACPMutex*)((ulong)t + 116UL), uint.MaxValue);
		Module1.bba((CLinkTable*)*(int*)((ulong)t + 108UL), pSourceID, null);
		Module1.bip((CWACPMutex*)((ulong)t + 116UL));
		Module1.bip((CWACPMutex*)((ulong)t + 116UL));
		return result;
	}

	/// <summary>
	/// Returns 1 for any found object whose options byte is not 1, even when its timer was already
	/// running.
	/// </summary>
	internal static unsafe byte ConObjSvr_StartTimer(CConObjSvr* t, sbyte* pSourceID)
	{
		byte result = 0;
		CConObjSvr* ptr = (CConObjSvr*)((ulong)t + 116UL);
		Module1.bio((CWACPMutex*)ptr, uint.MaxValue);
		ConnArgs* ptr2 = Module1.baw((CLinkTable*)*(int*)((ulong)t + 108UL), pSourceID);
		if (ptr2 != null)
		{
			ConnObj* ptr3 = (ConnObj*)(*(int*)((ulong)ptr2 + 72UL));
			if (ptr3 != null && *(byte*)ptr3 != 1)
			{
				// The stamps are taken only when the flag at offset 4 is 1, so a running timer is
				// not restarted. Both offsets 16 and 20 receive the same sys_time value, and the
				// flag is cleared.
				if (*(int*)((ulong)ptr3 + 4UL) == 1)
				{
					int num = Module1.sys_time(null);
					*(int*)((ulong)ptr3 + 20UL) = num;
					*(int*)((ulong)ptr3 + 16UL) = num;
					*(int*)((ulong)ptr3 + 4UL) = 0;
					// No keep-alive poll (the app's pass, WACPApp_KeepAlive) has gone out yet.
					*(int*)((ulong)ptr3 + 24UL) = 0;
				}
				result = 1;
			}
		}
		Module1.bip((CWACPMutex*)ptr);
		return result;
	}

	/// <summary>
	/// Sets the flag at 4 to 1 and zeroes the stamp at 16, which arms the next StartTimer. Returns
	/// 1 even when the source is not found.
	/// </summary>
	internal static unsafe byte ConObjSvr_ResetTimer(CConObjSvr* t, sbyte* pSourceID)
	{
		CWACPMutex* ptr = (CWACPMutex*)((ulong)t + 116UL);
		Module1.bio(ptr, uint.MaxValue);
		ConnArgs* ptr2 = Module1.baw((CLinkTable*)*(int*)((ulong)t + 108UL), pSourceID);
		if (ptr2 != null)
		{
			ConnObj* ptr3 = (ConnObj*)(*(int*)((ulong)ptr2 + 72UL));
			if (ptr3 != null)
			{
				*(int*)((ulong)ptr3 + 4UL) = 1;
				*(int*)((ulong)ptr3 + 16UL) = 0;
			}
		}
		Module1.bip(ptr);
		return 1;
	}

	/// <summary>
	/// Only family 30 is forwarded to aqj, with the genus, species and payload unchanged. Any other
	/// family returns 0.
	/// </summary>
	internal static unsafe byte ConObjSvr_ProcessMessage(CConObjSvr* t, sbyte* pSourceID, ushort Family, byte Genus, byte Species, byte* pBuffer, uint Size, byte EncryptionOn)
	{
		byte result = 0;
		if (Family == 30)
		{
			result = Module1.aqj(t, pSourceID, (CMsgSvr*)((ulong)t + 32UL), Genus, Species, pBuffer, Size);
		}
		return result;
	}

	/// <summary>
	/// Both the anchor at offset 0 and the head at offset 4 start at pDefaultDictionary, and the
	/// search mode at offset 8 starts at 0.
	/// </summary>
	internal static unsafe CDMOIBDictionary* Dictionary_Construct(CDMOIBDictionary* t, void* pDefaultDictionary)
	{
		*(int*)t = (int)pDefaultDictionary;
		*(int*)((ulong)t + 4UL) = (int)pDefaultDictionary;
		*(int*)((ulong)t + 8UL) = 0;
		return t;
	}

	/// <summary>
	/// Entries are unlinked from the head and passed to bpq until the head reaches the anchor at
	/// offset 0. The chain from the anchor onward is never freed here.
	/// </summary>
	internal static unsafe void Dictionary_Destruct(CDMOIBDictionary* t)
	{
		TableEntry_s* ptr = (TableEntry_s*)(*(int*)((ulong)t + 4UL));
		if ((uint)ptr != (uint)(*(int*)t))
		{
			do
			{
				*(int*)((ulong)t + 4UL) = *(int*)((ulong)ptr + 4UL);
				Module1.bpq((void*)ptr);
				ptr = (TableEntry_s*)(*(int*)((ulong)t + 4UL));
			}
			while ((uint)ptr != (uint)(*(int*)t));
		}
	}

	internal static unsafe SearchMode_e Dictionary_GetSearchMode(CDMOIBDictionary* t)
	{
		return (SearchMode_e)(*(int*)((ulong)t + 8UL));
	}

	/// <summary>
	/// Values of 3 or more are ignored and leave the current mode in place.
	/// </summary>
	internal static unsafe void Dictionary_SetSearchMode(CDMOIBDictionary* t, SearchMode_e SearchMode)
	{
		if ((int)SearchMode < 3)
		{
			*(int*)((ulong)t + 8UL) = (int)SearchMode;
		}
	}

	/// <summary>
	/// The mode picks the range walked through the next links at offset 4. Mode 0 runs from the
	/// head to null, mode 1 from the anchor to null, and mode 2 from the head up to the anchor.
	/// </summary>
	internal static unsafe ushort Dictionary_GetCount(CDMOIBDictionary* t)
	{
		TableEntry_s* ptr = (TableEntry_s*)(*(int*)((ulong)t + 4UL));
		TableEntry_s* ptr2 = null;
		ushort num = 0;
		int num2 = *(int*)((ulong)t + 8UL);
		if (num2 != 1)
		{
			if (num2 == 2)
			{
				ptr2 = (TableEntry_s*)(*(int*)t);
			}
		}
		else
		{
			ptr = (TableEntry_s*)(*(int*)t);
		}
		if (ptr != ptr2)
		{
			do
			{
				ptr = (TableEntry_s*)(*(int*)((ulong)ptr + 4UL));
				num += 1;
			}
			while (ptr != ptr2);
		}
		return num;
	}

	/// <summary>
	/// Walks the same range as GetCount and returns the pointer at offset 0 of the entry at
	/// position Index. An Index past the end returns null.
	/// </summary>
	internal static unsafe void* Dictionary_GetAt(CDMOIBDictionary* t, ushort Index)
	{
		TableEntry_s* ptr = (TableEntry_s*)(*(int*)((ulong)t + 4UL));
		TableEntry_s* ptr2 = null;
		void* result = null;
		int num = *(int*)((ulong)t + 8UL);
		if (num != 1)
		{
			if (num == 2)
			{
				ptr2 = (TableEntry_s*)(*(int*)t);
			}
		}
		else
		{
			ptr = (TableEntry_s*)(*(int*)t);
		}
		if (ptr != ptr2)
		{
			do
			{
				// Index is tested before it is decremented, so Index 0 stops at the first entry
				// and Index 2 skips two.
				ushort num2 = Index;
				Index -= 1;
				if (num2 <= 0)
				{
					result = (void*)(*(int*)ptr);
					break;
				}
				ptr = (TableEntry_s*)(*(int*)((ulong)ptr + 4UL));
			}
			while (ptr != ptr2);
		}
		return result;
	}

	internal static unsafe void* Dictionary_Find(CDMOIBDictionary* t, ushort Family, byte Genus, byte Species)
	{
		// Packs the triple into one class ID, Family<<16 | Genus<<8 | Species, so Family 5, Genus
		// 2, Species 1 gives 328193. arh searches with the current mode.
		TableEntry_s* ptr = Module1.arh(t, (uint)(((ulong)Family << 8 | (ulong)Genus) << 8 | (ulong)Species), (SearchMode_e)(*(int*)((ulong)t + 8UL)));
		int result;
		if (ptr != null)
		{
			result = *(int*)ptr;
		}
		else
		{
			result = 0;
		}
		return (void*)result;
	}

	/// <summary>
	/// Same lookup as the triple overload, taking an already packed class ID.
	/// </summary>
	internal static unsafe void* Dictionary_Find(CDMOIBDictionary* t, uint ClassID)
	{
		TableEntry_s* ptr = Module1.arh(t, ClassID, (SearchMode_e)(*(int*)((ulong)t + 8UL)));
		int result;
		if (ptr != null)
		{
			result = *(int*)ptr;
		}
		else
		{
			result = 0;
		}
		return (void*)result;
	}

	/// <summary>
	/// Byte 0 of the definition counts the species bytes listed from offset 4. The list is scanned
	/// linearly, and a count of 0 returns 0.
	/// </summary>
	internal static unsafe byte IsSpeciesValid(void* pDefinition, byte Species)
	{
		byte b = 0;
		if (pDefinition != null)
		{
			byte* ptr = (byte*)pDefinition + 4;
			byte* ptr2 = (byte*)((long)(*(byte*)pDefinition) + (long)ptr);
			while (ptr != ptr2)
			{
				byte b2 = *(ptr);
				byte b3 = Species;
				ptr += 1;
				if (b2 == b3)
				{
					b = 1;
					break;
				}
				b = 0;
			}
		}
		return b;
	}

	/// <summary>
	/// Returns 4 when any of these hold: the family (top 16 bits) is 23 and bits 8–15 are not 16;
	/// the family is 92; bits 8–15 are 18; or the ID is one of four listed values. Otherwise it
	/// returns 2. For example 0x170100 gives 4, while 0x171000 falls through to 2.
	/// </summary>
	internal static byte DMOIBSerialSizeWidth(uint ClassID)
	{
		byte b = 2;
		ushort num = (ushort)(ClassID >> 16);
		if (num != 23 || (byte)(ClassID >> 8) == 16)
		{
			if (num != 92 && (byte)(ClassID >> 8) != 18 && ClassID != 1769472U && ClassID != 65536U)
			{
				if (ClassID != 6684800U && ClassID != 7078143U)
				{
					b = 2;
				}
				else
				{
					b = 4;
				}
			}
			else
			{
				b = 4;
			}
		}
		else
		{
			b = 4;
		}
		return b;
	}

	/// <summary>
	/// Copies only when both pointers are non-null and both sizes are exactly 8. Any other input
	/// leaves the buffer untouched without reporting it. The first two bytes go through LineCopy
	/// and bytes 2–7 are copied one by one.
	/// </summary>
	internal static unsafe void TimeToBuffer(byte* pBuffer, ushort BufferSize, byte* pTime, ushort TimeSize)
	{
		if (pTime != null)
		{
			if (pBuffer != null)
			{
				if ((int)((ushort)BufferSize) == 8)
				{
					if ((int)((ushort)TimeSize) == 8)
					{
						Module1.LineCopy(pBuffer, 2, pTime, 2);
						*(pBuffer + 2) = *(pTime + 2);
						*(pBuffer + 3) = *(pTime + 3);
						*(pBuffer + 4) = *(pTime + 4);
						*(pBuffer + 5) = *(pTime + 5);
						*(pBuffer + 6) = *(pTime + 6);
						*(pBuffer + 7) = *(pTime + 7);
					}
				}
			}
		}
	}

	/// <summary>
	/// Reverse of TimeToBuffer, with the same checks and the same byte order.
	/// </summary>
	internal static unsafe void BufferToTime(byte* pTime, ushort TimeSize, byte* pBuffer, ushort BufferSize)
	{
		if (pTime != null)
		{
			if (pBuffer != null)
			{
				if ((int)((ushort)BufferSize) == 8)
				{
					if ((int)((ushort)TimeSize) == 8)
					{
						Module1.LineCopy(pTime, 2, pBuffer, 2);
						*(pTime + 2) = *(pBuffer + 2);
						*(pTime + 3) = *(pBuffer + 3);
						*(pTime + 4) = *(pBuffer + 4);
						*(pTime + 5) = *(pBuffer + 5);
						*(pTime + 6) = *(pBuffer + 6);
						*(pTime + 7) = *(pBuffer + 7);
					}
				}
			}
		}
	}

	internal static unsafe sbyte Data_GetSByte(CDMOIBData_u* t)
	{
		return (sbyte)Module1.Data_GetInt(t);
	}

	internal static unsafe short Data_GetShort(CDMOIBData_u* t)
	{
		return (short)Module1.Data_GetInt(t);
	}

	/// <summary>
	/// The type byte at offset 8 holds the width minus one in its low three bits. Scalars are
	/// accepted only when the byte is below 64 and is odd or has width bits 0. Anything else
	/// returns 0.
	/// </summary>
	internal static unsafe int Data_GetInt(CDMOIBData_u* t)
	{
		int num = 0;
		byte num2 = *(byte*)((ulong)t + 8UL);
		if ((ulong)num2 < 64UL && ((byte)(num2 & 1) != 0 || (byte)(num2 & 7) == 0))
		{
			// Bit 32 with bit 8 clear marks floating point. Width bits above 4 read a double, and
			// otherwise a float is read and truncated.
			if ((byte)(num2 & 32) != 0 && (byte)(num2 & 8) == 0)
			{
				if ((byte)(num2 & 7) > 4)
				{
					num = (int)(*(double*)t);
				}
				else
				{
					num = (int)(*(float*)t);
				}
			}
			else if ((byte)(num2 & 16) == 0)
			{
				// Without bit 16 the value is sign-extended from its width. With width bits 1 the
				// test bit is 0x8000, so 0x8001 becomes 0xFFFF8001, which is −32767.
				int num3 = (num2 & 7) * 8;
				int num4 = *(int*)t;
				if ((128 << (num3 & 31) & num4) != 0)
				{
					num = -256 << (num3 & 31) | num4;
				}
				else
				{
					num = *(int*)t;
				}
			}
			else
			{
				num = *(int*)t;
			}
		}
		return num;
	}

	internal static unsafe byte Data_GetByte(CDMOIBData_u* t)
	{
		return (byte)Module1.Data_GetUInt(t);
	}

	internal static unsafe ushort Data_GetUShort(CDMOIBData_u* t)
	{
		return (ushort)Module1.Data_GetUInt(t);
	}

	/// <summary>
	/// Applies the same type checks as Data_GetInt but never sign-extends, so a signed byte 0xFF
	/// reads as 255.
	/// </summary>
	internal static unsafe uint Data_GetUInt(CDMOIBData_u* t)
	{
		uint result = 0U;
		byte num = *(byte*)((ulong)t + 8UL);
		if ((ulong)num < 64UL && ((byte)(num & 1) != 0 || (byte)(num & 7) == 0))
		{
			if ((byte)(num & 32) != 0 && (byte)(num & 8) == 0)
			{
				if ((byte)(num & 7) > 4)
				{
					result = (uint)(*(double*)t);
				}
				else
				{
					result = (uint)(*(float*)t);
				}
			}
			else
			{
				result = (uint)(*(int*)t);
			}
		}
		return result;
	}

	internal static unsafe float Data_GetFloat(CDMOIBData_u* t)
	{
		return (float)Module1.Data_GetDouble(t);
	}

	/// <summary>
	/// Follows Data_GetInt's rules, but floats are returned without truncation and non-extended
	/// integers are read as unsigned.
	/// </summary>
	internal static unsafe double Data_GetDouble(CDMOIBData_u* t)
	{
		double result = 0.0;
		byte num = *(byte*)((ulong)t + 8UL);
		if ((ulong)num < 64UL && ((byte)(num & 1) != 0 || (byte)(num & 7) == 0))
		{
			if ((byte)(num & 32) != 0 && (byte)(num & 8) == 0)
			{
				if ((byte)(num & 7) > 4)
				{
					result = *(double*)t;
				}
				else
				{
					result = *(float*)t;
				}
			}
			else if ((byte)(num & 16) == 0)
			{
				int num2 = (num & 7) * 8;
				int num3 = *(int*)t;
				if ((128 << (num2 & 31) & num3) != 0)
				{
					result = -256 << (num2 & 31) | num3;
				}
				else
				{
					result = (uint)(*(int*)t);
				}
			}
			else
			{
				result = (uint)(*(int*)t);
			}
		}
		return result;
	}

	internal static unsafe sbyte Data_GetChar(CDMOIBData_u* t)
	{
		return (sbyte)Module1.Data_GetUInt(t);
	}

	/// <summary>
	/// The array getters need bit 64 or bit 128, a non-floating pattern, and a width ((low bits)+1)
	/// matching the element size. Any mismatch returns null.
	/// </summary>
	internal static unsafe sbyte* Data_GetSByteArray(CDMOIBData_u* t)
	{
		uint num = *(byte*)((ulong)t + 8UL);
		sbyte* result;
		if (((byte)(num & 64) == 0 && (byte)(num & 128) == 0) || ((byte)(num & 40) == 32 || (num & 7) + 1 != 1))
		{
			result = null;
		}
		else
		{
			result = (sbyte*)(*(int*)t);
		}
		return result;
	}

	internal static unsafe short* Data_GetShortArray(CDMOIBData_u* t)
	{
		uint num = *(byte*)((ulong)t + 8UL);
		short* result;
		if (((byte)(num & 64) == 0 && (byte)(num & 128) == 0) || ((byte)(num & 40) == 32 || (num & 7) + 1 != 2))
		{
			result = null;
		}
		else
		{
			result = (short*)(*(int*)t);
		}
		return result;
	}

	internal static unsafe int* Data_GetIntArray(CDMOIBData_u* t)
	{
		uint num = *(byte*)((ulong)t + 8UL);
		int* result;
		if (((byte)(num & 64) == 0 && (byte)(num & 128) == 0) || ((byte)(num & 40) == 32 || (num & 7) + 1 != 4))
		{
			result = null;
		}
		else
		{
			result = (int*)(*(int*)t);
		}
		return result;
	}

	internal static unsafe byte* Data_GetByteArray(CDMOIBData_u* t)
	{
		uint num = *(byte*)((ulong)t + 8UL);
		byte* result;
		if (((byte)(num & 64) == 0 && (byte)(num & 128) == 0) || ((byte)(num & 40) == 32 || (num & 7) + 1 != 1))
		{
			result = null;
		}
		else
		{
			result = (byte*)(*(int*)t);
		}
		return result;
	}

	internal static unsafe ushort* Data_GetUShortArray(CDMOIBData_u* t)
	{
		uint num = *(byte*)((ulong)t + 8UL);
		ushort* result;
		if (((byte)(num & 64) == 0 && (byte)(num & 128) == 0) || ((byte)(num & 40) == 32 || (num & 7) + 1 != 2))
		{
			result = null;
		}
		else
		{
			result = (ushort*)(*(int*)t);
		}
		return result;
	}

	internal static unsafe uint* Data_GetUIntArray(CDMOIBData_u* t)
	{
		uint num = *(byte*)((ulong)t + 8UL);
		uint* result;
		if (((byte)(num & 64) == 0 && (byte)(num & 128) == 0) || ((byte)(num & 40) == 32 || (num & 7) + 1 != 4))
		{
			result = null;
		}
		else
		{
			result = (uint*)(*(int*)t);
		}
		return result;
	}

	internal static unsafe float* Data_GetFloatArray(CDMOIBData_u* t)
	{
		uint num = *(byte*)((ulong)t + 8UL);
		float* result;
		// Float and double arrays need the opposite test, where bits 40 equal exactly 32.
		if (((byte)(num & 64) == 0 && (byte)(num & 128) == 0) || ((byte)(num & 40) != 32 || (num & 7) + 1 != 4))
		{
			result = null;
		}
		else
		{
			result = (float*)(*(int*)t);
		}
		return result;
	}

	internal static unsafe double* Data_GetDoubleArray(CDMOIBData_u* t)
	{
		uint num = *(byte*)((ulong)t + 8UL);
		double* result;
		if (((byte)(num & 64) == 0 && (byte)(num & 128) == 0) || ((byte)(num & 40) != 32 || (num & 7) + 1 != 8))
		{
			result = null;
		}
		else
		{
			result = (double*)(*(int*)t);
		}
		return result;
	}

	internal static unsafe sbyte* Data_GetString(CDMOIBData_u* t)
	{
		uint num = *(byte*)((ulong)t + 8UL);
		sbyte* result;
		if (((byte)(num & 64) == 0 && (byte)(num & 128) == 0) || ((byte)(num & 40) == 32 || (num & 7) + 1 != 1))
		{
			result = null;
		}
		else
		{
			result = (sbyte*)(*(int*)t);
		}
		return result;
	}

	internal static unsafe MOIB_TIME* Data_GetTimeArray(CDMOIBData_u* t)
	{
		uint num = *(byte*)((ulong)t + 8UL);
		MOIB_TIME* result;
		// A MOIB_TIME element counts as width 3, matching the width passed by the MOIB_TIME
		// Data_SetArray.
		if (((byte)(num & 64) == 0 && (byte)(num & 128) == 0) || ((byte)(num & 40) == 32 || (num & 7) + 1 != 3))
		{
			result = null;
		}
		else
		{
			result = (MOIB_TIME*)(*(int*)t);
		}
		return result;
	}

	/// <summary>
	/// Accepts any array-flagged type and also the object types 6 and 22.
	/// </summary>
	internal static unsafe void* Data_GetPointer(CDMOIBData_u* t)
	{
		uint num = *(byte*)((ulong)t + 8UL);
		void* result;
		if ((byte)(num & 64) == 0 && (byte)(num & 128) == 0 && num != 6 && num != 22)
		{
			result = null;
		}
		else
		{
			result = (void*)(*(int*)t);
		}
		return result;
	}

	internal static unsafe CDMOIBObject* Data_GetObject(CDMOIBData_u* t)
	{
		uint num = *(byte*)((ulong)t + 8UL);
		CDMOIBObject* result;
		if (num != 6 && num != 22)
		{
			result = null;
		}
		else
		{
			result = (CDMOIBObject*)(*(int*)t);
		}
		return result;
	}

	/// <summary>
	/// 70 and 134 are type 6 with bit 64 or bit 128 set, the same bits the array getters test.
	/// </summary>
	internal static unsafe CDMOIBVector* Data_GetVector(CDMOIBData_u* t)
	{
		uint num = *(byte*)((ulong)t + 8UL);
		CDMOIBVector* result;
		if (num != 70 && num != 134)
		{
			result = null;
		}
		else
		{
			result = (CDMOIBVector*)(*(int*)t);
		}
		return result;
	}

	/// <summary>
	/// A generic form of the typed array getters. A nonzero IsFP must match the floating pattern,
	/// and BytesWide must equal (low bits)+1.
	/// </summary>
	internal static unsafe void* Data_GetArray(CDMOIBData_u* t, byte BytesWide, byte IsFP)
	{
		uint num = *(byte*)((ulong)t + 8UL);
		void* result = null;
		if ((byte)(num & 64) != 0 || (byte)(num & 128) != 0)
		{
			bool isFloat = (byte)(num & 40) == 32;
			if ((IsFP != 0) == isFloat && (num & 7) + 1 == (uint)BytesWide)
			{
				result = (void*)(*(int*)t);
			}
		}
		return result;
	}

	/// <summary>
	/// Each overload passes asi the element width and a floating flag, which is 1 only for float
	/// and double.
	/// </summary>
	internal static unsafe byte Data_SetArray(CDMOIBData_u* t, sbyte* pValue, ushort Elements)
	{
		return Module1.asi(t, pValue, 1, Elements, 0);
	}

	internal static unsafe byte Data_SetArray(CDMOIBData_u* t, short* pValue, ushort Elements)
	{
		return Module1.asi(t, pValue, 2, Elements, 0);
	}

	internal static unsafe byte Data_SetArray(CDMOIBData_u* t, int* pValue, ushort Elements)
	{
		return Module1.asi(t, pValue, 4, Elements, 0);
	}

	internal static unsafe byte Data_SetArray(CDMOIBData_u* t, byte* pValue, ushort Elements)
	{
		return Module1.asi(t, pValue, 1, Elements, 0);
	}

	internal static unsafe byte Data_SetArray(CDMOIBData_u* t, uint* pValue, ushort Elements)
	{
		return Module1.asi(t, pValue, 4, Elements, 0);
	}

	internal static unsafe byte Data_SetArray(CDMOIBData_u* t, float* pValue, ushort Elements)
	{
		return Module1.asi(t, pValue, 4, Elements, 1);
	}

	internal static unsafe byte Data_SetArray(CDMOIBData_u* t, double* pValue, ushort Elements)
	{
		return Module1.asi(t, pValue, 8, Elements, 1);
	}

	internal static unsafe byte Data_SetArray(CDMOIBData_u* t, MOIB_TIME* pValue, ushort Elements)
	{
		return Module1.asi(t, pValue, 3, Elements, 0);
	}

	/// <summary>
	/// Only the type byte 248 counts as invalid.
	/// </summary>
	internal static unsafe byte Data_IsValid(CDMOIBData_u* t)
	{
		byte result;
		if (*(byte*)((ulong)t + 8UL) == 248)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return result;
	}

	internal static unsafe byte Data_GetType(CDMOIBData_u* t)
	{
		return *(byte*)((ulong)t + 8UL);
	}

	/// <summary>
	/// Low bits 2 report 8 bytes and low bits 6 report 4. Any other value reports itself plus one,
	/// so 3 gives 4.
	/// </summary>
	internal static unsafe byte Data_GetSize(CDMOIBData_u* t)
	{
		byte b = (byte)(*(byte*)((ulong)t + 8UL) & 7U);
		switch (b)
		{
		case 2:
			b = 8;
			break;
		case 6:
			b = 4;
			break;
		default:
			b += 1;
			break;
		}
		return b;
	}

	internal static unsafe CDMOIBObjectPtr* ObjectPtr_Construct(CDMOIBObjectPtr* t, CDMOIBObject* pDMOIBObject)
	{
		*(int*)t = (int)pDMOIBObject;
		return t;
	}

	internal static unsafe CDMOIBObject* ObjectPtr_Get(CDMOIBObjectPtr* t)
	{
		return (CDMOIBObject*)(*(int*)t);
	}

	internal static unsafe CDMOIBObject* ObjectPtr_Arrow(CDMOIBObjectPtr* t)
	{
		return (CDMOIBObject*)(*(int*)t);
	}

	internal static unsafe CDMOIBObject* ObjectPtr_Deref(CDMOIBObjectPtr* t)
	{
		return (CDMOIBObject*)(*(int*)t);
	}

	/// <summary>
	/// Member IDs below the count at offset 56 are resolved through atz on the object stored at
	/// offset 52, when that pointer is set. Otherwise atx runs on this object and the result is
	/// read from its offset 4.
	/// </summary>
	internal static unsafe CDMOIBData_u* ObjectPtr_GetMember(CDMOIBObjectPtr* t, ushort MemberID)
	{
		CDMOIBObject* ptr = (CDMOIBObject*)(*(int*)t);
		CDMOIBData_u* result;
		uint num = (uint)(*(int*)((ulong)ptr + 52UL));
		if (num != 0U && (uint)MemberID < (uint)(*(ushort*)((ulong)ptr + 56UL)))
		{
			result = Module1.atz((CDMOIBObject*)num, MemberID, (ushort*)0);
		}
		else
		{
			Module1.atx(ptr, MemberID);
			result = (CDMOIBData_u*)(*(int*)((ulong)ptr + 4UL));
		}
		return result;
	}

	internal static unsafe CDMOIBData_u* ObjectPtr_GetAtOffset(CDMOIBObjectPtr* t, ushort Offset)
	{
		return Module1.aua((CDMOIBObject*)(*(int*)t), Offset, (ushort*)0);
	}

	/// <summary>
	/// The class ID passed to atc is read from the definition by DefinitionClassID, so the
	/// definition must already be valid.
	/// </summary>
	internal static unsafe CDMOIBObject* DMOIBObject_Construct(CDMOIBObject* t, CDMOIBDictionary* pDictionary, void* pDefinition, ushort Version)
	{
		Module1.atc(t, pDictionary, pDefinition, Module1.DefinitionClassID((byte*)pDefinition), Version, (byte*)0);
		return t;
	}
}
