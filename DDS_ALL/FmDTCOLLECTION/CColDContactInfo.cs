/*
 * Keeps a list of CMOIBStringDWide objects as one collection in slot 0, under species 11 of
 * GENUS_DTCOLLECTION. The typed property converts between the stored DMOIB array and
 * CMOIBStringDWide elements one at a time, in order.
 */
namespace DDS_ALL.FmDTCOLLECTION {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using WelchAllyn.IO.WACP;
	using DDS_ALL.FmMOIBSTRING;
	using DDS_ALL.FmINTERPRETATION;

	public class CColDContactInfo : MOIB {
		public enum Species : byte {
			SpCONTACTINFO_STRINGS = 11,
		}
		/// <summary>
		/// Defaults to species 11 and passes 100 to the base alongside the class id.
		/// </summary>
		public CColDContactInfo() : this(Species.SpCONTACTINFO_STRINGS) {
		}
		private CColDContactInfo(DMOIB wrap) : base(wrap) {
		}
		public CColDContactInfo(Species Species) : base(
			new WACPClassId(ClassFamily.FAMILY_COLLECTION, ClassGenus.GENUS_DTCOLLECTION, Species), 100) { 
		}
		public CColDContactInfo(IConvertible Species, UInt16 Version) : base(new DMOIB(new WACPClassId(ClassFamily.FAMILY_COLLECTION,
			ClassGenus.GENUS_DTCOLLECTION, Species), Version)) {
		}

		public static implicit operator CColDContactInfo(DMOIB item) {
			return item != null ? new CColDContactInfo(item) : null;
		}

		public static implicit operator DMOIB(CColDContactInfo item) {
			return item != null ? new DMOIB(item) : null;
		}

		public override string ObjectClassName { get { return "CColDContactInfo"; }}
		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CColDContactInfo))[0].Class;

      [MemberIndex(0)]
      public CMOIBStringDWide[] ColCMOIBStringDWide {
           // Slot 0 must hold a DMOIB array: the as-cast yields null for anything else, and
           // enumerating null throws.
           get {
               List<CMOIBStringDWide> retval = new List<CMOIBStringDWide>();
               foreach (DMOIB item in (this[0] as DMOIB[]))
                    retval.Add(item);

               return retval.ToArray();
           }
           // Each element goes through an implicit conversion to DMOIB, and then the new array
           // replaces slot 0 as a whole.
           set {
               List<DMOIB> retval = new List<DMOIB>();
               foreach (CMOIBStringDWide item in value)
                    retval.Add(item);

               this[0] = retval.ToArray();
           }
      }

    }
}
