/*
 * Wraps a Network-family, genus C MOIB describing one network adapter in four slots: a physical
 * address as bytes, a description string, a media state and a configuration container of nested
 * DMOIBs. Constructors build a new instance with species SpADAPTER (4) or wrap an existing DMOIB,
 * and implicit operators convert in both directions with null mapping to null.
 */
using System.Windows.Forms;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmNETWORK
{
    public class CNetworkCAdapter : MOIB
    {
        public enum Species : byte
        {
            SpADAPTER = 4, //  (4) Basic network message $84
        };

        /// <summary> MediaState
        /// </summary>
        public enum MediaStateEnum : int
        {
            /// <summary>
            /// Each value fits in a byte, which is how MediaState stores it; for example CONNECTED
            /// is written as byte 3.
            /// </summary>
            NONE                                        = 0,
            DISABLED                                    = 1,
            DISCONNECTED                                = 2,
            CONNECTED                                   = 3,
        };

        #region Constructors
        public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CNetworkCAdapter))[0].Class;
        public CNetworkCAdapter() : this(CNetworkCAdapter.Species.SpADAPTER) { }
        private CNetworkCAdapter(DMOIB wrap) : base(wrap) { }
        /// <summary>
        /// Passes a fixed 200 to the base with the class id.
        /// </summary>
        public CNetworkCAdapter(Species Species) : base(new WACPClassId(ClassFamily.Network, ClassGenus.C, Species), 200) { }
        public CNetworkCAdapter(System.IConvertible Species, ushort Version) : base(new DMOIB(new WACPClassId(ClassFamily.Network, ClassGenus.C, Species), Version)) { }
        public static implicit operator CNetworkCAdapter(DMOIB item) { return item == null ? null : new CNetworkCAdapter(item); }
        public static implicit operator DMOIB(CNetworkCAdapter item) { return item == null ? null : new DMOIB(item); }
        #endregion

        #region Interface
        public override string ObjectClassName { get { return "CNetworkCAdapter"; } }
        #endregion

        #region Wrapper
        [MemberIndex(0)]
        public byte[] PhysicalAddress
        {
            get { return (byte[])this[0]; }
            set { this[0] = value; }
        }
        [MemberIndex(1)]
        public string Description
        {
            get { return (string)this[1]; }
            set { this[1] = value; }
        }
        [MemberIndex(2)]
        public MediaStateEnum MediaState
        {
            // Reads the slot as a byte and casts it to the enum without checking, so a stored 7
            // comes back as an undefined MediaStateEnum value 7.
            get { return (MediaStateEnum)(byte)this[2]; }
            set { this[2] = (byte)value; }
        }
        /// <summary>
        /// A pointer to the configuration container. This object must be a CONTAINER class, or derived,
        /// containing MOIBs which provide a variety of configuration values for the network.
        /// </summary>
        [MemberIndex(3)]
        public DMOIB[] ConfigContainer
        {
            // Yields null, not an exception, when slot 3 holds anything other than a DMOIB array;
            // the setter stores the result of MOIB.ToDMOIBArray.
            get { return this[3] as DMOIB[]; }
            set { this[3] = MOIB.ToDMOIBArray(value); }
        }
        #endregion
    }
}
