/*
 * Wraps a Network-family, genus C MOIB holding wired network settings in eleven slots: byte arrays
 * for the fixed IP, gateway, subnet mask and two DNS entries, flags for DHCP and automatic DNS, a
 * WAN timeout, a network mode, a server name and a network ID. Species SpETHERNET (0) is the
 * default and SpETHERNET_WIFI (5) the alternative. Each property maps to the slot in its
 * MemberIndex attribute, and the implicit operators wrap DMOIB values, mapping null to null.
 */
using System.Windows.Forms;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmNETWORK
{
    public class CNetworkCEth : MOIB
    {
        public enum Species : byte
        {
            SpETHERNET = 0, //  (0) Basic network message $84
            SpETHERNET_WIFI = 5, //  (5) Ethernet and Wifi are managed together $84
        };

        /// <summary> NetworkMode
        /// Bitmap for information only
        /// </summary>
        public enum NetworkModeEnum : int
        {
            /// <summary>
            /// Values are cast to ushort when written to slot 8.
            /// </summary>
            WIRED                                       = 0,
            WIRELESS                                    = 1,
        };

        #region Constructors
        public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CNetworkCEth))[0].Class;
        public CNetworkCEth() : this(CNetworkCEth.Species.SpETHERNET) { }
        private CNetworkCEth(DMOIB wrap) : base(wrap) { }
        /// <summary>
        /// Passes a fixed 201 to the base along with the class id.
        /// </summary>
        public CNetworkCEth(Species Species) : base(new WACPClassId(ClassFamily.Network, ClassGenus.C, Species), 201) { }
        public CNetworkCEth(System.IConvertible Species, ushort Version) : base(new DMOIB(new WACPClassId(ClassFamily.Network, ClassGenus.C, Species), Version)) { }
        public static implicit operator CNetworkCEth(DMOIB item) { return item == null ? null : new CNetworkCEth(item); }
        public static implicit operator DMOIB(CNetworkCEth item) { return item == null ? null : new DMOIB(item); }
        #endregion

        #region Interface
        public override string ObjectClassName { get { return "CNetworkCEth"; } }
        #endregion

        #region Wrapper
        /// <summary>
        /// IP Address used when Fixed IP is being used.
        /// </summary>
        [MemberIndex(0)]
        public byte[] FixedIPAddress
        {
            get { return (byte[])this[0]; }
            set { this[0] = value; }
        }
        [MemberIndex(1)]
        public byte[] DefaultGateway
        {
            get { return (byte[])this[1]; }
            set { this[1] = value; }
        }
        [MemberIndex(2)]
        public byte[] SubnetMask
        {
            get { return (byte[])this[2]; }
            set { this[2] = value; }
        }
        [MemberIndex(3)]
        public byte[] DNSArray1
        {
            get { return (byte[])this[3]; }
            set { this[3] = value; }
        }
        [MemberIndex(4)]
        public byte[] DNSArray2
        {
            get { return (byte[])this[4]; }
            set { this[4] = value; }
        }
        [MemberIndex(5)]
        public bool DHCPEnabled
        {
            // Any nonzero byte reads as true; the setter only ever writes 0 or 1, and
            // AutoDNSEnabled follows the same rule.
            get { return (byte)this[5] != 0; }
            set { this[5] = (value ? (byte)1 : (byte)0); }
        }
        [MemberIndex(6)]
        public bool AutoDNSEnabled
        {
            get { return (byte)this[6] != 0; }
            set { this[6] = (value ? (byte)1 : (byte)0); }
        }
        [MemberIndex(7)]
        public ushort WANTimeoutInterval
        {
            // Stored as a ushort, limiting the interval to 0 through 65535.
            get { return (ushort)this[7]; }
            set { this[7] = value; }
        }
        /// <summary>
        /// Bitmap for information only
        /// </summary>
        [MemberIndex(8)]
        public NetworkModeEnum NetworkMode
        {
            // The mode travels as a ushort and is cast to the enum unchecked: 0 reads as WIRED, 1
            // as WIRELESS, and any other number as an undefined enum value.
            get { return (NetworkModeEnum)(ushort)this[8]; }
            set { this[8] = (ushort)value; }
        }
        [MemberIndex(9)]
        public string ServerName
        {
            // The strings in slots 9 and 10 are stored exactly as assigned.
            get { return (string)this[9]; }
            set { this[9] = value; }
        }
        [MemberIndex(10)]
        public string NetworkID
        {
            get { return (string)this[10]; }
            set { this[10] = value; }
        }
        #endregion
    }
}
