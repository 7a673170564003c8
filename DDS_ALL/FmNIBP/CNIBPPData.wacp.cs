/*
 * Wraps a patient-genus record, species 1, version 200, holding a target pressure and five
 * signed-byte or byte settings. Its patient mode and algorithm enums begin with DEFAULT = 0, so
 * each of their other members sits one above the matching member of CNIBPCData's enums.
 */
using System;

using WelchAllyn.IO;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmNIBP
{
	//---------------------------------------------------------------------------
	//	CNIBPPData
	//---------------------------------------------------------------------------
	public partial class CNIBPPData : MOIB
	{
		#region Enums.
		public enum Species : byte
		{
			SpDATA = 1,
		}

		public enum patientModeEnum : int
		{
			/// <summary>
			/// ADULT is 1 here but 0 in CNIBPCData.dfltPatientModeEnum. Casting the configuration's
			/// ADULT (0) to this enum therefore gives DEFAULT, so the two must be mapped by name.
			/// </summary>
			DEFAULT,
			ADULT,
			PEDIATRIC,
			NEONATE,
		}

		public enum cycleModeEnum : int
		{
			MANUAL,
			LONG_AUTO,
			STAT,
		}

		public enum algorithmEnum : int
		{
			/// <summary>
			/// The same offset applies here: FAST_BP is 1 in this enum and 0 in
			/// CNIBPCData.dfltAlgEnum.
			/// </summary>
			DEFAULT,
			FAST_BP,
			STEP_BP,
			NEO_BP,
		}

		#endregion // Enums.

		public static readonly WACPClassId DefaultClassId =  MOIB.GetClassIds(typeof(CNIBPPData))[0].Class;

		#region Constructors.
		public CNIBPPData() :
			this(Species.SpDATA/*1*/)
		{
		}

		private CNIBPPData(DMOIB wrap)
			: base(wrap)
		{
		}

		public CNIBPPData(Species Species) :
			base(new WACPClassId(ClassFamily.NIBPMainBoard, ClassGenus.NIBPPatient, Species), 200)
		{
		}

		public CNIBPPData(IConvertible Species, UInt16 Version) :
			base(new DMOIB(new WACPClassId(ClassFamily.NIBPMainBoard, ClassGenus.NIBPPatient, Species), Version))
		{
		}
		#endregion // Constructors.

		#region Type conversion operators.
		public static implicit operator CNIBPPData(DMOIB item)
		{
			return item == null ? null : new CNIBPPData(item);
		}

		public static implicit operator DMOIB(CNIBPPData item)
		{
			return item == null ? null : new DMOIB(item);
		}
		#endregion // Type conversion operators.

		#region FixedData properties.
		[MemberIndex(0)]
		public Int16 targPress
		{
			get { return (Int16)this[0]; }
			set { this[0] = value; }
		}

		[MemberIndex(1)]
		public patientModeEnum patientMode
		{
			get { return (patientModeEnum)(SByte)this[1]; }
			set { this[1] = (SByte)value; }
		}

		[MemberIndex(2)]
		public cycleModeEnum cycleMode
		{
			get { return (cycleModeEnum)(SByte)this[2]; }
			set { this[2] = (SByte)value; }
		}

		[MemberIndex(3)]
		public algorithmEnum algorithm
		{
			get { return (algorithmEnum)(SByte)this[3]; }
			set { this[3] = (SByte)value; }
		}

		[MemberIndex(4)]
		public SByte disableNeoCheck
		{
			// Unlike firstReading, this is kept as a raw signed byte rather than a Boolean, so
			// values other than 0 and 1 pass through unchanged.
			get { return (SByte)this[4]; }
			set { this[4] = value; }
		}

		[MemberIndex(5)]
		public Boolean firstReading
		{
			// Any nonzero byte reads as true, and writes store only 1 or 0.
			get { return (Byte)this[5] != 0; }
			set { this[5] = (Byte)(value ? 1 : 0); }
		}
		#endregion // FixedData properties.

		#region Static data.
		public override string ObjectClassName { get { return "CNIBPPData"; } }
		#endregion // Static data.
	}
}
