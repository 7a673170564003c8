/*
 * Wraps a Network-family, CNetwork-genus Bluetooth member object as a typed view, and each
 * property reads or writes one indexed member slot on the base object. Instances come from the
 * constructors or from an implicit conversion of a DMOIB, and they convert back to DMOIB the same
 * way.
 */
using System; 
using WelchAllyn.IO.WACP;
namespace DDS_ALL.FmNETWORK
{
public class CNetworkCBTooth : MOIB
{
    /// <summary>
    /// Holds the Class of the first entry that GetClassIds returns for this type, computed once
    /// when the type is first used.
    /// </summary>
    public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CNetworkCBTooth))[0].Class;
    public enum ConnectionTypeEnum
    {
        NONE = 0,
        UNKNOWN = 1,
        TEMPORARY = 2,
        PERMANENT = 3,
        FACTORY = 4
    }

    public enum ProfileEnum
    {
        	NONE = 0,
        	UNKNOWN = 1,
        	A2DDP = 2,
        	AVRCP = 3,
        	BIP = 4,
        	BPP = 5,
        	FTP = 6,
        	GAVDP = 7,
        	GAP = 8,
        	GOEP = 9,
        	HCRP = 10,
        	HFP = 11,
        	HID = 12,
        	OPP = 13,
        	PAN = 14,
        	SPP = 15,
        	SIM = 16,
        	VDP = 17
    }

    public enum Species : byte
    {
        	SpBLUETOOTH = 6
    }

    public enum StateEnum
    {
        	NONE = 0,
        	UNKNOWN = 1,
        	ENABLED_PAIRED = 2,
        	ENABLED_NOT_PAIRED = 3,
        	DISABLED_PAIRED = 4,
        	DISABLED_NOT_PAIRED = 5,
        	IN_PROCESS = 6
    }

        public CNetworkCBTooth() 
			: this(Species.SpBLUETOOTH) { }
        
        /// <summary>
        /// Reached only through the implicit conversion below, so wrapping an existing DMOIB builds
        /// no new class id.
        /// </summary>
        private CNetworkCBTooth( DMOIB wrap ) 
			: base( wrap ) { }

        /// <summary>
        /// Fixes the family and genus and pairs the chosen species with version 201, so the
        /// parameterless constructor yields a Bluetooth id at version 201.
        /// </summary>
        public CNetworkCBTooth( Species Species) : 
				base( new WACPClassId( ClassFamily.Network, ClassGenus.CNetwork, Species), 201)
		{
		}

		/// <summary>
		/// Accepts any IConvertible species and a version from the caller, so it can build ids and
		/// versions the enums above do not name.
		/// </summary>
		public CNetworkCBTooth( IConvertible Species, UInt16 Version) : 
				base( new DMOIB( new WACPClassId ( ClassFamily.Network, ClassGenus.CNetwork, Species), Version))
		{
		}


        
		public static implicit operator CNetworkCBTooth( DMOIB item )
        {
            // A null DMOIB converts to a null wrapper instead of throwing.
            return item != null ? new CNetworkCBTooth( item ) : null;
        }

        public static implicit operator DMOIB( CNetworkCBTooth item )
        {
            return item != null ? new DMOIB( item ) : null;
        }

        public override String ObjectClassName
        {
            get
            {
                return "CNetworkCBTooth";
            }
        }

        [MemberIndex(0)]
		public StateEnum State
        {
            // Slot 0 must hold a boxed Byte: unboxing any other boxed type throws
            // InvalidCastException, and an empty slot throws NullReferenceException.
            get { return (StateEnum)((Byte)this[ 0 ]); }
            set { this[ 0 ] = (Byte)(int)value; }
        }

		[MemberIndex(1)]
		public ProfileEnum[] Profile
        {
            // The slot holds a UInt16[], which the helper maps to profile values; a slot with
            // another array type fails the cast.
            get { return ToEnumArray<ProfileEnum, UInt16>((UInt16[])this[ 1 ]); }
            set { this[ 1 ] = FromEnumArray<ProfileEnum, UInt16>( value); }
        }

		[MemberIndex(2)]
		public String Version
        {
            get { return (String)this[ 2 ]; }
            set { this[ 2 ] = value; }
        }

        [MemberIndex(3)]
		public UInt16 Timeout
        {
            get { return (UInt16)this[ 3 ]; }
            set { this[ 3 ] = value; }
        }

        [MemberIndex(4)]
		public Byte Power
        {
            get { return (Byte)this[ 4 ]; }
            set { this[ 4 ] = value; }
        }

        [MemberIndex(5)]
		public ConnectionTypeEnum ConnectionType
        {
            get { return (ConnectionTypeEnum)((Byte)this[ 5 ]); }
            set { this[ 5 ] = (Byte)(int)value; }
        }

        [MemberIndex(6)]
		public UInt32 LeaseTime
        {
            get { return (UInt32)this[ 6 ]; }
            set { this[ 6 ] = value; }
        }

        [MemberIndex(7)]
		public DMOIB[] Connections
        {
            // Uses as, so a slot that holds something other than a DMOIB[] reads as null instead
            // of throwing.
            get { return this[7] as DMOIB[]; }
            set { this[ 7 ] = ToDMOIBArray(value); }
        }


    }
}
