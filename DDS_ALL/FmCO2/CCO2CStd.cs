using System;

using WelchAllyn.IO;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmCO2
{
    /// <summary>
    /// CCO2CStd
    /// 
    /// </summary>

    public class CCO2CStd : MOIB
    {

        /// <summary>
        /// Wire values of the CO2 display unit, stored in member slot 0 as a ushort. Renumbering a
        /// member changes what the other side of the connection reads.
        /// </summary>
        public enum DisplayUnitsEnum : int
        {
            /// <summary>
            /// Zero is also the value a freshly created, unset slot would cast to, so mmHg acts as
            /// the fallback reading.
            /// </summary>
            UNITS_MMHG =  0,
            UNITS_KPA  =  1,
        };



/// <summary>
/// The id for the class, version pair corresponding to the message for the current codeline.
/// The definition of the message in the current codeline is not necessarily the same as other
/// versions of the software. The behavior, for the purposes of serialization (de-serialization),
/// of this message will be as if the version of the message with this classId is the highest
/// version of the class, regardless of that actual version.
/// </summary>
public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CCO2CStd))[0].Class;




        /// <summary>
        /// Default constructor.
        /// No calling <c>Initialize</c>.
        /// </summary>
        public CCO2CStd()
            : this(Species.SpSTANDARD)
        {
        }

        /// <summary>
        /// Wraps an existing DMOIB without building a new class id. It is reached only through the
        /// implicit conversion operator below.
        /// </summary>
        private CCO2CStd( DMOIB wrap ):base(wrap)
        {
        }

        /// <summary>
        /// Species byte that goes into the WACPClassId. Only one species exists for this class.
        /// </summary>
        public enum Species : byte
        {
            SpSTANDARD = 0,
        };

        /// <summary>
        /// Use this constructor to force a specific version member. This is only necessary when
        /// the object you are creating will be sent over a connection to a device that is using a
        /// different version of the software than the one from which this code was generated. The
        /// protocol allows connected entities to send messages of different versions. The version used
        /// on the transmitting side is identified on the receiving side so it can be converted to
        /// its 'native' version, if possible.
        /// </summary>
        public CCO2CStd(Species Species)
            : base(new WACPClassId(ClassFamily.CO2, ClassGenus.CCO2CStd, Species), (ushort)100)
        {
        }


      /// <summary>
        /// This constructor is used internally for converting between versions.
        /// </summary>
        public CCO2CStd( IConvertible Species, ushort Version)
            : base(new DMOIB(new WACPClassId(ClassFamily.CO2, ClassGenus.CCO2CStd, Species), Version))
        {
        }




        // These operators convert between the DMOIB and MOIB. They are inherited by all generated objects from that type.
        /// <summary>
        /// Returns a derived MOIB from a DMOIB instance.
        /// </summary>
        /// <param name="item">The DMOIB source.</param>
        /// <returns>MOIB object corresponding to the input item.</returns>
        public static implicit operator CCO2CStd(DMOIB item) { return item == null ? null : new CCO2CStd(item);   }

        /// <summary>
        /// Returns a DMOIB from a derieved MOIB instance.
        /// </summary>
        /// <param name="item">The MOIB source.</param>
        /// <returns>DMOIB object corresponding to the input item.</returns>
        public static implicit operator DMOIB(CCO2CStd item) { return item == null ? null : new DMOIB((MOIB)item); }

        /// <summary>
        /// Returns the class name.
        /// </summary>
        public override string ObjectClassName {   get { return "CCO2CStd"; }  }

       /// <summary>
       /// The member index fixes the slot position in the serialized message. It must match the
       /// index used in the getter and setter.
       /// </summary>
       [MemberIndex(0)]
       public CCO2CStd.DisplayUnitsEnum DisplayUnits
       { 
                // The slot holds a ushort, so it is unboxed as ushort before the enum cast.
                // Casting the boxed object straight to the int-backed enum would throw
                // InvalidCastException. A value outside 0 and 1 is returned as an undefined enum
                // value, not rejected.
                get { return (CCO2CStd.DisplayUnitsEnum)(ushort)this[0]; }
                // Stored narrowed to ushort so the getter's unbox matches. Enum values above 65535
                // would be truncated.
                set { this[0] = (ushort)value;}
        }


    }
}
