/*
 * Gives several record types field accessors, a binary packer and a parser for text tags. The
 * types are blood-pressure settings and readings, an order extension holding several
 * variable-length buffers, pain settings and readings, patient settings, and a patient record with
 * identity strings. Each Reset clears the base part through otv and ott and then zeroes a fixed
 * byte range of the record. Pack writes fields into a uint8QManager through owe, and GetPackedSize
 * reports the byte count for that record. Each ParseValue acts only when Super.Command and
 * Super.InGroup are nonzero and the tag does not begin with byte 10. It chooses the target field
 * by comparing Command with the int-cast address of each field, then converts the tag with atol or
 * xmltotime.
 */
using System;

internal partial class Module
{
    // CNIBPCStd
    public static unsafe void CNIBPCStd_ParseValue(CNIBPCStd* k, void* UserData, sbyte* sTag, int Len) { if ((k->Super.Command != 0) && (k->Super.InGroup != 0) && (*sTag != 10)) { if (!((k->Super.Command != (int)((byte*)k + 32)))) { nak(k, (ushort)atol(sTag)); } else if (!((k->Super.Command != (int)((byte*)k + 34)))) { nam(k, (byte)atol(sTag)); } } }
    public static unsafe void CNIBPCStd_CopyFrom(CNIBPCStd* k, CNIBPCStd* MyObjectSrc) { }

    // CNIBPDStd
    public static unsafe void CNIBPDStd_Reset(CNIBPDStd* k, byte bResetAll) { otv((DtData*)k, 0); ott((DtData*)k, 0); memset((byte*)k + 32, 0, (System.UInt32)(24)); }
    /// <summary>
    /// Plain store with no range check. Every ParseValue in this file reaches its fields through
    /// setters like this one.
    /// </summary>
    public static unsafe void CNIBPDStd_SetStatus(CNIBPDStd* k, UInt16 new_Status) { k->Status = new_Status; }
    public static unsafe UInt16 CNIBPDStd_GetStatus(CNIBPDStd* k) { System.UInt16 s = k->Status; return (s); }
    public static unsafe void CNIBPDStd_SetSystolic(CNIBPDStd* k, Int16 new_Systolic) { k->Systolic = new_Systolic; }
    public static unsafe Int16 CNIBPDStd_GetSystolic(CNIBPDStd* k) { System.Int16 s = k->Systolic; return (s); }
    public static unsafe void CNIBPDStd_SetDiastolic(CNIBPDStd* k, Int16 new_Diastolic) { k->Diastolic = new_Diastolic; }
    public static unsafe Int16 CNIBPDStd_GetDiastolic(CNIBPDStd* k) { System.Int16 s = k->Diastolic; return (s); }
    public static unsafe void CNIBPDStd_SetMAP(CNIBPDStd* k, Int16 new_MAP) { k->MAP = new_MAP; }
    public static unsafe Int16 CNIBPDStd_GetMAP(CNIBPDStd* k) { System.Int16 s = k->MAP; return (s); }
    public static unsafe void CNIBPDStd_SetHR(CNIBPDStd* k, UInt16 new_HR) { k->HR = new_HR; }
    public static unsafe UInt16 CNIBPDStd_GetHR(CNIBPDStd* k) { System.UInt16 s = k->HR; return (s); }
    public static unsafe void CNIBPDStd_SetExtStatus(CNIBPDStd* k, UInt16 new_ExtStatus) { k->ExtStatus = new_ExtStatus; }
    public static unsafe UInt16 CNIBPDStd_GetExtStatus(CNIBPDStd* k) { System.UInt16 s = k->ExtStatus; return (s); }
    public static unsafe void CNIBPDStd_SetSource(CNIBPDStd* k, UInt16 new_Source) { k->Source = new_Source; }
    public static unsafe UInt16 CNIBPDStd_GetSource(CNIBPDStd* k) { System.UInt16 s = k->Source; return (s); }
    public static unsafe void CNIBPDStd_SetMode(CNIBPDStd* k, byte new_Mode) { k->Mode = new_Mode; }
    public static unsafe System.Byte CNIBPDStd_GetMode(CNIBPDStd* k) { System.Byte s = k->Mode; return (s); }
    public static unsafe void CNIBPDStd_SetMethod(CNIBPDStd* k, byte new_Method) { k->Method = new_Method; }
    public static unsafe System.Byte CNIBPDStd_GetMethod(CNIBPDStd* k) { System.Byte s = k->Method; return (s); }
    /// <summary>
    /// A fixed type code that does not depend on the record's contents.
    /// </summary>
    public static unsafe System.UInt16 CNIBPDStd_GetDataType(CNIBPDStd* k) { int s = 105; return ((System.UInt16)s); }
    /// <summary>
    /// A constant 29 + 2 = 31 bytes, whatever the field values are.
    /// </summary>
    public static unsafe uint CNIBPDStd_GetPackedSize(CNIBPDStd* k) { uint s = (uint)0; s = (uint)29; s = s + (uint)2; uint us = (uint)s; return (us); }
    /// <summary>
    /// The timestamp goes first through oue, then each field in turn through owe. This sequence of
    /// writes is the packed layout.
    /// </summary>
    public static unsafe void CNIBPDStd_Pack(CNIBPDStd* k, uint8QManager* QMgr) { oue((DtData*)k, QMgr, k->TimeNow); owe(QMgr, k->Status); owe(QMgr, k->Systolic); owe(QMgr, k->Diastolic); owe(QMgr, k->MAP); owe(QMgr, k->HR); owe(QMgr, k->ExtStatus); owe(QMgr, k->Source); owe(QMgr, k->Mode); owe(QMgr, k->Method); }

