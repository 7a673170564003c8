/*
 * Wraps the numeric profile-genus object whose single member is an ordered byte array of numeric
 * species, read and written through the inherited indexer at member 0. Instances come from a
 * species or by wrapping a PAL.DMOIB.
 */
using PAL = global::WelchAllyn.IO.WACP;

namespace DDS_ALL.FmNUMERIC
{
	#region CNumPSelector (Profile)
	
	/// <summary>Numeric CF class.</summary>
	/// <remarks>sends mapped limits.</remarks>
	public class CNumPSelector : PAL.MOIB
	{
		#region Species

		public enum Species : byte 
		{
			SpSTANDARD = 0x00,
		}

		#endregion


		#region Constructs / Conversions

		public CNumPSelector()
			: this(Species.SpSTANDARD)
		{
		}

		private CNumPSelector(PAL.DMOIB wrap)
			: base(wrap)
		{
		}

		public CNumPSelector(Species Species)
			: base(new PAL.WACPClassId(PAL.ClassFamily.NUMERIC, PAL.ClassGenus.Profile, Species), 200)
		{
		}

		public CNumPSelector(System.IConvertible Species, ushort Version)
			: base (new PAL.DMOIB(new PAL.WACPClassId(PAL.ClassFamily.NUMERIC, PAL.ClassGenus.Profile, Species), Version))
		{
		}

		public static implicit operator CNumPSelector(PAL.DMOIB item)
		{
			return item != null ? new CNumPSelector(item) : null;
		}
		
		public static implicit operator PAL.DMOIB(CNumPSelector item)
		{
			return item != null ? new PAL.DMOIB(item as PAL.MOIB) : null;
		}

		#endregion

		#region Metadata

		public override string ObjectClassName 
		{ 
			get { return "CNumPSelector"; } 
		}

		#endregion

		#region Properties

		public static readonly PAL.WACPClassId DefaultClassId = PAL.MOIB.GetClassIds(typeof(CNumPSelector))[0].Class;

		/// <summary>List of mapped numeric species in order in which they are sent.</summary>
		[PAL.MemberIndex(0)]
		public byte[] NumericSpecies
		{
			// The reference cast lets a null member come back as null rather than throwing, so
			// callers should handle a missing list. Element order carries meaning, so it must be
			// preserved when the array is edited.
			get { return (byte[])base[0]; }				
			set { base[0] = value; }
		}
		#endregion

	}

	#endregion
}
