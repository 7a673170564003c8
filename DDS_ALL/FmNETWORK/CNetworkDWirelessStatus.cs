/*
 * Typed view of a Network-family DNetwork wireless status object, version 200 by default, that
 * holds a status code with the access point's MAC address bytes, the signal strength and the
 * channel. Conversions to and from DMOIB let it be read from or written into the generic object
 * form.
 */
using System;
using WelchAllyn.IO.WACP;
namespace DDS_ALL.FmNETWORK
{
public class CNetworkDWirelessStatus : MOIB
{
    public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CNetworkDWirelessStatus))[0].Class;
    public enum StatusEnum
    {
        	DATA_NOT_AVAIL = 0,
        	DATA_COMPLETE = 1,
        	DATA_FAILURE = 2,
        	DATA_EXCEPTION = 3,
        	DATA_PROCESSING = 4
    }

    public enum Species : byte
    {
        	SpWIRELESS_STATUS = 1
    }

        public CNetworkDWirelessStatus() 
			: this(Species.SpWIRELESS_STATUS) { }
        
        private CNetworkDWirelessStatus( DMOIB wrap ) 
			: base( wrap ) { }

        public CNetworkDWirelessStatus( Species Species) : 
				base( new WACPClassId( ClassFamily.Network, ClassGenus.DNetwork, Species), 200)
		{
		}

		public CNetworkDWirelessStatus( IConvertible Species, UInt16 Version) : 
				base( new DMOIB( new WACPClassId ( ClassFamily.Network, ClassGenus.DNetwork, Species), Version))
		{
		}


        
		public static implicit operator CNetworkDWirelessStatus( DMOIB item )
        {
            return item != null ? new CNetworkDWirelessStatus( item ) : null;
        }

        public static implicit operator DMOIB( CNetworkDWirelessStatus item )
        {
            return item != null ? new DMOIB( item ) : null;
        }

        public override String ObjectClassName
        {
            get
            {
                return "CNetworkDWirelessStatus";
            }
        }

        [MemberIndex(0)]
		public StatusEnum Status
        {
            // The status code is stored as a UInt16; for example, DATA_PROCESSING is written as
            // the UInt16 4 and is read back as 4 cast to the enum.
            get { return (StatusEnum)((UInt16)this[ 0 ]); }
            set { this[ 0 ] = (UInt16)(int)value; }
        }

		[MemberIndex(1)]
		public Byte[] AccessPointMACAddress
        {
            get { return (Byte[])this[ 1 ]; }
            set { this[ 1 ] = value; }
        }

        [MemberIndex(2)]
		public Int32 RSSI
        {
            // RSSI is a signed Int32, so slot 2 must hold a boxed Int32, and a boxed smaller
            // integer type throws on unboxing.
            get { return (Int32)this[ 2 ]; }
            set { this[ 2 ] = value; }
        }

        [MemberIndex(3)]
		public UInt16 Channel
        {
            get { return (UInt16)this[ 3 ]; }
            set { this[ 3 ] = value; }
        }


    }
}
