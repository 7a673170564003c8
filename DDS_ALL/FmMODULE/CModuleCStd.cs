using System.Windows.Forms;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmMODULE
{
    /// <summary>
    /// Typed view of a Module family, genus C object; each property reads or writes one indexed
    /// field of the wrapped object.
    /// </summary>
    public class CModuleCStd : MOIB
    {
        /// <summary>
        /// Species values are not contiguous: gaps such as 12 to 15 and 65 to 191 are unassigned,
        /// so do not assume every byte maps to a name.
        /// </summary>
        public enum Species : byte
        {
            SpSTANDARD = 0, //  Standard $90
            SpHOST = 1, //  (90) Host MOIBS $5A
            SpHARDWARE = 2, //  (90) hardware detail $ 5A
            SpBOOTLOADER = 3, //  (90) - Boot loader details $5A
            SpBOOTRECOVERY = 4, //  (90) - Boot recovery details $5A
            SpINITBOOTLOADER = 5, //  () - Init Boot loader details
            SpOPERATINGSYSTEM = 6, // $5A
            SpFONT = 7, //  Font details (MOIB font text)
            SpAUXILIARYHOST = 8, //  Host auxiliary spares $5A
            SpAUXILIARYHARDWARE = 9, //  Hardware auxiliary spares $5A
            SpAUXILIARYBOOTLOADER = 10, //  Bootloader auxiliary spares $5A
            SpAUXILIARYOPERATINGSYSTEM = 11, //  OS auxiliary spares $5A
            SpNIBPMODULE = 16, //  NIBP module class $ 5b
            SpNIBPSAFETYALG = 17, //  Safety Pressure algorithm
            SpNIBPSTEPALG = 18, //  CSTEP Pressure algorithm
            SpNIBPFASTALG = 19, //  Fast Pressure algorithm
            SpNIBPNEONATSTEPALG = 20, //  CSTEP Pressure algorithm
            SpNIBPPOEMALG = 21, //  POEM Pressure algorithm
            SpNIBPSTEPAOALG = 22, //  CSTEP IEEE Pressure algorithm
            SpTEMPMODULE = 32, //  $ 5c
            SpSURETEMPALG = 33, //  Sure Temp algorithm
            SpSPO2MODULE = 40, //  $ 5e SPO2 module
            SpECGMODULE = 48, // $ 5D
            SpMEANS = 49, // $ 31 ECG module
            SpSPIROMETRY = 56, //  $ 38 Spirometry $39
            SpCO2MODULE = 64, //  CO2 module $40
            SpFRONTEND = 192, //  $ C0 Front end sensor Unit $
            SpPPP = 193, //  Defibrillator Profile $C1
            SpSECUREDIGITALCARD = 194, //  (C2) SD card
            SpPRINTER = 195, //  (C3) Parallel printer
            SpCOMMSMODULE = 196, //  (C4) Comm Module
            SpRADIO = 197, //  (C5) ERM Radio
            SpBARCODE = 198, //  $C6 Barcode Scanner module MOIB.01***SSP 6
            SpSCALE = 199, //  (C7) Scale
            SpBATTERY = 200, //  (C8)
            SpSPHBMODULE = 201, //  $ C9 SPHB module
            SpSPMETMODULE = 202, //  $ CA SPMET module
            SpSPOCMODULE = 203, //  $ CB SPOC module
            SpSPCOMODULE = 204, //  $ CC SPCO module
            SpRESPIRATIONMODULE = 205, //  $ CD Respiration module
            SpIDS = 206, //   $CE Infrared Digital Temperature Module
            SpALL = 255, //  ($FF)
        };

        /// <summary> SupportBits
        /// A bit mask of what is and is not supported.
        /// 0 = Continuous, 1 = Spot
        /// </summary>
        public enum SupportBitsEnum : int
        {
            Continuous              = 0,
            Spot                    = 1,
        };

        #region Constructors
        /// <summary>
        /// Taken from the first class id registered for this type, so the attribute order on the
        /// class decides the default.
        /// </summary>
        public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CModuleCStd))[0].Class;
        public CModuleCStd() : this(CModuleCStd.Species.SpSTANDARD) { }
        private CModuleCStd(DMOIB wrap) : base(wrap) { }
        /// <summary>
        /// A new object built from a Species is created at version 103; the overload taking a
        /// version lets callers build another layout.
        /// </summary>
        public CModuleCStd(Species Species) : base(new WACPClassId(ClassFamily.Module, ClassGenus.C, Species), 103) { }
        public CModuleCStd(System.IConvertible Species, ushort Version) : base(new DMOIB(new WACPClassId(ClassFamily.Module, ClassGenus.C, Species), Version)) { }
        /// <summary>
        /// Null maps to null both ways, so optional fields can be converted without a check first.
        /// </summary>
        public static implicit operator CModuleCStd(DMOIB item) { return item == null ? null : new CModuleCStd(item); }
        public static implicit operator DMOIB(CModuleCStd item) { return item == null ? null : new DMOIB(item); }
        #endregion

        #region Interface
        public override string ObjectClassName { get { return "CModuleCStd"; } }
        /// <summary> SupportBits
        /// A bit mask of what is and is not supported.
        /// 0 = Continuous, 1 = Spot
        /// </summary>
        private BitMask<SupportBitsEnum, ushort> bm_SupportBits;
        #endregion

        #region Wrapper
        [MemberIndex(0)]
        public bool Enabled
        {
            // The field holds a byte; any nonzero value reads as true, and writing always stores
            // exactly 0 or 1.
            get { return (byte)this[0] != 0; }
            set { this[0] = (value ? (byte)1 : (byte)0); }
        }
        [MemberIndex(1)]
        public string Key
        {
            get { return (string)this[1]; }
            set { this[1] = value; }
        }
        /// <summary>
        /// The bit mask wrapper is created once on first use and then reused; it reads and writes
        /// field 2 of this same object.
        /// </summary>
        [MemberIndex(2)]
        public BitMask<SupportBitsEnum, ushort> SupportBits { get { return bm_SupportBits == null ? bm_SupportBits = new BitMask<SupportBitsEnum, ushort>(this, 2) : bm_SupportBits; } }
        #endregion
    }
}