    // CNIBPDStd - Unpack functions
    public static unsafe void CNIBPDStd_ParseValue(CNIBPDStd* k, void* UserData, sbyte* sTag, int Len)
    {
    	// Tags whose first byte is 10 are skipped, as are calls made while no field is selected
    	// (Command 0) or outside a group (InGroup 0).
    	if ((k->Super.Command != 0) && (k->Super.InGroup != 0) && (*sTag != 10)) {
    		// Command is matched against the address of each field in turn, and the first match
    		// decides which setter runs.
    		if (!(k->Super.Command != (int)&k->TimeNow)) {
    			// The time is parsed straight into TimeNow, without going through a setter.
    			xmltotime(sTag, &k->TimeNow);
    		} else if (!((k->Super.Command != (int)&k->Status))) {
    			// atol's result is truncated to 16 bits, so a tag of "70000" is stored as 70000 -
    			// 65536 = 4464.
    			CNIBPDStd_SetStatus(k, (UInt16)atol(sTag));
    		} else if (!((k->Super.Command != (int)&k->Systolic))) {
    			// The cast is signed, so "40000" becomes 40000 - 65536 = -25536.
    			CNIBPDStd_SetSystolic(k, (Int16)atol(sTag));
    		} else if (!((k->Super.Command != (int)&k->Diastolic))) {
    			CNIBPDStd_SetDiastolic(k, (Int16)atol(sTag));
    		} else if (!((k->Super.Command != (int)&k->MAP))) {
    			CNIBPDStd_SetMAP(k, (Int16)atol(sTag));
    		} else if (!((k->Super.Command != (int)&k->HR))) {
    			CNIBPDStd_SetHR(k, (UInt16)atol(sTag));
    		} else if (!((k->Super.Command != (int)&k->ExtStatus))) {
    			CNIBPDStd_SetExtStatus(k, (UInt16)atol(sTag));
    		} else if (!((k->Super.Command != (int)&k->Source))) {
    			CNIBPDStd_SetSource(k, (UInt16)atol(sTag));
    		} else if (!((k->Super.Command != (int)&k->Mode))) {
    			// Only the low byte is kept, so "300" is stored as 44.
    			CNIBPDStd_SetMode(k, (byte)atol(sTag));
    		} else if (!((k->Super.Command != (int)&k->Method))) {
    			CNIBPDStd_SetMethod(k, (byte)atol(sTag));
    		}
    	}
    }
    public static unsafe void CNIBPDStd_CopyFrom(CNIBPDStd* k, CNIBPDStd* MyObjectSrc) { }

