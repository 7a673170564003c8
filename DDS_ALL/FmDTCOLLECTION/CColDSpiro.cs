using System;
using System.Collections.Generic;

using WelchAllyn.IO;
using WelchAllyn.IO.WACP;
using DDS_ALL.FmSPIRO;

namespace DDS_ALL.FmDTCOLLECTION
{
    /// <summary>
    /// CColDSpiro
    /// 
    /// Describes a collection of spirometry dtos
    /// </summary>

    public class CColDSpiro : MOIB
    {

        /// <summary>
        /// Species 5 marks spirometry collections.
        /// </summary>
        public enum Species : byte
        {
            SpSPIRO = 5,
        };



/// <summary>
/// The id for the class, version pair corresponding to the message for the current codeline.
/// The definition of the message in the current codeline is not necessarily the same as other
/// versions of the software. The behavior, for the purposes of serialization (de-serialization),
/// of this message will be as if the version of the message with this classId is the highest
/// version of the class, regardless of that actual version.
/// </summary>
public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CColDSpiro))[0].Class;




        /// <summary>
        /// Default constructor.
        /// No calling <c>Initialize</c>.
        /// </summary>
        public CColDSpiro()
            : this(Species.SpSPIRO)
        {
        }

        /// <summary>
        /// Reached only through the implicit DMOIB conversion operator.
        /// </summary>
        private CColDSpiro( DMOIB wrap ):base(wrap)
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
        public CColDSpiro(Species Species)
            : base(new WACPClassId(ClassFamily.DTCOLLECTION, ClassGenus.CColDModule, Species), (ushort)100)
        {
        }


      /// <summary>
        /// This constructor is used internally for converting between versions.
        /// </summary>
        public CColDSpiro( IConvertible Species, ushort Version)
            : base(new DMOIB(new WACPClassId(ClassFamily.DTCOLLECTION, ClassGenus.CColDModule, Species), Version))
        {
        }




        // These operators convert between the DMOIB and MOIB. They are inherited by all generated objects from that type.
        /// <summary>
        /// Returns a derived MOIB from a DMOIB instance.
        /// </summary>
        /// <param name="item">The DMOIB source.</param>
        /// <returns>MOIB object corresponding to the input item.</returns>
        public static implicit operator CColDSpiro(DMOIB item) { return item == null ? null : new CColDSpiro(item);   }

        /// <summary>
        /// Returns a DMOIB from a derieved MOIB instance.
        /// </summary>
        /// <param name="item">The MOIB source.</param>
        /// <returns>DMOIB object corresponding to the input item.</returns>
        public static implicit operator DMOIB(CColDSpiro item) { return item == null ? null : new DMOIB((MOIB)item); }

        /// <summary>
        /// Returns the class name.
        /// </summary>
        public override string ObjectClassName {   get { return "CColDSpiro"; }  }

       /// <summary>
       /// Sole member, kept in slot 0.
       /// </summary>
       [MemberIndex(0)]
       public DDS_ALL.FmSPIRO.CSpiroDStd[] ColCSpiroDStd
       { 
                // Each read returns a new array. Reassign the property to change the stored
                // collection.
                get { 
		        List<DDS_ALL.FmSPIRO.CSpiroDStd> outList = new List<DDS_ALL.FmSPIRO.CSpiroDStd>();
		        // The as cast yields null if slot 0 is not a DMOIB[], and the loop then throws.
		        foreach ( DMOIB item in base[0] as DMOIB[] ) 
		        {
			        outList.Add((DDS_ALL.FmSPIRO.CSpiroDStd)item);		
		        }
		        return outList.ToArray();
	        }
                // A null value throws. An empty array stores an empty collection. Order is kept.
                set { 
		        List<DMOIB> inList = new List<DMOIB>();
		        foreach ( DDS_ALL.FmSPIRO.CSpiroDStd item in value ) 
		        {
			        inList.Add((DMOIB)item);
		        }
		        this[0] = inList.ToArray();
	        }
        }


    }
}
