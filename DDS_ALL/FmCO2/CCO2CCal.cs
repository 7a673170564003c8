/*
 * Wraps a WACP MOIB record for a CO2 calibration exchange and exposes its indexed members 0 to 2
 * as typed properties. Each property goes through the base indexer at the slot its MemberIndex
 * attribute names, so both numbers must change together. Implicit conversions move instances to
 * and from the generic DMOIB form, and null passes through as null.
 */
using System;

using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmCO2
{
	public class CCO2CCal : WelchAllyn.IO.WACP.MOIB
	{
		public enum Species : byte
		{
			SpCALIBRATION = 11,
		}

		public enum StatusEnum : int
		{
			IN_PROGRESS = 0,
			NOT_READY = 1,
			CALCULATING = 2,
			COMPLETE_ERROR = 3,
			COMPLETE_SUCCESS = 4,
			USER_ABORT = 5,
			MEASUREMENT_ERROR = 6,
			AZ_FAIL = 7,
			GAS_CONCENTRATION_CHECK = 8,
			GAS_FLOW_UNSTABLE = 9,
			CALIBRATION_FAILURE = 10,
		}

		public enum MethodEnum : int
		{
			NONE = 0,
			REGULAR_CALIBRATION = 1,
			SPECIAL_FACTORY_CALIBRATION = 2,
			CALIBRATION_CHECK = 3,
		}

		public CCO2CCal()
			: this(CCO2CCal.Species.SpCALIBRATION)
		{
		}

		private CCO2CCal(WelchAllyn.IO.WACP.DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// Builds the class id from FmCO2, MOIB_CO2 and the species; the parameterless constructor
		/// lands here with SpCALIBRATION.
		/// </summary>
		public CCO2CCal(CCO2CCal.Species Species)
			: base(new WACPClassId(ClassFamily.FmCO2, ClassGenus.MOIB_CO2, Species), 201)
		{
		}
		public CCO2CCal(IConvertible Species, UInt16 Version)
			: base(new WelchAllyn.IO.WACP.DMOIB(new WACPClassId(ClassFamily.FmCO2, ClassGenus.MOIB_CO2, Species), Version))
		{
		}

		public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CCO2CCal))[0].Class;


		public static implicit operator CCO2CCal(WelchAllyn.IO.WACP.DMOIB item)
		{
			if (item != null)
			{
				return new CCO2CCal(item);
			}

			return null;

		}
		public static implicit operator WelchAllyn.IO.WACP.DMOIB(CCO2CCal item)
		{
			if (item != null)
			{
				return new WelchAllyn.IO.WACP.DMOIB(item);
			}

			return null;

		}
		public override string ObjectClassName
		{
			get
			{
				return "CCO2CCal";
			}
		}
		[MemberIndex(0)]
		public BitMask<CCO2CCal.StatusEnum, UInt32> Status
		{
			get
			{
				// The mask is created on first read and then cached, so later reads share one mask
				// bound to slot 0.
				return this.bm_Status ?? (this.bm_Status = new BitMask<CCO2CCal.StatusEnum, UInt32>(this, 0));
			}
		}
		BitMask<CCO2CCal.StatusEnum, UInt32> bm_Status;

		[MemberIndex(1)]
		public CCO2CCal.MethodEnum Method
		{
			get
			{
				// An out-of-range byte still casts to MethodEnum, because C# enum casts do not
				// check for defined values.
				return (CCO2CCal.MethodEnum)(byte)this[1];
			}
			set
			{
				this[1] = (byte)value;
			}
		}

		[MemberIndex(2)]
		public byte GasConcentration
		{
			get
			{
				return (byte)this[2];
			}
			set
			{
				this[2] = value;
			}
		}

	}
}
