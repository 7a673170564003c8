/*
 * Wraps a WACP MOIB record for CO2 message arguments with two raw UInt16 members, IOParameterA at
 * index 0 and IOParameterB at index 1. The nested enums name configuration items and their
 * settings, but neither property is typed with them, so no conversion between those enums and the
 * stored values happens here. Conversions to and from DMOIB work as in the other wrappers, with
 * null in giving null out.
 */
using System;

using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmCO2
{
	public class CCO2PMsgArg : WelchAllyn.IO.WACP.MOIB
	{
		public enum Species : byte
		{
			SpMSG_ARGUMENTS = 1,
		}

		public enum CONFIG_ITEMEnum : int
		{
			NONE = 0,
			BTPS = 1,
			PICK_MODE = 2,
			/// <summary>
			/// The numbering skips 3 to 6, so an item's position in the enum differs from its
			/// value.
			/// </summary>
			STANDBY = 7,
			PATIENT_MODE = 8,
			CO2_RANGE = 9,
			RESET_PARAMETER = 10,
			MEASUREMENT_MODE = 11,
		}

		public enum BTPSEnum : int
		{
			NONE = 0,
			NO_BTPS = 1,
			BTPS = 2,
		}

		public enum PICK_MODEEnum : int
		{
			NONE = 0,
			BREATH_TO_BREATH = 1,
			TEN_SECONDS = 2,
			TWENTY_SECONDS = 3,
			THIRTY_SECONDS = 4,
		}

		public enum PATIENT_MODEEnum : int
		{
			NONE = 0,
			ADULT = 1,
			NEONATE = 2,
			PEDIATRIC_1 = 3,
			PEDIATRIC_2 = 4,
			PEDIATRIC_3 = 5,
		}

		public enum CO2_RANGEEnum : int
		{
			NONE = 0,
			NINETY_NINE_MAX = 1,
			ONE_HUNDRED_FIFTY_MAX = 2,
		}

		public enum MEASUREMENT_MODEEnum : int
		{
			NONE = 0,
			EtCO2 = 1,
			CONTCO2 = 2,
		}

		public enum PUMP_CONTROLEnum : int
		{
			NONE = 0,
			DISABLED = 1,
			ENABLED = 2,
		}

		public CCO2PMsgArg()
			: this(CCO2PMsgArg.Species.SpMSG_ARGUMENTS)
		{
		}

		private CCO2PMsgArg(WelchAllyn.IO.WACP.DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// The class id uses genus CCP_RInit with species SpMSG_ARGUMENTS and the fixed number 204.
		/// </summary>
		public CCO2PMsgArg(CCO2PMsgArg.Species Species)
			: base(new WACPClassId(ClassFamily.FmCO2, ClassGenus.CCP_RInit, Species), 204)
		{
		}
		public CCO2PMsgArg(IConvertible Species, UInt16 Version)
			: base(new WelchAllyn.IO.WACP.DMOIB(new WACPClassId(ClassFamily.FmCO2, ClassGenus.CCP_RInit, Species), Version))
		{
		}

		public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CCO2PMsgArg))[0].Class;


		public static implicit operator CCO2PMsgArg(WelchAllyn.IO.WACP.DMOIB item)
		{
			if (item != null)
			{
				return new CCO2PMsgArg(item);
			}

			return null;

		}
		public static implicit operator WelchAllyn.IO.WACP.DMOIB(CCO2PMsgArg item)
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
				return "CCO2PMsgArg";
			}
		}
		[MemberIndex(0)]
		public UInt16 IOParameterA
		{
			get
			{
				// The raw slot comes back as a UInt16 with no range check against the enums.
				return (UInt16)this[0];
			}
			set
			{
				this[0] = value;
			}
		}

		[MemberIndex(1)]
		public UInt16 IOParameterB
		{
			get
			{
				return (UInt16)this[1];
			}
			set
			{
				this[1] = value;
			}
		}

	}
}
