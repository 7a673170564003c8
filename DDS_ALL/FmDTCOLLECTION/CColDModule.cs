using System;
using System.Collections.Generic;

using WelchAllyn.IO;
using WelchAllyn.IO.WACP;
using DDS_ALL.FmMODULE;

namespace DDS_ALL.FmDTCOLLECTION
{
    /// <summary>
    /// CColDModule
    /// 
    /// Describes a collection of module dtos
    /// </summary>

    public class CColDModule : MOIB
    {

        /// <summary>
        /// Species byte in the class id. Collection classes in this family use distinct values: 0
        /// here, and 1 through 8 in the sibling collections.
        /// </summary>
        public enum Species : byte
        {
            SpMODULE = 0,
        };



/// <summary>
/// The id for the class, version pair corresponding to the message for the current codeline.
/// The definition of the message in the current codeline is not necessarily the same as other
/// versions of the software. The behavior, for the purposes of serialization (de-serialization),
/// of this message will be as if the version of the message with this classId is the highest
/// version of the class, regardless of that actual version.
/// </summary>
public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CColDModule))[0].Class;




        /// <summary>
        /// Default constructor.
        /// No calling <c>Initialize</c>.
        /// </summary>
        public CColDModule()
            : this(Species.SpMODULE)
        {
        }

        /// <summary>
        /// Used only by the implicit DMOIB conversion, so a received message can be viewed as this
        /// type without copying its class id.
        /// </summary>
        private CColDModule( DMOIB wrap ):base(wrap)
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
        public CColDModule(Species Species)
            : base(new WACPClassId(ClassFamily.DTCOLLECTION, ClassGenus.CColDModule, Species), (ushort)100)
        {
        }


      /// <summary>
        /// This constructor is used internally for converting between versions.
        /// </summary>
        public CColDModule( IConvertible Species, ushort Version)
            : base(new DMOIB(new WACPClassId(ClassFamily.DTCOLLECTION, ClassGenus.CColDModule, Species), Version))
        {
        }




        // These operators convert between the DMOIB and MOIB. They are inherited by all generated objects from that type.
        /// <summary>
        /// Returns a derived MOIB from a DMOIB instance.
        /// </summary>
        /// <param name="item">The DMOIB source.</param>
        /// <returns>MOIB object corresponding to the input item.</returns>
        public static implicit operator CColDModule(DMOIB item) { return item == null ? null : new CColDModule(item);   }

        /// <summary>
        /// Returns a DMOIB from a derieved MOIB instance.
        /// </summary>
        /// <param name="item">The MOIB source.</param>
        /// <returns>DMOIB object corresponding to the input item.</returns>
        public static implicit operator DMOIB(CColDModule item) { return item == null ? null : new DMOIB((MOIB)item); }

        /// <summary>
        /// Returns the class name.
        /// </summary>
        public override string ObjectClassName {   get { return "CColDModule"; }  }

       /// <summary>
       /// Slot 0 carries the data DTOs. Slot 1 carries the configuration DTOs.
       /// </summary>
       [MemberIndex(0)]
       public DDS_ALL.FmMODULE.CModuleDStd[] ColCModuleDStd
       { 
                // Each read builds a new array. Changing an element's members changes the shared
                // object, but replacing an element in the returned array does not change the
                // message; assign the whole array back instead.
                get { 
		        List<DDS_ALL.FmMODULE.CModuleDStd> outList = new List<DDS_ALL.FmMODULE.CModuleDStd>();
		        // If slot 0 does not hold a DMOIB[], the as cast yields null and the foreach
		        // throws NullReferenceException. An empty array gives an empty result.
		        foreach ( DMOIB item in base[0] as DMOIB[] ) 
		        {
			        outList.Add((DDS_ALL.FmMODULE.CModuleDStd)item);		
		        }
		        return outList.ToArray();
	        }
                // A null value throws in the foreach. Each element goes through the implicit
                // operator, so a null element is stored as a null entry.
                set { 
		        List<DMOIB> inList = new List<DMOIB>();
		        foreach ( DDS_ALL.FmMODULE.CModuleDStd item in value ) 
		        {
			        inList.Add((DMOIB)item);
		        }
		        this[0] = inList.ToArray();
	        }
        }

       /// <summary>
       /// Same copy-on-read and copy-on-write rules as slot 0, applied to the configuration
       /// objects.
       /// </summary>
       [MemberIndex(1)]
       public DDS_ALL.FmMODULE.CModuleCStd[] ColCModuleCStd
       { 
                get { 
		        List<DDS_ALL.FmMODULE.CModuleCStd> outList = new List<DDS_ALL.FmMODULE.CModuleCStd>();
		        // A non-array slot makes the as cast null, and the loop then throws.
		        foreach ( DMOIB item in base[1] as DMOIB[] ) 
		        {
			        outList.Add((DDS_ALL.FmMODULE.CModuleCStd)item);		
		        }
		        return outList.ToArray();
	        }
                set { 
		        List<DMOIB> inList = new List<DMOIB>();
		        foreach ( DDS_ALL.FmMODULE.CModuleCStd item in value ) 
		        {
			        inList.Add((DMOIB)item);
		        }
		        this[1] = inList.ToArray();
	        }
        }


    }
}
