using System;
using System.Collections.Generic;

using WelchAllyn.IO;
using WelchAllyn.IO.WACP;
using DDS_ALL.FmUSER;

namespace DDS_ALL.FmDTCOLLECTION
{
    /// <summary>
    /// CColDUser
    /// 
    /// Describes a collection of user dtos
    /// </summary>

    public class CColDUser : MOIB
    {

        /// <summary>
        /// Species 1 separates user collections from the other collections in this family.
        /// </summary>
        public enum Species : byte
        {
            SpUSER = 1,
        };



/// <summary>
/// The id for the class, version pair corresponding to the message for the current codeline.
/// The definition of the message in the current codeline is not necessarily the same as other
/// versions of the software. The behavior, for the purposes of serialization (de-serialization),
/// of this message will be as if the version of the message with this classId is the highest
/// version of the class, regardless of that actual version.
/// </summary>
public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CColDUser))[0].Class;




        /// <summary>
        /// Default constructor.
        /// No calling <c>Initialize</c>.
        /// </summary>
        public CColDUser()
            : this(Species.SpUSER)
        {
        }

        /// <summary>
        /// Reached only from the implicit conversion from DMOIB, which returns null for a null
        /// input.
        /// </summary>
        private CColDUser( DMOIB wrap ):base(wrap)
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
        public CColDUser(Species Species)
            : base(new WACPClassId(ClassFamily.DTCOLLECTION, ClassGenus.CColDModule, Species), (ushort)100)
        {
        }


      /// <summary>
        /// This constructor is used internally for converting between versions.
        /// </summary>
        public CColDUser( IConvertible Species, ushort Version)
            : base(new DMOIB(new WACPClassId(ClassFamily.DTCOLLECTION, ClassGenus.CColDModule, Species), Version))
        {
        }




        // These operators convert between the DMOIB and MOIB. They are inherited by all generated objects from that type.
        /// <summary>
        /// Returns a derived MOIB from a DMOIB instance.
        /// </summary>
        /// <param name="item">The DMOIB source.</param>
        /// <returns>MOIB object corresponding to the input item.</returns>
        public static implicit operator CColDUser(DMOIB item) { return item == null ? null : new CColDUser(item);   }

        /// <summary>
        /// Returns a DMOIB from a derieved MOIB instance.
        /// </summary>
        /// <param name="item">The MOIB source.</param>
        /// <returns>DMOIB object corresponding to the input item.</returns>
        public static implicit operator DMOIB(CColDUser item) { return item == null ? null : new DMOIB((MOIB)item); }

        /// <summary>
        /// Returns the class name.
        /// </summary>
        public override string ObjectClassName {   get { return "CColDUser"; }  }

       /// <summary>
       /// Only member of this message. The index must match base[0] and this[0] below.
       /// </summary>
       [MemberIndex(0)]
       public DDS_ALL.FmUSER.CUserDStd[] ColCUserDStd
       { 
                // Returns a fresh array on every read. Replacing an element in it does not update
                // the message; assign the array back to do that.
                get { 
		        List<DDS_ALL.FmUSER.CUserDStd> outList = new List<DDS_ALL.FmUSER.CUserDStd>();
		        // The as cast gives null when slot 0 is not a DMOIB[], which makes the foreach
		        // throw NullReferenceException.
		        foreach ( DMOIB item in base[0] as DMOIB[] ) 
		        {
			        outList.Add((DDS_ALL.FmUSER.CUserDStd)item);		
		        }
		        return outList.ToArray();
	        }
                // Converts each user to a DMOIB, keeping order. A null array throws. An empty
                // array stores an empty slot.
                set { 
		        List<DMOIB> inList = new List<DMOIB>();
		        foreach ( DDS_ALL.FmUSER.CUserDStd item in value ) 
		        {
			        inList.Add((DMOIB)item);
		        }
		        this[0] = inList.ToArray();
	        }
        }


    }
}
