/*
 * Wraps a genus D MOIB of the Module family whose single member, slot 0, holds nested DMOIBs.
 * Instances are built from a species or wrap an existing DMOIB, and the implicit operators convert
 * both ways, turning null into null.
 */
using System.Windows.Forms;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmMODULE
{
    public class CModuleDExtStd : MOIB
    {
        public enum Species : byte
        {
            SpSTANDARD = 0, //  (0) Standard Extended Module MOIBS $8
            SpHOST = 1, //  (1) Host Extended module MOIBS $9
            SpSENSOR = 2, //  (2) Sensor Extended module MOIBS $9
        };

        #region Constructors
        public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CModuleDExtStd))[0].Class;
        public CModuleDExtStd() : this(CModuleDExtStd.Species.SpSTANDARD) { }
        private CModuleDExtStd(DMOIB wrap) : base(wrap) { }
        /// <summary>
        /// Passes a fixed 200 to the base along with the class id, while the overload below takes
        /// the version from the caller and accepts any IConvertible species, such as a raw number.
        /// </summary>
        public CModuleDExtStd(Species Species) : base(new WACPClassId(ClassFamily.Module, ClassGenus.D, Species), 200) { }
        public CModuleDExtStd(System.IConvertible Species, ushort Version) : base(new DMOIB(new WACPClassId(ClassFamily.Module, ClassGenus.D, Species), Version)) { }
        public static implicit operator CModuleDExtStd(DMOIB item) { return item == null ? null : new CModuleDExtStd(item); }
        public static implicit operator DMOIB(CModuleDExtStd item) { return item == null ? null : new DMOIB(item); }
        #endregion

        #region Interface
        public override string ObjectClassName { get { return "CModuleDExtStd"; } }
        #endregion

        #region Wrapper
        [MemberIndex(0)]
        public DMOIB[] ModuleContainer
        {
            // Uses as rather than a cast, so a slot holding anything other than a DMOIB array
            // reads back as null.
            get { return this[0] as DMOIB[]; }
            // Stores what MOIB.ToDMOIBArray returns for value, not value itself.
            set { this[0] = MOIB.ToDMOIBArray(value); }
        }
        #endregion
    }
}
