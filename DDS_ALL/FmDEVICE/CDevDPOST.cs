/*
 * Carries a power-on self test report made of a device GUID, a source label, a status code and an
 * optional list of error objects. Each of these sits in a numbered slot of the base object and is
 * reached through a typed property. The implicit operators convert between this type and DMOIB,
 * mapping null to null.
 */
namespace DDS_ALL.FmDEVICE {
	using System;
	using System.Collections.Generic;
	using WelchAllyn.IO.WACP;
	using DDS_ALL.FmMOIBSTRING;

	public class CDevDPOST : MOIB {
		public enum Species : byte {
			SpPOST = 3,
		}
		/// <summary>
		/// Defaults to species 3, the only one listed, and passes 200 to the base.
		/// </summary>
		public CDevDPOST() : this(Species.SpPOST) {
		}
		private CDevDPOST(DMOIB wrap) : base(wrap) {
		}
		public CDevDPOST(Species Species) : base(
			new WACPClassId(ClassFamily.FAMILY_DEVICE, ClassGenus.GENUS_STANDARD, Species), 200) { 
		}
		public CDevDPOST(IConvertible Species, UInt16 Version) : base(new DMOIB(new WACPClassId(ClassFamily.FAMILY_DEVICE,
			ClassGenus.GENUS_STANDARD, Species), Version)) {
		}

		public static implicit operator CDevDPOST(DMOIB item) {
			return item != null ? new CDevDPOST(item) : null;
		}

		public static implicit operator DMOIB(CDevDPOST item) {
			return item != null ? new DMOIB(item) : null;
		}

		public override string ObjectClassName { get { return "CDevDPOST"; }}
		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CDevDPOST))[0].Class;

		/// <summary>
		/// Device Instance GUID, Globally unique serial number
		/// </summary>
		[MemberIndex(0)]
		public Byte[] DeviceGUID { get { return (Byte[])this[0]; } set { this[0] = value; }}

		/// <summary>
		/// Parsable Human Friendly Sensor or Host Identifier
		/// </summary>
		[MemberIndex(1)]
		public String SourceID { get { return (String)this[1]; } set { this[1] = value; }}

		/// <summary>
		/// Power-On Self Test Status
		/// </summary>
		public enum POSTStatusEnum {
			NONE = 0,
			IN_PROGRESS = 1,
			COMPLETE = 2,
			FAILURE = 3,
		} 
		/// <summary>
		/// The status is stored as UInt32, so reading needs a boxed UInt32 in slot 2. A stored 5
		/// still casts to a POSTStatusEnum, just one with no named value.
		/// </summary>
		[MemberIndex(2)]
		public POSTStatusEnum POSTStatus { get { return (POSTStatusEnum)(UInt32)this[2]; } set { this[2] = (UInt32)value; }}

		/// <summary>
		/// Optional List of POST Diagnostic Errors
		/// </summary>
		[MemberIndex(3)]
		public DMOIB[] ErrorList {
			// The as-cast gives null instead of throwing when slot 3 holds no DMOIB array.
			get { return this[3] as DMOIB[]; } set { this[3] = MOIB.ToDMOIBArray(value); }
		}
	}
}
