using System;
using WelchAllyn.IO.WACP;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DDS_ALL.FmWAVE
{
	/// <summary>
	/// This class represents the WAVEC MOIB reference, as defined in
	/// CWAV-WAVEC-000100.mdf.
	/// </summary>
	public class CWaveCStd : MOIB
	{
		#region public enum Species : byte
        public enum Species : byte
        {
            /// <summary>
            /// Configuration species use the same numbering as the wave species in CWaveDStd.
            /// </summary>
            SpSTANDARD = 0,
            SpECGWAVCFG = 1,
            SpAUDIOWAVCFG = 2,
            SpLEADIMPEDWAVCFG = 3,
            SpSPIROWAVCFG = 4,
        }
		#endregion

		#region public enum PowerFreqEnum : int
        /// <summary>
        /// PowerFreq must be NONE for audio waves. Only ECG waves use 50 or 60 Hz.
        /// </summary>
        public enum PowerFreqEnum : int
        {
            /// <summary>
            /// No powerline notch filters enabled.
            /// </summary>
            NONE = 0,
            /// <summary>
            /// Enable the powerline notch filter for 50 Hz.
            /// </summary>
            FIFTY = 1,
            /// <summary>
            /// Enable the powerline notch filter for 60 Hz.
            /// </summary>
            SIXTY = 2,
        }
		#endregion

		/// <summary>
		/// Constructs a new CWaveCStd object using the SpSTANDARD Species.
		/// </summary>
		public CWaveCStd()
			: this(Species.SpSTANDARD)
		{
		}

		/// <summary>
		/// Private constuctor used to catch and wrap a MOIB derived object in 
		/// the CWaveCStd wrapper.
		/// </summary>
		/// <param name="wrap">MOIB derived object to wrap.</param>
		private CWaveCStd(DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// Constructs a new CWaveCStd object using the specified Species 
		/// and latest Version.
		/// </summary>
		/// <param name="Species">The Species of this WaveCStd.</param>
		public CWaveCStd(Species Species)
			: base(new WACPClassId(ClassFamily.CF_WAVE, ClassGenus.CF_WAVE_CONFIG, Species), (ushort)100)
		{
		}

		/// <summary>
		/// Constructs a new CWaveCStd object using the specified 
		/// Species and Version.
		/// </summary>
		/// <param name="Species">The Species of this WaveCStd.</param>
		/// <param name="Version">The Version of the WaveCStd.
		/// </param>
		public CWaveCStd(IConvertible Species, ushort Version)
			: base (new DMOIB(new WACPClassId(ClassFamily.CF_WAVE, ClassGenus.CF_WAVE_CONFIG, Species), Version))
		{
		}

		
		public static implicit operator CWaveCStd(DMOIB item)
		{
			return item != null ? new CWaveCStd(item) : null;
		}

		public static implicit operator DMOIB(CWaveCStd item)
		{
			return item != null ? new DMOIB(item) : null;
		}

		/// <summary>
		/// Returns the ClassName of the CWaveCStd.
		/// </summary>
        public override string ObjectClassName
        {
            get { return "CWaveCStd"; }
        }

		#region public bool IsActive
		/// <summary>
		/// Is the feature of this wave active.
		/// </summary>
		[MemberIndex(0)]
		public bool IsActive
		{
			get { return !((byte)this[0] == 0); }
			set { this[0] = (byte)(value ? 1 : 0); }
		}
		#endregion

		#region public PowerFreqEnum PowerFreq
		/// <summary>
		/// Feature mode of this wave (must be NONE for audio). Not applicable to 
		/// non-ECG waves.
		/// </summary>
		[MemberIndex(1)]
		public PowerFreqEnum PowerFreq
		{
			get { return (PowerFreqEnum)(ushort)this[1]; }
			set { this[1] = (ushort)(int)value; }
		}
		#endregion

		#region public short SampleFrequency
		/// <summary>
		/// Wave sample frequency in Hertz.
		/// </summary>
		[MemberIndex(2)]
		public short SampleFrequency
		{
			// A signed short, so the maximum frequency is 32767 Hz. For example, 500 Hz with a
			// SampleCount of 50 gives 10 updates per second.
			get { return (short)this[2]; }
			set { this[2] = (short)value; }
		}
		#endregion

		#region public byte SampleSize
		/// <summary>
		/// Wave sample size in bits.
		/// </summary>
		[MemberIndex(3)]
		public byte SampleSize
		{
			// Bits per sample. Sample arrays in CWaveDStd are shorts, so sizes above 16 do not fit
			// them.
			get { return (byte)this[3]; }
			set { this[3] = (byte)value; }
		}
		#endregion

		#region public short SampleCount
		/// <summary>
		/// Number of sample points per MetricValue update.
		/// </summary>
		[MemberIndex(4)]
		public short SampleCount
		{
			get { return (short)this[4]; }
			set { this[4] = (short)value; }
		}
		#endregion

		#region public int Resolution
		/// <summary>
		/// Value per sample count (scaled by 100).
		/// </summary>
		[MemberIndex(5)]
		public int Resolution
		{
			// Scaled by 100. For example, 250 means 2.50 units per count, so a sample of 40 counts
			// is 100 units.
			get { return (int)this[5]; }
			set { this[5] = (int)value; }
		}
		#endregion

        /// <summary>
        /// The DefaultClassId of this MOIB, inherited from the MIB which
        /// defines it.
        /// </summary>
        public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CWaveCStd))[0].Class;
	}
}
