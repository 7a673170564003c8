/*
 * Typed view of an NIBP-family DSTATUS hardware state object, species 4 at version 100, that pairs
 * the hardware part in question with a signed 16-bit state value.
 */
using System; 
using WelchAllyn.IO.WACP;
namespace DDS_ALL.FmNIBP
{
public class CNIBPDHState : MOIB
{
    public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CNIBPDHState))[0].Class;
    public enum hardwareEnum
    {
        PRIM_VALVE = 0,
        SEC_VALVE = 1,
        PUMP = 2
    }

    public enum Species : byte
    {
        	SpHARDWARESTATE = 4
    }

        public CNIBPDHState() 
			: this(Species.SpHARDWARESTATE) { }
        
        private CNIBPDHState( DMOIB wrap ) 
			: base( wrap ) { }

        public CNIBPDHState( Species Species) : 
				base( new WACPClassId( ClassFamily.NIBP, ClassGenus.DSTATUS, Species), 100)
		{
		}

		public CNIBPDHState( IConvertible Species, UInt16 Version) : 
				base( new DMOIB( new WACPClassId ( ClassFamily.NIBP, ClassGenus.DSTATUS, Species), Version))
		{
		}


        
		public static implicit operator CNIBPDHState( DMOIB item )
        {
            return item != null ? new CNIBPDHState( item ) : null;
        }

        public static implicit operator DMOIB( CNIBPDHState item )
        {
            return item != null ? new DMOIB( item ) : null;
        }

        public override String ObjectClassName
        {
            get
            {
                return "CNIBPDHState";
            }
        }

        [MemberIndex(0)]
		public hardwareEnum hardware
        {
            // The part is stored as an Int16, so PUMP is written as the Int16 2, and a stored
            // value outside 0 to 2 still casts to the enum without error.
            get { return (hardwareEnum)((Int16)this[ 0 ]); }
            set { this[ 0 ] = (Int16)(int)value; }
        }

        [MemberIndex(1)]
		public Int16 state
        {
            // This class gives no meaning to the state values, which are read and written as a raw
            // Int16.
            get { return (Int16)this[ 1 ]; }
            set { this[ 1 ] = value; }
        }


    }
}
