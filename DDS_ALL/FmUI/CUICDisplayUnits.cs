using System;
using WelchAllyn.IO.WACP;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DDS_ALL.FmUI
{
	/// <summary>
	/// This class represents the ICDISPLAYUNITS MOIB reference, as defined in
	/// CIC-ICONFIG-000100.mdf.
	/// </summary>
	public class CUICDisplayUnits : MOIB
	{
		#region public enum Species : byte
        public enum Species : byte
        {
            /// <summary>
            /// Sent at version 100 under the configuration UI genus, shared with the key lock and
            /// standard classes.
            /// </summary>
            SpDISPLAYUNITS = 1,
        }
		#endregion

		#region public enum FlowUnitsEnum : int
        /// <summary>
        /// In each unit enum, 0 is the first listed unit. A device sending an unset member of 0
        /// therefore selects litres per second, mbar and Celsius.
        /// </summary>
        public enum FlowUnitsEnum : int
        {
            FLOW_LITER_PER_SECOND = 0,
            FLOW_LITER_PER_MINUTE = 1,
        }
		#endregion

		#region public enum PressureUnitsEnum : int
        public enum PressureUnitsEnum : int
        {
            PRESSURE_MBAR = 0,
            PRESSURE_MMHG = 1,
        }
		#endregion

		#region public enum TemperatureUnitsEnum : int
        public enum TemperatureUnitsEnum : int
        {
            TEMPERATURE_CELSIUS = 0,
            TEMPERATURE_FARENHEIT = 1,
        }
		#endregion

		/// <summary>
		/// Constructs a new CUICDisplayUnits object using the SpDISPLAYUNITS Species.
		/// </summary>
		public CUICDisplayUnits()
			: this(Species.SpDISPLAYUNITS)
		{
		}

		/// <summary>
		/// Private constuctor used to catch and wrap a MOIB derived object in 
		/// the CUICDisplayUnits wrapper.
		/// </summary>
		/// <param name="wrap">MOIB derived object to wrap.</param>
		private CUICDisplayUnits(DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// Constructs a new CUICDisplayUnits object using the specified Species 
		/// and latest Version.
		/// </summary>
		/// <param name="Species">The Species of this UICDisplayUnits.</param>
		public CUICDisplayUnits(Species Species)
			: base(new WACPClassId(ClassFamily.CF_CF_CONFIG, ClassGenus.CF_CF_CONFIG_UI, Species), (ushort)100)
		{
		}

		/// <summary>
		/// Constructs a new CUICDisplayUnits object using the specified 
		/// Species and Version.
		/// </summary>
		/// <param name="Species">The Species of this UICDisplayUnits.</param>
		/// <param name="Version">The Version of the UICDisplayUnits.
		/// </param>
		public CUICDisplayUnits(IConvertible Species, ushort Version)
			: base (new DMOIB(new WACPClassId(ClassFamily.CF_CF_CONFIG, ClassGenus.CF_CF_CONFIG_UI, Species), Version))
		{
		}

		
		public static implicit operator CUICDisplayUnits(DMOIB item)
		{
			return item != null ? new CUICDisplayUnits(item) : null;
		}

		public static implicit operator DMOIB(CUICDisplayUnits item)
		{
			return item != null ? new DMOIB(item) : null;
		}

		/// <summary>
		/// Returns the ClassName of the CUICDisplayUnits.
		/// </summary>
        public override string ObjectClassName
        {
            get { return "CUICDisplayUnits"; }
        }

		#region public FlowUnitsEnum FlowUnits
		/// <summary>
		/// Units for display of flow-based measurements.
		/// </summary>
		[MemberIndex(0)]
		public FlowUnitsEnum FlowUnits
		{
			// Unboxed as ushort, then widened. A value outside the enum still casts without error.
			get { return (FlowUnitsEnum)(ushort)this[0]; }
			// Stored as a ushort. Truncation only matters for values above 65535.
			set { this[0] = (ushort)(int)value; }
		}
		#endregion

		#region public PressureUnitsEnum PressureUnits
		/// <summary>
		/// Units for display, input, storage, and output of pressure measurements.
		/// </summary>
		[MemberIndex(1)]
		public PressureUnitsEnum PressureUnits
		{
			get { return (PressureUnitsEnum)(ushort)this[1]; }
			set { this[1] = (ushort)(int)value; }
		}
		#endregion

		#region public TemperatureUnitsEnum TemperatureUnits
		/// <summary>
		/// Units for display, input, storage, and output of temperature measurements.
		/// </summary>
		[MemberIndex(2)]
		public TemperatureUnitsEnum TemperatureUnits
		{
			// Same ushort encoding as the flow and pressure units.
			get { return (TemperatureUnitsEnum)(ushort)this[2]; }
			set { this[2] = (ushort)(int)value; }
		}
		#endregion

        /// <summary>
        /// The DefaultClassId of this MOIB, inherited from the MIB which
        /// defines it.
        /// </summary>
        public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CUICDisplayUnits))[0].Class;
	}
}
