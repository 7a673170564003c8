/*
 * Wraps a MOIBString-family MOIB holding a single string in slot 0. Its class id uses
 * default(ClassGenus), the genus enum's zero value, and species SpSTANDARD (0), which sets it
 * apart from the wide-string class that shares the family with species 1.
 */
using System.Windows.Forms;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmMOIBSTRING
{
    public class CMOIBStringDStd : MOIB
    {
        public enum Species : byte
        {
            SpSTANDARD = 0, //  (0) MOIB string: text $B8
        };

        #region Constructors
        public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CMOIBStringDStd))[0].Class;
        public CMOIBStringDStd() : this(CMOIBStringDStd.Species.SpSTANDARD) { }
        private CMOIBStringDStd(DMOIB wrap) : base(wrap) { }
        /// <summary>
        /// Passes a fixed 100 to the base, where the wide-string class passes 200.
        /// </summary>
        public CMOIBStringDStd(Species Species) : base(new WACPClassId(ClassFamily.MOIBString, default(ClassGenus), Species), 100) { }
        public CMOIBStringDStd(System.IConvertible Species, ushort Version) : base(new DMOIB(new WACPClassId(ClassFamily.MOIBString, default(ClassGenus), Species), Version)) { }
        public static implicit operator CMOIBStringDStd(DMOIB item) { return item == null ? null : new CMOIBStringDStd(item); }
        public static implicit operator DMOIB(CMOIBStringDStd item) { return item == null ? null : new DMOIB(item); }
        #endregion

        #region Interface
        public override string ObjectClassName { get { return "CMOIBStringDStd"; } }
        #endregion

        #region Wrapper
        [MemberIndex(0)]
        public string String
        {
            // Slot 0 is read and written as a string with no conversion.
            get { return (string)this[0]; }
            set { this[0] = value; }
        }
        #endregion
    }
}
