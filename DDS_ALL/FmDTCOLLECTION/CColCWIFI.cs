/*
 * Holds a collection of CNetworkCWIFI objects in slot 0 of the base object. The slot stores them
 * as a DMOIB array, and the property exposes them as a typed CNetworkCWIFI array. Reads and writes
 * convert each element through implicit conversions between DMOIB and CNetworkCWIFI, keeping the
 * element order.
 */
namespace DDS_ALL.FmDTCOLLECTION {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using WelchAllyn.IO.WACP;
	using DDS_ALL.FmMOIBSTRING;
	using DDS_ALL.FmINTERPRETATION;
	using DDS_ALL.FmNETWORK;

	public class CColCWIFI : MOIB {
		public enum Species : byte {
			SpWIFI = 0,
		}
		public CColCWIFI() : this(Species.SpWIFI) {
		}
		private CColCWIFI(DMOIB wrap) : base(wrap) {
		}
		public CColCWIFI(Species Species) : base(
			new WACPClassId(ClassFamily.FAMILY_COLLECTION, ClassGenus.GENUS_WIFI, Species), 100) { 
		}
		public CColCWIFI(IConvertible Species, UInt16 Version) : base(new DMOIB(new WACPClassId(ClassFamily.FAMILY_COLLECTION,
			ClassGenus.GENUS_WIFI, Species), Version)) {
		}

		public static implicit operator CColCWIFI(DMOIB item) {
			return item != null ? new CColCWIFI(item) : null;
		}

		public static implicit operator DMOIB(CColCWIFI item) {
			return item != null ? new DMOIB(item) : null;
		}

		public override string ObjectClassName { get { return "CColCWIFI"; }}
		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CColCWIFI))[0].Class;

      [MemberIndex(0)]
      public CNetworkCWIFI[] ColCNetworkCWIFI {
           // Builds a new array on every read, so replacing entries in the result leaves slot 0
           // unchanged until the property is assigned again.
           get {
               List<CNetworkCWIFI> retval = new List<CNetworkCWIFI>();
               foreach (DMOIB item in (this[0] as DMOIB[]))
                    retval.Add(item);

               return retval.ToArray();
           }
           // The value must not be null, because the loop enumerates it directly; an empty array
           // stores an empty DMOIB array.
           set {
               List<DMOIB> retval = new List<DMOIB>();
               foreach (CNetworkCWIFI item in value)
                    retval.Add(item);

               this[0] = retval.ToArray();
           }
      }

    }
}
