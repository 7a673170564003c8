using System;
using System.Collections.Generic;

using WelchAllyn.IO;
using WelchAllyn.IO.WACP;
using DDS_ALL.FmECG;

namespace DDS_ALL.FmDTCOLLECTION
{
    /// <summary>
    /// CColDLeadMeas
    /// 
    /// Describes a collection of lead measurement dtos
    /// </summary>

    public class CColDLeadMeas : MOIB
    {

        /// <summary>
        /// Species 3 marks ECG lead-measurement collections.
        /// </summary>
        public enum Species : byte
        {
            SpLEADMEASURE = 3,
        };



/// <summary>
/// The id for the class, version pair corresponding to the message for the current codeline.
/// The definition of the message in the current codeline is not necessarily the same as other
/// versions of the software. The behavior, for the purposes of serialization (de-serialization),
/// of this message will be as if the version of the message with this classId is the highest
/// version of the class, regardless of that actual version.
/// </summary>
public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CColDLeadMeas))[0].Class;




        /// <summary>
        /// Default constructor.
        /// No calling <c>Initialize</c>.
        /// </summary>
        public CColDLeadMeas()
            : this(Species.SpLEADMEASURE)
        {
        }

        /// <summary>
        /// Used only by the implicit DMOIB-to-CColDLeadMeas operator. It keeps the wrapped object's
        /// class id and version.
        /// </summary>
        private CColDLeadMeas( DMOIB wrap ):base(wrap)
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
        public CColDLeadMeas(Species Species)
            : base(new WACPClassId(ClassFamily.DTCOLLECTION, ClassGenus.CColDModule, Species), (ushort)100)
        {
        }


      /// <summary>
        /// This constructor is used internally for converting between versions.
        /// </summary>
        public CColDLeadMeas( IConvertible Species, ushort Version)
            : base(new DMOIB(new WACPClassId(ClassFamily.DTCOLLECTION, ClassGenus.CColDModule, Species), Version))
        {
        }




        // These operators convert between the DMOIB and MOIB. They are inherited by all generated objects from that type.
        /// <summary>
        /// Returns a derived MOIB from a DMOIB instance.
        /// </summary>
        /// <param name="item">The DMOIB source.</param>
        /// <returns>MOIB object corresponding to the input item.</returns>
        public static implicit operator CColDLeadMeas(DMOIB item) { return item == null ? null : new CColDLeadMeas(item);   }

        /// <summary>
        /// Returns a DMOIB from a derieved MOIB instance.
        /// </summary>
        /// <param name="item">The MOIB source.</param>
        /// <returns>DMOIB object corresponding to the input item.</returns>
        public static implicit operator DMOIB(CColDLeadMeas item) { return item == null ? null : new DMOIB((MOIB)item); }

        /// <summary>
        /// Returns the class name.
        /// </summary>
        public override string ObjectClassName {   get { return "CColDLeadMeas"; }  }

       /// <summary>
       /// The only member. Its index must agree with base[0] and this[0].
       /// </summary>
       [MemberIndex(0)]
       public DDS_ALL.FmECG.CECGDLeadMeas[] ColCECGDLeadMeas
       { 
                // Builds a new array per read, so callers holding an older array do not see later
                // sets.
                get { 
		        List<DDS_ALL.FmECG.CECGDLeadMeas> outList = new List<DDS_ALL.FmECG.CECGDLeadMeas>();
		        // A slot that is not a DMOIB[] becomes null through the as cast, and the foreach
		        // then throws.
		        foreach ( DMOIB item in base[0] as DMOIB[] ) 
		        {
			        outList.Add((DDS_ALL.FmECG.CECGDLeadMeas)item);		
		        }
		        return outList.ToArray();
	        }
                // A null value throws NullReferenceException. An empty array is stored as an empty
                // slot.
                set { 
		        List<DMOIB> inList = new List<DMOIB>();
		        foreach ( DDS_ALL.FmECG.CECGDLeadMeas item in value ) 
		        {
			        inList.Add((DMOIB)item);
		        }
		        this[0] = inList.ToArray();
	        }
        }


    }
}