    // COrderDExtStd
    public static unsafe void COrderDExtStd_Reset(COrderDExtStd* k, byte bResetAll) {
    	// The base data is cleared first, and then the record's own fields.
    	otv((DtData*)k, 0);
    	ott((DtData*)k, 0);
    	// Zeroes the two bytes at offset 72. Status is read below through k->Status, which is not
    	// shown to sit at that offset.
    	memset(((Byte*)k)+72, 0, (uint)2);
    	// Each owned buffer is passed to owk and then set to null with its length zeroed. Later
    	// setters therefore start from an empty buffer, and Pack writes zero-length blocks.
    	owk(0, k->Data);
    	k->Data = null;
    	k->DataLen = 0;
    	owk(0, k->name);
    	k->name = null;
    	k->nameLen = 0;
    	owk(0, k->_using);
    	k->_using = null;
    	k->usingLen = 0;
    	// Also drops the long-text buffer and resets its offset, capacity, element count and multi
    	// flag.
    	COrderDExtStd_ClearLongText(k);
    }
    public static unsafe void COrderDExtStd_SetStatus(COrderDExtStd* k, UInt16 new_Status) { k->Status = new_Status; }
    public static unsafe UInt16 COrderDExtStd_GetStatus(COrderDExtStd* k) { System.UInt16 s = k->Status; return (s); }
    public static unsafe void COrderDExtStd_SetData(COrderDExtStd* k, ushort* pBuf, ushort NumElements) {
    	// Rejects counts of 32767 or more, so that (NumElements + 1) * 2 still fits in a UInt16. A
    	// count of 32766 gives 65534 bytes, while 32767 would give 65536.
    	if (pBuf != null && NumElements >= ushort.MaxValue / 2) return;
    	if (pBuf != null) {
    		// Reserves room for one extra element used as a zero terminator. For example, 5
    		// elements give DataLen = 12 bytes.
    		k->DataLen = (Int16)((NumElements + 1) * 2);
    		// Replaces k->Data with the buffer that owl returns for the old pointer and the new
    		// byte size.
    		k->Data = (ushort*)owl(0, k->Data, (UInt16)k->DataLen);
    		if (k->Data != null) {
    			memset((byte*)k->Data,0,(UInt16)k->DataLen);
    			// The buffer is zeroed first, and then DataLen - 2 bytes are copied, so the last
    			// element stays zero. With DataLen 12, 10 bytes come from pBuf.
    			memcpy((byte*)k->Data,(byte*)pBuf,(UInt32)k->DataLen - 2);
    		}
    	} else {
    		// A null pBuf clears Data whatever NumElements is.
    		k->DataLen = 0;
    		owk(0, k->Data);
    		k->Data = null;
    	}
    }
    /// <summary>
    /// Reports the element count without the terminator: DataLen 12 gives 5. pSize is left
    /// untouched when DataLen is 0, and the returned pointer may be null.
    /// </summary>
    public static unsafe ushort* COrderDExtStd_GetData(COrderDExtStd* k, ushort *pSize) { if ((pSize != null) && (k->DataLen != 0)) { *(Int16*)pSize = (Int16)(((k->DataLen / 2) - 1)); } System.UInt16* s = k->Data; return (s); }
    public static unsafe void COrderDExtStd_SetName(COrderDExtStd* k, ushort* pBuf, ushort NumElements) {
    	// Same bound and terminator scheme as SetData, applied to the name buffer.
    	if (pBuf != null && NumElements >= ushort.MaxValue / 2) return;
    	if (pBuf != null) {
    		k->nameLen = (Int16)((NumElements + 1) * 2);
    		k->name = (ushort*)owl(0, k->name, (UInt16)k->nameLen);
    		if (k->name != null) {
    			memset((byte*)k->name,0,(UInt16)k->nameLen);
    			memcpy((byte*)k->name,(byte*)pBuf,(UInt32)k->nameLen - 2);
    		}
    	} else {
    		k->nameLen = 0;
    		owk(0, k->name);
    		k->name = null;
    	}
    }
    public static unsafe ushort* COrderDExtStd_GetName(COrderDExtStd* k, ushort *pSize) {
    	// nameLen 0 means no name is held, so *pSize keeps whatever the caller put there.
    	if ((pSize != null) && (k->nameLen != 0)) {
    		*(Int16*)pSize =(Int16)( ((k->nameLen / 2) - 1));
    	}
    	System.UInt16* s = k->name;
    	return (s);
    }
    /// <summary>
    /// Unlike SetData and SetName, this stores exactly NumElements values with no terminator and no
    /// zeroing: 3 elements give usingLen = 6.
    /// </summary>
    public static unsafe void COrderDExtStd_SetUsing(COrderDExtStd* k, ushort* pBuf, ushort NumElements) {
    	if (pBuf != null) {
    		k->usingLen = (Int16)(NumElements * 2);
    		k->_using = (ushort*)owl(0, k->_using, (UInt16)k->usingLen);
    		if (k->_using != null) {
    			memcpy((byte*)k->_using,(byte*)pBuf,(UInt16)k->usingLen);
    		}
    	} else {
    		k->usingLen = 0;
    		owk(0, k->_using);
    		k->_using = null;
    	}
    }
    public static unsafe ushort* COrderDExtStd_GetUsing(COrderDExtStd* k, ushort *pSize) {
    	// The count is usingLen / 2 with no minus one, because no terminator was added.
    	if ((pSize != null) && (k->usingLen != 0)) {
    		*(Int16*)pSize = (Int16)((k->usingLen / 2));
    	}
    	System.UInt16* s = k->_using;
    	return (s);
    }
    /// <summary>
    /// Always clears any earlier long text first, so a begin/append sequence starts from offset 0.
    /// </summary>
    public static unsafe byte COrderDExtStd_BeginLongText(COrderDExtStd* k, uint Size) {
    	byte s = (byte)0;
    	COrderDExtStd_ClearLongText(k);
    	if (Size != 0) {
    		// Allocates the whole capacity at once. longTextSize is recorded only when a buffer
    		// came back.
    		k->pLongText = (byte*)owl(0, k->pLongText, (UInt32)Size);
    		if (k->pLongText != null) {
    			k->longTextSize = (Int32)Size;
    		}
    		// multi switches AppendLongText into fixed-capacity mode. A Size of 0 leaves
    		// everything cleared and returns 0.
    		k->multi = (Byte)1;
    		s = (byte)1;
    	}
    	byte us = (byte)s;
    	return (us);
    }
    /// <summary>
    /// Returns 1 when bytes were appended and 0 otherwise. A null buffer, or a Size or element
    /// count of 0, is refused.
    /// </summary>
    public static unsafe byte COrderDExtStd_AppendLongText(COrderDExtStd* k, byte *pBuffer, uint Size, ushort NumberElements) {
    	byte s = (byte)0;
    	if ((pBuffer != null) && (Size > 0) && (NumberElements > 0)) {
    		if (k->multi != 0) {
    			// In fixed-capacity mode an append must fit the remaining space. With capacity 10
    			// and iOffset 6, a 4-byte append succeeds and a 5-byte append fails without
    			// changing anything.
    			if ((UInt32)(Size + k->iOffset) <= (UInt32)k->longTextSize) {
    				memcpy(k->pLongText + k->iOffset,(byte*)pBuffer,(UInt32)Size);
    				k->iOffset += (Int32)Size;
    				k->LongTextNumElements += (Int16)NumberElements;
    				s = (Byte)1;
    			}
    		} else {
    			// Outside fixed-capacity mode the buffer grows through owl to iOffset + Size on
    			// each call.
    			k->pLongText = (byte*)owl(0, k->pLongText, (UInt32)k->iOffset + Size);
    			if (k->pLongText != null) {
    				memcpy(k->pLongText + k->iOffset,(byte*)pBuffer,(UInt32)Size);
    				k->iOffset += (Int32)Size;
    				// LongTextNumElements counts the elements the caller reports, which is
    				// separate from the byte offset.
    				k->LongTextNumElements += (Int16)NumberElements;
    				s = (Byte)1;
    			}
    		}
    	}
    	byte us = (byte)s;
    	return (us);
    }
    /// <summary>
    /// Shared by Reset, BeginLongText and the long-text parse path. It returns every long-text
    /// field to its empty state.
    /// </summary>
    public static unsafe void COrderDExtStd_ClearLongText(COrderDExtStd* k) {
    	owk(0, k->pLongText);
    	k->pLongText = null;
    	k->longTextSize = 0;
    	k->iOffset = 0;
    	k->LongTextNumElements = 0;
    	k->multi = (Byte)0;
    }
    /// <summary>
    /// Returns null and leaves *pSize unchanged when pSize is null or nothing has been appended.
    /// The size reported is the bytes written (iOffset), not the capacity.
    /// </summary>
    public static unsafe byte* COrderDExtStd_GetLongText(COrderDExtStd* k, uint *pSize) { System.Byte *s = null; if ((pSize != null) && (k->iOffset != 0)) {
    		*(uint*)pSize = (UInt32)k->iOffset;
    		s = k->pLongText;
    	}
    	byte* us = s;
    	return (us);
    }
    /// <summary>
    /// The same code, 200, is returned by CPatientDEthnic_GetDataType.
    /// </summary>
    public static unsafe System.UInt16 COrderDExtStd_GetDataType(COrderDExtStd* k) { int s = 200; return ((System.UInt16)s); }
    /// <summary>
    /// 7 bytes, plus each buffer's length plus 2, plus 2 and the long-text bytes (iOffset), plus a
    /// final 2. With DataLen 12, nameLen 0, usingLen 6 and iOffset 4: 7 + 14 + 2 + 8 + 2 + 4 + 2 =
    /// 39.
    /// </summary>
    public static unsafe uint COrderDExtStd_GetPackedSize(COrderDExtStd* k) { uint s = (uint)0; s = (uint)7; s = s + ((UInt16)k->DataLen + (uint)2); s = s + ((UInt16)k->nameLen + (uint)2); s = s + ((UInt16)k->usingLen + (uint)2); s = s + (uint)2; s = s + (uint)k->iOffset; s = s + (uint)2; uint us = (uint)s; return (us); }
    /// <summary>
    /// Status, then four length-prefixed blocks in a fixed order. The long text is written only up
    /// to iOffset, so unused capacity is not sent.
    /// </summary>
    public static unsafe void COrderDExtStd_Pack(COrderDExtStd* k, uint8QManager* QMgr) { owe(QMgr, k->Status); COrderDExtStd_PackBytes(QMgr, (byte*)k->Data, k->DataLen); COrderDExtStd_PackBytes(QMgr, (byte*)k->name, k->nameLen); COrderDExtStd_PackBytes(QMgr, (byte*)k->_using, k->usingLen); COrderDExtStd_PackBytes(QMgr, k->pLongText, k->iOffset); }
    private static unsafe void COrderDExtStd_PackBytes(uint8QManager* QMgr, byte* p, int len) {
    	// The byte length goes first as a UInt16, and then every byte follows.
    	owe(QMgr, (UInt16)len);
    	for (int i = 0; i < len; i++) {
    		// A null pointer with a nonzero length writes zeros, so the prefix always matches the
    		// number of bytes that follow.
    		owe(QMgr, (byte)(p != null ? p[i] : 0));
    	}
    }

