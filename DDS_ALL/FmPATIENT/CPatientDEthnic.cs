/*
 * Typed view over a Patient-family DATE object carrying demographics at member indexes 0 to 9:
 * birth date, a GUID byte array, an identifier, ethnicity, gender, name parts and a status bit
 * mask. Its default species is SpETHNIC = 1 and it passes 202 with the class id. CPatientDStd
 * shares its family and genus but uses species 0. The scalar properties go straight through the
 * base indexer, while StatusBits is backed by a cached helper object.
 */
using System;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmPATIENT
{
	public class CPatientDEthnic : MOIB
	{
		public CPatientDEthnic() : this(Species.SpETHNIC) { }
		private CPatientDEthnic(DMOIB wrap) : base(wrap) { }

		public CPatientDEthnic(Species Species) : base(new WACPClassId(ClassFamily.Patient, ClassGenus.DATE, Species), 202) { }

		public CPatientDEthnic(System.IConvertible Species, UInt16 Version) : base(new DMOIB(new WACPClassId(ClassFamily.Patient, ClassGenus.DATE, Species), Version)) { }

		public static implicit operator CPatientDEthnic (DMOIB item) { return item != null ? new CPatientDEthnic(item) : null; }
		public static implicit operator DMOIB (CPatientDEthnic item) { return item != null ? new DMOIB(item) : null; }

		public override String ObjectClassName { get { return "CPatientDEthnic"; } }

		public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CPatientDEthnic))[0].Class;

		#region Enumerations
		public enum Species : byte
		{
			SpETHNIC = 1,
		}

		public enum EthnicityEnum
		{
			NONE = 0,
			CAUCASIAN = 1,
			ASIAN = 2,
			BLACK = 3,
			AMERICANINDIAN = 4,
			HISPANIC = 5,
			OTHER = 6,
			ABORIGINAL = 7,
			POLYNESIAN = 8,
			INDIAN = 9,
			ESKIMO = 10,
			HAWAIIAN = 11,
			PACIFICISLANDER = 12,
		}

		public enum GenderEnum
		{
			MALE = 0,
			FEMALE = 1,
			UNKNOWN = 2,
			UNDEFINED = 3,
		}
		#endregion

		#region INDEXER (DateOfBirth)
		[MemberIndex(0)]
		public DateTime SDOB
		{
			get { return (DateTime)this[0]; }
			set { this[0] = value; }
		}
		#endregion

		#region INDEXER (PatientGuid)
		[MemberIndex(1)]
		public Byte[] PatientGuid
		{
			get { return (Byte[])this[1]; }
			set { this[1] = value; }
		}
		#endregion

		#region INDEXER (patientId)
		[MemberIndex(2)]
		public String Identifier
		{
			get { return (String)this[2]; }
			set { this[2] = value; }
		}
		#endregion

		#region INDEXER (Ethnicity)
		[MemberIndex(3)]
		public EthnicityEnum Ethnicity
		{
			// Stored as UInt16 and cast back to EthnicityEnum. A stored value outside 0 to 12
			// still casts without error; it just matches no named member.
			get { return (EthnicityEnum)(UInt16)this[3]; }
			set { this[3] = (UInt16)value; }
		}
		#endregion

		#region INDEXER (Gender)
		[MemberIndex(4)]
		public GenderEnum Gender
		{
			// GenderEnum starts at MALE = 0, so a slot holding 0 reads as MALE, not as UNKNOWN (2)
			// or UNDEFINED (3).
			get { return (GenderEnum)(UInt16)this[4]; }
			set { this[4] = (UInt16)value; }
		}
		#endregion

		#region INDEXER (LastName)
		[MemberIndex(5)]
		public String LastName
		{
			get { return (String)this[5]; }
			set { this[5] = value; }
		}
		#endregion

		#region INDEXER (SecondLastName)
		[MemberIndex(6)]
		public String SecondLastName
		{
			get { return (String)this[6]; }
			set { this[6] = value; }
		}
		#endregion

		#region INDEXER (FirstName)
		[MemberIndex(7)]
		public String FirstName
		{
			get { return (String)this[7]; }
			set { this[7] = value; }
		}
		#endregion

		#region INDEXER (MiddleInitial)
		[MemberIndex(8)]
		public String MiddleInitial
		{
			get { return (String)this[8]; }
			set { this[8] = value; }
		}
		#endregion

		#region Indexer (StatusBits)
		#region Bit Mask Definition
		public enum StatusBitsEnum
		{
			PATIENTID_CONFIRMED = 0,
			CONTINUOUS_MONITORED = 1,
		}
		#endregion


		private BitMask<StatusBitsEnum, UInt16> bm_StatusBits;
		[MemberIndex(9)]
		public BitMask<StatusBitsEnum, UInt16> StatusBits
		{
			// Created on first access and cached in bm_StatusBits, so later calls return the same
			// BitMask. That BitMask is bound to this object and member index 9, with UInt16 as its
			// backing type.
			get
			{ return bm_StatusBits ?? (bm_StatusBits = new BitMask<StatusBitsEnum, UInt16>(this, 9)); }
		}
		#endregion

	}
}
