namespace DDS_ALL.FmDATATRANSFER {
	using System;
	using WelchAllyn.IO.WACP;
	using DDS_ALL.FmMOIBSTRING;

	/// <summary>
	/// Descriptor sent before the data packets to agree on sequence start, total size, packet size,
	/// role and window.
	/// </summary>
	public class CDataTransferCDesc : MOIB {
		public enum Species : byte {
			SpDESCRIPTION = 1,
		}
		public CDataTransferCDesc() : this(Species.SpDESCRIPTION) {
		}
		private CDataTransferCDesc(DMOIB wrap) : base(wrap) {
		}
		/// <summary>
		/// Default version 201 goes out with this descriptor unless the versioned constructor is
		/// used.
		/// </summary>
		public CDataTransferCDesc(Species Species) : base(
			new WACPClassId(ClassFamily.FAMILY_DATATRANSFER, ClassGenus.GENUS_DRIVERINFO, Species), 201) { 
		}
		public CDataTransferCDesc(IConvertible Species, UInt16 Version) : base(new DMOIB(new WACPClassId(ClassFamily.FAMILY_DATATRANSFER,
			ClassGenus.GENUS_DRIVERINFO, Species), Version)) {
		}

		public static implicit operator CDataTransferCDesc(DMOIB item) {
			return item != null ? new CDataTransferCDesc(item) : null;
		}

		public static implicit operator DMOIB(CDataTransferCDesc item) {
			return item != null ? new DMOIB(item) : null;
		}

		public override string ObjectClassName { get { return "CDataTransferCDesc"; }}
		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CDataTransferCDesc))[0].Class;

		/// <summary>
		/// Sequence number of the first message to be transmitted
		/// </summary>
		[MemberIndex(0)]
		public UInt32 InitSeqNumber { get { return (UInt32)this[0]; } set { this[0] = value; }}

		/// <summary>
		/// Size in bytes of all data to be transferred
		/// </summary>
		[MemberIndex(1)]
		public UInt32 TotalDataSize { get { return (UInt32)this[1]; } set { this[1] = value; }}

		/// <summary>
		/// Number of data bytes desired
		/// </summary>
		[MemberIndex(2)]
		public UInt16 DataPacketSize { get { return (UInt16)this[2]; } set { this[2] = value; }}

		/// <summary>
		/// Role is sent as one byte; a byte value outside these names still casts to RoleEnum
		/// without error.
		/// </summary>
		public enum RoleEnum {
			NONE = 0,
			DATA_RECIPIENT = 1,
			DATA_SOURCE = 2,
		}
		/// <summary>
		/// The role of the sender of this message
		/// </summary>  
		[MemberIndex(3)]
		public RoleEnum Role { get { return (RoleEnum)(Byte)this[3]; } set { this[3] = (Byte)value; }}

		/// <summary>
		/// An identifier to differentiate between different proprietary protocols
		/// </summary>
		[MemberIndex(4)]
		public UInt32 Identifier { get { return (UInt32)this[4]; } set { this[4] = value; }}

		/// <summary>
		/// Variable length field containing protocol descriptor in the form of a VMOIB.
		/// </summary>
		[MemberIndex(5)]
		public DMOIB[] Descriptor {
			// Setting converts the given items with ToDMOIBArray; reading returns null when member
			// 5 is not a DMOIB array.
			get { return this[5] as DMOIB[]; } set { this[5] = MOIB.ToDMOIBArray(value); }
		}

		/// <summary>
		/// Size in bytes of the receive streaming buffer
		/// </summary>
		[MemberIndex(6)]
		public UInt16 WindowSize { get { return (UInt16)this[6]; } set { this[6] = value; }}
	}
}
