/*
 * Typed view of a Network-family, CNetwork-genus workstation object, version 201 by default, that
 * describes how the remote end is reached and where it is, using four indexed slots. Implicit
 * conversions move it to and from the generic DMOIB form, and a null converts to a null.
 */
using System; 
using WelchAllyn.IO.WACP;
namespace DDS_ALL.FmNETWORK
{
public class CNetworkCWkst : MOIB
{
    public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CNetworkCWkst))[0].Class;
    public enum ConnectionTypeEnum
    {
        NONE = 0,
        WIREDNETWORK = 1,
        WIRELESSNETWORK = 2,
        USB_ACTIVESYNC = 3
    }

    public enum Species : byte
    {
        	SpWORKSTATION = 3
    }

        public CNetworkCWkst() 
			: this(Species.SpWORKSTATION) { }
        
        private CNetworkCWkst( DMOIB wrap ) 
			: base( wrap ) { }

        public CNetworkCWkst( Species Species) : 
				base( new WACPClassId( ClassFamily.Network, ClassGenus.CNetwork, Species), 201)
		{
		}

		public CNetworkCWkst( IConvertible Species, UInt16 Version) : 
				base( new DMOIB( new WACPClassId ( ClassFamily.Network, ClassGenus.CNetwork, Species), Version))
		{
		}


        
		public static implicit operator CNetworkCWkst( DMOIB item )
        {
            return item != null ? new CNetworkCWkst( item ) : null;
        }

        public static implicit operator DMOIB( CNetworkCWkst item )
        {
            return item != null ? new DMOIB( item ) : null;
        }

        public override String ObjectClassName
        {
            get
            {
                return "CNetworkCWkst";
            }
        }

        [MemberIndex(0)]
		public ConnectionTypeEnum ConnectionType
        {
            // The Bluetooth class stores its connection type as a Byte, but here it is a UInt16,
            // so slot 0 must hold a boxed UInt16 and a boxed Byte throws on read.
            get { return (ConnectionTypeEnum)((UInt16)this[ 0 ]); }
            set { this[ 0 ] = (UInt16)(int)value; }
        }

        [MemberIndex(1)]
		public UInt16 RemotePort
        {
            get { return (UInt16)this[ 1 ]; }
            set { this[ 1 ] = value; }
        }

		[MemberIndex(2)]
		public Byte[] RemoteIPAddress
        {
            // Returns the stored array as cast, and the getter does not check its length.
            get { return (Byte[])this[ 2 ]; }
            set { this[ 2 ] = value; }
        }

        [MemberIndex(3)]
		public String RemoteNetworkName
        {
            get { return (String)this[ 3 ]; }
            set { this[ 3 ] = value; }
        }


    }
}
