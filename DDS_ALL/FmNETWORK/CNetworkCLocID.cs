/*
 * Wraps a Network-family, genus C MOIB of species SpLOCATIONID (1) that carries two strings, a
 * location ID in slot 0 and a unit ID in slot 1. Constructors create a fresh instance or wrap an
 * existing DMOIB, and the implicit operators convert either way, returning null for null.
 */
using System.Windows.Forms;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmNETWORK
{
    public class CNetworkCLocID : MOIB
    {
        public enum Species : byte
        {
            SpLOCATIONID = 1, //  (1) Basic network message $84
        };

        #region Constructors
        public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CNetworkCLocID))[0].Class;
        public CNetworkCLocID() : this(CNetworkCLocID.Species.SpLOCATIONID) { }
        private CNetworkCLocID(DMOIB wrap) : base(wrap) { }
        /// <summary>
        /// Passes a fixed 100 to the base, unlike the other network classes here, which pass 200 or
        /// 201.
        /// </summary>
        public CNetworkCLocID(Species Species) : base(new WACPClassId(ClassFamily.Network, ClassGenus.C, Species), 100) { }
        public CNetworkCLocID(System.IConvertible Species, ushort Version) : base(new DMOIB(new WACPClassId(ClassFamily.Network, ClassGenus.C, Species), Version)) { }
        public static implicit operator CNetworkCLocID(DMOIB item) { return item == null ? null : new CNetworkCLocID(item); }
        public static implicit operator DMOIB(CNetworkCLocID item) { return item == null ? null : new DMOIB(item); }
        #endregion

        #region Interface
        public override string ObjectClassName { get { return "CNetworkCLocID"; } }
        #endregion

        #region Wrapper
        [MemberIndex(0)]
        public string LocationID
        {
            // Both strings are read and written without conversion.
            get { return (string)this[0]; }
            set { this[0] = value; }
        }
        [MemberIndex(1)]
        public string UnitID
        {
            get { return (string)this[1]; }
            set { this[1] = value; }
        }
        #endregion
    }
}
