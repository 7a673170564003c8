/*
 * Carries one live short-valued numeric reading and its 16-bit status bitmap, with the species
 * naming which of 31 quantities, from SpSTANDARD to SpALL, the reading belongs to. Value and
 * StatusBits map to members 0 and 1 of the base object through the inherited indexer. StatusBits
 * keeps one cached BitMask view. Its species list matches that of the numeric config class, which
 * carries the threshold values.
 */
using PAL = global::WelchAllyn.IO.WACP;

namespace DDS_ALL.FmNUMERIC
{
	#region CNumDStd (Dynamic)

	/// <summary>Numeric dynamic object.</summary>
	public class CNumDStd : PAL.MOIB
	{
		#region Species

		public enum Species : byte 
		{
			SpSTANDARD = 0x00,
			SpECGHR = 0x01,
			SpHRPR = 0x02,
			SpNIBPSYS = 0x03,
			SpNIBPDIA = 0x04,
			SpNIBPMAP = 0x05,
			SpNIBPPR = 0x06,
			SpIBP1SYS = 0x07,
			SpIBP1DIA = 0x08,
			SpIBP1MAP = 0x09,
			SpIBP1PR = 0x0A,
			SpIBP2SYS = 0x0B,
			SpIBP2DIA = 0x0C,
			SpIBP2MAP = 0x0D,
			SpIBP2PR = 0x0E,
			SpIBP3SYS = 0x0F,
			SpIBP3DIA = 0x10,
			SpIBP3MAP = 0x11,
			SpIBP3PR = 0x12,
			SpSPO2PR = 0x13,
			SpSPO2SAT = 0x14,
			SpSPO2PI = 0x15,
			SpRESPRATE = 0x16,
			SpRRBR = 0x17,
			SpCO2ENDT = 0x18,
			SpCO2INSP = 0x19,
			SpCO2BR = 0x1A,
			SpTEMP1 = 0x1B,
			SpTEMP2 = 0x1C,
			SpDELTAT = 0x1D,
			SpALL = 0x1E,
		}

		#endregion


		#region Constructs / Conversions

		public CNumDStd()
			: this(Species.SpSTANDARD)
		{
		}

		private CNumDStd(PAL.DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// The species becomes part of the class id. The second base argument is fixed at 201 here,
		/// the same as in the config counterpart, while the overload below lets the caller choose
		/// Version.
		/// </summary>
		public CNumDStd(Species Species)
			: base(new PAL.WACPClassId(PAL.ClassFamily.NUMERIC, PAL.ClassGenus.Dynamic, Species), 201)
		{
		}

		public CNumDStd(System.IConvertible Species, ushort Version)
			: base (new PAL.DMOIB(new PAL.WACPClassId(PAL.ClassFamily.NUMERIC, PAL.ClassGenus.Dynamic, Species), Version))
		{
		}

		public static implicit operator CNumDStd(PAL.DMOIB item)
		{
			// A null DMOIB yields null instead of a wrapper.
			return item != null ? new CNumDStd(item) : null;
		}
		
		public static implicit operator PAL.DMOIB(CNumDStd item)
		{
			return item != null ? new PAL.DMOIB(item as PAL.MOIB) : null;
		}

		#endregion

		#region Metadata

		public override string ObjectClassName 
		{ 
			get { return "CNumDStd"; } 
		}

		#endregion

		#region Properties

		public static readonly PAL.WACPClassId DefaultClassId = PAL.MOIB.GetClassIds(typeof(CNumDStd))[0].Class;

		/// <summary>Numeric value.</summary>
		[PAL.MemberIndex(0)]
		public short Value
		{
			// Being a short, the value is limited to -32768 through 32767.
			get { return (short)base[0]; }				
			set { base[0] = value; }
		}

		/// <summary>Bit map of numeric status.</summary>
		[PAL.MemberIndex(1)]
		public PAL.BitMask<StatusBitsEnum, ushort> StatusBits 
		{
			get 
			{ 
				// Index 1 matches the MemberIndex(1) attribute above; the view is created on first
				// read and reused afterwards.
				return bm_StatusBits ?? (bm_StatusBits = new PAL.BitMask<StatusBitsEnum, ushort>(this, 1)); 
			}
		}
		#endregion

		#region Enumerations

		/// <summary>Bit locations for StatusBits.</summary>
		public enum StatusBitsEnum
		{
			ValidRange = 0,
			OverRange = 1,
			UnderRange = 2,
			UndeterminedRange = 3,
			NoAlarm = 4,
			UpperLimitAlarm = 5,
			LowerLimitAlarm = 6,
			OtherAlarm = 7,
			NumericActive = 8,
			Continuous = 9,
			SpotOld = 10,
			SpotRecent = 11,
			SpotNew = 12,
			Dubious = 13,
		}

		#endregion

		#region Nested Classes

		private PAL.BitMask<StatusBitsEnum, ushort> bm_StatusBits;

		#endregion
	}

	#endregion
}
