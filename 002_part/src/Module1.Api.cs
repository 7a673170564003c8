/// <summary>
/// The data helpers behind the C API in Module1.Exports.cs (CreateDataHandle, GetData, the member facts
/// by class id and the definition and XML-name lookups). All of them work on the global
/// dictionary bjc().
/// </summary>
internal partial class Module1 {
	/// <summary>
	/// CreateDataHandle: the class's highest version (bmi).
	/// </summary>
	internal unsafe static CDMOIBObject* blr(uint ClassID){
		return blr(ClassID, bmi(ClassID));
	}

	/// <summary>
	/// CreateDataHandleExtVer: new(60) and the constructor on the global dictionary, which takes the
	/// definition of that version when the dictionary holds one. A class id with no definition
	/// gives null, so every handle has a definition behind it. The handle is released with blu.
	/// </summary>
	internal unsafe static CDMOIBObject* blr(uint ClassID, ushort Version){
		CDMOIBObject* pObject = null;
		CDMOIBDictionary* pDictionary = bjc();
		if (are(pDictionary, ClassID) != null) {
			pObject = (CDMOIBObject*)@new(60u);
			if (pObject != null) {
				Module.oyo(pObject, pDictionary, ClassID, Version);
			}
		}
		return pObject;
	}

	/// <summary>
	/// A handle from a record that bmc (auz) wrote: the record's class and version, read as the
	/// constructor from a buffer does (ava gets Flags). With bHighestVersion the values then move
	/// into a handle of the class's highest version when its definition has the same members
	/// (ate); otherwise the record's version stays. A class with no definition, or a record that
	/// does not read, gives null.
	/// </summary>
	internal unsafe static CDMOIBObject* blt(byte* pBuffer, byte bHighestVersion, byte Flags){
		CDMOIBObject* pObject = null;
		if (pBuffer != null) {
			CDMOIBDictionary* pDictionary = bjc();
			uint classId = GetClassID(pBuffer);
			if (are(pDictionary, classId) != null) {
				pObject = (CDMOIBObject*)@new(60u);
				if (pObject != null) {
					atc(pObject, pDictionary, null, uint.MaxValue, (ushort)65535, pBuffer);
					if (ava(pObject, pBuffer, Flags) == 0U) {
						blu(pObject);
						pObject = null;
					} else if (bHighestVersion != 0 && atn(pObject) != bmi(classId)) {
						CDMOIBObject* pHighest = blr(classId, bmi(classId));
						if (pHighest != null && ate(pHighest, pObject) != 0) {
							blu(pObject);
							pObject = pHighest;
						} else {
							blu(pHighest);
						}
					}
				}
			}
		}
		return pObject;
	}

