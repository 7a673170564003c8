using System;
using System.Collections.Generic;

using WelchAllyn.IO;
using WelchAllyn.IO.WACP;
using DDS_ALL.FmPATIENT;

namespace DDS_ALL.FmDTCOLLECTION
{
    /// <summary>
    /// CColDPatient
    /// 
    /// Describes a collection of patient dtos
    /// </summary>

    public class CColDPatient : MOIB
    {

        /// <summary>
        /// Species 2 identifies patient collections among this family's collection classes.
        /// </summary>
        public enum Species : byte
        {
            SpPATIENT = 2,
        };



/// <summary>
/// The id for the class, version pair corresponding to the message for the current codeline.
/// The definition of the message in the current codeline is not necessarily the same as other
/// versions of the software. The behavior, for the purposes of serialization (de-serialization),
/// of this message will be as if the version of the message with this classId is the highest
/// version of the class, regardless of that actual version.
/// </summary>
public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CColDPatient))[0].Class;




        /// <summary>
        /// Default constructor.
        /// No calling <c>Initialize</c>.
        /// </summary>
        public CColDPatient()
            : this(Species.SpPATIENT)
        {
        }

        /// <summary>
        /// Private wrap constructor, used only by the implicit conversion from DMOIB.
        /// </summary>
        private CColDPatient( DMOIB wrap ):base(wrap)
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
        public CColDPatient(Species Species)
            : base(new WACPClassId(ClassFamily.DTCOLLECTION, ClassGenus.CColDModule, Species), (ushort)100)
        {
        }


      /// <summary>
        /// This constructor is used internally for converting between versions.
        /// </summary>
        public CColDPatient( IConvertible Species, ushort Version)
            : base(new DMOIB(new WACPClassId(ClassFamily.DTCOLLECTION, ClassGenus.CColDModule, Species), Version))
        {
        }




        // These operators convert between the DMOIB and MOIB. They are inherited by all generated objects from that type.
        /// <summary>
        /// Returns a derived MOIB from a DMOIB instance.
        /// </summary>
        /// <param name="item">The DMOIB source.</param>
        /// <returns>MOIB object corresponding to the input item.</returns>
        public static implicit operator CColDPatient(DMOIB item) { return item == null ? null : new CColDPatient(item);   }

        /// <summary>
        /// Returns a DMOIB from a derieved MOIB instance.
        /// </summary>
        /// <param name="item">The MOIB source.</param>
        /// <returns>DMOIB object corresponding to the input item.</returns>
        public static implicit operator DMOIB(CColDPatient item) { return item == null ? null : new DMOIB((MOIB)item); }

        /// <summary>
        /// Returns the class name.
        /// </summary>
        public override string ObjectClassName {   get { return "CColDPatient"; }  }

       /// <summary>
       /// Sole member, held at slot 0 as a DMOIB array.
       /// </summary>
       [MemberIndex(0)]
       public DDS_ALL.FmPATIENT.CPatientDStd[] ColCPatientDStd
       { 
                // Each get allocates a new list and array. Edits to the array itself are not
                // written back unless the array is reassigned.
                get { 
		        List<DDS_ALL.FmPATIENT.CPatientDStd> outList = new List<DDS_ALL.FmPATIENT.CPatientDStd>();
		        // If slot 0 is unset or not a DMOIB[], the as cast is null and iteration throws
		        // NullReferenceException.
		        foreach ( DMOIB item in base[0] as DMOIB[] ) 
		        {
			        outList.Add((DDS_ALL.FmPATIENT.CPatientDStd)item);		
		        }
		        return outList.ToArray();
	        }
                // A null value throws. Element order is kept, and null elements become null DMOIB
                // entries.
                set { 
		        List<DMOIB> inList = new List<DMOIB>();
		        foreach ( DDS_ALL.FmPATIENT.CPatientDStd item in value ) 
		        {
			        inList.Add((DMOIB)item);
		        }
		        this[0] = inList.ToArray();
	        }
        }


    }
}
