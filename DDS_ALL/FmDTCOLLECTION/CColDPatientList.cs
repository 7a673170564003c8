/*
 * Stores a list of CPatientDEthnic objects in slot 0, under species 12 of GENUS_DTCOLLECTION. The
 * typed property converts the stored DMOIB array element by element in both directions, keeping
 * the order and building a new array each time.
 */
namespace DDS_ALL.FmDTCOLLECTION {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using WelchAllyn.IO.WACP;
	using DDS_ALL.FmMOIBSTRING;
	using DDS_ALL.FmINTERPRETATION;
	using DDS_ALL.FmPATIENT;

	public class CColDPatientList : MOIB {
		public enum Species : byte {
			SpPATIENT_LIST = 12,
		}
		public CColDPatientList() : this(Species.SpPATIENT_LIST) {
		}
		private CColDPatientList(DMOIB wrap) : base(wrap) {
		}
		/// <summary>
		/// Passes 100 to the base along with the class id, the same as the other collection types.
		/// </summary>
		public CColDPatientList(Species Species) : base(
			new WACPClassId(ClassFamily.FAMILY_COLLECTION, ClassGenus.GENUS_DTCOLLECTION, Species), 100) { 
		}
		public CColDPatientList(IConvertible Species, UInt16 Version) : base(new DMOIB(new WACPClassId(ClassFamily.FAMILY_COLLECTION,
			ClassGenus.GENUS_DTCOLLECTION, Species), Version)) {
		}

		public static implicit operator CColDPatientList(DMOIB item) {
			return item != null ? new CColDPatientList(item) : null;
		}

		public static implicit operator DMOIB(CColDPatientList item) {
			return item != null ? new DMOIB(item) : null;
		}

		public override string ObjectClassName { get { return "CColDPatientList"; }}
		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CColDPatientList))[0].Class;

      [MemberIndex(0)]
      public CPatientDEthnic[] ColCPatientDEthnic {
           // Reading twice gives two distinct arrays, so compare their contents rather than their
           // references.
           get {
               List<CPatientDEthnic> retval = new List<CPatientDEthnic>();
               foreach (DMOIB item in (this[0] as DMOIB[]))
                    retval.Add(item);

               return retval.ToArray();
           }
           // The value must not be null, because the loop enumerates it directly.
           set {
               List<DMOIB> retval = new List<DMOIB>();
               foreach (CPatientDEthnic item in value)
                    retval.Add(item);

               this[0] = retval.ToArray();
           }
      }

    }
}
