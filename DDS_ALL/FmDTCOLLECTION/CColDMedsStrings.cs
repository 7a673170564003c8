using System;
using System.Collections.Generic;

using WelchAllyn.IO;
using WelchAllyn.IO.WACP;
using DDS_ALL.FmMOIBSTRING;

namespace DDS_ALL.FmDTCOLLECTION
{
    /// <summary>
    /// CColDMedsStrings
    /// 
    /// Describes a collection of meds strings
    /// </summary>

    public class CColDMedsStrings : MOIB
    {

        /// <summary>
        /// Species 7 marks medication string collections. It uses the same element type as the
        /// clinical-history collection, so the species is what tells the two apart.
        /// </summary>
        public enum Species : byte
        {
            SpMEDS_STRINGS = 7,
        };



/// <summary>
/// The id for the class, version pair corresponding to the message for the current codeline.
/// The definition of the message in the current codeline is not necessarily the same as other
/// versions of the software. The behavior, for the purposes of serialization (de-serialization),
/// of this message will be as if the version of the message with this classId is the highest
/// version of the class, regardless of that actual version.
/// </summary>
public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CColDMedsStrings))[0].Class;




        /// <summary>
        /// Default constructor.
        /// No calling <c>Initialize</c>.
        /// </summary>
        public CColDMedsStrings()
            : this(Species.SpMEDS_STRINGS)
        {
        }

        /// <summary>
        /// Wrap constructor, reached only through the implicit DMOIB operator.
        /// </summary>
        private CColDMedsStrings( DMOIB wrap ):base(wrap)
        {
        }

	
        /// <summary>
        /// Use this constructor to force a specific version member. This is only necessary when
        /// the object you are creating will be sent over a connection to a device that is using a
        /// different version of the software than the one from which this code was generated. The
        /// protocol allows connected entities to send messages of different versions. The version used
        /// on the transmitting side is identified on the receiving side so it can be converted to
        /// its 'native' version, if possible.
        /// </summary>
        public CColDMedsStrings(Species Species)
            : base(new WACPClassId(ClassFamily.DTCOLLECTION, ClassGenus.CColDModule, Species), (ushort)100)
        {
        }


      /// <summary>
        /// This constructor is used internally for converting between versions.
        /// </summary>
        public CColDMedsStrings( IConvertible Species, ushort Version)
            : base(new DMOIB(new WACPClassId(ClassFamily.DTCOLLECTION, ClassGenus.CColDModule, Species), Version))
        {
        }




        // These operators convert between the DMOIB and MOIB. They are inherited by all generated objects from that type.
        /// <summary>
        /// Returns a derived MOIB from a DMOIB instance.
        /// </summary>
        /// <param name="item">The DMOIB source.</param>
        /// <returns>MOIB object corresponding to the input item.</returns>
        public static implicit operator CColDMedsStrings(DMOIB item) { return item == null ? null : new CColDMedsStrings(item);   }

        /// <summary>
        /// Returns a DMOIB from a derieved MOIB instance.
        /// </summary>
        /// <param name="item">The MOIB source.</param>
        /// <returns>DMOIB object corresponding to the input item.</returns>
        public static implicit operator DMOIB(CColDMedsStrings item) { return item == null ? null : new DMOIB((MOIB)item); }

        /// <summary>
        /// Returns the class name.
        /// </summary>
        public override string ObjectClassName {   get { return "CColDMedsStrings"; }  }

       /// <summary>
       /// The only member. The index must stay 0 to match base[0] and this[0].
       /// </summary>
       [MemberIndex(0)]
       public DDS_ALL.FmMOIBSTRING.CMOIBStringDWide[] ColCMOIBStringDWide
       { 
                // Each read returns a fresh array, so in-place changes to that array are lost
                // unless it is set back.
                get { 
		        List<DDS_ALL.FmMOIBSTRING.CMOIBStringDWide> outList = new List<DDS_ALL.FmMOIBSTRING.CMOIBStringDWide>();
		        // A slot that is not a DMOIB[] makes the as cast null, and iteration then throws.
		        foreach ( DMOIB item in base[0] as DMOIB[] ) 
		        {
			        outList.Add((DDS_ALL.FmMOIBSTRING.CMOIBStringDWide)item);		
		        }
		        return outList.ToArray();
	        }
                // A null value throws. Null elements become null entries. Order is kept.
                set { 
		        List<DMOIB> inList = new List<DMOIB>();
		        foreach ( DDS_ALL.FmMOIBSTRING.CMOIBStringDWide item in value ) 
		        {
			        inList.Add((DMOIB)item);
		        }
		        this[0] = inList.ToArray();
	        }
        }


    }
}
