/*
 * Wraps a lock record on the main board genus, species 5, version 100, with a lockEnum value in
 * slot 0 and a signed-byte state in slot 1.
 */
using System;

using WelchAllyn.IO;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmNIBP
{
	//---------------------------------------------------------------------------
	//	CNIBPDLock
	//---------------------------------------------------------------------------
	public partial class CNIBPDLock : MOIB
	{
		#region Enums.
		public enum Species : byte
		{
			SpLOCK = 5,
		}

		public enum lockEnum : int
		{
			AMB_TEMP_CHECK,
			PRIM_SAFETY_CHECK,
			SAFE_SAFETY_CHECK,
			SINGLE_LUMEN_CHECK,
			AD_CHANNEL,
			FAILSAFE_TEST_MODE,
		}
		#endregion // Enums.

		public static readonly WACPClassId DefaultClassId =  MOIB.GetClassIds(typeof(CNIBPDLock))[0].Class;

		#region Constructors.
		public CNIBPDLock() :
			this(Species.SpLOCK/*5*/)
		{
		}

		private CNIBPDLock(DMOIB wrap)
			: base(wrap)
		{
		}

		public CNIBPDLock(Species Species) :
			base(new WACPClassId(ClassFamily.NIBPMainBoard, ClassGenus.NIBPMainBoard, Species), 100)
		{
		}

		public CNIBPDLock(IConvertible Species, UInt16 Version) :
			base(new DMOIB(new WACPClassId(ClassFamily.NIBPMainBoard, ClassGenus.NIBPMainBoard, Species), Version))
		{
		}
		#endregion // Constructors.

		#region Type conversion operators.
		public static implicit operator CNIBPDLock(DMOIB item)
		{
			// A null DMOIB converts to a null CNIBPDLock. Any other DMOIB is wrapped in a new
			// instance through the private constructor.
			return item == null ? null : new CNIBPDLock(item);
		}

		public static implicit operator DMOIB(CNIBPDLock item)
		{
			return item == null ? null : new DMOIB(item);
		}
		#endregion // Type conversion operators.

		#region FixedData properties.
		[MemberIndex(0)]
		public lockEnum _lock
		{
			// The enum is stored as a signed 16-bit value. FAILSAFE_TEST_MODE, the last member, is
			// 5, and any other number still casts without a check.
			get { return (lockEnum)(short)this[0]; }
			set { this[0] = (short)value; }
		}

		[MemberIndex(1)]
		public SByte state
		{
			get { return (SByte)this[1]; }
			set { this[1] = value; }
		}
		#endregion // FixedData properties.

		#region Static data.
		public override string ObjectClassName { get { return "CNIBPDLock"; } }
		#endregion // Static data.
	}
}
