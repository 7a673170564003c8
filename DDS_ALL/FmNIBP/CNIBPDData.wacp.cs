/*
 * Wraps one NIBP reading record on the main board genus, species 1, version 200. It holds a status
 * code in slot 0 and four nested CNumDStd records (Systolic, Diastolic, MAP, PR) in slots 1 to 4.
 * Fixed properties cast the slot value, while nested ones hand the slot back as a DMOIB converted
 * to the wrapper type.
 */
using System;

using WelchAllyn.IO;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmNIBP
{
	//---------------------------------------------------------------------------
	//	CNIBPDData
	//---------------------------------------------------------------------------
	public partial class CNIBPDData : MOIB
	{
		#region Enums.
		public enum Species : byte
		{
			SpDATA = 1,
		}

		public enum StatusEnum : int
		{
			RD_OK,
			RD_ABORT,
			RD_NOT_AVAIL,
			RD_SPLAT,
			RD_ARTIFACT,
			RD_LOW_INFLAT,
			RD_KINKED_TUBE,
			RD_EARLY_DUMP,
			RD_NOT_ENOUGH_DATA,
			RD_PATIENT_INVALID,
			RD_REINF_TOO_LATE,
			RD_REINF_LIMIT,
			RD_BLEED,
			RD_LEAK,
			RD_SAFETY_FAULT,
		}

		#endregion // Enums.

		public static readonly WACPClassId DefaultClassId =  MOIB.GetClassIds(typeof(CNIBPDData))[0].Class;

		#region Constructors.
		public CNIBPDData() :
			this(Species.SpDATA/*1*/)
		{
		}

		private CNIBPDData(DMOIB wrap)
			: base(wrap)
		{
		}

		public CNIBPDData(Species Species) :
			base(new WACPClassId(ClassFamily.NIBPMainBoard, ClassGenus.NIBPMainBoard, Species), 200)
		{
		}

		public CNIBPDData(IConvertible Species, UInt16 Version) :
			base(new DMOIB(new WACPClassId(ClassFamily.NIBPMainBoard, ClassGenus.NIBPMainBoard, Species), Version))
		{
		}
		#endregion // Constructors.

		#region Type conversion operators.
		public static implicit operator CNIBPDData(DMOIB item)
		{
			// Null maps to null, so an empty nested slot read as CNIBPDData, as
			// CNIBPDDataModified.NIBPData does, yields null rather than throwing.
			return item == null ? null : new CNIBPDData(item);
		}

		public static implicit operator DMOIB(CNIBPDData item)
		{
			return item == null ? null : new DMOIB(item);
		}
		#endregion // Type conversion operators.

		#region FixedData properties.
		[MemberIndex(0)]
		public StatusEnum Status
		{
			// The status is stored as a signed 16-bit value, so a raw 14 reads as RD_SAFETY_FAULT.
			// A number outside 0 to 14 still casts, giving an enum value with no name.
			get { return (StatusEnum)(Int16)this[0]; }
			set { this[0] = (Int16)value; }
		}
		#endregion // FixedData properties.

		#region NestedData properties.
		//Reference nesting.
		[MemberIndex(1)]
		public DDS_ALL.FmNUMERIC.CNumDStd Systolic
		{
			// as returns null when the slot is empty or holds something other than a DMOIB, and
			// that result then goes through the conversion to CNumDStd.
			get { return this[1] as DMOIB; }
			set { this[1] = value; }
		}
		//Reference nesting.
		[MemberIndex(2)]
		public DDS_ALL.FmNUMERIC.CNumDStd Diastolic
		{
			get { return this[2] as DMOIB; }
			set { this[2] = value; }
		}
		//Reference nesting.
		[MemberIndex(3)]
		public DDS_ALL.FmNUMERIC.CNumDStd MAP
		{
			get { return this[3] as DMOIB; }
			set { this[3] = value; }
		}
		//Reference nesting.
		[MemberIndex(4)]
		public DDS_ALL.FmNUMERIC.CNumDStd PR
		{
			get { return this[4] as DMOIB; }
			set { this[4] = value; }
		}
		#endregion // NestedData properties.

		#region Static data.
		public override string ObjectClassName { get { return "CNIBPDData"; } }
		#endregion // Static data.
	}
}
