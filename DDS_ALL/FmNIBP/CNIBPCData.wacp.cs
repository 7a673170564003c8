/*
 * Wraps an NIBP configuration record as a typed view over an MOIB's positional members, so each
 * property reads or writes one indexed slot and converts between the slot's stored type and the
 * type it exposes. The class id uses family NIBPMainBoard and genus NIBPConfiguration. CNIBPDData
 * and CNIBPPData also use species 1, so genus alone tells this class id apart from theirs.
 */
using System;

using WelchAllyn.IO;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmNIBP
{
	//---------------------------------------------------------------------------
	//	CNIBPCData
	//---------------------------------------------------------------------------
	public partial class CNIBPCData : MOIB
	{
		#region Enums.
		public enum Species : byte
		{
			SpDATA = 1,
		}

		public enum dfltAlgEnum : int
		{
			FAST_BP,
			STEP_BP,
			NEO_BP,
		}

		public enum dfltPatientModeEnum : int
		{
			ADULT,
			PEDIATRIC,
			NEONATE,
		}

		#endregion // Enums.

		public static readonly WACPClassId DefaultClassId =  MOIB.GetClassIds(typeof(CNIBPCData))[0].Class;

		#region Constructors.
		public CNIBPCData() :
			this(Species.SpDATA/*1*/)
		{
		}

		private CNIBPCData(DMOIB wrap)
			: base(wrap)
		{
		}

		public CNIBPCData(Species Species) :
			base(new WACPClassId(ClassFamily.NIBPMainBoard, ClassGenus.NIBPConfiguration, Species), 200)
		{
		}

		public CNIBPCData(IConvertible Species, UInt16 Version) :
			base(new DMOIB(new WACPClassId(ClassFamily.NIBPMainBoard, ClassGenus.NIBPConfiguration, Species), Version))
		{
		}
		#endregion // Constructors.

		#region Type conversion operators.
		public static implicit operator CNIBPCData(DMOIB item)
		{
			return item == null ? null : new CNIBPCData(item);
		}

		public static implicit operator DMOIB(CNIBPCData item)
		{
			return item == null ? null : new DMOIB(item);
		}
		#endregion // Type conversion operators.

		#region FixedData properties.
		[MemberIndex(0)]
		public Int16 dfltAdultTargPress
		{
			get { return (Int16)this[0]; }
			set { this[0] = value; }
		}

		[MemberIndex(1)]
		public Int16 dfltPedTargPress
		{
			get { return (Int16)this[1]; }
			set { this[1] = value; }
		}

		[MemberIndex(2)]
		public Int16 dfltNeoTargPress
		{
			get { return (Int16)this[2]; }
			set { this[2] = value; }
		}

		[MemberIndex(3)]
		public Int16 pedMaxPressLimit
		{
			get { return (Int16)this[3]; }
			set { this[3] = value; }
		}

		[MemberIndex(4)]
		public Int16 residualMaxPressLimit
		{
			get { return (Int16)this[4]; }
			set { this[4] = value; }
		}

		[MemberIndex(5)]
		public dfltPatientModeEnum dfltPatientMode
		{
			// The slot holds a signed byte, so the int-based enum is narrowed on write and widened
			// on read. For example, NEONATE (2) is stored as 2, and all three members (0 to 2)
			// fit.
			get { return (dfltPatientModeEnum)(SByte)this[5]; }
			set { this[5] = (SByte)value; }
		}

		[MemberIndex(6)]
		public SByte dfltAdultAlg
		{
			// This is exposed as a raw signed byte, not through dfltAlgEnum, so callers cast it
			// themselves: a stored 1 gives STEP_BP as (dfltAlgEnum)dfltAdultAlg.
			get { return (SByte)this[6]; }
			set { this[6] = value; }
		}

		[MemberIndex(7)]
		public SByte dfltPedAlg
		{
			get { return (SByte)this[7]; }
			set { this[7] = value; }
		}

		[MemberIndex(8)]
		public SByte dfltNeoAlg
		{
			get { return (SByte)this[8]; }
			set { this[8] = value; }
		}

		[MemberIndex(9)]
		public Boolean SAOEnabled
		{
			// Any nonzero byte reads as true, but writes store only 1 or 0. A stored 2 therefore
			// comes back as 1 after a read and write.
			get { return (Byte)this[9] != 0; }
			set { this[9] = (Byte)(value ? 1 : 0); }
		}
		#endregion // FixedData properties.

		#region Static data.
		public override string ObjectClassName { get { return "CNIBPCData"; } }
		#endregion // Static data.
	}
}
