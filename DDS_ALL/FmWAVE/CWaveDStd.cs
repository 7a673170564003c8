using System;
using WelchAllyn.IO.WACP;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DDS_ALL.FmWAVE
{
	/// <summary>
	/// This class represents the WAVED MOIB reference, as defined in
	/// CWAV-WAVED-000200.mdf.
	/// </summary>
	public class CWaveDStd : MOIB
	{
		#region public enum Species : byte
        public enum Species : byte
        {
            /// <summary>
            /// Wave species select the kind of wave. Their numbers match the configuration species
            /// in CWaveCStd: ECG 1, audio 2, lead impedance 3, spirometry 4.
            /// </summary>
            SpSTANDARD = 0,
            SpECGWAVE = 1,
            SpAUDIOWAVE = 2,
            SpECGLEADIMPEDWAVE = 3,
            SpSPIROWAVE = 4,
        }
		#endregion

		#region public enum WaveIdentifierEnum : int
        /// <summary>
        /// Values 22 to 31 are unused. Spirometry channels start at 32. This numbering differs from
        /// the lead species in CWaveSampleAStd, so the two cannot be converted by a fixed offset.
        /// </summary>
        public enum WaveIdentifierEnum : int
        {
            I = 0,
            II = 1,
            III = 2,
            AVR = 3,
            AVL = 4,
            AVF = 5,
            V1 = 6,
            V2 = 7,
            V3 = 8,
            V4 = 9,
            V5 = 10,
            V6 = 11,
            V7 = 12,
            V3R = 13,
            V5R = 14,
            X = 15,
            Y = 16,
            Z = 17,
            V4R = 18,
            V6R = 19,
            V8 = 20,
            V9 = 21,
            SpiroFlow = 32,
            SpiroVolume = 33,
        }
		#endregion

		/// <summary>
		/// Constructs a new CWaveDStd object using the SpSTANDARD Species.
		/// </summary>
		public CWaveDStd()
			: this(Species.SpSTANDARD)
		{
		}

		/// <summary>
		/// Private constuctor used to catch and wrap a MOIB derived object in 
		/// the CWaveDStd wrapper.
		/// </summary>
		/// <param name="wrap">MOIB derived object to wrap.</param>
		private CWaveDStd(DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// Constructs a new CWaveDStd object using the specified Species 
		/// and latest Version.
		/// </summary>
		/// <param name="Species">The Species of this WaveDStd.</param>
		public CWaveDStd(Species Species)
			: base(new WACPClassId(ClassFamily.CF_WAVE, ClassGenus.CF_WAVE_BASIC, Species), (ushort)200)
		{
		}

		/// <summary>
		/// Constructs a new CWaveDStd object using the specified 
		/// Species and Version.
		/// </summary>
		/// <param name="Species">The Species of this WaveDStd.</param>
		/// <param name="Version">The Version of the WaveDStd.
		/// </param>
		public CWaveDStd(IConvertible Species, ushort Version)
			: base (new DMOIB(new WACPClassId(ClassFamily.CF_WAVE, ClassGenus.CF_WAVE_BASIC, Species), Version))
		{
		}

		
		public static implicit operator CWaveDStd(DMOIB item)
		{
			return item != null ? new CWaveDStd(item) : null;
		}

		public static implicit operator DMOIB(CWaveDStd item)
		{
			return item != null ? new DMOIB(item) : null;
		}

		/// <summary>
		/// Returns the ClassName of the CWaveDStd.
		/// </summary>
        public override string ObjectClassName
        {
            get { return "CWaveDStd"; }
        }

		#region public WaveIdentifierEnum WaveIdentifier
		/// <summary>
		/// Wave identifier.
		/// </summary>
		[MemberIndex(0)]
		public WaveIdentifierEnum WaveIdentifier
		{
			// Unboxed as ushort and widened. Unlisted numbers such as 25 still cast into the enum.
			get { return (WaveIdentifierEnum)(ushort)this[0]; }
			set { this[0] = (ushort)(int)value; }
		}
		#endregion

		#region public byte Quality
		/// <summary>
		/// Wave sample data quality metadata, refer to CommAPI glossary for quality 
		/// masks.
		/// </summary>
		[MemberIndex(1)]
		public byte Quality
		{
			// Quality is a raw byte of mask bits and is not split into flags here.
			get { return (byte)this[1]; }
			set { this[1] = (byte)value; }
		}
		#endregion

		#region public short[] Sample
		/// <summary>
		/// Signed wave sample array in counts.
		/// </summary>
		[MemberIndex(2)]
		public short[] Sample
		{
			// Samples are raw signed counts. To get physical values, multiply by Resolution from
			// CWaveCStd, which is scaled by 100.
			get { return (short[])this[2]; }
			set { this[2] = (short[])value; }
		}
		#endregion

        /// <summary>
        /// The DefaultClassId of this MOIB, inherited from the MIB which
        /// defines it.
        /// </summary>
        public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CWaveDStd))[0].Class;
	}
}
