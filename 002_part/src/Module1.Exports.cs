internal partial class Module1 {
	/// <summary>
	/// Copies exactly size UTF-16 code units into dest as single bytes. It does not stop at a zero
	/// unit, so the caller chooses whether a terminator is copied. It returns dest, or null when
	/// either pointer is null. A size of 0 writes nothing and still returns dest.
	/// </summary>
	internal unsafe static sbyte* wcstostr(sbyte* dest, ushort* src, uint size){
		if (src != null && dest != null) {
			// The index is uint, so it covers the full range of size.
			uint index = 0U;
			if (0U < size) {
				do {
					int converted;
					// Reads element index of src by scaling the index by two bytes per ushort and
					// adding it to the base address.
					ushort wide = *(ushort*)(index * 2 + (nint)src);
					// Code units outside the single-byte range become 0 instead of keeping their
					// low byte. For example, 0x0141 is written as 0 rather than 0x41.
					if (wide > 255U) {
						converted = 0;
					} else {
						// Units from 128 to 255 land in a signed byte, so 0xE9 is stored as -23.
						// Its bit pattern is unchanged.
						converted = (sbyte)wide;
					}
					*(sbyte*)(index + (nint)dest) = (sbyte)converted;
					index = index + 1U;
				} while (index < size);
			}
			return dest;
		}
		return null;
	}
	
	/// <summary>
	/// Reads one bit from a byte array, lowest bit first. The byte index is BitOffset &gt;&gt; 3
	/// and the bit within that byte is BitOffset % 8. For example, BitOffset 11 reads bit 3 of byte
	/// 1. The result is always 0 or 1.
	/// </summary>
	internal unsafe static byte GetBitmaskValue(void* pBitmask, ushort BitOffset, byte ElementSize){
		byte bit = unchecked((byte)((uint)(*(byte*)((nint)(BitOffset >> 3) + (nint)pBitmask)) >> (BitOffset % 8) & 1U));
		return bit;
	}
	
	/// <summary>
	/// Sets or clears one bit using the same addressing as GetBitmaskValue, so offset 11 touches
	/// bit 3 of byte 1. The other seven bits of that byte are kept by OR-ing in or AND-ing out a
	/// one-bit mask.
	/// </summary>
	internal unsafe static byte SetBitmaskValue(void* pBitmask, ushort BitOffset, byte BitValue, byte ElementSize){
		void* target;
		ushort byteIndex = (ushort)((uint)BitOffset >> 3);
		// Any nonzero BitValue sets the bit. Only exactly 0 clears it.
		if (BitValue != 0) {
			target = (void*)((nint)pBitmask + byteIndex);
			*(sbyte*)target = unchecked((sbyte)((1 << BitOffset % 8) | *(byte*)target));
		} else {
			target = (void*)((nint)pBitmask + byteIndex);
			*(sbyte*)target = unchecked((sbyte)(~(1 << BitOffset % 8) & *(byte*)target));
		}
		// Returns BitValue as passed, not the stored bit. For example, a call with 5 stores 1 but
		// returns 5.
		return BitValue;
	}
	
	internal unsafe static CDMOIBObject* bls(byte* pBuffer, byte bHighestVersion){
		return blt(pBuffer, bHighestVersion, (byte)0);
	}
	
	/// <summary>
	/// Runs atb on the object and then deletes it. It returns 1 only for a non-null pointer. After
	/// a return of 1 the handle must not be used again.
	/// </summary>
	internal unsafe static byte blu(CDMOIBObject* pObject){
		byte result = (byte)0;
		if (pObject != null) {
			atb(pObject);
			delete(pObject);
			result = (byte)1;
		}
		return result;
	}
	
	/// <summary>
	/// Fetches one element pointer from an object-vector member. On any failed check, *pDataValue
	/// is left as it was and 0 is returned.
	/// </summary>
	internal unsafe static byte blw(CDMOIBObject* pObject, ushort MemberID, void** pDataValue, ushort Index){
		int memberType;
		byte result = 0;
		// The member must exist on this object before its type is read. Only type codes 70 and 134
		// are handled here.
		if (pObject != null && atw(pObject, MemberID) != 0 && pDataValue != null) {
			memberType = auh(pObject, MemberID);
			if (memberType == 70 || memberType == 134) {
				// Index is bounds-checked against the element count from avo, so the valid range
				// is 0 to count-1. With 3 elements, an Index of 3 returns 0.
				if (Index < avo(asf(atz(pObject, MemberID, (ushort*)0)))) {
					*pDataValue = avg(asf(atz(pObject, MemberID, (ushort*)0)), Index);
					result = (byte)1;
				}
			}
		}
		return result;
	}
	
	/// <summary>
	/// Returns the member type code from auh, or 0 for a null object.
	/// </summary>
	internal unsafe static byte blx(CDMOIBObject* pObject, ushort MemberID){
		byte memberType = (byte)0;
		if (pObject != null) {
			memberType = auh(pObject, MemberID);
		}
		return memberType;
	}
	
	/// <summary>
	/// Returns the class ID from atj, or 0 for a null object.
	/// </summary>
	internal unsafe static uint bly(CDMOIBObject* pObject){
		int classId = (int)0U;
		if (pObject != null) {
			classId = (int)atj(pObject);
		}
		return unchecked((uint)classId);
	}
	
	/// <summary>
	/// For object-vector members (70 or 134) the size is the element count from avo. For every
	/// other member it is auf's value. A null object or a member that atw rejects gives 0.
	/// </summary>
	internal unsafe static ushort blz(CDMOIBObject* pObject, ushort MemberID){
		ushort size = (ushort)0;
		if (pObject != null && atw(pObject, MemberID) != 0) {
			int memberType = auh(pObject, MemberID);
			if (memberType == 70 || memberType == 134) {
				size = avo(asf(atz(pObject, MemberID, (ushort*)0)));
			} else {
				size = auf(pObject, MemberID);
			}
		}
		return size;
	}
	
	/// <summary>
	/// Returns 1 when atw reports the member on this object, and 0 otherwise or for a null object.
	/// </summary>
	internal unsafe static byte bma(CDMOIBObject* pObject, ushort MemberID){
		byte result = (byte)0;
		if (pObject != null && atw(pObject, MemberID) != 0) {
			result = (byte)1;
		}
		return result;
	}
	
	/// <summary>
	/// Stores a value into a member, with the cast chosen by the member's type code. Scalar cases
	/// read the value itself from pDataValue. Array cases treat pDataValue as a 32-bit slot holding
	/// the address of Count source elements. Returns 0 for a null object, a null pDataValue, an
	/// absent member, or an unlisted type code.
	/// </summary>
	internal unsafe static byte bmb(CDMOIBObject* pObject, ushort MemberID, void* pDataValue, ushort Count){
		byte result = (byte)0;
		if (pObject != null && pDataValue != null) {
			if (atw(pObject, MemberID) != 0) {
				int memberType;
				// When bit 32 of the type code is set together with bit 8, both flags are cleared
				// (& -41 removes 0x28). Otherwise the code is used unchanged. For example, 43
				// (32+8+3) becomes 3 and is stored as an int, while 35 (32+3, no 8) stays 35 and
				// is handled as a float.
				if ((byte)(auh(pObject, MemberID) & 32) == 0) {
					memberType = auh(pObject, MemberID);
				} else if ((byte)(auh(pObject, MemberID) & 8) != 0) {
					memberType = auh(pObject, MemberID) & -41;
				} else {
					memberType = auh(pObject, MemberID);
				}
				// Each array case accepts a pair of codes that differ only in bit 64 versus bit
				// 128 and share the low bits of a scalar case. For example, 67 and 131 both end in
				// 3, which matches the int scalar case.
				switch ((byte)memberType) {
				case 0:
					result = auw(pObject, MemberID, *(sbyte*)pDataValue);
					break;
				case 1:
					result = auw(pObject, MemberID, *(short*)pDataValue);
					break;
				case 2:
					result = auw(pObject, MemberID, (MOIB_TIME*)pDataValue);
					break;
				case 3:
					result = auw(pObject, MemberID, *(int*)pDataValue);
					break;
				// In these cases the int stored at pDataValue is reinterpreted as a pointer to the
				// source array, and Count gives the number of elements passed to auw.
				case 64:
				case 128:
					result = auw(pObject, MemberID, (sbyte*)*(int*)pDataValue, Count);
					break;
				case 65:
				case 129:
					result = auw(pObject, MemberID, (short*)*(int*)pDataValue, Count);
					break;
				case 66:
				case 130:
					result = auw(pObject, MemberID, (MOIB_TIME*)*(int*)pDataValue, Count);
					break;
				case 67:
				case 131:
					result = auw(pObject, MemberID, (int*)*(int*)pDataValue, Count);
					break;
				// Appends the object whose address is held at pDataValue to the member's vector
				// through avj. Success is judged only by avj returning a non-null pointer.
				case 70:
				case 134:
					if (avj(asf(atz(pObject, MemberID, (ushort*)0)), (CDMOIBObject*)*(int*)pDataValue) != null) {
						result = (byte)1;
					}
					break;
				case 72:
				case 136:
					result = bqe(pObject, MemberID, (sbyte*)*(int*)pDataValue, Count);
					break;
				case 73:
				case 137:
					result = auw(pObject, MemberID, (ushort*)*(int*)pDataValue, Count);
					break;
				case 80:
				case 144:
					result = auw(pObject, MemberID, (byte*)*(int*)pDataValue, Count);
					break;
				case 81:
				case 145:
					result = auw(pObject, MemberID, (ushort*)*(int*)pDataValue, Count);
					break;
				case 83:
				case 147:
					result = auw(pObject, MemberID, (uint*)*(int*)pDataValue, Count);
					break;
				case 99:
				case 163:
					result = auw(pObject, MemberID, (float*)*(int*)pDataValue, Count);
					break;
				case 103:
				case 167:
					result = auw(pObject, MemberID, (double*)*(int*)pDataValue, Count);
					break;
				// Unlike the vector case, pDataValue itself is passed as the child object. It is
				// not dereferenced first.
				case 6:
					result = ate(ase(atz(pObject, MemberID, (ushort*)0)), (CDMOIBObject*)pDataValue);
					break;
				// Type 8 and the 72/136 array pair go through bqd and bqe instead of the auw
				// overloads.
				case 8:
					result = bqd(pObject, MemberID, *(sbyte*)pDataValue);
					break;
				case 9:
					result = auw(pObject, MemberID, *(ushort*)pDataValue);
					break;
				case 16:
					result = auw(pObject, MemberID, *(byte*)pDataValue);
					break;
				case 17:
					result = auw(pObject, MemberID, *(ushort*)pDataValue);
					break;
				// The 32-bit value is reinterpreted as unsigned, so -1 is passed as 4294967295.
				case 19:
					result = auw(pObject, MemberID, unchecked((uint)(*(int*)pDataValue)));
					break;
				case 35:
					result = auw(pObject, MemberID, *(float*)pDataValue);
					break;
				case 39:
					result = auw(pObject, MemberID, *(double*)pDataValue);
					break;
				}
			}
		}
		// Type codes with no matching case fall through with result still 0.
		return result;
	}
	
	/// <summary>
	/// Serializes the object into a freshly allocated buffer that the caller must later release
	/// with bmd or bmg. It returns 1 only when serialization writes more than 0 bytes.
	/// </summary>
	internal unsafe static byte bmc(CDMOIBObject* pObject, void** pBuffer, uint* pSize){
		void* buffer;
		uint size;
		byte result = 0;
		if (pObject != null && pBuffer != null && pSize != null) {
			// The required size is queried first with the limit 65535, and it is published to
			// *pSize before the allocation is tried.
			size = auy(pObject, 65535);
			*(int*)pSize = (int)size;
			buffer = sys_malloc(default(tagMemoryPool), size);
			*pBuffer = buffer;
			// If malloc returns null, *pBuffer is null and the result is 0. In that case *pSize
			// still holds the computed size, because only the serialization-failure branch below
			// resets it.
			if (buffer != null) {
				if (auz(pObject, (byte*)buffer, 65535) > 0U) {
					result = (byte)1;
				} else {
					// When auz writes nothing, the buffer is released and both out parameters are
					// cleared, so the caller has nothing to free.
					sys_free(default(tagMemoryPool), *pBuffer);
					*pBuffer = null;
					*(int*)pSize = 0;
				}
			}
		}
		return result;
	}
	
	/// <summary>
	/// Frees a buffer from bmc or bme. It reports 1 even for a null pointer.
	/// </summary>
	internal unsafe static byte bmd(void* pBuffer){
		if (pBuffer != null) {
			sys_free(default(tagMemoryPool), pBuffer);
		}
		return (byte)1;
	}
	
	/// <summary>
	/// UTF-16 XML variant. The buffer is the XML length at two bytes a character plus 4 bytes per
	/// nesting/element unit counted by bmf, plus 4. For example, bmf = 3 gives 3*4 + 4 = 16 extra
	/// bytes. On failure the out parameters are left untouched.
	/// </summary>
	internal unsafe static byte bme(CDMOIBObject* pObject, ushort** pBuffer, uint* pSize){
		ushort* buffer;
		uint size;
		byte result = (byte)0;
		if (pObject != null && pBuffer != null && pSize != null) {
			ushort extra = (ushort)(bmf(pObject) * 4U + 4U);
			size = avt(pObject, XMLEncoding_e.UTF16, (ushort)65535) * 2U + extra;
			// realloc with a null block behaves like malloc in the C runtime, so this is a fresh
			// allocation of size bytes.
			buffer = (ushort*)sys_realloc(default(tagMemoryPool), null, size);
			if (buffer != null) {
				// If avu produces no output, the buffer is freed before returning 0, so no
				// allocation escapes.
				if (avu(pObject, buffer, (ushort)65535) > 0U) {
					*(int*)pSize = (int)size;
					*pBuffer = buffer;
					result = (byte)1;
				} else {
					sys_free(default(tagMemoryPool), (void*)buffer);
				}
			}
		}
		return result;
	}
	
	/// <summary>
	/// UTF-8 variant of bme. The length from avt is taken as bytes, with no doubling, and the
	/// margin is 2 bytes per unit counted by bmf plus 2. With bmf = 3, the extra is 3*2 + 2 = 8
	/// bytes. On failure, *pBuffer and *pSize are not written.
	/// </summary>
	internal unsafe static byte bme(CDMOIBObject* pObject, sbyte** pBuffer, uint* pSize){
		sbyte* buffer;
		uint size;
		byte result = (byte)0;
		if (pObject != null && pBuffer != null && pSize != null) {
			ushort extra = (ushort)(bmf(pObject) * 2U + 2U);
			size = avt(pObject, XMLEncoding_e.UTF8, (ushort)65535) + extra;
			buffer = (sbyte*)sys_realloc(default(tagMemoryPool), null, size);
			if (buffer != null) {
				if (avu(pObject, buffer, (ushort)65535) > 0U) {
					*(int*)pSize = (int)size;
					*pBuffer = buffer;
					result = (byte)1;
				} else {
					sys_free(default(tagMemoryPool), (void*)buffer);
				}
			}
		}
		return result;
	}
	
	/// <summary>
	/// Counts the units that bme uses to size its XML margin: steps along the ath chain, plus one
	/// per type-6 member, plus one per object-vector element, plus the same count for each child
	/// object. Every sum wraps at 16 bits. pObject must be non-null, because ath and att are called
	/// without a check.
	/// </summary>
	internal unsafe static ushort bmf(CDMOIBObject* pObject){
		ushort count = (ushort)0;
		ushort memberIndex;
		ushort elementIndex;
		CDMOIBVector* vector;
		int memberType;
		CDMOIBObject* parent = pObject;
		// Counts steps along the ath chain until ath returns null. If ath(pObject) is A and ath(A)
		// is null, the loop runs once and count is 1.
		if (ath(pObject) != null) {
			do {
				count = unchecked((ushort)(count + 1U));
				parent = ath(parent);
			} while (ath(parent) != null);
		}
		memberIndex = (ushort)0;
		if (0U < att(pObject)) {
			do {
				memberType = auh(pObject, memberIndex);
				// A type-6 member adds 1 for itself plus the full recursive count of its child
				// object.
				if (memberType == 6) {
					count = unchecked((ushort)(bmf(ase(aua(pObject, memberIndex, (ushort*)0))) + (ushort)(count + 1U)));
				} else if (memberType == 70 || memberType == 134) {
					vector = asf(aua(pObject, memberIndex, (ushort*)0));
					count = unchecked((ushort)(avo(vector) + count));
					elementIndex = (ushort)0;
					if (0U < avo(vector)) {
						do {
							count = unchecked((ushort)(bmf(avg(vector, elementIndex)) + count));
							elementIndex = unchecked((ushort)(elementIndex + 1U));
						} while (elementIndex < avo(vector));
					}
				}
				memberIndex = unchecked((ushort)(memberIndex + 1U));
			} while (memberIndex < att(pObject));
		}
		return count;
	}
	
	/// <summary>
	/// Same release as bmd, but returns 0 for a null pointer and 1 after freeing.
	/// </summary>
	internal unsafe static byte bmg(void* pBuffer){
		byte result = (byte)0;
		if (pBuffer != null) {
			sys_free(default(tagMemoryPool), pBuffer);
			result = (byte)1;
		}
		return result;
	}
	
	/// <summary>
	/// bmh and bmj return 0 for a null object and otherwise forward atn or att.
	/// </summary>
	internal unsafe static ushort bmh(CDMOIBObject* pObject){
		ushort result = (ushort)0;
		if (pObject != null) {
			result = atn(pObject);
		}
		return result;
	}
	
	internal unsafe static ushort bmj(CDMOIBObject* pObject){
		ushort result = (ushort)0;
		if (pObject != null) {
			result = att(pObject);
		}
		return result;
	}
	
	/// <summary>
	/// These definition accessors do not check for null. GetDefinitionMemberCount,
	/// GetDefinitionClassID and GetDefinitionVersion do that check before calling them.
	/// </summary>
	internal unsafe static ushort bmk(void* pDefinition){
		return DefinitionMemberCount(pDefinition);
	}
	
	internal unsafe static uint bmn(void* pDefinition){
		return DefinitionClassID(pDefinition);
	}
	
	internal unsafe static ushort bmq(void* pDefinition){
		return DefinitionVersion(pDefinition);
	}
	
	/// <summary>
	/// Mirrors blu for string tables: awl runs first, then the table is deleted. It returns 1 only
	/// for a non-null handle.
	/// </summary>
	internal unsafe static byte bnb(CDMOIBStringTable* pStringTableHandle){
		byte result = (byte)0;
		if (pStringTableHandle != null) {
			awl(pStringTableHandle);
			delete(pStringTableHandle);
			result = (byte)1;
		}
		return result;
	}
	
	/// <summary>
	/// This method and the three that follow return 1 whenever the handle is non-null. The add
	/// call's own outcome is not reported, and the entry pointers are passed on without a check.
	/// </summary>
	internal unsafe static byte bnc(CDMOIBStringTable* pStringTableHandle, void* pNewStringEntry){
		byte result = (byte)0;
		if (pStringTableHandle != null) {
			awr(pStringTableHandle, pNewStringEntry);
			result = (byte)1;
		}
		return result;
	}
	
	internal unsafe static byte bnd(CDMOIBStringTable* pStringTableHandle, void* pNewStringEntries, uint Size){
		byte result = (byte)0;
		if (pStringTableHandle != null) {
			aws(pStringTableHandle, pNewStringEntries, Size);
			result = (byte)1;
		}
		return result;
	}
	
	internal unsafe static byte bne(CDMOIBStringTable* pStringTableHandle, void* pNewLinkEntry){
		byte result = (byte)0;
		if (pStringTableHandle != null) {
			awo(pStringTableHandle, pNewLinkEntry);
			result = (byte)1;
		}
		return result;
	}
	
	internal unsafe static byte bnf(CDMOIBStringTable* pStringTableHandle, void* pNewStringEntries, uint Size){
		byte result = (byte)0;
		if (pStringTableHandle != null) {
			awp(pStringTableHandle, pNewStringEntries, Size);
			result = (byte)1;
		}
		return result;
	}
	
	/// <summary>
	/// Writes the table's language from awm into *pLanguageID. Both pointers must be non-null.
	/// </summary>
	internal unsafe static byte bng(CDMOIBStringTable* pStringTableHandle, byte* pLanguageID){
		byte result = (byte)0;
		if (pStringTableHandle != null && pLanguageID != null) {
			*pLanguageID = awm(pStringTableHandle);
			result = (byte)1;
		}
		return result;
	}
	
	/// <summary>
	/// Returns awn's result directly, or 0 for a null handle.
	/// </summary>
	internal unsafe static byte bnh(CDMOIBStringTable* pStringTableHandle, byte LanguageID){
		byte result = (byte)0;
		if (pStringTableHandle != null) {
			result = awn(pStringTableHandle, LanguageID);
		}
		return result;
	}
	
	/// <summary>
	/// This lookup and the five that follow always write *pDataValue when both pointers are
	/// non-null, so a miss leaves it null. They return 1 only when a string was found.
	/// </summary>
	internal unsafe static byte bni(CDMOIBStringTable* pStringTableHandle, ushort SymbolicLink, byte LanguageID, sbyte** pDataValue){
		sbyte* text;
		byte result = (byte)0;
		if (pStringTableHandle != null && pDataValue != null) {
			text = aww(pStringTableHandle, SymbolicLink, LanguageID);
			*pDataValue = text;
			if (text != null) {
				result = (byte)1;
			}
		}
		return result;
	}
	
	internal unsafe static byte bnj(CDMOIBStringTable* pStringTableHandle, uint ClassID, byte LanguageID, sbyte** pDataValue){
		sbyte* text;
		byte result = (byte)0;
		if (pStringTableHandle != null && pDataValue != null) {
			text = awy(pStringTableHandle, ClassID, LanguageID);
			*pDataValue = text;
			if (text != null) {
				result = (byte)1;
			}
		}
		return result;
	}
	
	internal unsafe static byte bnk(CDMOIBStringTable* pStringTableHandle, uint ClassID, byte Species, byte LanguageID, sbyte** pDataValue){
		sbyte* text;
		byte result = (byte)0;
		if (pStringTableHandle != null && pDataValue != null) {
			text = awz(pStringTableHandle, ClassID, Species, LanguageID);
			*pDataValue = text;
			if (text != null) {
				result = (byte)1;
			}
		}
		return result;
	}
	
	internal unsafe static byte bnl(CDMOIBStringTable* pStringTableHandle, uint ClassID, ushort MemberID, byte LanguageID, sbyte** pDataValue){
		sbyte* text;
		byte result = (byte)0;
		if (pStringTableHandle != null && pDataValue != null) {
			text = axa(pStringTableHandle, ClassID, MemberID, LanguageID);
			*pDataValue = text;
			if (text != null) {
				result = (byte)1;
			}
		}
		return result;
	}
	
	internal unsafe static byte bnm(CDMOIBStringTable* pStringTableHandle, uint ClassID, ushort Enumeration, byte LanguageID, sbyte** pDataValue){
		sbyte* text;
		byte result = (byte)0;
		if (pStringTableHandle != null && pDataValue != null) {
			text = axb(pStringTableHandle, ClassID, Enumeration, LanguageID);
			*pDataValue = text;
			if (text != null) {
				result = (byte)1;
			}
		}
		return result;
	}
	
	internal unsafe static byte bnn(CDMOIBStringTable* pStringTableHandle, uint ClassID, ushort Enumeration, ushort Enumerator, byte LanguageID, sbyte** pDataValue){
		sbyte* text;
		byte result = (byte)0;
		if (pStringTableHandle != null && pDataValue != null) {
			text = axc(pStringTableHandle, ClassID, Enumeration, Enumerator, LanguageID);
			*pDataValue = text;
			if (text != null) {
				result = (byte)1;
			}
		}
		return result;
	}
	
	/// <summary>
	/// This method and the four after it forward to the object's flag accessors, returning 0 (or
	/// doing nothing, for bns) when pObject is null.
	/// </summary>
	internal unsafe static byte bno(CDMOIBObject* pObject, byte bValid){
		byte result = (byte)0;
		if (pObject != null) {
			result = atr(pObject, bValid);
		}
		return result;
	}
	
	internal unsafe static byte bnp(CDMOIBObject* pObject){
		byte result = (byte)0;
		if (pObject != null) {
			result = atq(pObject);
		}
		return result;
	}
	
	internal unsafe static byte bnq(CDMOIBObject* pObject, byte bDirty){
		byte result = (byte)0;
		if (pObject != null) {
			result = atp(pObject, bDirty);
		}
		return result;
	}
	
	internal unsafe static byte bnr(CDMOIBObject* pObject){
		byte result = (byte)0;
		if (pObject != null) {
			result = ato(pObject);
		}
		return result;
	}
	
	internal unsafe static void bns(CDMOIBObject* pObject, byte bResetAll){
		if (pObject != null) {
			ats(pObject, bResetAll);
		}
	}
	
	/// <summary>
	/// Returns the current time from the C runtime's 32-bit _time32 and also stores it through
	/// _Time when that pointer is non-null.
	/// </summary>
	internal unsafe static int bnt(int* _Time){
		return _time32(_Time);
	}
	
	/// <summary>
	/// Allocation goes straight to the C runtime heap. Callers in this class pass
	/// default(tagMemoryPool) as the pool.
	/// </summary>
	internal unsafe static void* sys_malloc(tagMemoryPool Pool, uint Size){
		return malloc(Size);
	}
	
	internal unsafe static void* sys_calloc(tagMemoryPool Pool, uint num, uint Size){
		return calloc(num, Size);
	}
	
	/// <summary>
	/// Skips free for a null block.
	/// </summary>
	internal unsafe static void sys_free(tagMemoryPool Pool, void* pMemBlock){
		if (pMemBlock != null) {
			free(pMemBlock);
		}
	}
	
	/// <summary>
	/// Follows C realloc rules: a null block allocates, and on failure null is returned while the
	/// old block stays valid.
	/// </summary>
	internal unsafe static void* sys_realloc(tagMemoryPool Pool, void* pMemBlock, uint Size){
		return realloc(pMemBlock, Size);
	}
	
	internal static void sys_sleep(uint Timeout){
		Sleep(Timeout);
	}
	
	internal static int sys_getpid(){
		return _getpid();
	}
	
	internal unsafe static int sys_time(int* pTimer){
		return _time32(pTimer);
	}
	
	internal static void sys_srand(uint Seed){
		srand(Seed);
	}
	
	internal static int sys_rand(){
		return rand();
	}
	
	/// <summary>
	/// sys_init and sys_destroy have no work to do and report success as 1.
	/// </summary>
	internal static byte sys_init(){
		return (byte)1;
	}
	
	internal static byte sys_destroy(){
		return (byte)1;
	}
	
	/// <summary>
	/// Connect and Listen return null when hStack is null. Otherwise they cast it to CVirtualStack
	/// and return the device handle from bgq or bgp.
	/// </summary>
	internal unsafe static void* Connect(void* hStack, uint Timeout, STACKTYPE ConnType, sbyte* ConnectionString){
		if (hStack == null) {
			return null;
		}
		return bgq((CVirtualStack*)hStack, Timeout, ConnType, ConnectionString);
	}
	
	internal unsafe static void* Listen(void* hStack, uint Timeout, STACKTYPE ConnType, sbyte* ConnectionString){
		if (hStack == null) {
			return null;
		}
		return bgp((CVirtualStack*)hStack, Timeout, ConnType, ConnectionString);
	}
	
	/// <summary>
	/// Disconnect, Execute, ExecuteExt and the error and keep-alive calls below return 0 without
	/// calling the stack when either hStack or hDevice is null.
	/// </summary>
	internal unsafe static int Disconnect(void* hStack, void* hDevice){
		if (hStack != null && hDevice != null) {
			return bgu((CVirtualStack*)hStack, hDevice);
		}
		return 0;
	}
	
	internal unsafe static int Execute(void* hStack, void* hDevice, uint MsgClassID, void* hData){
		if (hStack != null && hDevice != null) {
			return bgr((CVirtualStack*)hStack, hDevice, MsgClassID, hData);
		}
		return 0;
	}
	
	internal unsafe static int ExecuteExt(void* hStack, void* hDevice, uint MsgClassID, void* hData, ushort* pCRC){
		if (hStack != null && hDevice != null) {
			return bgr((CVirtualStack*)hStack, hDevice, MsgClassID, hData, pCRC);
		}
		return 0;
	}
	
	/// <summary>
	/// Only hStack is checked here. hDevice is passed on as a byte-string pointer even when it is
	/// null.
	/// </summary>
	internal unsafe static void* GetGUIDHandle(void* hStack, void* hDevice){
		if (hStack == null) {
			return null;
		}
		return bha((CVirtualStack*)hStack, (sbyte*)hDevice);
	}
	
	internal unsafe static int SendError(void* hStack, void* hDevice, uint MsgClassID, uint ErrClassID, byte ErrorType, ushort ErrorCode, void* hData){
		if (hStack != null && hDevice != null) {
			return bhb((CVirtualStack*)hStack, (sbyte*)hDevice, MsgClassID, ErrClassID, ErrorType, ErrorCode, hData);
		}
		return 0;
	}
	
	internal unsafe static int SendErrorExt(void* hStack, void* hDevice, uint MsgClassID, uint ErrClassID, byte ErrorType, ushort ErrorCode, void* hData, ushort DataSize){
		if (hStack != null && hDevice != null) {
			return bhb((CVirtualStack*)hStack, (sbyte*)hDevice, MsgClassID, ErrClassID, ErrorType, ErrorCode, (byte*)hData, DataSize);
		}
		return 0;
	}
	
	internal unsafe static int GetKeepAlive(void* hStack, void* hDevice, int* pFlag){
		if (hStack != null && hDevice != null) {
			return bgs((CVirtualStack*)hStack, (sbyte*)hDevice, (byte*)pFlag);
		}
		return 0;
	}
	
	internal unsafe static int GetKeepAliveExt(void* hStack, void* hDevice, byte* pState, int* pInterval, int* pTimeout){
		if (hStack != null && hDevice != null) {
			return bgs((CVirtualStack*)hStack, (sbyte*)hDevice, pState, pInterval, pTimeout);
		}
		return 0;
	}
	
	/// <summary>
	/// bFlag is truncated to its low byte, so 1 passes as 1 but 256 passes as 0.
	/// </summary>
	internal unsafe static int SetKeepAlive(void* hStack, void* hDevice, int bFlag){
		if (hStack != null && hDevice != null) {
			return bgt((CVirtualStack*)hStack, (sbyte*)hDevice, unchecked((byte)bFlag));
		}
		return 0;
	}
	
	/// <summary>
	/// bSync is truncated to a byte in the same way. Interval and Timeout are passed unchanged.
	/// </summary>
	internal unsafe static int SetKeepAliveExt(void* hStack, void* hDevice, byte State, int bSync, int Interval, int Timeout){
		if (hStack != null && hDevice != null) {
			return bgt((CVirtualStack*)hStack, (sbyte*)hDevice, State, unchecked((byte)bSync), Interval, Timeout);
		}
		return 0;
	}
	
	/// <summary>
	/// Unlike the other stack calls, hStack is cast to CMOMPBaseClass here, and the bypass ID is
	/// passed as a byte-string pointer.
	/// </summary>
	internal unsafe static int SetByPass(void* hStack, void* hDevice, void* hByPassID){
		if (hStack != null && hDevice != null) {
			return bbs((CMOMPBaseClass*)hStack, (sbyte*)hDevice, (sbyte*)hByPassID);
		}
		return 0;
	}
	
	/// <summary>
	/// Returns the object from blr as an untyped handle. CreateDataHandleExtVer also passes a
	/// version, and CloseDataHandle releases either one.
	/// </summary>
	internal unsafe static void* CreateDataHandle(uint ClassID){
		void* handle = (void*)blr(ClassID);
		return handle;
	}
	
	internal unsafe static void* CreateDataHandleExtVer(uint ClassID, ushort Version){
		void* handle = (void*)blr(ClassID, Version);
		return handle;
	}
	
	/// <summary>
	/// Returns 1 after blu deletes the object, or 0 for a null handle.
	/// </summary>
	internal unsafe static int CloseDataHandle(void* hData){
		byte result;
		if (hData != null) {
			result = blu((CDMOIBObject*)hData);
		} else {
			result = (byte)0;
		}
		return result;
	}
	
	internal unsafe static void Reset(void* hData, byte bResetAll){
		if (hData != null) {
			bns((CDMOIBObject*)hData, bResetAll);
		}
	}
	
	/// <summary>
	/// No null check is needed here, because blx returns 0 for a null object. The Ext variants look
	/// up by class ID, and optionally version, instead of by handle.
	/// </summary>
	internal unsafe static byte GetMemberType(void* hData, ushort MemberID){
		byte memberType = blx((CDMOIBObject*)hData, MemberID);
		return memberType;
	}
	
	internal static byte GetMemberTypeExt(uint ClassID, ushort MemberID){
		byte memberType = blx(ClassID, MemberID);
		return memberType;
	}
	
	internal static byte GetMemberTypeExtVer(uint ClassID, ushort Version, ushort MemberID){
		byte memberType = blx(ClassID, Version, MemberID);
		return memberType;
	}
	
	internal unsafe static uint GetClassID(void* hData){
		uint classId = bly((CDMOIBObject*)hData);
		return classId;
	}
	
	internal unsafe static ushort GetMemberSize(void* hData, ushort MemberID){
		ushort size = blz((CDMOIBObject*)hData, MemberID);
		return size;
	}
	
	internal static ushort GetMemberSizeExt(uint ClassID, ushort MemberID){
		ushort size = blz(ClassID, MemberID);
		return size;
	}
	
	internal static ushort GetMemberSizeExtVer(uint ClassID, ushort Version, ushort MemberID){
		ushort size = blz(ClassID, Version, MemberID);
		return size;
	}
	
	internal unsafe static int IsMemberAvailable(void** hData, ushort MemberID){
		byte available = bma((CDMOIBObject*)hData, MemberID);
		return available;
	}
	
	internal static int IsMemberAvailableExt(uint ClassID, ushort MemberID){
		byte available = bma(ClassID, MemberID);
		return available;
	}
	
	internal static int IsMemberAvailableExtVer(uint ClassID, ushort Version, ushort MemberID){
		byte available = bma(ClassID, Version, MemberID);
		return available;
	}
	
	internal static ushort GetHighestDataVersion(uint ClassID){
		ushort version = bmi(ClassID);
		return version;
	}
	
	internal static ushort GetDefinitionCount(){
		return bmp();
	}
	
	/// <summary>
	/// Returns 0 for a null definition instead of calling bmq.
	/// </summary>
	internal unsafe static ushort GetDefinitionVersion(void* pDefinition){
		int version;
		if (pDefinition != null) {
			version = (int)bmq(pDefinition);
		} else {
			version = 0;
		}
		return unchecked((ushort)version);
	}
	
	internal static int IsDefinitionAvailable(uint ClassID){
		int result = bmr(ClassID);
		return result;
	}
	
	internal unsafe static int GetXMLObjectName(uint ClassID, sbyte** pDataValue){
		int result = bms(ClassID, pDataValue);
		return result;
	}
	
	internal unsafe static int GetXMLSpeciesString(uint ClassID, byte Species, sbyte** pDataValue){
		int result = bmt(ClassID, Species, pDataValue);
		return result;
	}
	
	internal unsafe static int GetXMLMemberString(uint ClassID, ushort MemberID, sbyte** pDataValue){
		int result = bmu(ClassID, MemberID, pDataValue);
		return result;
	}
	
	internal unsafe static int GetXMLEnumerationString(uint ClassID, ushort Enumeration, sbyte** pDataValue){
		int result = bmv(ClassID, Enumeration, pDataValue);
		return result;
	}
	
	internal unsafe static int GetXMLEnumeratorString(uint ClassID, ushort Enumeration, ushort Enumerator, sbyte** pDataValue){
		int result = bmw(ClassID, Enumeration, Enumerator, pDataValue);
		return result;
	}
	
	internal unsafe static uint GetDefinitionClassID(void* pDefinition){
		uint classId;
		if (pDefinition != null) {
			classId = bmn(pDefinition);
		} else {
			classId = 0U;
		}
		return classId;
	}
	
	internal unsafe static int GetDefinitionClassIDAt(ushort Index, uint* pClassID){
		int result = bmo(Index, pClassID);
		return result;
	}
	
	internal unsafe static int GetDefinitionClassIDAtExt(ushort Index, uint* pClassID, ushort* pVersion){
		int result = bmo(Index, pClassID, pVersion);
		return result;
	}
	
	internal unsafe static ushort GetDefinitionMemberCount(void* pDefinition){
		int count;
		if (pDefinition != null) {
			count = (int)bmk(pDefinition);
		} else {
			count = 0;
		}
		return unchecked((ushort)count);
	}
	
	internal static void SetSearchMode(ushort SearchMode){
		bmx(SearchMode);
	}
	
	internal static ushort GetSearchMode(){
		return bmy();
	}
	
	/// <summary>
	/// Returns 0 without calling blv when hData or pDataValue is null.
	/// </summary>
	internal unsafe static int GetData(void* hData, ushort MemberID, void** pDataValue, ushort Size){
		byte result;
		if (hData != null && pDataValue != null) {
			result = blv((CDMOIBObject*)hData, MemberID, pDataValue, Size);
		} else {
			result = 0;
		}
		return result;
	}
	
	/// <summary>
	/// Element access for object-vector members. Index is bounds-checked inside blw.
	/// </summary>
	internal unsafe static int GetDataAt(void* hData, ushort MemberID, void** pDataValue, ushort Index){
		byte result;
		if (hData != null && pDataValue != null) {
			result = blw((CDMOIBObject*)hData, MemberID, pDataValue, Index);
		} else {
			result = 0;
		}
		return result;
	}
	
	/// <summary>
	/// Only hData is checked here. bmb itself rejects a null pDataValue, and it interprets Count
	/// only for array type codes.
	/// </summary>
	internal unsafe static int SetData(void* hData, ushort MemberID, void* pDataValue, ushort Count){
		byte result;
		if (hData != null) {
			result = bmb((CDMOIBObject*)hData, MemberID, pDataValue, Count);
		} else {
			result = 0;
		}
		return result;
	}
}
