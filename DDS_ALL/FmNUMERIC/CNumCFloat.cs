/*
 * Holds configuration for a float-valued numeric: four float thresholds and a 16-bit status
 * bitmap, each stored in the base object at the index given by its MemberIndex attribute. The
 * threshold properties read and write through the inherited indexer. StatusBits hands out one
 * cached BitMask view bound to member 4. Instances are created from a species or by wrapping a
 * PAL.DMOIB through the implicit conversion.
 */
using PAL = global::WelchAllyn.IO.WACP;

namespace DDS_ALL.FmNUMERIC
{
	#region CNumCFloat (Config)

	/// <summary>Numeric config object (float).</summary>
	public class CNumCFloat : PAL.MOIB
	{
		#region Species

		public enum Species : byte 
		{
			/// <summary>
			/// 0x1F lies just past SpALL (0x1E), the last species of the standard numeric classes,
			/// so no species value is shared between the float and standard numeric enums shown.
			/// </summary>
			SpFLOAT = 0x1F,
		}

		#endregion


		#region Constructs / Conversions

		public CNumCFloat()
			: this(Species.SpFLOAT)
		{
		}

		private CNumCFloat(PAL.DMOIB wrap)
			: base(wrap)
		{
		}

		public CNumCFloat(Species Species)
			: base(new PAL.WACPClassId(PAL.ClassFamily.NUMERIC, PAL.ClassGenus.Config, Species), 200)
		{
		}

		public CNumCFloat(System.IConvertible Species, ushort Version)
			: base (new PAL.DMOIB(new PAL.WACPClassId(PAL.ClassFamily.NUMERIC, PAL.ClassGenus.Config, Species), Version))
		{
		}

		public static implicit operator CNumCFloat(PAL.DMOIB item)
		{
			return item != null ? new CNumCFloat(item) : null;
		}
		
		public static implicit operator PAL.DMOIB(CNumCFloat item)
		{
			return item != null ? new PAL.DMOIB(item as PAL.MOIB) : null;
		}

		#endregion

		#region Metadata

		public override string ObjectClassName 
		{ 
			get { return "CNumCFloat"; } 
		}

		#endregion

		#region Properties

		public static readonly PAL.WACPClassId DefaultClassId = PAL.MOIB.GetClassIds(typeof(CNumCFloat))[0].Class;

		/// <summary>OVER_RANGE numeric value.</summary>
		[PAL.MemberIndex(0)]
		public float OverRange 
		{
			get { return (float)base[0]; }				
			set { base[0] = value; }
		}

		/// <summary>UNDER_RANGE numeric value.</summary>
		[PAL.MemberIndex(1)]
		public float UnderRange 
		{
			get { return (float)base[1]; }				
			set { base[1] = value; }
		}

		/// <summary>UPPER_LIMIT_ALARM numeric value.</summary>
		[PAL.MemberIndex(2)]
		public float UpperLimitAlarm 
		{
			get { return (float)base[2]; }				
			set { base[2] = value; }
		}

		/// <summary>LOWER_LIMIT_ALARM numeric value.</summary>
		[PAL.MemberIndex(3)]
		public float LowerLimitAlarm 
		{
			get { return (float)base[3]; }				
			set { base[3] = value; }
		}

		/// <summary>Bit map of numeric status.</summary>
		[PAL.MemberIndex(4)]
		public PAL.BitMask<StatusBitsEnum, ushort> StatusBits 
		{
			get 
			{ 
				// Created on first access and cached in bm_StatusBits, so later reads return the
				// same view. The 4 passed here must stay equal to the MemberIndex attribute on
				// this property.
				return bm_StatusBits ?? (bm_StatusBits = new PAL.BitMask<StatusBitsEnum, ushort>(this, 4)); 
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