    // COrderDExtStd - Unpack functions
    public static unsafe void COrderDExtStd_ParseValue(COrderDExtStd* k, void* UserData, sbyte* sTag, int Len) {
    	// Same guard as the other parsers. Text fields are widened and array fields are split on
    	// ';' before the setter runs.
    	if ((k->Super.Command != 0) && (k->Super.InGroup != 0) && (*sTag != 10)) {
    		if (!(k->Super.Command != (int)&k->Status)) {
    			COrderDExtStd_SetStatus(k, (UInt16)atol(sTag));
    		} else if (!(k->Super.Command != (int)&k->Data)) {
    			// A temporary wide buffer of Len * 2 bytes. SetData copies it into the record's
    			// own buffer, which is why it is released just after.
    			ushort* text = (ushort*)owi(0, (uint)(Len * 2));
    			if (text != null) {
    				strtowcs(text, sTag, (uint)Len);
    				COrderDExtStd_SetData(k, text, (ushort)Len);
    			}
    			// Runs whether or not the allocation succeeded.
    			owk(0, text);
    		} else if (!(k->Super.Command != (int)&k->name)) {
    			ushort* text = (ushort*)owi(0, (uint)(Len * 2));
    			if (text != null) {
    				strtowcs(text, sTag, (uint)Len);
    				COrderDExtStd_SetName(k, text, (ushort)Len);
    			}
    			owk(0, text);
    		} else if (!(k->Super.Command != (int)&k->_using)) {
    			// CalcArrayLength supplies the number of values, and only tokens ended by ';' (59)
    			// are stored. "1;2;3;" fills three entries, and text after the last ';' is not
    			// read.
    			ushort count = (ushort)CalcArrayLength(sTag, (uint)Len);
    			ushort* values = (ushort*)owi(0, (uint)(count * 2));
    			if (values != null) {
    				sbyte* start = sTag;
    				int index = 0;
    				for (sbyte* p = sTag; (p < sTag + Len) && (index < count); ++p) {
    					if (*p == 59) {
    						// atol is given the start of the current token, and start then moves
    						// past the ';'.
    						values[index] = (ushort)atol(start);
    						start = p + 1;
    						index = index + 1;
    					}
    				}
    			}
    			// Also called when values is null, in which case SetUsing clears the existing
    			// list.
    			COrderDExtStd_SetUsing(k, values, count);
    			owk(0, values);
    		} else if (!(k->Super.Command != (int)&k->pLongText)) {
    			// stored stays 0 unless the whole begin-and-append sequence succeeds.
    			byte stored = (byte)0;
    			uint count = CalcArrayLength(sTag, (uint)Len);
    			if (count > 0) {
    				byte* values = (byte*)owi(0, count);
    				if (values != null) {
    					sbyte* start = sTag;
    					int index = 0;
    					for (sbyte* p = sTag; (p < sTag + Len) && (index < count); ++p) {
    						if (*p == 59) {
    							// Each token is cut to a byte, so "300" becomes 44.
    							values[index] = (byte)atol(start);
    							start = p + 1;
    							index = index + 1;
    						}
    					}
    					// The capacity is set to exactly count bytes, and the element count passed
    					// to the append comes from oup.
    					if (COrderDExtStd_BeginLongText(k, count) == 1) {
    						stored = COrderDExtStd_AppendLongText(k, values, count, oup((DtData*)k, values, count));
    					}
    				}
    				owk(0, values);
    			}
    			// Any failure clears the long text, so no partial or stale content is left behind.
    			if (stored == 0) {
    				COrderDExtStd_ClearLongText(k);
    			}
    		}
    	}
    }
    public static unsafe void COrderDExtStd_CopyFrom(COrderDExtStd* k, COrderDExtStd* MyObjectSrc) { }

