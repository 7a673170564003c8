// Stand-in for the WACP data library, which can't be had: class ids and their parts.
using System;
using System.Globalization;

namespace WelchAllyn.IO.WACP
{
	/// <summary>
	/// Class families. Several names share one number: the wrappers spell some families twice.
	/// </summary>
	public enum ClassFamily : ushort
	{
		// Fixed by the [ClassId] attributes (FmHEIGHT/CHeight.cs, FmHIM/CHim.cs, FmFLASH/CFlash.cs,
		// FmFILESYS/CFile.cs; the FILESYS classes name their family MOIB).
		HEIGHT = 26, HIM = 126, FLASH = 94, MOIB = 112,

		// Fixed by the family number of the same-named message family in DDS_ALL.WACPMessages
		// (value = family * 65536 + kind * 256 + index); Query also by the (ClassFamily)120 casts
		// of its siblings in FmQUERY.
		NIBP = 5, CO2 = 8, FmCO2 = 8, Patient = 14, CF_USER = 15, FAMILY_DEVICE = 24,
		INTERPRETATION = 25, CF_WAVE_SAMPLE = 31, CF_WAVE = 32, DTCOLLECTION = 92,
		CF_WACP_DISCOVERY = 93, Printer = 96, LOCATIONID = 99, Pain = 100, MODULE = 105, Module = 105,
		MODEM = 106, Network = 107, MOIBString = 113, FmCOMMAND_LINE = 115, NUMERIC = 117, ORDER = 119,
		Query = 120, FAMILY_DATATRANSFER = 122, LIST = 123, HR = 124,

		// Nothing in DDS_ALL fixes these. FAMILY_COLLECTION and NIBPMainBoard use species that are
		// free under DTCOLLECTION and NIBP, so they get those numbers; the FmUI classes get the UI
		// message family.
		FAMILY_COLLECTION = 92, NIBPMainBoard = 5, CF_CF_CONFIG = 11, CF_ID = 11,
	}

	/// <summary>
	/// Class genera. Several names share one number.
	/// </summary>
	public enum ClassGenus : byte
	{
		// Fixed by the [ClassId] attributes of FmHEIGHT, FmHIM, FmFLASH and FmFILESYS.
		DYNAMIC_OBJECT_SET = 0, CONFIGURATION = 8, DYNAMIC_OBJECT_SET_SELECTOR = 16,

		// Nothing in DDS_ALL fixes the names below. Their numbers follow the rule that the explicit
		// (ClassGenus) casts in FmRECORD, FmQUERY, FmRESPIRATION and FmRENDEZVOUS show: D...Std
		// classes 0, C... 8, P...Selector 16, DExt... 18.
		DATA = 0, DATE = 0, Dynamic = 0, Core = 0, DSTATUS = 0, GENUS_STANDARD = 0, NIBPMainBoard = 0,
		DNetwork = 0, CColDModule = 0, GENUS_DTCOLLECTION = 0, CF_ID_BASIC = 0, CF_USER_BASIC = 0,
		CF_WAVE_BASIC = 0, CF_WACP_DISCOVERY_NUMERIC = 0,
		C = 8, CONFIG = 8, Config = 8, CCAL = 8, CCO2CStd = 8, MOIB_CO2 = 8, ccl_desc = 8,
		GENUS_DRIVERINFO = 8, GENUS_WIFI = 8, CF_CF_CONFIG_UI = 8, CF_WAVE_CONFIG = 8,
		NIBPConfiguration = 8, CNetwork = 8,
		P = 16, PACKET = 16, SELECTOR = 16, Profile = 16, PNetwork = 16, CCP_RInit = 16, NIBPPatient = 16,
		// D is used by CModuleDExtStd; 0 would give it the class ids of CModuleDStd.
		D = 18, DExtStandard = 18, DataExtStandard = 18, DynExt = 18, EXTSENDER = 18, GENUS_EXTENDED = 18,
		ccl_id_ex = 18,
		// The only genus of its family (CWaveSampleAStd); no rule gives it a number.
		CF_WAVE_SAMPLE_GENERAL = 0,
	}

	/// <summary>
	/// A class id: family, genus and species packed as family &lt;&lt; 16 | genus &lt;&lt; 8 | species.
	/// </summary>
	public sealed class WACPClassId
	{
		private readonly uint id;

		public WACPClassId(ClassFamily family, ClassGenus genus, IConvertible species)
		{
			id = (uint)family << 16 | (uint)genus << 8 | species.ToByte(CultureInfo.InvariantCulture);
		}

		public override bool Equals(object obj) { return obj is WACPClassId other && other.id == id; }
		public override int GetHashCode() { return (int)id; }
		public override string ToString() { return id.ToString("X6"); }
	}

	/// <summary>
	/// One entry of <see cref="MOIB.GetClassIds"/>.
	/// </summary>
	public sealed class ClassIdEntry
	{
		internal ClassIdEntry(WACPClassId id) { Class = id; }
		public WACPClassId Class { get; }
	}
}
