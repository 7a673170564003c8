/*
 * Wraps a reading record that pairs a nested CNIBPDData with context about it: status, time,
 * patient mode, position, cuff size and location, source and method. It shares family and genus
 * with CNIBPDData and differs only in species (9 against 1) and version (201 against 200). Several
 * enums reserve 0 for NONE and 1 for UNKNOWN, then start a further named group at 10, which leaves
 * unnamed gaps.
 */
using System;

using WelchAllyn.IO;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmNIBP
{
	//---------------------------------------------------------------------------
	//	CNIBPDDataModified
	//---------------------------------------------------------------------------
	public partial class CNIBPDDataModified : MOIB
	{
		#region Enums.
		public enum Species : byte
		{
			SpDATAMODIFIED = 9,
		}

		public enum ModeEnum : int
		{
			NONE,
			UNKNOWN,
			/// <summary>
			/// Values 2 to 9 have no name, yet a stored 5 still casts to ModeEnum and compares
			/// unequal to every member.
			/// </summary>
			ADULT = 10,
			NEONATAL = 11,
			PEDIATRIC = 12,
		}

		public enum PatientPositionEnum : int
		{
			NONE,
			UNKNOWN,
			LYING,
			SITTING,
			STANDING,
		}

		public enum CuffSizeEnum : int
		{
			NONE,
			UNKNOWN,
			NEONATAL_1,
			NEONATAL_2,
			NEONATAL_3,
			NEONATAL_4,
			NEONATAL_5,
			SMALL_INFANT,
			INFANT,
			SMALL_CHILD,
			CHILD,
			SMALL_ADULT,
			ADULT,
			ADULT_LONG,
			LARGE_ADULT,
			LARGE_ADULT_LONG,
			THIGH,
		}

		public enum CuffLocationEnum : int
		{
			NONE,
			UNKNOWN,
			LEFT_ARM,
			RIGHT_ARM,
			LEFT_LEG,
			RIGHT_LEG,
		}

		public enum SourceEnum : int
		{
			NONE,
			UNKNOWN,
			/// <summary>
			/// MODB, MODF, POEM and MODG take 11 to 14 by counting on from CVSM = 10.
			/// </summary>
			CVSM = 10,
			MODB,
			MODF,
			POEM,
			MODG,
		}

		public enum MethodEnum : int
		{
			NONE,
			UNKNOWN,
			MANUAL,
			DEVICE,
			REMOTE,
			/// <summary>
			/// Numbering restarts at 10 here, so NEONATAL_STEP_BP is 12 and LINEAR_DEFLATION_BP is
			/// 13.
			/// </summary>
			FAST_BP = 10,
			STEP_BP,
			NEONATAL_STEP_BP,
			LINEAR_DEFLATION_BP,
		}

		public enum StatusEnum : int
		{
			DATA_NOT_AVAIL,
			DATA_COMPLETE,
			DATA_FAILURE,
			DATA_EXCEPTION,
			DATA_PROCESSING,
		}

		#endregion // Enums.

		public static readonly WACPClassId DefaultClassId =  MOIB.GetClassIds(typeof(CNIBPDDataModified))[0].Class;

		#region Constructors.
		public CNIBPDDataModified() :
			this(Species.SpDATAMODIFIED/*9*/)
		{
		}

		private CNIBPDDataModified(DMOIB wrap)
			: base(wrap)
		{
		}

		public CNIBPDDataModified(Species Species) :
			base(new WACPClassId(ClassFamily.NIBPMainBoard, ClassGenus.NIBPMainBoard, Species), 201)
		{
		}

		public CNIBPDDataModified(IConvertible Species, UInt16 Version) :
			base(new DMOIB(new WACPClassId(ClassFamily.NIBPMainBoard, ClassGenus.NIBPMainBoard, Species), Version))
		{
		}
		#endregion // Constructors.

		#region Type conversion operators.
		public static implicit operator CNIBPDDataModified(DMOIB item)
		{
			return item == null ? null : new CNIBPDDataModified(item);
		}

		public static implicit operator DMOIB(CNIBPDDataModified item)
		{
			return item == null ? null : new DMOIB(item);
		}
		#endregion // Type conversion operators.

		#region NestedData properties.
		//Reference nesting.
		[MemberIndex(0)]
		public CNIBPDData NIBPData
		{
			// The slot comes back through as DMOIB and then the DMOIB-to-CNIBPDData conversion, so
			// an empty or non-DMOIB slot reads as null.
			get { return this[0] as DMOIB; }
			set { this[0] = value; }
		}
		#endregion // NestedData properties.

		#region PayloadData properties.
		[MemberIndex(1)]
		public StatusEnum Status
		{
			// This status uses a different code set from CNIBPDData.Status and sits in an unsigned
			// 16-bit slot rather than a signed one; DATA_COMPLETE is stored as 1.
			get { return (StatusEnum)(UInt16)this[1]; }
			set { this[1] = (UInt16)value; }
		}

		[MemberIndex(2)]
		public DateTime STime
		{
			get { return (DateTime)this[2]; }
			set { this[2] = value; }
		}

		[MemberIndex(3)]
		public ModeEnum Mode
		{
			// Mode and Method use byte slots, while the other enum fields here use 16-bit slots.
			// All named values fit in a byte, up to 12 for Mode and 13 for Method.
			get { return (ModeEnum)(Byte)this[3]; }
			set { this[3] = (Byte)value; }
		}

		[MemberIndex(4)]
		public PatientPositionEnum PatientPosition
		{
			get { return (PatientPositionEnum)(UInt16)this[4]; }
			set { this[4] = (UInt16)value; }
		}

		[MemberIndex(5)]
		public CuffSizeEnum CuffSize
		{
			get { return (CuffSizeEnum)(UInt16)this[5]; }
			set { this[5] = (UInt16)value; }
		}

		[MemberIndex(6)]
		public CuffLocationEnum CuffLocation
		{
			get { return (CuffLocationEnum)(UInt16)this[6]; }
			set { this[6] = (UInt16)value; }
		}

		[MemberIndex(7)]
		public SourceEnum Source
		{
			get { return (SourceEnum)(UInt16)this[7]; }
			set { this[7] = (UInt16)value; }
		}

		[MemberIndex(8)]
		public MethodEnum Method
		{
			get { return (MethodEnum)(Byte)this[8]; }
			set { this[8] = (Byte)value; }
		}
		#endregion // PayloadData properties.

		#region Static data.
		public override string ObjectClassName { get { return "CNIBPDDataModified"; } }
		#endregion // Static data.
	}
}