    // CPainCStd
    public static unsafe void CPainCStd_Reset(CPainCStd* k, byte bResetAll) { otv((DtData*)k, 0); ott((DtData*)k, 0); memset(((byte*)k)+32, 0, (uint)1); }
    /// <summary>
    /// Enabled is the only field this settings record sets, packs or parses.
    /// </summary>
    public static unsafe void CPainCStd_SetEnabled(CPainCStd* k, byte new_Enabled) { k->Enabled = new_Enabled; }
    public static unsafe byte CPainCStd_GetEnabled(CPainCStd* k) { byte s = k->Enabled; return (s); }
    /// <summary>
    /// Shares code 100 with CPainDStd_GetDataType.
    /// </summary>
    public static unsafe UInt16 CPainCStd_GetDataType(CPainCStd* k) { int s = 100; return ((UInt16)s); }
    /// <summary>
    /// 4 + 1 + 1 + 2 = 8 bytes, constant.
    /// </summary>
    public static unsafe uint CPainCStd_GetPackedSize(CPainCStd* k) { uint s = (uint)0; s = (uint)4 + (uint)1; s = s + (uint)1; s = s + (uint)2; uint us = (uint)s; return (us); }
    /// <summary>
    /// Writes only Enabled, with no timestamp, unlike the data records.
    /// </summary>
    public static unsafe void CPainCStd_Pack(CPainCStd* k, uint8QManager* QMgr) { owe(QMgr, k->Enabled); }
    public static unsafe void CPainCStd_ParseValue(CPainCStd* k, void* UserData, sbyte* sTag, int Len) { if ((k->Super.Command != 0) && (k->Super.InGroup != 0) && (*sTag != 10)) { if (!((k->Super.Command != (int)&k->Enabled))) { CPainCStd_SetEnabled(k, (byte)atol(sTag)); } } }
    public static unsafe void CPainCStd_CopyFrom(CPainCStd* k, CPainCStd* MyObjectSrc) { }

