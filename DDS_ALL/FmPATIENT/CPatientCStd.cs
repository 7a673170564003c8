/*
 * Typed view over a Patient-family configuration object with two settings: a barcode on/off flag
 * at member 0 and an external port choice at member 1. It passes 102 with the class id, where the
 * Pain and Printer configuration classes pass 100.
 */
using System;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmPATIENT
{
	public class CPatientCStd : MOIB
	{
		public CPatientCStd() : this(Species.SpSTANDARD) { }
		private CPatientCStd(DMOIB wrap) : base(wrap) { }

		public CPatientCStd(Species Species) : base(new WACPClassId(ClassFamily.Patient, ClassGenus.CONFIGURATION, Species), 102) { }

		public CPatientCStd(System.IConvertible Species, UInt16 Version) : base(new DMOIB(new WACPClassId(ClassFamily.Patient, ClassGenus.CONFIGURATION, Species), Version)) { }

		public static implicit operator CPatientCStd (DMOIB item) { return item != null ? new CPatientCStd(item) : null; }
		public static implicit operator DMOIB (CPatientCStd item) { return item != null ? new DMOIB(item) : null; }

		public override String ObjectClassName { get { return "CPatientCStd"; } }

		public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CPatientCStd))[0].Class;

		#region Enumerations
		public enum Species : byte
		{
			SpSTANDARD = 0,
		}

		public enum ExternalPortEnum
		{
			NONE = 0,
			UNKNOWN = 1,
			PORT_1 = 10,
			PORT_2 = 11,
			PORT_3 = 12,
			PORT_4 = 13,
		}
		#endregion

		#region INDEXER (BarcodeEnabled)
		[MemberIndex(0)]
		public Boolean BarcodeEnabled
		{
			// Any nonzero stored byte reads as true; the setter writes only 1 or 0.
			get { return (Byte)this[0] != 0; }
			set { this[0] = (Byte)(value ? 1 : 0); }
		}
		#endregion

		#region INDEXER (ExternalPort)
		[MemberIndex(1)]
		public ExternalPortEnum ExternalPort
		{
			// Stored as UInt16. The port values jump from UNKNOWN = 1 to PORT_1 = 10, so PORT_n is
			// stored as 9 + n; for example, PORT_3 is stored as 12.
			get { return (ExternalPortEnum)(UInt16)this[1]; }
			set { this[1] = (UInt16)value; }
		}
		#endregion

	}
}
