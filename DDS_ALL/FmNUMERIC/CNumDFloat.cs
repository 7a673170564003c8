/*
 * Carries one live float numeric reading with its 16-bit status bitmap, under species SpFLOAT in
 * the NUMERIC dynamic genus. Value and StatusBits read and write members 0 and 1 of the base
 * object through its indexer. Instances are built from a species or wrapped from a PAL.DMOIB by
 * implicit conversion.
 */
using PAL = global::WelchAllyn.IO.WACP;

namespace DDS_ALL.FmNUMERIC
{
	#region CNumDFloat (Dynamic)

	/// <summary>Numeric dynamic object (Float).</summary>
	public class CNumDFloat : PAL.MOIB
	{
		#region Species

		public enum Species : byte 
		{
			SpFLOAT = 0x1F,
		}

		#endregion


		#region Constructs / Conversions

		public CNumDFloat()
			: this(Species.SpFLOAT)
		{
		}

		private CNumDFloat(PAL.DMOIB wrap)
			: base(wrap)
		{
		}

		public CNumDFloat(Species Species)
			: base(new PAL.WACPClassId(PAL.ClassFamily.NUMERIC, PAL.ClassGenus.Dynamic, Species), 200)
		{
		}

		public CNumDFloat(System.IConvertible Species, ushort Version)
			: base (new PAL.DMOIB(new PAL.WACPClassId(PAL.ClassFamily.NUMERIC, PAL.ClassGenus.Dynamic, Species), Version))
		{
		}

		public static implicit operator CNumDFloat(PAL.DMOIB item)
		{
			return item != null ? new CNumDFloat(item) : null;
		}
		
		public static implicit operator PAL.DMOIB(CNumDFloat item)
		{
			return item != null ? new PAL.DMOIB(item as PAL.MOIB) : null;
		}

		#endregion

		#region Metadata

		public override string ObjectClassName 
		{ 
			get { return "CNumDFloat"; } 
		}

		#endregion

		#region Properties

		public static readonly PAL.WACPClassId DefaultClassId = PAL.MOIB.GetClassIds(typeof(CNumDFloat))[0].Class;

		/// <summary>Numeric value.</summary>
		[PAL.MemberIndex(0)]
		public float Value
		{
			get { return (float)base[0]; }				
			set { base[0] = value; }
		}

		/// <summary>Bit map of numeric status.</summary>
		[PAL.MemberIndex(1)]
		public PAL.BitMask<StatusBitsEnum, ushort> StatusBits 
		{
			get 
			{ 
				// Unlike the config classes, the status bitmap here sits at member 1, so the
				// BitMask is bound to index 1. The instance is created once and then cached.
				return bm_StatusBits ?? (bm_StatusBits = new PAL.BitMask<StatusBitsEnum, ushort>(this, 1)); 
			}
		}
		#endregion

		#region Enumerations

		/// <summary>Bit locations for StatusBits.</summary>
		public enum StatusBitsEnum
		{
			/// <summary>
			/// These bit positions match the config classes' StatusBitsEnum; for example, SpotNew =
			/// 12 names the 0x1000 place of the ushort.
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