    // CPainDStd
    public static unsafe void CPainDStd_Reset(CPainDStd* k, byte bResetAll) { otv((DtData*)k, 0); ott((DtData*)k, 0); memset(((byte*)k)+32, 0, (uint)18); }
    /// <summary>
    /// Reset for this record zeroes 18 bytes from offset 32 after clearing the base part.
    /// </summary>
    public static unsafe void CPainDStd_SetStatus(CPainDStd* k, UInt16 new_Status) { k->Status = new_Status; }
    public static unsafe UInt16 CPainDStd_GetStatus(CPainDStd* k) { System.UInt16 s = k->Status; return (s); }
    public static unsafe void CPainDStd_SetExtStatus(CPainDStd* k, UInt16 new_ExtStatus) { k->ExtStatus = new_ExtStatus; }
    public static unsafe UInt16 CPainDStd_GetExtStatus(CPainDStd* k) { System.UInt16 s = k->ExtStatus; return (s); }
    public static unsafe void CPainDStd_SetSource(CPainDStd* k, UInt16 new_Source) { k->Source = new_Source; }
    public static unsafe UInt16 CPainDStd_GetSource(CPainDStd* k) { System.UInt16 s = k->Source; return (s); }
    public static unsafe void CPainDStd_SetMode(CPainDStd* k, byte new_Mode) { k->Mode = new_Mode; }
    public static unsafe System.Byte CPainDStd_GetMode(CPainDStd* k) { System.Byte s = k->Mode; return (s); }
    public static unsafe void CPainDStd_SetMethod(CPainDStd* k, byte new_Method) { k->Method = new_Method; }
    public static unsafe System.Byte CPainDStd_GetMethod(CPainDStd* k) { System.Byte s = k->Method; return (s); }
    public static unsafe void CPainDStd_SetPainIndex(CPainDStd* k, UInt16 new_PainIndex) { k->PainIndex = new_PainIndex; }
    public static unsafe UInt16 CPainDStd_GetPainIndex(CPainDStd* k) { System.UInt16 s = k->PainIndex; return (s); }
    public static unsafe System.UInt16 CPainDStd_GetDataType(CPainDStd* k) { int s = 100; return ((System.UInt16)s); }
    /// <summary>
    /// A constant 23 + 2 = 25 bytes.
    /// </summary>
    public static unsafe uint CPainDStd_GetPackedSize(CPainDStd* k) { uint s = (uint)0; s = (uint)23; s = s + (uint)2; uint us = (uint)s; return (us); }
    /// <summary>
    /// The timestamp comes first, then Status, ExtStatus, Source, Mode, Method and PainIndex, in
    /// that fixed order.
    /// </summary>
    public static unsafe void CPainDStd_Pack(CPainDStd* k, uint8QManager* QMgr) { oue((DtData*)k, QMgr, k->TimeNow); owe(QMgr, k->Status); owe(QMgr, k->ExtStatus); owe(QMgr, k->Source); owe(QMgr, k->Mode); owe(QMgr, k->Method); owe(QMgr, k->PainIndex); }

    // CPainDStd - Unpack functions
    public static unsafe void CPainDStd_ParseValue(CPainDStd* k, void* UserData, sbyte* sTag, int Len) {
    	if ((k->Super.Command != 0) && (k->Super.InGroup != 0) && (*sTag != 10)) {
    		// The first match on Command wins, and TimeNow is parsed by xmltotime rather than
    		// atol.
    		if (!(k->Super.Command != (int)&k->TimeNow)) {
    			xmltotime(sTag, &k->TimeNow);
    		} else if (!((k->Super.Command != (int)&k->Status))) {
    			CPainDStd_SetStatus(k, (UInt16)atol(sTag));
    		} else if (!((k->Super.Command != (int)&k->ExtStatus))) {
    			CPainDStd_SetExtStatus(k, (UInt16)atol(sTag));
    		} else if (!((k->Super.Command != (int)&k->Source))) {
    			CPainDStd_SetSource(k, (UInt16)atol(sTag));
    		} else if (!((k->Super.Command != (int)&k->Mode))) {
    			CPainDStd_SetMode(k, (byte)atol(sTag));
    		} else if (!((k->Super.Command != (int)&k->Method))) {
    			CPainDStd_SetMethod(k, (byte)atol(sTag));
    		} else if (!((k->Super.Command != (int)&k->PainIndex))) {
    			// atol's result is truncated to 16 bits, as with the other UInt16 fields.
    			CPainDStd_SetPainIndex(k, (UInt16)atol(sTag));
    		}
    	}
    }
    public static unsafe void CPainDStd_CopyFrom(CPainDStd* k, CPainDStd* MyObjectSrc) { }

    // CPatientCStd
    public static unsafe void CPatientCStd_Reset(CPatientCStd* k, byte bResetAll) { otv((DtData*)k, 0); ott((DtData*)k, 0); memset(((byte*)k)+32, 0, (uint)4); }
    /// <summary>
    /// Reset for this record zeroes 4 bytes from offset 32.
    /// </summary>
    public static unsafe void CPatientCStd_SetBarcodeEnabled(CPatientCStd* k, byte new_BarcodeEnabled) { k->BarcodeEnabled = new_BarcodeEnabled; }
    public static unsafe byte CPatientCStd_GetBarcodeEnabled(CPatientCStd* k) { byte s = k->BarcodeEnabled; return (s); }
    public static unsafe void CPatientCStd_SetExternalPort(CPatientCStd* k, UInt16 new_ExternalPort) { k->ExternalPort = new_ExternalPort; }
    public static unsafe UInt16 CPatientCStd_GetExternalPort(CPatientCStd* k) { System.UInt16 s = k->ExternalPort; return (s); }
    /// <summary>
    /// Type code 102.
    /// </summary>
    public static unsafe System.UInt16 CPatientCStd_GetDataType(CPatientCStd* k) { int s = 102; return ((System.UInt16)s); }
    /// <summary>
    /// 4 + 1 + 3 + 2 = 10 bytes, constant.
    /// </summary>
    public static unsafe uint CPatientCStd_GetPackedSize(CPatientCStd* k) { uint s = (uint)0; s = (uint)4 + (uint)1; s = s + (uint)3; s = s + (uint)2; uint us = (uint)s; return (us); }
    /// <summary>
    /// BarcodeEnabled is written before ExternalPort.
    /// </summary>
    public static unsafe void CPatientCStd_Pack(CPatientCStd* k, uint8QManager* QMgr) { owe(QMgr, k->BarcodeEnabled); owe(QMgr, k->ExternalPort); }

