/*
 * Typed view over a Patient-family DataExtStandard object. Its only member, at index 0, is an
 * array of nested DMOIB objects.
 */
using System;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmPATIENT
{
	public class CPatientDExtStd : MOIB
	{
		public CPatientDExtStd() : this(Species.SpSTANDARD) { }
		private CPatientDExtStd(DMOIB wrap) : base(wrap) { }

		/// <summary>
		/// Passes 200 with the class id; the two-argument constructor lets the caller choose the
		/// version instead.
		/// </summary>
		public CPatientDExtStd(Species Species) : base(new WACPClassId(ClassFamily.Patient, ClassGenus.DataExtStandard, Species), 200) { }

		public CPatientDExtStd(System.IConvertible Species, UInt16 Version) : base(new DMOIB(new WACPClassId(ClassFamily.Patient, ClassGenus.DataExtStandard, Species), Version)) { }

		public static implicit operator CPatientDExtStd (DMOIB item) { return item != null ? new CPatientDExtStd(item) : null; }
		public static implicit operator DMOIB (CPatientDExtStd item) { return item != null ? new DMOIB(item) : null; }

		public override String ObjectClassName { get { return "CPatientDExtStd"; } }

		public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CPatientDExtStd))[0].Class;

		public enum Species : byte
		{
			SpSTANDARD = 0,
		}

		#region INDEXER (container)
		[MemberIndex(0)]
		public DMOIB[] Container
		{
			// Uses as rather than a cast, so if slot 0 holds anything other than a DMOIB array the
			// getter returns null instead of throwing.
			get { return this[0] as DMOIB[]; }
			set { this[0] = ToDMOIBArray(value); }
		}
		#endregion

	}
}
