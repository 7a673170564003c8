/*
 * Wraps a raw-readings record on the main board genus, species 6, version 100, with ten positional
 * slots. Slot widths are mixed: six slots are read as unsigned 32-bit and four as signed 16-bit,
 * so each getter's cast names the type it expects at that position.
 */
using System;

using WelchAllyn.IO;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmNIBP
{
	//---------------------------------------------------------------------------
	//	CNIBPDRData
	//---------------------------------------------------------------------------
	public partial class CNIBPDRData : MOIB
	{
		#region Enums.
		public enum Species : byte
		{
			SpRAWDATA = 6,
		}

		#endregion // Enums.

		public static readonly WACPClassId DefaultClassId =  MOIB.GetClassIds(typeof(CNIBPDRData))[0].Class;

		#region Constructors.
		public CNIBPDRData() :
			this(Species.SpRAWDATA/*6*/)
		{
		}

		private CNIBPDRData(DMOIB wrap)
			: base(wrap)
		{
		}

		public CNIBPDRData(Species Species) :
			base(new WACPClassId(ClassFamily.NIBPMainBoard, ClassGenus.NIBPMainBoard, Species), 100)
		{
		}

		public CNIBPDRData(IConvertible Species, UInt16 Version) :
			base(new DMOIB(new WACPClassId(ClassFamily.NIBPMainBoard, ClassGenus.NIBPMainBoard, Species), Version))
		{
		}
		#endregion // Constructors.

		#region Type conversion operators.
		public static implicit operator CNIBPDRData(DMOIB item)
		{
			return item == null ? null : new CNIBPDRData(item);
		}

		public static implicit operator DMOIB(CNIBPDRData item)
		{
			return item == null ? null : new DMOIB(item);
		}
		#endregion // Type conversion operators.

		#region FixedData properties.
		[MemberIndex(0)]
		public UInt32 raw5V
		{
			get { return (UInt32)this[0]; }
			set { this[0] = value; }
		}

		[MemberIndex(1)]
		public UInt32 raw1V
		{
			get { return (UInt32)this[1]; }
			set { this[1] = value; }
		}

		[MemberIndex(2)]
		public UInt32 raw2V
		{
			get { return (UInt32)this[2]; }
			set { this[2] = value; }
		}

		[MemberIndex(3)]
		public UInt32 raw4V
		{
			get { return (UInt32)this[3]; }
			set { this[3] = value; }
		}

		/// <summary>
		/// rawBat breaks the run of unsigned 32-bit slots. It is signed 16-bit, so it can carry
		/// negative values down to -32768 but nothing above 32767.
		/// </summary>
		[MemberIndex(4)]
		public Int16 rawBat
		{
			get { return (Int16)this[4]; }
			set { this[4] = value; }
		}

		[MemberIndex(5)]
		public UInt32 rawAmbTemp
		{
			get { return (UInt32)this[5]; }
			set { this[5] = value; }
		}

		[MemberIndex(6)]
		public UInt32 rawPrimTrans
		{
			get { return (UInt32)this[6]; }
			set { this[6] = value; }
		}

		/// <summary>
		/// rawSecTrans is signed 16-bit, while its prim counterpart rawPrimTrans at index 6 is
		/// unsigned 32-bit, so comparing the two needs a widening conversion first.
		/// </summary>
		[MemberIndex(7)]
		public Int16 rawSecTrans
		{
			get { return (Int16)this[7]; }
			set { this[7] = value; }
		}

		[MemberIndex(8)]
		public Int16 rawSecBat
		{
			get { return (Int16)this[8]; }
			set { this[8] = value; }
		}

		[MemberIndex(9)]
		public Int16 rawSecCorr
		{
			get { return (Int16)this[9]; }
			set { this[9] = value; }
		}
		#endregion // FixedData properties.

		#region Static data.
		public override string ObjectClassName { get { return "CNIBPDRData"; } }
		#endregion // Static data.
	}
}
