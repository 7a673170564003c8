/*
 * Wraps a genus P Module-family MOIB with one uint member in slot 0. The parameterless constructor
 * picks SpMODULE, the only species listed; the IConvertible overload accepts other species values
 * and a caller-chosen version, and the implicit operators map null to null.
 */
using System.Windows.Forms;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmMODULE
{
    public class CModulePSelector : MOIB
    {
        public enum Species : byte
        {
            SpMODULE = 0, //  (0) Modules$ 8
        };

        #region Constructors
        public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CModulePSelector))[0].Class;
        public CModulePSelector() : this(CModulePSelector.Species.SpMODULE) { }
        private CModulePSelector(DMOIB wrap) : base(wrap) { }
        /// <summary>
        /// Passes a fixed 100 to the base with the class id.
        /// </summary>
        public CModulePSelector(Species Species) : base(new WACPClassId(ClassFamily.Module, ClassGenus.P, Species), 100) { }
        public CModulePSelector(System.IConvertible Species, ushort Version) : base(new DMOIB(new WACPClassId(ClassFamily.Module, ClassGenus.P, Species), Version)) { }
        public static implicit operator CModulePSelector(DMOIB item) { return item == null ? null : new CModulePSelector(item); }
        public static implicit operator DMOIB(CModulePSelector item) { return item == null ? null : new DMOIB(item); }
        #endregion

        #region Interface
        public override string ObjectClassName { get { return "CModulePSelector"; } }
        #endregion

        #region Wrapper
        [MemberIndex(0)]
        public uint SpeciesSelector
        {
            // Reads slot 0 as a uint, the same type the setter writes.
            get { return (uint)this[0]; }
            set { this[0] = value; }
        }
        #endregion
    }
}
