using System;
using System.Collections.Generic;

using WelchAllyn.IO;
using WelchAllyn.IO.WACP;
using DDS_ALL.FmMOIBSTRING;

namespace DDS_ALL.FmDTCOLLECTION
{
    /// <summary>
    /// CColDClinHistStrings
    /// 
    /// Describes a collection of clinical history strings
    /// </summary>

    public class CColDClinHistStrings : MOIB
    {

        /// <summary>
        /// Species 8 marks clinical-history string collections. It shares its element type with the
        /// medication collection, so only the species tells the two message kinds apart.
        /// </summary>
        public enum Species : byte
        {
            SpCLINHIST_STRINGS = 8,
        };



/// <summary>
/// The id for the class, version pair corresponding to the message for the current codeline.
/// The definition of the message in the current codeline is not necessarily the same as other
/// versions of the software. The behavior, for the purposes of serialization (de-serialization),
/// of this message will be as if the version of the message with this classId is the highest
/// version of the class, regardless of that actual version.
/// </summary>
public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CColDClinHistStrings))[0].Class;




        /// <summary>
        /// Default constructor.
        /// No calling <c>Initialize</c>.
        /// </summary>
        public CColDClinHistStrings()
            : this(Species.SpCLINHIST_STRINGS)
        {
        }

        /// <summary>
        /// Wrap constructor, used only by the implicit conversion from DMOIB.
        /// </summary>
        private CColDClinHistStrings( DMOIB wrap ):base(wrap)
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
        public CColDClinHistStrings(Species Species)
            : base(new WACPClassId(ClassFamily.DTCOLLECTION, ClassGenus.CColDModule, Species), (ushort)100)
        {
        }


      /// <summary>
        /// This constructor is used internally for converting between versions.
        /// </summary>
        public CColDClinHistStrings( IConvertible Species, ushort Version)
            : base(new DMOIB(new WACPClassId(ClassFamily.DTCOLLECTION, ClassGenus.CColDModule, Species), Version))
        {
        }




        // These operators convert between the DMOIB and MOIB. They are inherited by all generated objects from that type.
        /// <summary>
        /// Returns a derived MOIB from a DMOIB instance.
        /// </summary>
        /// <param name="item">The DMOIB source.</param>
        /// <returns>MOIB object corresponding to the input item.</returns>
        public static implicit operator CColDClinHistStrings(DMOIB item) { return item == null ? null : new CColDClinHistStrings(item);   }

        /// <summary>
        /// Returns a DMOIB from a derieved MOIB instance.
        /// </summary>
        /// <param name="item">The MOIB source.</param>
        /// <returns>DMOIB object corresponding to the input item.</returns>
        public static implicit operator DMOIB(CColDClinHistStrings item) { return item == null ? null : new DMOIB((MOIB)item); }

        /// <summary>
        /// Returns the class name.
        /// </summary>
        public override string ObjectClassName {   get { return "CColDClinHistStrings"; }  }

       /// <summary>
       /// Sole member, in slot 0.
       /// </summary>
       [MemberIndex(0)]
       public DDS_ALL.FmMOIBSTRING.CMOIBStringDWide[] ColCMOIBStringDWide
       { 
                // A new array is built on every get. Reassign the property to change the stored
                // strings.
                get { 
		        List<DDS_ALL.FmMOIBSTRING.CMOIBStringDWide> outList = new List<DDS_ALL.FmMOIBSTRING.CMOIBStringDWide>();
		        // If slot 0 does not hold a DMOIB[], the as cast yields null and the foreach
		        // throws NullReferenceException.
		        foreach ( DMOIB item in base[0] as DMOIB[] ) 
		        {
			        outList.Add((DDS_ALL.FmMOIBSTRING.CMOIBStringDWide)item);		
		        }
		        return outList.ToArray();
	        }
                // A null value throws. An empty array stores an empty collection. Element order is
                // kept.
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
