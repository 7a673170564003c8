/*
 * Typed view over a Pain-family configuration object. The constructors build its class id from
 * family, genus and species, and the implicit operators convert it to and from DMOIB. Its only
 * setting is the Enabled flag at member index 0.
 */
using System;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmPAIN
{
	public class CPainCStd : MOIB
	{
		public CPainCStd() : this(Species.SpSTANDARD) { }
		private CPainCStd(DMOIB wrap) : base(wrap) { }

		public CPainCStd(Species Species) : base(new WACPClassId(ClassFamily.Pain, ClassGenus.CONFIGURATION, Species), 100) { }

		public CPainCStd(System.IConvertible Species, UInt16 Version) : base(new DMOIB(new WACPClassId(ClassFamily.Pain, ClassGenus.CONFIGURATION, Species), Version)) { }

		public static implicit operator CPainCStd (DMOIB item) { return item != null ? new CPainCStd(item) : null; }
		public static implicit operator DMOIB (CPainCStd item) { return item != null ? new DMOIB(item) : null; }

		public override String ObjectClassName { get { return "CPainCStd"; } }

		public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CPainCStd))[0].Class;

		public enum Species : byte
		{
			SpSTANDARD = 0,
		}

		#region INDEXER (Enabled)
		[MemberIndex(0)]
		public Boolean Enabled
		{
			// Stored as a byte and written as 1 or 0. Any nonzero byte reads back as true, so a
			// stored 2 also counts as enabled.
			get { return (Byte)this[0] != 0; }
			set { this[0] = (Byte)(value ? 1 : 0); }
		}
		#endregion

	}
}
