/*
 * Wraps a Network-family, genus C MOIB of species SpWIFI (2) that holds wireless settings in
 * fifteen slots. The four flags Enabled, External, AutoGenerateKey and IEEE_802_1xEnabled are
 * stored as bytes of 0 or 1, the eight enum settings are stored as ushort values and cast back
 * without range checks, and SSID, EnterKey and KeyIndex are plain strings. Constructors build a
 * new instance or wrap an existing DMOIB, and the implicit operators convert in both directions
 * with null mapping to null.
 */
using System.Windows.Forms;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmNETWORK
{
    public class CNetworkCWIFI : MOIB
    {
        public enum Species : byte
        {
            SpWIFI = 2, //  (2) WIFI message $88
        };

        /// <summary> AuthenticationMode
        /// </summary>
        public enum AuthenticationModeEnum : int
        {
            NONE                                        = 0,
            /// <summary>
            /// Members after NONE take implicit consecutive values, so OPEN is 1, SHARED 2, WPA 3
            /// and WPA_PSK 4; inserting a member shifts every later number and changes what stored
            /// values mean.
            /// </summary>
            OPEN,
            SHARED,
            WPA,
            WPA_PSK,
        };

        /// <summary> AuthenticationType
        /// </summary>
        public enum AuthenticationTypeEnum : int
        {
            NONE                                        = 0,
            /// <summary>
            /// Numbered implicitly from 1, so EAP is 1 and SMART_CARD_OR_OTHER is 9.
            /// </summary>
            EAP,
            EAP_TLS,
            EAP_MD5_CHAP,
            EAP_MS_CHAP_V2,
            PEAP,
            PEAP_TLS,
            PEAP_MS_CHAP_V2,
            LEAP,
            SMART_CARD_OR_OTHER,
        };

        /// <summary> Channel
        /// </summary>
        public enum ChannelEnum : int
        {
            NONE                                        = 0,
            /// <summary>
            /// Because NONE is 0 and the rest count up by one, each member's number equals its
            /// channel, e.g. WI_FI_CHANNEL_6 is 6.
            /// </summary>
            WI_FI_CHANNEL_1,
            WI_FI_CHANNEL_2,
            WI_FI_CHANNEL_3,
            WI_FI_CHANNEL_4,
            WI_FI_CHANNEL_5,
            WI_FI_CHANNEL_6,
            WI_FI_CHANNEL_7,
            WI_FI_CHANNEL_8,
            WI_FI_CHANNEL_9,
            WI_FI_CHANNEL_10,
            WI_FI_CHANNEL_11,
            WI_FI_CHANNEL_12,
            WI_FI_CHANNEL_13,
            WI_FI_CHANNEL_14,
        };

        /// <summary> EncryptionKeySize
        /// </summary>
        public enum EncryptionKeySizeEnum : int
        {
            NONE                                        = 0,
            /// <summary>
            /// Names begin with an underscore because a C# identifier cannot start with a digit;
            /// the stored numbers are 1 to 3, not the key sizes.
            /// </summary>
            _64_BIT_KEY                                 = 1,
            _128_BIT_KEY                                = 2,
            _256_BIT_KEY                                = 3,
        };

        /// <summary> ExternalPort
        /// </summary>
        public enum ExternalPortEnum : int
        {
            NONE                                        = 0,
            UNKNOWN                                     = 1,
            /// <summary>
            /// Ports jump to 10 after UNKNOWN, so PORT_n is stored as 9 + n, e.g. PORT_3 as 12.
            /// </summary>
            PORT_1                                      = 10,
            PORT_2                                      = 11,
            PORT_3                                      = 12,
            PORT_4                                      = 13,
        };

        /// <summary> InstalledModule
        /// </summary>
        public enum InstalledModuleEnum : int
        {
            NONE                                        = 0,
            UNKNOWN                                     = 1,
            /// <summary>
            /// DPAC is 10, leaving 2 through 9 unassigned.
            /// </summary>
            DPAC                                        = 10,
        };

        /// <summary> Mode
        /// </summary>
        public enum ModeEnum : int
        {
            NONE                                        = 0,
            WI_FI_DHCP                                  = 1,
            WI_FI_FIXED_IP                              = 2,
        };

        /// <summary> Security
        /// </summary>
        public enum SecurityEnum : int
        {
            NONE                                        = 0,
            WPA                                         = 1,
            WEP                                         = 2,
            AES                                         = 3,
            TKIP                                        = 4,
            /// <summary>
            /// DISABLED is 32, outside the run 0 to 4 used by the other members.
            /// </summary>
            DISABLED                                    = 32,
        };

        #region Constructors
        public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CNetworkCWIFI))[0].Class;
        public CNetworkCWIFI() : this(CNetworkCWIFI.Species.SpWIFI) { }
        private CNetworkCWIFI(DMOIB wrap) : base(wrap) { }
        /// <summary>
        /// Passes a fixed 200 to the base with the class id.
        /// </summary>
        public CNetworkCWIFI(Species Species) : base(new WACPClassId(ClassFamily.Network, ClassGenus.C, Species), 200) { }
        public CNetworkCWIFI(System.IConvertible Species, ushort Version) : base(new DMOIB(new WACPClassId(ClassFamily.Network, ClassGenus.C, Species), Version)) { }
        public static implicit operator CNetworkCWIFI(DMOIB item) { return item == null ? null : new CNetworkCWIFI(item); }
        public static implicit operator DMOIB(CNetworkCWIFI item) { return item == null ? null : new DMOIB(item); }
        #endregion

        #region Interface
        public override string ObjectClassName { get { return "CNetworkCWIFI"; } }
        #endregion

        #region Wrapper
        [MemberIndex(0)]
        public bool Enabled
        {
            // Any nonzero byte reads as true; the setter writes only 0 or 1, and the same pattern
            // holds for the other bool slots.
            get { return (byte)this[0] != 0; }
            set { this[0] = (value ? (byte)1 : (byte)0); }
        }
        [MemberIndex(1)]
        public bool External
        {
            get { return (byte)this[1] != 0; }
            set { this[1] = (value ? (byte)1 : (byte)0); }
        }
        [MemberIndex(2)]
        public InstalledModuleEnum InstalledModule
        {
            // Reads the slot as a ushort and casts it to the enum unchecked, so a stored 5 yields
            // an InstalledModuleEnum of 5 that matches no member; the setter narrows the int-based
            // enum to ushort.
            get { return (InstalledModuleEnum)(ushort)this[2]; }
            set { this[2] = (ushort)value; }
        }
        [MemberIndex(3)]
        public SecurityEnum Security
        {
            get { return (SecurityEnum)(ushort)this[3]; }
            set { this[3] = (ushort)value; }
        }
        [MemberIndex(4)]
        public ChannelEnum Channel
        {
            // A stored 15 or higher reads back as a ChannelEnum with no named member.
            get { return (ChannelEnum)(ushort)this[4]; }
            set { this[4] = (ushort)value; }
        }
        [MemberIndex(5)]
        public ModeEnum Mode
        {
            get { return (ModeEnum)(ushort)this[5]; }
            set { this[5] = (ushort)value; }
        }
        [MemberIndex(6)]
        public ExternalPortEnum ExternalPort
        {
            get { return (ExternalPortEnum)(ushort)this[6]; }
            set { this[6] = (ushort)value; }
        }
        [MemberIndex(7)]
        public AuthenticationModeEnum AuthenticationMode
        {
            // Written as a ushort; WPA_PSK, for example, is stored as 4.
            get { return (AuthenticationModeEnum)(ushort)this[7]; }
            set { this[7] = (ushort)value; }
        }
        [MemberIndex(8)]
        public AuthenticationTypeEnum AuthenticationType
        {
            get { return (AuthenticationTypeEnum)(ushort)this[8]; }
            set { this[8] = (ushort)value; }
        }
        [MemberIndex(9)]
        public EncryptionKeySizeEnum EncryptionKeySize
        {
            // Stored as 0 to 3, not as a bit count: the 128-bit size is written as ushort 2.
            get { return (EncryptionKeySizeEnum)(ushort)this[9]; }
            set { this[9] = (ushort)value; }
        }
        [MemberIndex(10)]
        public bool AutoGenerateKey
        {
            get { return (byte)this[10] != 0; }
            set { this[10] = (value ? (byte)1 : (byte)0); }
        }
        /// <summary>
        /// Case sensitive string of exactly 32 characters
        /// </summary>
        [MemberIndex(11)]
        public string SSID
        {
            get { return (string)this[11]; }
            set { this[11] = value; }
        }
        [MemberIndex(12)]
        public bool IEEE_802_1xEnabled
        {
            // Same byte convention as Enabled: nonzero reads as true.
            get { return (byte)this[12] != 0; }
            set { this[12] = (value ? (byte)1 : (byte)0); }
        }
        /// <summary>
        /// Passphrase (from which the active key is generated) string
        /// </summary>
        [MemberIndex(13)]
        public string EnterKey
        {
            get { return (string)this[13]; }
            set { this[13] = value; }
        }
        /// <summary>
        /// Currently not used
        /// </summary>
        [MemberIndex(14)]
        public string KeyIndex
        {
            get { return (string)this[14]; }
            set { this[14] = value; }
        }
        #endregion
    }
}
