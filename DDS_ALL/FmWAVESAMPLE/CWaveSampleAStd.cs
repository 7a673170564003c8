using System;
using WelchAllyn.IO.WACP;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DDS_ALL.FmWAVESAMPLE
{
	/// <summary>
	/// This class represents the WAVESAMPLEA MOIB reference, as defined in
	/// CWAV-WAVESAMPLEA-000201.mdf.
	/// </summary>
	public class CWaveSampleAStd : MOIB
	{
		#region public enum Species : byte
        public enum Species : byte
        {
            /// <summary>
            /// Lead species start at 7. AVL is 10 and AVR is 11, the reverse of the AVR 3 and AVL 4
            /// order in CWaveDStd, so map lead by lead by name.
            /// </summary>
            SpSTANDARD = 0,
            SpECG_I = 7,
            SpECG_II = 8,
            SpECG_III = 9,
            SpECG_AVL = 10,
            SpECG_AVR = 11,
            SpECG_AVF = 12,
            SpECG_V1 = 13,
            SpECG_V2 = 14,
            SpECG_V3 = 15,
            SpECG_V4 = 16,
            SpECG_V5 = 17,
            SpECG_V6 = 18,
            SpECG_V7 = 19,
            SpECG_V3R = 20,
            SpECG_V5R = 21,
            SpECG_X = 22,
            SpECG_Y = 23,
            SpECG_Z = 24,
            SpECG_V4R = 25,
            SpECG_V6R = 26,
            SpECG_V8 = 27,
            SpECG_V9 = 28,
            SpSPIROFLOW = 29,
            SpSPIROVOLUME = 30,
            SpPADS = 31,
            SpRESP = 32,
            SpOSCILLIMETRIC = 33,
            SpMANOMETER = 34,
            SpSPO2_SAT = 35,
            SpSPO2_PLETH = 36,
            SpSIQ = 37,
            SpCO2 = 38,
            SpIBP1 = 39,
            SpIBP2 = 40,
            SpIBP3 = 41,
            SpIBP4 = 42,
            SpTEMP1 = 43,
            SpTEMP2 = 44,
            SpAUDIO = 45,
            SpSPO2_PULSEAMPLITUDE = 46,
            /// <summary>
            /// 255 is a separate value naming all channels, not a bit mask of the others.
            /// </summary>
            SpALL = 255,
        }
		#endregion

		#region public enum AnnotationEnum : int
        public enum AnnotationEnum : int
        {
            /// <summary>
            /// Annotation 0 means no event on this sample.
            /// </summary>
            NONE = 0,
            PACER = 1,
            QRS = 2,
            SYNC = 3,
            DEFIB_FIRED = 4,
            LEAD_OFF = 5,
            BREATH_DETECT = 6,
            END_BREATH_DETECT = 7,
            PULSE_DETECT = 8,
            PULSE_TONE = 9,
            VFIB = 10,
            ASYSTOLE = 11,
            VTACH = 12,
            PVC_RUN = 13,
            VRHYTHM = 14,
            COUPLET = 15,
            PVC_MIN = 16,
            BIGEMINY = 17,
            TRIGEMINY = 18,
            TACHYCARDIA = 19,
            BRADYCARDIA = 20,
            PAUSE = 21,
            MISSED_BEAT = 22,
            MULTIFOCAL = 23,
            R_ON_T = 24,
            PACER_NON_CAPTURE = 25,
            PACER_NON_FIRE = 26,
            VSYNC = 27,
            /// <summary>
            /// Values 28 to 32 are counts or indexes, not single-sample events like the values
            /// below them.
            /// </summary>
            APNEA_INDEX_TOTAL = 28,
            APNEA_10_20 = 29,
            APNEA_20_29 = 30,
            APNEA_30 = 31,
            DESAT_COUNT = 32,
        }
		#endregion

		/// <summary>
		/// Constructs a new CWaveSampleAStd object using the SpSTANDARD Species.
		/// </summary>
		public CWaveSampleAStd()
			: this(Species.SpSTANDARD)
		{
		}

		/// <summary>
		/// Private constuctor used to catch and wrap a MOIB derived object in 
		/// the CWaveSampleAStd wrapper.
		/// </summary>
		/// <param name="wrap">MOIB derived object to wrap.</param>
		private CWaveSampleAStd(DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// Constructs a new CWaveSampleAStd object using the specified Species 
		/// and latest Version.
		/// </summary>
		/// <param name="Species">The Species of this WaveSampleAStd.</param>
		public CWaveSampleAStd(Species Species)
			: base(new WACPClassId(ClassFamily.CF_WAVE_SAMPLE, ClassGenus.CF_WAVE_SAMPLE_GENERAL, Species), (ushort)201)
		{
		}

		/// <summary>
		/// Constructs a new CWaveSampleAStd object using the specified 
		/// Species and Version.
		/// </summary>
		/// <param name="Species">The Species of this WaveSampleAStd.</param>
		/// <param name="Version">The Version of the WaveSampleAStd.
		/// </param>
		public CWaveSampleAStd(IConvertible Species, ushort Version)
			: base (new DMOIB(new WACPClassId(ClassFamily.CF_WAVE_SAMPLE, ClassGenus.CF_WAVE_SAMPLE_GENERAL, Species), Version))
		{
		}

		
		public static implicit operator CWaveSampleAStd(DMOIB item)
		{
			return item != null ? new CWaveSampleAStd(item) : null;
		}

		public static implicit operator DMOIB(CWaveSampleAStd item)
		{
			return item != null ? new DMOIB(item) : null;
		}

		/// <summary>
		/// Returns the ClassName of the CWaveSampleAStd.
		/// </summary>
        public override string ObjectClassName
        {
            get { return "CWaveSampleAStd"; }
        }

		#region public uint SequenceNumber
		/// <summary>
		/// Wave sample record sequence number.  Zero if not valid.
		/// </summary>
		[MemberIndex(0)]
		public uint SequenceNumber
		{
			// Zero marks an invalid record, so valid sequence numbers start at 1.
			get { return (uint)this[0]; }
			set { this[0] = (uint)value; }
		}
		#endregion

		#region public ushort SampleIndex
		/// <summary>
		/// Wave sample count index, master device.
		/// </summary>
		[MemberIndex(1)]
		public ushort SampleIndex
		{
			// A ushort index into the master device's sample count. It wraps after 65535.
			get { return (ushort)this[1]; }
			set { this[1] = (ushort)value; }
		}
		#endregion

		#region public AnnotationEnum Annotation
		/// <summary>
		/// Annotation enumeration for special processing verification.
		/// </summary>
		[MemberIndex(2)]
		public AnnotationEnum Annotation
		{
			// Unboxed as ushort and widened. Unlisted annotation numbers still cast into the enum.
			get { return (AnnotationEnum)(ushort)this[2]; }
			set { this[2] = (ushort)(int)value; }
		}
		#endregion

        /// <summary>
        /// The DefaultClassId of this MOIB, inherited from the MIB which
        /// defines it.
        /// </summary>
        public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CWaveSampleAStd))[0].Class;
	}
}