    // CPatientCStd - Unpack functions
    public static unsafe void CPatientCStd_ParseValue(CPatientCStd* k, void* UserData, sbyte* sTag, int Len) {
    	if ((k->Super.Command != 0) && (k->Super.InGroup != 0) && (*sTag != 10)) {
    		if (!(k->Super.Command != (int)&k->BarcodeEnabled)) {
    			CPatientCStd_SetBarcodeEnabled(k, (byte)atol(sTag));
    		} else if (!((k->Super.Command != (int)&k->ExternalPort))) {
    			// A port above 65535 wraps, so "65536" is stored as 0.
    			CPatientCStd_SetExternalPort(k,(ushort)atol(sTag));
    		}
    	}
    }
    public static unsafe void CPatientCStd_CopyFrom(CPatientCStd* k, CPatientCStd* MyObjectSrc) { }

    // CPatientDEthnic
    public static unsafe void CPatientDEthnic_Reset(CPatientDEthnic* k, byte bResetAll) {
    	// The base part is cleared first.
    	otv((DtData*)k, 0);
    	ott((DtData*)k, 0);
    	// Zeroes 70 bytes from offset 62, ending at offset 132. This covers the 16-byte region at
    	// 70 and the 42-byte region at 86 used below.
    	memset(((byte*)k)+62, 0, (uint)70);
    	// The four owned strings are released and emptied in the same way as the buffers of
    	// COrderDExtStd_Reset.
    	owk(0, k->LocationID);
    	k->LocationID = null;
    	k->LocationIDLen = 0;
    	owk(0, k->MRN);
    	k->MRN = null;
    	k->MRNLen = 0;
    	owk(0, k->PatientName);
    	k->PatientName = null;
    	k->PatientNameLen = 0;
    	owk(0, k->FacilityID);
    	k->FacilityID = null;
    	k->FacilityIDLen = 0;
    }
    public static unsafe void CPatientDEthnic_SetFixedBytes(CPatientDEthnic* k, byte* pBuf, ushort Length) {
    	// The 16-byte region is always zeroed first. A null pBuf, or a Length above 16, leaves it
    	// all zero.
    	memset(((Byte*)k)+70, 0, (uint)16);
    	if ((pBuf != null) && (Length <= (UInt16)16)) {
    		memcpy(((Byte*)k)+70, (byte*)pBuf, (UInt32)Length);
    	}
    }
    public static unsafe byte* CPatientDEthnic_GetFixedBytes(CPatientDEthnic* k, ushort *pSize) {
    	// Always reports 16, however many bytes were set.
    	if (pSize != null) {
    		*(Int16*)pSize = 16;
    	}
    	// Returns a pointer into the record itself, so it stays valid only as long as k does.
    	System.Byte* s = ((Byte*)k)+70;
    	return (s);
    }
    public static unsafe void CPatientDEthnic_SetFixedText(CPatientDEthnic* k, ushort *pBuf, ushort Length) {
    	// The 42-byte region holds 21 UTF-16 units and is zeroed before any copy.
    	memset(((Byte*)k)+86, 0, (uint)42);
    	// Length * 2 must be under 42, so at most 20 units are copied and the last unit stays
    	// zero. Length 20 copies 40 bytes, while Length 21 is refused and leaves the region empty.
    	if ((pBuf != null) && (Length * 2 < (UInt16)42)) {
    		memcpy(((Byte*)k)+86, (byte*)pBuf, (UInt32)Length * 2);
    	}
    }
    public static unsafe ushort* CPatientDEthnic_GetFixedText(CPatientDEthnic* k, ushort *pSize) {
    	if (pSize != null) {
    		*(Int16*)pSize = 21;
    	}
    	System.UInt16* s = (UInt16*)(((Byte*)k)+86);
    	return (s);
    }
    public static unsafe void CPatientDEthnic_SetEthnicity(CPatientDEthnic* k, UInt16 new_Ethnicity) { k->Ethnicity = new_Ethnicity; }
    public static unsafe UInt16 CPatientDEthnic_GetEthnicity(CPatientDEthnic* k) { System.UInt16 s = k->Ethnicity; return (s); }
    public static unsafe void CPatientDEthnic_SetGender(CPatientDEthnic* k, UInt16 new_Gender) { k->Gender = new_Gender; }
    public static unsafe UInt16 CPatientDEthnic_GetGender(CPatientDEthnic* k) { System.UInt16 s = k->Gender; return (s); }
    public static unsafe void CPatientDEthnic_SetLocationID(CPatientDEthnic* k, ushort* pBuf, ushort NumElements) {
    	// Same bound as SetData: counts of 32767 or more are ignored so that the byte size fits a
    	// UInt16.
    	if (pBuf != null && NumElements >= ushort.MaxValue / 2) return;
    	if (pBuf != null) {
    		// One extra element is reserved and left zero as a terminator. 8 units give
    		// LocationIDLen = 18, of which 16 bytes are copied.
    		k->LocationIDLen = (Int16)((NumElements + 1) * 2);
    		k->LocationID = (ushort*)owl(0, k->LocationID, (UInt16)k->LocationIDLen);
    		if (k->LocationID != null) {
    			memset((byte*)k->LocationID,0,(UInt16)k->LocationIDLen);
    			memcpy((byte*)k->LocationID,(byte*)pBuf,(UInt32)k->LocationIDLen - 2);
    		}
    	} else {
    		k->LocationIDLen = 0;
    		owk(0, k->LocationID);
    		k->LocationID = null;
    	}
    }
    /// <summary>
    /// Reports LocationIDLen / 2 - 1 elements. *pSize is left unchanged when no location is held.
    /// </summary>
    public static unsafe ushort* CPatientDEthnic_GetLocationID(CPatientDEthnic* k, ushort *pSize) { if ((pSize != null) && (k->LocationIDLen != 0)) { *(Int16*)pSize = (Int16)(((k->LocationIDLen / 2) - 1)); } System.UInt16* s = k->LocationID; return (s); }
    public static unsafe void CPatientDEthnic_SetMRN(CPatientDEthnic* k, ushort* pBuf, ushort NumElements) {
    	if (pBuf != null && NumElements >= ushort.MaxValue / 2) return;
    	if (pBuf != null) {
    		// The same terminator scheme as for the location, applied to the MRN buffer.
    		k->MRNLen = (Int16)((NumElements + 1) * 2);
    		k->MRN = (ushort*)owl(0, k->MRN, (UInt16)k->MRNLen);
    		if (k->MRN != null) {
    			memset((byte*)k->MRN,0,(UInt16)k->MRNLen);
    			memcpy((byte*)k->MRN,(byte*)pBuf,(UInt32)k->MRNLen - 2);
    		}
    	} else {
    		k->MRNLen = 0;
    		owk(0, k->MRN);
    		k->MRN = null;
    	}
    }
    public static unsafe ushort* CPatientDEthnic_GetMRN(CPatientDEthnic* k, ushort *pSize) { if ((pSize != null) && (k->MRNLen != 0)) { *(Int16*)pSize = (Int16)(((k->MRNLen / 2) - 1)); } System.UInt16* s = k->MRN; return (s); }
    public static unsafe void CPatientDEthnic_SetPatientName(CPatientDEthnic* k, ushort* pBuf, ushort NumElements) {
    	if (pBuf != null && NumElements >= ushort.MaxValue / 2) return;
    	if (pBuf != null) {
    		// The same terminator scheme, applied to the name buffer.
    		k->PatientNameLen = (Int16)((NumElements + 1) * 2);
    		k->PatientName = (ushort*)owl(0, k->PatientName, (UInt16)k->PatientNameLen);
    		if (k->PatientName != null) {
    			memset((byte*)k->PatientName,0,(UInt16)k->PatientNameLen);
    			memcpy((byte*)k->PatientName,(byte*)pBuf,(UInt32)k->PatientNameLen - 2);
    		}
    	} else {
    		k->PatientNameLen = 0;
    		owk(0, k->PatientName);
    		k->PatientName = null;
    	}
    }
    public static unsafe ushort* CPatientDEthnic_GetPatientName(CPatientDEthnic* k, ushort *pSize) { if ((pSize != null) && (k->PatientNameLen != 0)) { *(Int16*)pSize = (Int16)(((k->PatientNameLen / 2) - 1)); } System.UInt16* s = k->PatientName; return (s); }
    public static unsafe void CPatientDEthnic_SetFacilityID(CPatientDEthnic* k, ushort* pBuf, ushort NumElements) {
    	if (pBuf != null && NumElements >= ushort.MaxValue / 2) return;
    	if (pBuf != null) {
    		// The same terminator scheme, applied to the facility buffer.
    		k->FacilityIDLen = (Int16)((NumElements + 1) * 2);
    		k->FacilityID = (ushort*)owl(0, k->FacilityID, (UInt16)k->FacilityIDLen);
    		if (k->FacilityID != null)
    		{
    			memset((byte*)k->FacilityID,0,(UInt16)k->FacilityIDLen);
    			memcpy((byte*)k->FacilityID,(byte*)pBuf,(UInt32)k->FacilityIDLen - 2);
    		}
    	} else {
    		k->FacilityIDLen = 0;
    		owk(0, k->FacilityID);
    		k->FacilityID = null;
    	}
    }
    /// <summary>
    /// The count excludes the terminator: FacilityIDLen 18 gives 8.
    /// </summary>
    public static unsafe ushort* CPatientDEthnic_GetFacilityID(CPatientDEthnic* k, ushort *pSize) { if ((pSize != null) && (k->FacilityIDLen != 0)) { *(Int16*)pSize = (Int16)(((k->FacilityIDLen / 2) - 1)); } System.UInt16* s = k->FacilityID; return (s); }
    /// <summary>
    /// Type code 200, the same value COrderDExtStd_GetDataType returns.
    /// </summary>
    public static unsafe System.UInt16 CPatientDEthnic_GetDataType(CPatientDEthnic* k) { int s = 200; return ((System.UInt16)s); }
}
