/*
 * Typed view of an NIBP-family CCAL calibration object at version 100 that holds a calibration
 * type, a signature, a timestamp and five Int16 correction and configuration values. As in the
 * other wrappers, the values live on the base object, and each property unboxes or boxes one slot.
 */
using System; 
using WelchAllyn.IO.WACP;
namespace DDS_ALL.FmNIBP
{
public class CNIBPCCal : MOIB
{
    public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CNIBPCCal))[0].Class;
    public enum calTypeEnum
    {
        NONE = 0,
        PRIMARY = 1,
        SECONDARY = 2
    }

    public enum Species : byte
    {
        	SpCALIBRATION = 2
    }

        public CNIBPCCal() 
			: this(Species.SpCALIBRATION) { }
        
        private CNIBPCCal( DMOIB wrap ) 
			: base( wrap ) { }

        public CNIBPCCal( Species Species) : 
				base( new WACPClassId( ClassFamily.NIBP, ClassGenus.CCAL, Species), 100)
		{
		}

		public CNIBPCCal( IConvertible Species, UInt16 Version) : 
				base( new DMOIB( new WACPClassId ( ClassFamily.NIBP, ClassGenus.CCAL, Species), Version))
		{
		}


        
		public static implicit operator CNIBPCCal( DMOIB item )
        {
            return item != null ? new CNIBPCCal( item ) : null;
        }

        public static implicit operator DMOIB( CNIBPCCal item )
        {
            return item != null ? new DMOIB( item ) : null;
        }

        public override String ObjectClassName
        {
            get
            {
                return "CNIBPCCal";
            }
        }

        [MemberIndex(0)]
		public calTypeEnum calType
        {
            // The type is stored as a Byte; SECONDARY is written as the byte 2 and is read back
            // through the same Byte cast.
            get { return (calTypeEnum)((Byte)this[ 0 ]); }
            set { this[ 0 ] = (Byte)(int)value; }
        }

		[MemberIndex(1)]
		public Int32 calSignature
        {
            get { return (Int32)this[1]; }
            set { this[ 1 ] = value; }
        }

        [MemberIndex(2)]
		public System.DateTime calDateTime
        {
            // Slot 2 must hold a boxed DateTime, and the cast does no parsing or time zone
            // conversion.
            get { return (System.DateTime)this[ 2 ]; }
            set { this[ 2 ] = value; }
        }

        [MemberIndex(3)]
		public Int16 modConfig
        {
            // Slots 3 to 7 all unbox as Int16, so each must be stored as a 16-bit signed value,
            // and an Int32 there throws on read.
            get { return (Int16)this[ 3 ]; }
            set { this[ 3 ] = value; }
        }

        [MemberIndex(4)]
		public Int16 spanCorr
        {
            get { return (Int16)this[ 4 ]; }
            set { this[ 4 ] = value; }
        }

        [MemberIndex(5)]
		public Int16 zeroCorr
        {
            get { return (Int16)this[ 5 ]; }
            set { this[ 5 ] = value; }
        }

        [MemberIndex(6)]
		public Int16 battCal
        {
            get { return (Int16)this[ 6 ]; }
            set { this[ 6 ] = value; }
        }

        [MemberIndex(7)]
		public Int16 tempCal
        {
            get { return (Int16)this[ 7 ]; }
            set { this[ 7 ] = value; }
        }


    }
}
