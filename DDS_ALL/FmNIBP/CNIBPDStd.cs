using PAL = global::WelchAllyn.IO.WACP;

namespace DDS_ALL.FmNIBP
{
	#region CNIBPDStd (Dynamic)

	/// <summary>NIBP dynamic object.</summary>
	public class CNIBPDStd : PAL.MOIB
	{
		#region Species

		/// <summary>
		/// The species byte becomes part of the class id, so the value here must match what the
		/// device uses for this object.
		/// </summary>
		public enum Species : byte 
		{
			SpSTANDARD = 0x00,
		}

		#endregion


		#region Constructs / Conversions

		/// <summary>
		/// The parameterless constructor builds the standard species at the default version used by
		/// the typed constructor.
		/// </summary>
		public CNIBPDStd()
			: this(Species.SpSTANDARD)
		{
		}

		/// <summary>
		/// Wraps an existing DMOIB received from or bound for the device; it is reached only
		/// through the implicit conversion below.
		/// </summary>
		private CNIBPDStd(PAL.DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// Version 105 is fixed for this species; use the IConvertible overload to build another
		/// version.
		/// </summary>
		public CNIBPDStd(Species Species)
			: base(new PAL.WACPClassId(PAL.ClassFamily.NIBP, PAL.ClassGenus.Dynamic, Species), 105)
		{
		}

		/// <summary>
		/// Takes any IConvertible species so that ids not listed in the Species enum can still be
		/// built.
		/// </summary>
		public CNIBPDStd(System.IConvertible Species, ushort Version)
			: base (new PAL.DMOIB(new PAL.WACPClassId(PAL.ClassFamily.NIBP, PAL.ClassGenus.Dynamic, Species), Version))
		{
		}

		/// <summary>
		/// A null DMOIB converts to a null object instead of throwing, so conversions can be
		/// chained without a null check.
		/// </summary>
		public static implicit operator CNIBPDStd(PAL.DMOIB item)
		{
			return item != null ? new CNIBPDStd(item) : null;
		}
		
		/// <summary>
		/// Converting back builds a new DMOIB around this object, and null stays null.
		/// </summary>
		public static implicit operator PAL.DMOIB(CNIBPDStd item)
		{
			return item != null ? new PAL.DMOIB(item as PAL.MOIB) : null;
		}

		#endregion

		#region Metadata

		public override string ObjectClassName 
		{ 
			get { return "CNIBPDStd"; } 
		}

		#endregion

		#region Properties

		/// <summary>
		/// Reads the first class id registered for this type, so registration must list at least
		/// one id or type initialization fails.
		/// </summary>
		public static readonly PAL.WACPClassId DefaultClassId = PAL.MOIB.GetClassIds(typeof(CNIBPDStd))[0].Class;

		/// <summary>The acquisition time of the results.</summary>
		[PAL.MemberIndex(0)]
		public System.DateTime STime
		{
			// The member index must match the MemberIndex attribute; moving a property means
			// changing both.
			get { return (System.DateTime)base[0]; }
			set { base[0] = value; }
		}

		/// <summary>Status of the patient systolic, diastolic and mean pressures.</summary>
		[PAL.MemberIndex(1)]
		public StatusEnum Status
		{
			// The stored value is a ushort, so it is unboxed as ushort before the enum cast; a
			// direct enum unbox of a boxed ushort would throw.
			get { return (StatusEnum)(ushort)base[1]; }				
			set { base[1] = (ushort)value; }
		}

		/// <summary>NIBP systolic pressure in mmHg.</summary>
		[PAL.MemberIndex(2)]
		public short Systolic
		{
			// Pressures are signed 16-bit, so values above 32767 cannot be carried.
			get { return (short)base[2]; }
			set { base[2] = value; }
		}

		/// <summary>NIBP diastolic pressure in mmHg.</summary>
		[PAL.MemberIndex(3)]
		public short Diastolic
		{
			get { return (short)base[3]; }
			set { base[3] = value; }
		}

		/// <summary>NIBP mean arterial pressure in mmHg.</summary>
		[PAL.MemberIndex(4)]
		public short MAP
		{
			get { return (short)base[4]; }
			set { base[4] = value; }
		}

		/// <summary>NIBP heart rate in BPM.</summary>
		[PAL.MemberIndex(5)]
		public ushort HR
		{
			get { return (ushort)base[5]; }
			set { base[5] = value; }
		}

		/// <summary>Used to report additional status information concering the NIBP measurement in a port controller.</summary>
		[PAL.MemberIndex(6)]
		public ExtStatusEnum ExtStatus
		{
			get { return (ExtStatusEnum)(ushort)base[6]; }
			set { base[6] = (ushort)value; }
		}

		/// <summary>Indicates what NIBP measurement device the pressures come from.</summary>
		[PAL.MemberIndex(7)]
		public SourceEnum Source
		{
			get { return (SourceEnum)(ushort)base[7]; }
			set { base[7] = (ushort)value; }
		}

		/// <summary>Mode of operation for NIBP measurement.</summary>
		[PAL.MemberIndex(8)]
		public ModeEnum Mode
		{
			// Mode and Method are stored as single bytes, unlike the ushort status fields, so enum
			// values must stay within 0..255.
			get { return (ModeEnum)((byte)base[8]); }
			set { base[8] = (byte)value; }
		}

		/// <summary>NIBP inflation method measurement used when the cuff is inflated.</summary>
		[PAL.MemberIndex(9)]
		public MethodEnum Method
		{
			get { return (MethodEnum)((byte)base[9]); }
			set { base[9] = (byte)value; }
		}
		#endregion

		#region Enumerations

		/// <summary>Used to report additional status information concering the NIBP measurement in a port controller.</summary>
		public enum ExtStatusEnum
		{
			/// <summary>No status active.</summary>
			NONE = 0,
		}

		/// <summary>NIBP inflation method measurement used when the cuff is inflated.</summary>
		public enum MethodEnum
		{
			/// <summary>Measurement method is not available.</summary>
			NONE = 0,
			/// <summary>Measurement method is not known.</summary>
			UNKNOWN = 1,
			/// <summary>Manual inflation method.</summary>
			MANUAL = 2,
			/// <summary>Inflation through device.</summary>
			DEVICE = 3,
			/// <summary>Inflation through remote.</summary>
			REMOTE = 4,
			/// <summary>Fast measurement.</summary>
			FAST_BP = 10,
			/// <summary>Step measurement.</summary>
			STEP_BP = 11,
			/// <summary>Neonatal step measurement.</summary>
			NEONATAL_STEP_BP = 12,
			/// <summary>Linear deflation measurement.</summary>
			LINEAR_DEFLATION_BP = 13,
		}

		/// <summary>Mode of operation for NIBP measurement.</summary>
		public enum ModeEnum
		{
			/// <summary>Mode not available.</summary>
			NONE = 0,
			/// <summary>Mode in use not known.</summary>
			UNKNOWN = 1,
			/// <summary>Adult mode in use.</summary>
			ADULT = 10,
			/// <summary>Neonatal mode in use.</summary>
			NEONATAL = 11,
			/// <summary>Pediatric mode in use.</summary>
			PEDIATRIC = 12,
		}

		/// <summary>Indicates what NIBP measurement device the pressures come from.</summary>
		public enum SourceEnum
		{
			/// <summary>Device not availble.</summary>
			NONE = 0,
			/// <summary>Device not known.</summary>
			UNKNOWN = 1,
			/// <summary>CVSM.</summary>
			CVSM = 10,
			/// <summary>MODB.</summary>
			MODB = 11,
			/// <summary>MODF.</summary>
			MODF = 12,
			/// <summary>POEM.</summary>
			POEM = 13,
			/// <summary>MODG.</summary>
			MODG = 14,
		}

		/// <summary>Status of the patient systolic, diastolic and mean pressures.</summary>
		public enum StatusEnum
		{
			/// <summary>Data not available.</summary>
			DATA_NOT_AVAIL = 0,
			/// <summary>Data sucessfully completed.</summary>
			DATA_COMPLETE = 1,
			/// <summary>Data acquisition failed.</summary>
			DATA_FAILURE = 2,
			/// <summary>Data acquisition ended at user request.</summary>
			DATA_EXCEPTION = 3,
			/// <summary>Data acquisition still processing.</summary>
			DATA_PROCESSING = 4,
		}

		#endregion

		#region Nested Classes

		#endregion
	}

	#endregion
}
