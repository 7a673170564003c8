using PAL = global::WelchAllyn.IO.WACP;

namespace DDS_ALL.FmNIBP
{

	#region CNIBPCStd (Config)

	/// <summary>NIBP config class.</summary>
	public class CNIBPCStd : PAL.MOIB
	{
		#region Species

		/// <summary>
		/// This must match the device's species byte for the NIBP config class.
		/// </summary>
		public enum Species : byte 
		{
			SpSTANDARD = 0x00,
		}

		#endregion


		#region Constructs / Conversions

		public CNIBPCStd()
			: this(Species.SpSTANDARD)
		{
		}

		private CNIBPCStd(PAL.DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// Version 102 is fixed for the standard species.
		/// </summary>
		public CNIBPCStd(Species Species)
			: base(new PAL.WACPClassId(PAL.ClassFamily.NIBP, PAL.ClassGenus.Config, Species), 102)
		{
		}

		public CNIBPCStd(System.IConvertible Species, ushort Version)
			: base (new PAL.DMOIB(new PAL.WACPClassId(PAL.ClassFamily.NIBP, PAL.ClassGenus.Config, Species), Version))
		{
		}

		/// <summary>
		/// A null DMOIB gives null rather than an empty config object.
		/// </summary>
		public static implicit operator CNIBPCStd(PAL.DMOIB item)
		{
			return item != null ? new CNIBPCStd(item) : null;
		}
		
		public static implicit operator PAL.DMOIB(CNIBPCStd item)
		{
			return item != null ? new PAL.DMOIB(item as PAL.MOIB) : null;
		}

		#endregion

		#region Metadata

		public override string ObjectClassName 
		{ 
			get { return "CNIBPCStd"; } 
		}

		#endregion

		#region Properties

		/// <summary>
		/// Takes the first registered class id for this type, so registration must list at least
		/// one.
		/// </summary>
		public static readonly PAL.WACPClassId DefaultClassId = PAL.MOIB.GetClassIds(typeof(CNIBPCStd))[0].Class;

		/// <summary>Selects desired display units.</summary>
		[PAL.MemberIndex(0)]
		public DisplayUnitsEnum DisplayUnits
		{
			// Unboxed as ushort first because the stored member is a ushort and not the enum type.
			get { return (DisplayUnitsEnum)(ushort)base[0]; }				
			set { base[0] = (ushort)value; }
		}

		/// <summary>Enables or disables sending of mean arterial pressure (MAP) values documented in the Numeric Class.</summary>
		[PAL.MemberIndex(1)]
		public MAPDisplayEnum MAPDisplay
		{
			// Stored as a byte; the cast to byte before the enum cast must match the stored type
			// or the unboxing fails.
			get { return (MAPDisplayEnum)((byte)base[1]); }
			set { base[1] = (byte)value; }
		}
		#endregion

		#region Enumerations

		/// <summary>Selects desired display units.</summary>
		public enum DisplayUnitsEnum
		{
			/// <summary>mmHg display units are selected.</summary>
			NIBP_MMHG = 0,
			/// <summary>kPa display units are selected.</summary>
			NIBP_KPA = 1,
		}

		/// <summary>Enables or disables sending of mean arterial pressure (MAP) values documented in the Numeric Class.</summary>
		public enum MAPDisplayEnum
		{
			/// <summary>MAP values will not be sent.</summary>
			DISABLE = 0,
			/// <summary>MAP values will be sent.</summary>
			ENABLE = 1,
		}

		#endregion

		#region Nested Classes

		#endregion
	}

	#endregion
}
