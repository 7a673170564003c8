using System;
using System.Collections.Generic;
using DDS_ALL.FmWAVE;

using WelchAllyn.IO;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmDTCOLLECTION
{
    /// <summary>
    /// CColDWave
    /// 
    /// Describes a collection of waveform DTOs
    /// </summary>

    public class CColDWave : MOIB
    {

        /// <summary>
        /// Species 4 marks waveform collections.
        /// </summary>
        public enum Species : byte
        {
            SpWAVE = 4,
        };



/// <summary>
/// The id for the class, version pair corresponding to the message for the current codeline.
/// The definition of the message in the current codeline is not necessarily the same as other
/// versions of the software. The behavior, for the purposes of serialization (de-serialization),
/// of this message will be as if the version of the message with this classId is the highest
/// version of the class, regardless of that actual version.
/// </summary>
public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CColDWave))[0].Class;




        /// <summary>
        /// Default constructor.
        /// No calling <c>Initialize</c>.
        /// </summary>
        public CColDWave()
            : this(Species.SpWAVE)
        {
        }

        /// <summary>
        /// Wrap constructor, used only by the implicit conversion from DMOIB.
        /// </summary>
        private CColDWave( DMOIB wrap ):base(wrap)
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
        public CColDWave(Species Species)
            : base(new WACPClassId(ClassFamily.DTCOLLECTION, ClassGenus.CColDModule, Species), (ushort)100)
        {
        }


      /// <summary>
        /// This constructor is used internally for converting between versions.
        /// </summary>
        public CColDWave( IConvertible Species, ushort Version)
            : base(new DMOIB(new WACPClassId(ClassFamily.DTCOLLECTION, ClassGenus.CColDModule, Species), Version))
        {
        }




        // These operators convert between the DMOIB and MOIB. They are inherited by all generated objects from that type.
        /// <summary>
        /// Returns a derived MOIB from a DMOIB instance.
        /// </summary>
        /// <param name="item">The DMOIB source.</param>
        /// <returns>MOIB object corresponding to the input item.</returns>
        public static implicit operator CColDWave(DMOIB item) { return item == null ? null : new CColDWave(item);   }

        /// <summary>
        /// Returns a DMOIB from a derieved MOIB instance.
        /// </summary>
        /// <param name="item">The MOIB source.</param>
        /// <returns>DMOIB object corresponding to the input item.</returns>
        public static implicit operator DMOIB(CColDWave item) { return item == null ? null : new DMOIB((MOIB)item); }

        /// <summary>
        /// Returns the class name.
        /// </summary>
        public override string ObjectClassName {   get { return "CColDWave"; }  }

       /// <summary>
       /// Slot 0 holds a single configuration object, not an array. The waveform data follows in
       /// slot 1.
       /// </summary>
       [MemberIndex(0)]
       public DDS_ALL.FmWAVE.CWaveCStd CWaveConfig	
       { 
                // A missing or non-DMOIB slot gives null through the as cast, and the implicit
                // operator then returns null instead of throwing.
                get { return (CWaveCStd)(base[0] as DMOIB); }
                // Assigns through the implicit conversion to DMOIB, so a null value stores null.
                set { this[0] = value;}
        }

       [MemberIndex(1)]
       public DDS_ALL.FmWAVE.CWaveDStd[] ColCWaveDStd
       { 
                // Unlike slot 0, an empty or non-array slot 1 makes the foreach throw
                // NullReferenceException. Each read returns a new array.
                get { 
		        List<DDS_ALL.FmWAVE.CWaveDStd> outList = new List<DDS_ALL.FmWAVE.CWaveDStd>();
		        foreach ( DMOIB item in base[1] as DMOIB[] ) 
		        {
			        outList.Add((DDS_ALL.FmWAVE.CWaveDStd)item);		
		        }
		        return outList.ToArray();
	        }
                // A null value throws. Elements are converted in order.
                set { 
		        List<DMOIB> inList = new List<DMOIB>();
		        foreach ( DDS_ALL.FmWAVE.CWaveDStd item in value ) 
		        {
			        inList.Add((DMOIB)item);
		        }
		        this[1] = inList.ToArray();
	        }
        }


    }
}
