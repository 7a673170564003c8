/*
 * Holds a collection of CMOIBStringDWide objects in slot 0, under species 9 of GENUS_DTCOLLECTION.
 * It uses the same element type and conversion code as the contact-info collection and differs
 * only in its species and class name.
 */
namespace DDS_ALL.FmDTCOLLECTION {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using WelchAllyn.IO.WACP;
	using DDS_ALL.FmMOIBSTRING;
	using DDS_ALL.FmINTERPRETATION;

	public class CColDInterpStrings : MOIB {
		public enum Species : byte {
			SpINTERP_STRINGS = 9,
		}
		public CColDInterpStrings() : this(Species.SpINTERP_STRINGS) {
		}
		private CColDInterpStrings(DMOIB wrap) : base(wrap) {
		}
		public CColDInterpStrings(Species Species) : base(
			new WACPClassId(ClassFamily.FAMILY_COLLECTION, ClassGenus.GENUS_DTCOLLECTION, Species), 100) { 
		}
		/// <summary>
		/// Lets a caller build the class id from any IConvertible species and an explicit Version,
		/// wrapping a new DMOIB first.
		/// </summary>
		public CColDInterpStrings(IConvertible Species, UInt16 Version) : base(new DMOIB(new WACPClassId(ClassFamily.FAMILY_COLLECTION,
			ClassGenus.GENUS_DTCOLLECTION, Species), Version)) {
		}

		public static implicit operator CColDInterpStrings(DMOIB item) {
			return item != null ? new CColDInterpStrings(item) : null;
		}

		public static implicit operator DMOIB(CColDInterpStrings item) {
			return item != null ? new DMOIB(item) : null;
		}

		public override string ObjectClassName { get { return "CColDInterpStrings"; }}
		/// <summary>
		/// Computed once when the type initializes, taking the first class id the base reports for
		/// this type.
		/// </summary>
		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CColDInterpStrings))[0].Class;

      [MemberIndex(0)]
      public CMOIBStringDWide[] ColCMOIBStringDWide {
           get {
               List<CMOIBStringDWide> retval = new List<CMOIBStringDWide>();
               foreach (DMOIB item in (this[0] as DMOIB[]))
                    retval.Add(item);

               return retval.ToArray();
           }
           set {
               List<DMOIB> retval = new List<DMOIB>();
               foreach (CMOIBStringDWide item in value)
                    retval.Add(item);

               this[0] = retval.ToArray();
           }
      }

    }
}
