/*
 * Wraps a MOIBString-family MOIB holding one string in slot 0, with genus default(ClassGenus) and
 * species SpWIDE (1), so it differs from the standard string class only in species and in the
 * fixed 200 handed to the base constructor. Implicit operators convert to and from DMOIB, mapping
 * null to null.
 */
using System.Windows.Forms;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmMOIBSTRING
{
    public class CMOIBStringDWide : MOIB
    {
        public enum Species : byte
        {
            SpWIDE = 1, //  (1) MOIB wide string: text $C8
        };

        #region Constructors
        public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CMOIBStringDWide))[0].Class;
        /// <summary>
        /// Chains to the species constructor with SpWIDE, the only species declared here.
        /// </summary>
        public CMOIBStringDWide() : this(CMOIBStringDWide.Species.SpWIDE) { }
        private CMOIBStringDWide(DMOIB wrap) : base(wrap) { }
        public CMOIBStringDWide(Species Species) : base(new WACPClassId(ClassFamily.MOIBString, default(ClassGenus), Species), 200) { }
        public CMOIBStringDWide(System.IConvertible Species, ushort Version) : base(new DMOIB(new WACPClassId(ClassFamily.MOIBString, default(ClassGenus), Species), Version)) { }
        public static implicit operator CMOIBStringDWide(DMOIB item) { return item == null ? null : new CMOIBStringDWide(item); }
        public static implicit operator DMOIB(CMOIBStringDWide item) { return item == null ? null : new DMOIB(item); }
        #endregion

        #region Interface
        public override string ObjectClassName { get { return "CMOIBStringDWide"; } }
        #endregion

        #region Wrapper
        [MemberIndex(0)]
        public string String
        {
            get { return (string)this[0]; }
            set { this[0] = value; }
        }
        #endregion
    }
}
