/*
 * Wraps one NIBP profile-genus object, species SpSELECTOR, whose single member holds a 32-bit
 * bitmask. Instances are built fresh from a species or by wrapping an existing PAL.DMOIB, and they
 * convert back to PAL.DMOIB implicitly.
 */
using PAL = global::WelchAllyn.IO.WACP;

namespace DDS_ALL.FmNIBP
{
	#region CNIBPPSelector (Profile)
	
	/// <summary>NIBP CF class.</summary>
	public class CNIBPPSelector : PAL.MOIB
	{
		#region Species

		public enum Species : byte 
		{
			/// <summary>
			/// 0x02 is the only species value defined here, so the default constructor always
			/// selects it.
			/// </summary>
			SpSELECTOR = 0x02,
		}

		#endregion


		#region Constructs / Conversions

		public CNIBPPSelector()
			: this(Species.SpSELECTOR)
		{
		}

		private CNIBPPSelector(PAL.DMOIB wrap)
			: base(wrap)
		{
		}

		public CNIBPPSelector(Species Species)
			: base(new PAL.WACPClassId(PAL.ClassFamily.NIBP, PAL.ClassGenus.Profile, Species), 200)
		{
		}

		public CNIBPPSelector(System.IConvertible Species, ushort Version)
			: base (new PAL.DMOIB(new PAL.WACPClassId(PAL.ClassFamily.NIBP, PAL.ClassGenus.Profile, Species), Version))
		{
		}

		public static implicit operator CNIBPPSelector(PAL.DMOIB item)
		{
			// A null DMOIB yields null rather than a wrapper around nothing, so callers can
			// convert without checking first.
			return item != null ? new CNIBPPSelector(item) : null;
		}
		
		public static implicit operator PAL.DMOIB(CNIBPPSelector item)
		{
			return item != null ? new PAL.DMOIB(item as PAL.MOIB) : null;
		}

		#endregion

		#region Metadata

		public override string ObjectClassName 
		{ 
			get { return "CNIBPPSelector"; } 
		}

		#endregion

		#region Properties

		/// <summary>
		/// Computed once when the type is initialized, from the first class id that PAL.MOIB
		/// reports for this type.
		/// </summary>
		public static readonly PAL.WACPClassId DefaultClassId = PAL.MOIB.GetClassIds(typeof(CNIBPPSelector))[0].Class;

		/// <summary>Configured smart key bitmask value.</summary>
		[PAL.MemberIndex(0)]
		public uint Value
		{
			get { return (uint)base[0]; }				
			set { base[0] = value; }
		}
		#endregion

	}

	#endregion
}
