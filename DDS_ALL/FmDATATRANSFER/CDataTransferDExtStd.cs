/*
 * Wraps a FAMILY_DATATRANSFER, GENUS_EXTENDED message object whose three indexed members hold a
 * sequence number, a protocol identifier and a byte payload. Each property reads or writes one
 * numbered slot of the base object through its indexer, and the MemberIndex number on each
 * property matches the slot its accessors use. The two implicit operators let instances pass to
 * and from DMOIB, with null staying null.
 */
namespace DDS_ALL.FmDATATRANSFER {
	using System;
	using WelchAllyn.IO.WACP;
	using DDS_ALL.FmMOIBSTRING;

	public class CDataTransferDExtStd : MOIB {
		public enum Species : byte {
			SpSTANDARD = 0,
		}
		/// <summary>
		/// Uses the only listed species, 0, and passes 200 to the base alongside the class id.
		/// </summary>
		public CDataTransferDExtStd() : this(Species.SpSTANDARD) {
		}
		private CDataTransferDExtStd(DMOIB wrap) : base(wrap) {
		}
		public CDataTransferDExtStd(Species Species) : base(
			new WACPClassId(ClassFamily.FAMILY_DATATRANSFER, ClassGenus.GENUS_EXTENDED, Species), 200) { 
		}
		public CDataTransferDExtStd(IConvertible Species, UInt16 Version) : base(new DMOIB(new WACPClassId(ClassFamily.FAMILY_DATATRANSFER,
			ClassGenus.GENUS_EXTENDED, Species), Version)) {
		}

		public static implicit operator CDataTransferDExtStd(DMOIB item) {
			return item != null ? new CDataTransferDExtStd(item) : null;
		}

		public static implicit operator DMOIB(CDataTransferDExtStd item) {
			return item != null ? new DMOIB(item) : null;
		}

		public override string ObjectClassName { get { return "CDataTransferDExtStd"; }}
		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CDataTransferDExtStd))[0].Class;

		/// <summary>
		/// Sequence number of the last message sent
		/// </summary>
		[MemberIndex(0)]
		public UInt32 SeqNumber { get { return (UInt32)this[0]; } set { this[0] = value; }}

		/// <summary>
		/// An identifier to differentiate between different proprietary protocols
		/// </summary>
		[MemberIndex(1)]
		public UInt32 Identifier { get { return (UInt32)this[1]; } set { this[1] = value; }}

		/// <summary>
		/// Variable length array containing data being exchanged
		/// </summary>
		[MemberIndex(2)]
		public Byte[] Data {
			// A direct cast, so a slot holding something other than a byte array throws on read,
			// while a null slot reads as null.
			get { return (Byte[])this[2]; }
			set { this[2] = value; }
		}
	}
}
