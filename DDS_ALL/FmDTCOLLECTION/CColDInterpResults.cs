/*
 * Groups CInterpDStd objects as one collection in slot 0, under species 10 of GENUS_DTCOLLECTION.
 * Reading converts each stored DMOIB into a CInterpDStd, and writing does the reverse. Both
 * directions keep the element order and build a fresh array each time.
 */
namespace DDS_ALL.FmDTCOLLECTION {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using WelchAllyn.IO.WACP;
	using DDS_ALL.FmMOIBSTRING;
	using DDS_ALL.FmINTERPRETATION;

	public class CColDInterpResults : MOIB {
		public enum Species : byte {
			SpINTERPRESULTS = 10,
		}
		public CColDInterpResults() : this(Species.SpINTERPRESULTS) {
		}
		private CColDInterpResults(DMOIB wrap) : base(wrap) {
		}
		public CColDInterpResults(Species Species) : base(
			new WACPClassId(ClassFamily.FAMILY_COLLECTION, ClassGenus.GENUS_DTCOLLECTION, Species), 100) { 
		}
		public CColDInterpResults(IConvertible Species, UInt16 Version) : base(new DMOIB(new WACPClassId(ClassFamily.FAMILY_COLLECTION,
			ClassGenus.GENUS_DTCOLLECTION, Species), Version)) {
		}

		/// <summary>
		/// A null DMOIB converts to null; any other value is wrapped through the private
		/// constructor.
		/// </summary>
		public static implicit operator CColDInterpResults(DMOIB item) {
			return item != null ? new CColDInterpResults(item) : null;
		}

		public static implicit operator DMOIB(CColDInterpResults item) {
			return item != null ? new DMOIB(item) : null;
		}

		public override string ObjectClassName { get { return "CColDInterpResults"; }}
		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CColDInterpResults))[0].Class;

      [MemberIndex(0)]
      public CInterpDStd[] ColCInterpDStd {
           get {
               List<CInterpDStd> retval = new List<CInterpDStd>();
               foreach (DMOIB item in (this[0] as DMOIB[]))
                    retval.Add(item);

               return retval.ToArray();
           }
           // Replaces slot 0 with a whole new array rather than editing the stored one, so a
           // two-element input stores exactly two entries.
           set {
               List<DMOIB> retval = new List<DMOIB>();
               foreach (CInterpDStd item in value)
                    retval.Add(item);

               this[0] = retval.ToArray();
           }
      }

    }
}
