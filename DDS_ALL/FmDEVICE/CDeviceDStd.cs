/*
 * Describes a device through six indexed members: its clock time, a run-time counter, model name,
 * serial number, GUID bytes and model number. The properties map one to one onto slots 0 to 5 of
 * the base object. The MemberIndex number on each property must stay equal to the slot its
 * accessors use.
 */
namespace DDS_ALL.FmDEVICE {
	using System;
	using WelchAllyn.IO.WACP;
	using DDS_ALL.FmMOIBSTRING;

	public class CDeviceDStd : MOIB {
		public enum Species : byte {
			SpSTANDARD = 0,
			SpHOST = 1,
			SpSENSOR = 2,
			SpALL = 255,
		}
		/// <summary>
		/// The parameterless form picks SpSTANDARD (0) and passes 102 to the base, unlike the 200
		/// used by the POST type.
		/// </summary>
		public CDeviceDStd() : this(Species.SpSTANDARD) {
		}
		private CDeviceDStd(DMOIB wrap) : base(wrap) {
		}
		public CDeviceDStd(Species Species) : base(
			new WACPClassId(ClassFamily.FAMILY_DEVICE, ClassGenus.GENUS_STANDARD, Species), 102) { 
		}
		/// <summary>
		/// Takes any IConvertible species, so a value outside Species, such as a raw byte, can
		/// still form the class id.
		/// </summary>
		public CDeviceDStd(IConvertible Species, UInt16 Version) : base(new DMOIB(new WACPClassId(ClassFamily.FAMILY_DEVICE,
			ClassGenus.GENUS_STANDARD, Species), Version)) {
		}

		public static implicit operator CDeviceDStd(DMOIB item) {
			return item != null ? new CDeviceDStd(item) : null;
		}

		public static implicit operator DMOIB(CDeviceDStd item) {
			return item != null ? new DMOIB(item) : null;
		}

		public override string ObjectClassName { get { return "CDeviceDStd"; }}
		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CDeviceDStd))[0].Class;

		/// <summary>
		/// Device date and time
		/// </summary>
		[MemberIndex(0)]
		public DateTime DateTime { get { return (DateTime)this[0]; } set { this[0] = value; }}

		/// <summary>
		/// The value is unboxed straight to UInt32, so a slot holding any other numeric type throws
		/// on read.
		/// </summary>
		[MemberIndex(1)]
		public UInt32 RunTime { get { return (UInt32)this[1]; } set { this[1] = value; }}

		/// <summary>
		/// Parseable, human friendly label (may or may not be unique)
		/// </summary>
		[MemberIndex(2)]
		public String ModelName { get { return (String)this[2]; } set { this[2] = value; }}

		/// <summary>
		/// Parseable, human friendly serial number.
		/// </summary>
		[MemberIndex(3)]
		public String SerialNumber { get { return (String)this[3]; } set { this[3] = value; }}

		[MemberIndex(4)]
		public Byte[] DeviceGUID { get { return (Byte[])this[4]; } set { this[4] = value; }}

		/// <summary>
		/// Hardware Manufacturer Model Number
		/// </summary>
		[MemberIndex(5)]
		public String ModelNumber { get { return (String)this[5]; } set { this[5] = value; }}
	}
}
