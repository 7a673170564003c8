/*
 * Typed view over a Printer-family configuration object with five settings: internal and external
 * printer flags, paper kind, printer type, and a grid-printing flag. The Boolean settings sit at
 * member indexes 0, 2 and 4, and the enumerations at 1 and 3.
 */
using System;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmPRINTER
{
	public class CPrinterCStd : MOIB
	{
		public CPrinterCStd() : this(Species.SpSTANDARD) { }
		private CPrinterCStd(DMOIB wrap) : base(wrap) { }

		/// <summary>
		/// Passes 100 with the class id; the two-argument constructor takes a caller-chosen version
		/// instead.
		/// </summary>
		public CPrinterCStd(Species Species) : base(new WACPClassId(ClassFamily.Printer, ClassGenus.CONFIGURATION, Species), 100) { }

		public CPrinterCStd(System.IConvertible Species, UInt16 Version) : base(new DMOIB(new WACPClassId(ClassFamily.Printer, ClassGenus.CONFIGURATION, Species), Version)) { }

		public static implicit operator CPrinterCStd (DMOIB item) { return item != null ? new CPrinterCStd(item) : null; }
		public static implicit operator DMOIB (CPrinterCStd item) { return item != null ? new DMOIB(item) : null; }

		public override String ObjectClassName { get { return "CPrinterCStd"; } }

		public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CPrinterCStd))[0].Class;

		#region Enumerations
		public enum Species : byte
		{
			SpSTANDARD = 0,
		}

		public enum PrinterTypeEnum
		{
			DEFAULT = 0,
		}

		public enum PrinterPaperEnum
		{
			PAPER_PLAIN = 0,
			PAPER_LABELS = 1,
		}
		#endregion

		#region INDEXER (InternalPrinter)
		[MemberIndex(0)]
		public Boolean InternalPrinter
		{
			// Each of the three flags is stored as a byte written as 1 or 0, and any nonzero byte
			// reads back as true.
			get { return (Byte)this[0] != 0; }
			set { this[0] = (Byte)(value ? 1 : 0); }
		}
		#endregion

		#region INDEXER (PrinterPaper)
		[MemberIndex(1)]
		public PrinterPaperEnum PrinterPaper
		{
			// PrinterPaper and PrinterType are stored as UInt16. A stored 0 reads as PAPER_PLAIN
			// and DEFAULT respectively.
			get { return (PrinterPaperEnum)(UInt16)this[1]; }
			set { this[1] = (UInt16)value; }
		}
		#endregion

		#region INDEXER (ExternalPrinter)
		[MemberIndex(2)]
		public Boolean ExternalPrinter
		{
			get { return (Byte)this[2] != 0; }
			set { this[2] = (Byte)(value ? 1 : 0); }
		}
		#endregion

		#region INDEXER (PrinterType)
		[MemberIndex(3)]
		public PrinterTypeEnum PrinterType
		{
			get { return (PrinterTypeEnum)(UInt16)this[3]; }
			set { this[3] = (UInt16)value; }
		}
		#endregion

		#region INDEXER (PrintGridEnabled)
		[MemberIndex(4)]
		public Boolean PrintGridEnabled
		{
			get { return (Byte)this[4] != 0; }
			set { this[4] = (Byte)(value ? 1 : 0); }
		}
		#endregion

	}
}
