/*
 * Wraps a WACP MOIB record carrying CO2 measurement data: a status code, an extended status bit
 * mask, source, mode and method codes, and members 5 to 19, each holding a nested CNumDStd numeric
 * record. Every property maps to the base indexer slot given by its MemberIndex attribute, so
 * reordering or inserting members means renumbering both. Enum members are stored narrowed to
 * UInt16 or byte and widened back on read. Nested numerics are read by taking the slot as a DMOIB
 * and converting it, while writes store the CNumDStd as given.
 */
using System;

using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmCO2
{
	public class CCO2DData : WelchAllyn.IO.WACP.MOIB
	{
		public enum Species : byte
		{
			SpDATA = 1,
		}

		public enum StatusEnum : int
		{
			DATA_NOT_AVAIL = 0,
			DATA_COMPLETE = 1,
			DATA_FAILURE = 2,
			DATA_EXCEPTION = 3,
			DATA_PROCESSING = 4,
		}

		public enum ExtStatusEnum : int
		{
			INITIALIZATION = 0,
			SFM_REQUIRED = 1,
			SFM_IN_PROGRESS = 2,
			PURGING_IN_PROGRESS = 3,
			FILTER_LINE_NO_CONNECT = 4,
			CHECK_CALIBRATION = 5,
			CHECK_FLOW = 6,
			OCCLUSION_IN_GAS_LINE = 7,
			TEMPERATURE_OUT_OF_RANGE = 8,
			PUMP_OFF = 9,
		}

		public enum SourceEnum : int
		{
			NONE = 0,
			UNKNOWN = 1,
			BREATH_DETECTED = 2,
			INTERVAL = 3,
		}

		public enum ModeEnum : int
		{
			NONE = 0,
			UNKNOWN = 1,
		}

		public enum MethodEnum : int
		{
			NONE = 0,
			UNKNOWN = 1,
			MANUAL = 2,
			DEVICE = 3,
			REMOTE = 4,
		}

		public CCO2DData()
			: this(CCO2DData.Species.SpDATA)
		{
		}

		private CCO2DData(WelchAllyn.IO.WACP.DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// The class id is FmCO2 / Core / species; CCO2PMsgArg shares species value 1 and the
		/// constant 204 but differs by genus.
		/// </summary>
		public CCO2DData(CCO2DData.Species Species)
			: base(new WACPClassId(ClassFamily.FmCO2, ClassGenus.Core, Species), 204)
		{
		}
		/// <summary>
		/// Takes any IConvertible species and a caller-chosen version and wraps them in a new DMOIB
		/// instead of passing the fixed constant.
		/// </summary>
		public CCO2DData(IConvertible Species, UInt16 Version)
			: base(new WelchAllyn.IO.WACP.DMOIB(new WACPClassId(ClassFamily.FmCO2, ClassGenus.Core, Species), Version))
		{
		}

		/// <summary>
		/// Evaluated once at type initialization from the first class id that GetClassIds returns
		/// for this type.
		/// </summary>
		public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CCO2DData))[0].Class;


		/// <summary>
		/// Null maps to null; otherwise the private constructor wraps the DMOIB so the typed
		/// properties read from it.
		/// </summary>
		public static implicit operator CCO2DData(WelchAllyn.IO.WACP.DMOIB item)
		{
			if (item != null)
			{
				return new CCO2DData(item);
			}

			return null;

		}
		/// <summary>
		/// Each call builds a new DMOIB around the item, so two conversions of one object give
		/// distinct references.
		/// </summary>
		public static implicit operator WelchAllyn.IO.WACP.DMOIB(CCO2DData item)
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
				return "CCO2DData";
			}
		}
		[MemberIndex(0)]
		public CCO2DData.StatusEnum Status
		{
			get
			{
				// Slot 0 holds a UInt16, and the cast to StatusEnum keeps any value, defined or
				// not.
				return (CCO2DData.StatusEnum)(UInt16)this[0];
			}
			set
			{
				this[0] = (UInt16)value;
			}
		}

		[MemberIndex(1)]
		public BitMask<CCO2DData.ExtStatusEnum, UInt32> ExtStatus
		{
			get
			{
				// The mask is created lazily and cached, so all reads of ExtStatus share one mask
				// over slot 1.
				return this.bm_ExtStatus ?? (this.bm_ExtStatus = new BitMask<CCO2DData.ExtStatusEnum, UInt32>(this, 1));
			}
		}
		BitMask<CCO2DData.ExtStatusEnum, UInt32> bm_ExtStatus;

		[MemberIndex(2)]
		public CCO2DData.SourceEnum Source
		{
			get
			{
				return (CCO2DData.SourceEnum)(UInt16)this[2];
			}
			set
			{
				this[2] = (UInt16)value;
			}
		}

		[MemberIndex(3)]
		public CCO2DData.ModeEnum Mode
		{
			get
			{
				// Mode and Method are read and written as byte, while Status and Source use
				// UInt16; a change to the width on one side of a getter and setter pair has to be
				// mirrored on the other.
				return (CCO2DData.ModeEnum)(byte)this[3];
			}
			set
			{
				this[3] = (byte)value;
			}
		}

		[MemberIndex(4)]
		public CCO2DData.MethodEnum Method
		{
			get
			{
				return (CCO2DData.MethodEnum)(byte)this[4];
			}
			set
			{
				this[4] = (byte)value;
			}
		}

		[MemberIndex(5)]
		public DDS_ALL.FmNUMERIC.CNumDStd EtCO2
		{
			get
			{
				// The as operator yields null when slot 5 is empty or not a DMOIB, and that null
				// goes into the CNumDStd conversion; the same pattern repeats for slots 6 to 19.
				return (DDS_ALL.FmNUMERIC.CNumDStd)(this[5] as WelchAllyn.IO.WACP.DMOIB);
			}
			set
			{
				// Writes hand the CNumDStd straight to the indexer, unlike reads, which go through
				// DMOIB.
				this[5] = value;
			}
		}

		[MemberIndex(6)]
		public DDS_ALL.FmNUMERIC.CNumDStd FiCO2
		{
			get
			{
				return (DDS_ALL.FmNUMERIC.CNumDStd)(this[6] as WelchAllyn.IO.WACP.DMOIB);
			}
			set
			{
				this[6] = value;
			}
		}

		[MemberIndex(7)]
		public DDS_ALL.FmNUMERIC.CNumDStd RR
		{
			get
			{
				return (DDS_ALL.FmNUMERIC.CNumDStd)(this[7] as WelchAllyn.IO.WACP.DMOIB);
			}
			set
			{
				this[7] = value;
			}
		}

		[MemberIndex(8)]
		public DDS_ALL.FmNUMERIC.CNumDStd IPI
		{
			get
			{
				return (DDS_ALL.FmNUMERIC.CNumDStd)(this[8] as WelchAllyn.IO.WACP.DMOIB);
			}
			set
			{
				this[8] = value;
			}
		}

		[MemberIndex(9)]
		public DDS_ALL.FmNUMERIC.CNumDStd S_EtCO2
		{
			get
			{
				return (DDS_ALL.FmNUMERIC.CNumDStd)(this[9] as WelchAllyn.IO.WACP.DMOIB);
			}
			set
			{
				this[9] = value;
			}
		}

		[MemberIndex(10)]
		public DDS_ALL.FmNUMERIC.CNumDStd S_FiCO2
		{
			get
			{
				return (DDS_ALL.FmNUMERIC.CNumDStd)(this[10] as WelchAllyn.IO.WACP.DMOIB);
			}
			set
			{
				this[10] = value;
			}
		}

		[MemberIndex(11)]
		public DDS_ALL.FmNUMERIC.CNumDStd ContCO2
		{
			get
			{
				return (DDS_ALL.FmNUMERIC.CNumDStd)(this[11] as WelchAllyn.IO.WACP.DMOIB);
			}
			set
			{
				this[11] = value;
			}
		}

		[MemberIndex(12)]
		public DDS_ALL.FmNUMERIC.CNumDStd S_Density_5
		{
			get
			{
				return (DDS_ALL.FmNUMERIC.CNumDStd)(this[12] as WelchAllyn.IO.WACP.DMOIB);
			}
			set
			{
				this[12] = value;
			}
		}

		[MemberIndex(13)]
		public DDS_ALL.FmNUMERIC.CNumDStd S_Density_10
		{
			get
			{
				return (DDS_ALL.FmNUMERIC.CNumDStd)(this[13] as WelchAllyn.IO.WACP.DMOIB);
			}
			set
			{
				this[13] = value;
			}
		}

		[MemberIndex(14)]
		public DDS_ALL.FmNUMERIC.CNumDStd S_Density_30
		{
			get
			{
				return (DDS_ALL.FmNUMERIC.CNumDStd)(this[14] as WelchAllyn.IO.WACP.DMOIB);
			}
			set
			{
				this[14] = value;
			}
		}

		[MemberIndex(15)]
		public DDS_ALL.FmNUMERIC.CNumDStd ApneaIndex_Total
		{
			get
			{
				return (DDS_ALL.FmNUMERIC.CNumDStd)(this[15] as WelchAllyn.IO.WACP.DMOIB);
			}
			set
			{
				this[15] = value;
			}
		}

		[MemberIndex(16)]
		public DDS_ALL.FmNUMERIC.CNumDStd ApneaIndex_10_19
		{
			get
			{
				return (DDS_ALL.FmNUMERIC.CNumDStd)(this[16] as WelchAllyn.IO.WACP.DMOIB);
			}
			set
			{
				this[16] = value;
			}
		}

		[MemberIndex(17)]
		public DDS_ALL.FmNUMERIC.CNumDStd ApneaIndex_20_29
		{
			get
			{
				return (DDS_ALL.FmNUMERIC.CNumDStd)(this[17] as WelchAllyn.IO.WACP.DMOIB);
			}
			set
			{
				this[17] = value;
			}
		}

		[MemberIndex(18)]
		public DDS_ALL.FmNUMERIC.CNumDStd ApneaIndex_30
		{
			get
			{
				return (DDS_ALL.FmNUMERIC.CNumDStd)(this[18] as WelchAllyn.IO.WACP.DMOIB);
			}
			set
			{
				this[18] = value;
			}
		}

		[MemberIndex(19)]
		public DDS_ALL.FmNUMERIC.CNumDStd DesatCount
		{
			get
			{
				// DesatCount is the last member, at index 19.
				return (DDS_ALL.FmNUMERIC.CNumDStd)(this[19] as WelchAllyn.IO.WACP.DMOIB);
			}
			set
			{
				this[19] = value;
			}
		}

	}
}
