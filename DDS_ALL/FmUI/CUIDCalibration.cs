using System;
using WelchAllyn.IO.WACP;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DDS_ALL.FmUI
{
	/// <summary>
	/// This class represents the IDCALIBRATION MOIB reference, as defined in
	/// CIC-IDCALIBRATION-000200.mdf.
	/// </summary>
	public class CUIDCalibration : MOIB
	{
		#region public enum Species : byte
        public enum Species : byte
        {
            /// <summary>
            /// Calibration uses species 2 in the same family and genus as location, which uses 1.
            /// These values must stay distinct.
            /// </summary>
            SpCALIBRATION = 2,
        }
		#endregion

		#region public enum StatusEnum : int
        /// <summary>
        /// Status travels as a ushort. Values outside 0 to 4 still cast into this enum without
        /// error.
        /// </summary>
        public enum StatusEnum : int
        {
            DATA_NOT_AVAIL = 0,
            DATA_COMPLETE = 1,
            DATA_FAILURE = 2,
            DATA_EXCEPTION = 3,
            DATA_PROCESSING = 4,
        }
		#endregion

		/// <summary>
		/// Constructs a new CUIDCalibration object using the SpCALIBRATION Species.
		/// </summary>
		public CUIDCalibration()
			: this(Species.SpCALIBRATION)
		{
		}

		/// <summary>
		/// Private constuctor used to catch and wrap a MOIB derived object in 
		/// the CUIDCalibration wrapper.
		/// </summary>
		/// <param name="wrap">MOIB derived object to wrap.</param>
		private CUIDCalibration(DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// Constructs a new CUIDCalibration object using the specified Species 
		/// and latest Version.
		/// </summary>
		/// <param name="Species">The Species of this UIDCalibration.</param>
		public CUIDCalibration(Species Species)
			: base(new WACPClassId(ClassFamily.CF_ID, ClassGenus.CF_ID_BASIC, Species), (ushort)200)
		{
		}

		/// <summary>
		/// Constructs a new CUIDCalibration object using the specified 
		/// Species and Version.
		/// </summary>
		/// <param name="Species">The Species of this UIDCalibration.</param>
		/// <param name="Version">The Version of the UIDCalibration.
		/// </param>
		public CUIDCalibration(IConvertible Species, ushort Version)
			: base (new DMOIB(new WACPClassId(ClassFamily.CF_ID, ClassGenus.CF_ID_BASIC, Species), Version))
		{
		}

		
		public static implicit operator CUIDCalibration(DMOIB item)
		{
			return item != null ? new CUIDCalibration(item) : null;
		}

		public static implicit operator DMOIB(CUIDCalibration item)
		{
			return item != null ? new DMOIB(item) : null;
		}

		/// <summary>
		/// Returns the ClassName of the CUIDCalibration.
		/// </summary>
        public override string ObjectClassName
        {
            get { return "CUIDCalibration"; }
        }

		#region public StatusEnum Status
		/// <summary>
		/// calibration status indicator
		/// </summary>
		[MemberIndex(0)]
		public StatusEnum Status
		{
			// The stored member is a ushort, so it is unboxed as ushort first and then widened to
			// the enum.
			get { return (StatusEnum)(ushort)this[0]; }
			// Written as a ushort to match the member's wire type. An enum value above 65535 would
			// be truncated.
			set { this[0] = (ushort)(int)value; }
		}
		#endregion

		#region public DMOIB[] UIContainer
		/// <summary>
		/// Container for calibration data
		/// </summary>
		[MemberIndex(1)]
		public DMOIB[] UIContainer
		{
			get { return this[1] as DMOIB[]; }
			// ToDMOIBArray converts the array before storing it. The getter uses "as", so a member
			// of another type reads back as null instead of throwing.
			set { this[1] = MOIB.ToDMOIBArray(value); }
		}
		#endregion

        /// <summary>
        /// The DefaultClassId of this MOIB, inherited from the MIB which
        /// defines it.
        /// </summary>
        public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CUIDCalibration))[0].Class;
	}
}
