/*
 * Typed view over a Patient-family SELECTOR object with default species SpSELECTOR = 2; it passes
 * 202 with the class id. Its single member is a 32-bit Value at index 0. PatientModeEnum and
 * PatientStateEnum are declared here, but Value is exposed as a plain UInt32 with no conversion to
 * either of them.
 */
using System;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmPATIENT
{
	public class CPatientPSelector : MOIB
	{
		public CPatientPSelector() : this(Species.SpSELECTOR) { }
		private CPatientPSelector(DMOIB wrap) : base(wrap) { }

		public CPatientPSelector(Species Species) : base(new WACPClassId(ClassFamily.Patient, ClassGenus.SELECTOR, Species), 202) { }

		public CPatientPSelector(System.IConvertible Species, UInt16 Version) : base(new DMOIB(new WACPClassId(ClassFamily.Patient, ClassGenus.SELECTOR, Species), Version)) { }

		public static implicit operator CPatientPSelector (DMOIB item) { return item != null ? new CPatientPSelector(item) : null; }
		public static implicit operator DMOIB (CPatientPSelector item) { return item != null ? new DMOIB(item) : null; }

		public override String ObjectClassName { get { return "CPatientPSelector"; } }

		public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CPatientPSelector))[0].Class;

		public enum Species : byte
		{
			SpSELECTOR = 2,
		}

		public enum PatientModeEnum
		{
			NONE = 0,
			UNKNOWN = 1,
			ADULT = 2,
			PEDIATRIC = 3,
			NEONATE = 4,
			PEDIATRIC_1 = 5,
			PEDIATRIC_2 = 6,
			PEDIATRIC_3 = 7,
		}

		public enum PatientStateEnum
		{
			NONE = 0,
			UNKNOWN = 1,
			UNCONFIRMED = 2,
			CONFIRMED = 3,
		}

		#region INDEXER (Value)
		[MemberIndex(0)]
		public UInt32 Value
		{
			// Read and written with no range check; any 32-bit value is accepted.
			get { return (UInt32)this[0]; }
			set { this[0] = value; }
		}
		#endregion

	}
}
