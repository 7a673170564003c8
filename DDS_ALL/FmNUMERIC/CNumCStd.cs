/*
 * Holds configuration for a short-valued numeric selected by species, one of 31 quantities from
 * 0x00 to 0x1E, with four short thresholds and a 16-bit status bitmap. Each property maps to the
 * base object's member at its MemberIndex through the inherited indexer. StatusBits returns one
 * cached BitMask bound to member 4. The float variant keeps the same member layout, with float
 * thresholds under its own species.
 */
using PAL = global::WelchAllyn.IO.WACP;

namespace DDS_ALL.FmNUMERIC
{
	#region CNumCStd (Config)

	/// <summary>Numeric config object.</summary>
	public class CNumCStd : PAL.MOIB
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

		public CNumCStd()
			: this(Species.SpSTANDARD)
		{
		}

		private CNumCStd(PAL.DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// The chosen species becomes part of the class id, so this one class serves every quantity
		/// in the enum. The second base argument is fixed at 201, whereas the overload below takes
		/// a caller-supplied Version.
		/// </summary>
		public CNumCStd(Species Species)
			: base(new PAL.WACPClassId(PAL.ClassFamily.NUMERIC, PAL.ClassGenus.Config, Species), 201)
		{
		}

		public CNumCStd(System.IConvertible Species, ushort Version)
			: base (new PAL.DMOIB(new PAL.WACPClassId(PAL.ClassFamily.NUMERIC, PAL.ClassGenus.Config, Species), Version))
		{
		}

		public static implicit operator CNumCStd(PAL.DMOIB item)
		{
			return item != null ? new CNumCStd(item) : null;
		}
		
		public static implicit operator PAL.DMOIB(CNumCStd item)
		{
			return item != null ? new PAL.DMOIB(item as PAL.MOIB) : null;
		}

		#endregion

		#region Metadata

		public override string ObjectClassName 
		{ 
			get { return "CNumCStd"; } 
		}

		#endregion

		#region Properties

		public static readonly PAL.WACPClassId DefaultClassId = PAL.MOIB.GetClassIds(typeof(CNumCStd))[0].Class;

		/// <summary>OVER_RANGE numeric value.</summary>
		[PAL.MemberIndex(0)]
		public short OverRange 
		{
			get { return (short)base[0]; }				
			set { base[0] = value; }
		}

		/// <summary>UNDER_RANGE numeric value.</summary>
		[PAL.MemberIndex(1)]
		public short UnderRange 
		{
			get { return (short)base[1]; }				
			set { base[1] = value; }
		}

		/// <summary>UPPER_LIMIT_ALARM numeric value.</summary>
		[PAL.MemberIndex(2)]
		public short UpperLimitAlarm 
		{
			get { return (short)base[2]; }				
			set { base[2] = value; }
		}

		/// <summary>LOWER_LIMIT_ALARM numeric value.</summary>
		[PAL.MemberIndex(3)]
		public short LowerLimitAlarm 
		{
			get { return (short)base[3]; }				
			set { base[3] = value; }
		}

		/// <summary>Bit map of numeric status.</summary>
		[PAL.MemberIndex(4)]
		public PAL.BitMask<StatusBitsEnum, ushort> StatusBits 
		{
			get 
			{ 
				// Built lazily and reused on later reads; the 4 must match the MemberIndex
				// attribute above.
				return bm_StatusBits ?? (bm_StatusBits = new PAL.BitMask<StatusBitsEnum, ushort>(this, 4)); 
			}
		}
		#endregion

		#region Enumerations

		/// <summary>Bit locations for StatusBits.</summary>
		public enum StatusBitsEnum
		{
			/// <summary>
			/// Values are bit positions within the ushort: NumericActive = 8 names bit 8, the
			/// 0x0100 place. Dubious = 13 is the highest used position, which leaves bits 14 and 15
			/// without a name.
			/// </summary>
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