	/// <summary>
	/// GetData, the mirror of bmb. Scalars are written at their own width into the caller memory
	/// that pDataValue points at, so it must be as wide as the member (8 bytes for a double or a
	/// time). Array and string members put a pointer to the data inside the object into
	/// *pDataValue, and type 6 puts the nested object's handle there; both live only as long as
	/// the object and the nested handle must not be closed. An empty array or string has no data
	/// yet: null and 0. Size is the caller's byte size and is not read. Vectors are read element by
	/// element with blw; they and unlisted type codes leave the result at 0.
	/// </summary>
	internal unsafe static byte blv(CDMOIBObject* pObject, ushort MemberID, void** pDataValue, ushort Size){
		byte result = (byte)0;
		if (pObject != null && pDataValue != null) {
			if (atw(pObject, MemberID) != 0) {
				int memberType;
				CDMOIBData_u* data = atz(pObject, MemberID, null);
				// The same masking as bmb: 32 + 8 + 1 = 41 reads as case 1.
				if ((byte)(auh(pObject, MemberID) & 32) == 0) {
					memberType = auh(pObject, MemberID);
				} else if ((byte)(auh(pObject, MemberID) & 8) != 0) {
					memberType = auh(pObject, MemberID) & -41;
				} else {
					memberType = auh(pObject, MemberID);
				}
				switch ((byte)memberType) {
				case 0:
					*(sbyte*)pDataValue = Module.owx(data);
					result = (byte)1;
					break;
				case 1:
					*(short*)pDataValue = Module.owy(data);
					result = (byte)1;
					break;
				case 2:
					// A time is kept inline in the member's 8 value bytes.
					*(MOIB_TIME*)pDataValue = *(MOIB_TIME*)data;
					result = (byte)1;
					break;
				case 3:
					*(int*)pDataValue = Module.owz(data);
					result = (byte)1;
					break;
				case 64:
				case 128:
					*pDataValue = Module.oxh(data);
					result = (byte)(*pDataValue != null ? 1 : 0);
					break;
				case 65:
				case 129:
					*pDataValue = Module.oxi(data);
					result = (byte)(*pDataValue != null ? 1 : 0);
					break;
				case 66:
				case 130:
					*pDataValue = Module.oxq(data);
					result = (byte)(*pDataValue != null ? 1 : 0);
					break;
				case 67:
				case 131:
					*pDataValue = Module.oxj(data);
					result = (byte)(*pDataValue != null ? 1 : 0);
					break;
				case 72:
				case 136:
					*pDataValue = Module.oxp(data);
					result = (byte)(*pDataValue != null ? 1 : 0);
					break;
				case 73:
				case 137:
					*pDataValue = Module.oxl(data);
					result = (byte)(*pDataValue != null ? 1 : 0);
					break;
				case 80:
				case 144:
					*pDataValue = Module.oxk(data);
					result = (byte)(*pDataValue != null ? 1 : 0);
					break;
				case 81:
				case 145:
					*pDataValue = Module.oxl(data);
					result = (byte)(*pDataValue != null ? 1 : 0);
					break;
				case 83:
				case 147:
					*pDataValue = Module.oxm(data);
					result = (byte)(*pDataValue != null ? 1 : 0);
					break;
				case 99:
				case 163:
					*pDataValue = Module.oxn(data);
					result = (byte)(*pDataValue != null ? 1 : 0);
					break;
				case 103:
				case 167:
					*pDataValue = Module.oxo(data);
					result = (byte)(*pDataValue != null ? 1 : 0);
					break;
				case 6:
					*pDataValue = ase(data);
					result = (byte)(*pDataValue != null ? 1 : 0);
					break;
				case 8:
					*(sbyte*)pDataValue = Module.oxf(data);
					result = (byte)1;
					break;
				case 9:
				case 17:
					*(ushort*)pDataValue = Module.oxb(data);
					result = (byte)1;
					break;
				case 16:
					*(byte*)pDataValue = Module.oxa(data);
					result = (byte)1;
					break;
				case 19:
					*(uint*)pDataValue = Module.oxc(data);
					result = (byte)1;
					break;
				case 35:
					*(float*)pDataValue = Module.oxd(data);
					result = (byte)1;
					break;
				case 39:
					*(double*)pDataValue = Module.oxe(data);
					result = (byte)1;
					break;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// The member facts by class id (GetMemberType/Size, IsMemberAvailable Ext and ExtVer) ask a
	/// scratch object of that class and version, so base classes and versions count as they do
	/// for a handle. A class id with no definition gives 0.
	/// </summary>
	internal unsafe static byte blx(uint ClassID, ushort MemberID){
		return blx(ClassID, bmi(ClassID), MemberID);
	}

	internal unsafe static byte blx(uint ClassID, ushort Version, ushort MemberID){
		byte memberType = (byte)0;
		CDMOIBObject* pObject = blr(ClassID, Version);
		if (pObject != null) {
			memberType = blx(pObject, MemberID);
			blu(pObject);
		}
		return memberType;
	}

	internal unsafe static ushort blz(uint ClassID, ushort MemberID){
		return blz(ClassID, bmi(ClassID), MemberID);
	}

	internal unsafe static ushort blz(uint ClassID, ushort Version, ushort MemberID){
		ushort size = (ushort)0;
		CDMOIBObject* pObject = blr(ClassID, Version);
		if (pObject != null) {
			size = blz(pObject, MemberID);
			blu(pObject);
		}
		return size;
	}

	internal unsafe static byte bma(uint ClassID, ushort MemberID){
		return bma(ClassID, bmi(ClassID), MemberID);
	}

	internal unsafe static byte bma(uint ClassID, ushort Version, ushort MemberID){
		byte result = (byte)0;
		CDMOIBObject* pObject = blr(ClassID, Version);
		if (pObject != null) {
			result = bma(pObject, MemberID);
			blu(pObject);
		}
		return result;
	}

	/// <summary>
	/// GetHighestDataVersion: the highest version among the definitions of ClassID (family and genus,
	/// and the species listed, as the dictionary matches them) that the search mode reaches; 0 when
	/// there is none.
	/// </summary>
	internal unsafe static ushort bmi(uint ClassID){
		ushort version = (ushort)0;
		CDMOIBDictionary* pDictionary = bjc();
		ushort count = Module.owq(pDictionary);
		for (ushort index = (ushort)0; index < count; index = unchecked((ushort)(index + 1U))) {
			void* pDefinition = Module.owr(pDictionary, index);
			if (pDefinition != null && bmn(pDefinition) >> 8 == ClassID >> 8
				&& Module.IsSpeciesValid(pDefinition, (byte)ClassID) != 0 && bmq(pDefinition) > version) {
				version = bmq(pDefinition);
			}
		}
		return version;
	}

	/// <summary>
	/// GetDefinitionClassIDAt: Index counts in the dictionary's search mode, like bmp. Returns 0
	/// for a null pointer or an index past the end, leaving *pClassID untouched.
	/// </summary>
	internal unsafe static int bmo(ushort Index, uint* pClassID){
		int result = 0;
		if (pClassID != null) {
			void* pDefinition = Module.owr(bjc(), Index);
			if (pDefinition != null) {
				*pClassID = bmn(pDefinition);
				result = 1;
			}
		}
		return result;
	}

	internal unsafe static int bmo(ushort Index, uint* pClassID, ushort* pVersion){
		int result = 0;
		if (pClassID != null && pVersion != null) {
			void* pDefinition = Module.owr(bjc(), Index);
			if (pDefinition != null) {
				*pClassID = bmn(pDefinition);
				*pVersion = bmq(pDefinition);
				result = 1;
			}
		}
		return result;
	}

	internal unsafe static ushort bmp(){
		return Module.owq(bjc());
	}

	internal unsafe static int bmr(uint ClassID){
		int result = 0;
		if (are(bjc(), ClassID) != null) {
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// The XML-name lookups follow bni: on every non-null path *pDataValue is overwritten, with
	/// null when the class has no definition or the definition has no such name. The text belongs
	/// to the definition and must not be freed.
	/// </summary>
	internal unsafe static int bms(uint ClassID, sbyte** pDataValue){
		sbyte* text = null;
		int result = 0;
		if (pDataValue != null) {
			byte* pDefinition = (byte*)are(bjc(), ClassID);
			if (pDefinition != null) {
				text = XMLGetClassText(pDefinition);
			}
			*pDataValue = text;
			if (text != null) {
				result = 1;
			}
		}
		return result;
	}

	internal unsafe static int bmt(uint ClassID, byte Species, sbyte** pDataValue){
		sbyte* text = null;
		int result = 0;
		if (pDataValue != null) {
			byte* pDefinition = (byte*)are(bjc(), ClassID);
			if (pDefinition != null) {
				text = XMLGetSpeciesString(pDefinition, Species);
			}
			*pDataValue = text;
			if (text != null) {
				result = 1;
			}
		}
		return result;
	}

	/// <summary>
	/// Member and enumeration names take member IDs as handles count them, the base chain's IDs
	/// first. A scratch object of the class finds the definition that holds the ID and turns the ID
	/// into the member's index there; 0xFFFF stays the class itself. Null when the class has no
	/// definition. The definitions outlive the scratch object.
	/// </summary>
	private unsafe static byte* MemberDefinition(uint ClassID, ushort* pMemberID){
		byte* pDefinition = null;
		CDMOIBObject* pObject = blr(ClassID);
		if (pObject != null) {
			CDMOIBObject* pHolder = pObject;
			if (*pMemberID != 65535) {
				while (ath(pHolder) != null && *pMemberID < *(ushort*)((nint)pHolder + 56)) {
					pHolder = ath(pHolder);
				}
				*pMemberID = unchecked((ushort)(*pMemberID - *(ushort*)((nint)pHolder + 56)));
			}
			pDefinition = (byte*)*(int*)((nint)pHolder + 24);
			blu(pObject);
		}
		return pDefinition;
	}

	internal unsafe static int bmu(uint ClassID, ushort MemberID, sbyte** pDataValue){
		sbyte* text = null;
		int result = 0;
		if (pDataValue != null) {
			byte* pDefinition = MemberDefinition(ClassID, &MemberID);
			if (pDefinition != null) {
				text = XMLGetMemberString(pDefinition, MemberID);
			}
			*pDataValue = text;
			if (text != null) {
				result = 1;
			}
		}
		return result;
	}

	internal unsafe static int bmv(uint ClassID, ushort Enumeration, sbyte** pDataValue){
		sbyte* text = null;
		int result = 0;
		if (pDataValue != null) {
			byte* pDefinition = MemberDefinition(ClassID, &Enumeration);
			if (pDefinition != null) {
				text = XMLGetEnumerationString(pDefinition, Enumeration);
			}
			*pDataValue = text;
			if (text != null) {
				result = 1;
			}
		}
		return result;
	}

	/// <summary>
	/// Enumeration 0xFFFF lists the species, so Enumerator is then a species.
	/// </summary>
	internal unsafe static int bmw(uint ClassID, ushort Enumeration, ushort Enumerator, sbyte** pDataValue){
		sbyte* text = null;
		int result = 0;
		if (pDataValue != null) {
			byte* pDefinition = MemberDefinition(ClassID, &Enumeration);
			if (pDefinition != null) {
				text = XMLGetEnumeratorString(pDefinition, Enumeration, Enumerator);
			}
			*pDataValue = text;
			if (text != null) {
				result = 1;
			}
		}
		return result;
	}

	/// <summary>
	/// SetSearchMode: modes 0, 1 and 2; the dictionary ignores any other value.
	/// </summary>
	internal unsafe static void bmx(ushort SearchMode){
		arb(bjc(), (SearchMode_e)SearchMode);
	}

	internal unsafe static ushort bmy(){
		return unchecked((ushort)ara(bjc()));
	}
}
