/*
 * Wraps a pressure record on the main board genus, species 7, version 100. It holds six signed
 * 16-bit slots in two matching groups of three: slots 0 to 2 for the prim fields and 3 to 5 for
 * the sec fields, each group with a pressure, a noise value and an offset.
 */
using System;

using WelchAllyn.IO;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmNIBP
{
	//---------------------------------------------------------------------------
	//	CNIBPDPData
	//---------------------------------------------------------------------------
	public partial class CNIBPDPData : MOIB
	{
		#region Enums.
		public enum Species : byte
		{
			SpPRESSUREDATA = 7,
		}

		#endregion // Enums.

		public static readonly WACPClassId DefaultClassId =  MOIB.GetClassIds(typeof(CNIBPDPData))[0].Class;

		#region Constructors.
		public CNIBPDPData() :
			this(Species.SpPRESSUREDATA/*7*/)
		{
		}

		private CNIBPDPData(DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// The default constructor reaches this one with species 7. The IConvertible overload
		/// instead takes any species and a caller-chosen version and wraps a new DMOIB built from
		/// them.
		/// </summary>
		public CNIBPDPData(Species Species) :
			base(new WACPClassId(ClassFamily.NIBPMainBoard, ClassGenus.NIBPMainBoard, Species), 100)
		{
		}

		public CNIBPDPData(IConvertible Species, UInt16 Version) :
			base(new DMOIB(new WACPClassId(ClassFamily.NIBPMainBoard, ClassGenus.NIBPMainBoard, Species), Version))
		{
		}
		#endregion // Constructors.

		#region Type conversion operators.
		public static implicit operator CNIBPDPData(DMOIB item)
		{
			return item == null ? null : new CNIBPDPData(item);
		}

		public static implicit operator DMOIB(CNIBPDPData item)
		{
			return item == null ? null : new DMOIB(item);
		}
		#endregion // Type conversion operators.

		#region FixedData properties.
		[MemberIndex(0)]
		public Int16 primPress
		{
			get { return (Int16)this[0]; }
			set { this[0] = value; }
		}

		[MemberIndex(1)]
		public Int16 primPressNoise
		{
			get { return (Int16)this[1]; }
			set { this[1] = value; }
		}

		[MemberIndex(2)]
		public Int16 primAzeroOffset
		{
			get { return (Int16)this[2]; }
			set { this[2] = value; }
		}

		/// <summary>
		/// secPress starts the second group at index 3. MemberIndex repeats the indexer position,
		/// so moving a field means changing both numbers.
		/// </summary>
		[MemberIndex(3)]
		public Int16 secPress
		{
			get { return (Int16)this[3]; }
			set { this[3] = value; }
		}

		[MemberIndex(4)]
		public Int16 secPressNoise
		{
			get { return (Int16)this[4]; }
			set { this[4] = value; }
		}

		[MemberIndex(5)]
		public Int16 secAzeroOffset
		{
			get { return (Int16)this[5]; }
			set { this[5] = value; }
		}
		#endregion // FixedData properties.

		#region Static data.
		public override string ObjectClassName { get { return "CNIBPDPData"; } }
		#endregion // Static data.
	}
}
