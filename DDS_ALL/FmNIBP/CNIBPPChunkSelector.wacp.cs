/*
 * Wraps a chunk selector record on the patient genus, species 3, version 200, with two unsigned
 * 32-bit payload slots: chunk at index 0 and index at index 1.
 */
using System;

using WelchAllyn.IO;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmNIBP
{
	//---------------------------------------------------------------------------
	//	CNIBPPChunkSelector
	//---------------------------------------------------------------------------
	public partial class CNIBPPChunkSelector : MOIB
	{
		#region Enums.
		public enum Species : byte
		{
			SpCHUNK_SELECTOR = 3,
		}

		#endregion // Enums.

		public static readonly WACPClassId DefaultClassId =  MOIB.GetClassIds(typeof(CNIBPPChunkSelector))[0].Class;

		#region Constructors.
		public CNIBPPChunkSelector() :
			this(Species.SpCHUNK_SELECTOR/*3*/)
		{
		}

		private CNIBPPChunkSelector(DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// This shares family and genus with CNIBPPData, so only the species, 3 against 1, tells
		/// the two class ids apart.
		/// </summary>
		public CNIBPPChunkSelector(Species Species) :
			base(new WACPClassId(ClassFamily.NIBPMainBoard, ClassGenus.NIBPPatient, Species), 200)
		{
		}

		public CNIBPPChunkSelector(IConvertible Species, UInt16 Version) :
			base(new DMOIB(new WACPClassId(ClassFamily.NIBPMainBoard, ClassGenus.NIBPPatient, Species), Version))
		{
		}
		#endregion // Constructors.

		#region Type conversion operators.
		public static implicit operator CNIBPPChunkSelector(DMOIB item)
		{
			// Null maps to null. Otherwise a new wrapper is built through the private constructor.
			return item == null ? null : new CNIBPPChunkSelector(item);
		}

		public static implicit operator DMOIB(CNIBPPChunkSelector item)
		{
			return item == null ? null : new DMOIB(item);
		}
		#endregion // Type conversion operators.

		#region PayloadData properties.
		[MemberIndex(0)]
		public UInt32 chunk
		{
			// Both fields are unsigned, so the range runs from 0 to 4294967295, and the shown code
			// sets no tighter bound.
			get { return (UInt32)this[0]; }
			set { this[0] = value; }
		}

		[MemberIndex(1)]
		public UInt32 index
		{
			get { return (UInt32)this[1]; }
			set { this[1] = value; }
		}
		#endregion // PayloadData properties.

		#region Static data.
		public override string ObjectClassName { get { return "CNIBPPChunkSelector"; } }
		#endregion // Static data.
	}
}
