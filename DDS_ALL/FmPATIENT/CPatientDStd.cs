/*
 * Typed view over a Patient-family DATE object holding a patient identifier with its timestamp and
 * status codes at member indexes 0 to 6. Members 0 to 5 have the same order and storage widths as
 * in CPainDStd. Here SourceEnum also has BARCODE = 10.
 */
using System;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmPATIENT
{
	public class CPatientDStd : MOIB
	{
		public CPatientDStd() : this(Species.SpSTANDARD) { }
		private CPatientDStd(DMOIB wrap) : base(wrap) { }

		/// <summary>
		/// Shares family Patient and genus DATE with CPatientDEthnic. Only the species (0 here, 1
		/// there) and the number passed with the class id (101 here, 202 there) tell them apart.
		/// </summary>
		public CPatientDStd(Species Species) : base(new WACPClassId(ClassFamily.Patient, ClassGenus.DATE, Species), 101) { }

		public CPatientDStd(System.IConvertible Species, UInt16 Version) : base(new DMOIB(new WACPClassId(ClassFamily.Patient, ClassGenus.DATE, Species), Version)) { }

		public static implicit operator CPatientDStd (DMOIB item) { return item != null ? new CPatientDStd(item) : null; }
		public static implicit operator DMOIB (CPatientDStd item) { return item != null ? new DMOIB(item) : null; }

		public override String ObjectClassName { get { return "CPatientDStd"; } }

		public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CPatientDStd))[0].Class;

		#region Enumerations
		public enum Species : byte
		{
			SpSTANDARD = 0,
		}

		public enum StatusEnum
		{
			DATA_NOT_AVAIL = 0,
			DATA_COMPLETE = 1,
			DATA_FAILURE = 2,
			DATA_EXCEPTION = 3,
			DATA_PROCESSING = 4,
		}

		public enum ExtStatusEnum
		{
			NONE = 0,
		}

		public enum SourceEnum
		{
			NONE = 0,
			UNKNOWN = 1,
			BARCODE = 10,
		}

		public enum ModeEnum
		{
			NONE = 0,
			UNKNOWN = 1,
		}

		public enum MethodEnum
		{
			NONE = 0,
			UNKNOWN = 1,
			MANUAL = 2,
			DEVICE = 3,
			REMOTE = 4,
		}
		#endregion

		#region INDEXER (TimeStamp)
		[MemberIndex(0)]
		public DateTime STime
		{
			get { return (DateTime)this[0]; }
			set { this[0] = value; }
		}
		#endregion

		#region INDEXER (Status)
		[MemberIndex(1)]
		public StatusEnum Status
		{
			get { return (StatusEnum)(UInt16)this[1]; }
			set { this[1] = (UInt16)value; }
		}
		#endregion

		#region INDEXER (StatusExt)
		[MemberIndex(2)]
		public ExtStatusEnum ExtStatus
		{
			get { return (ExtStatusEnum)(UInt16)this[2]; }
			set { this[2] = (UInt16)value; }
		}
		#endregion

		#region INDEXER (Source)
		[MemberIndex(3)]
		public SourceEnum Source
		{
			get { return (SourceEnum)(UInt16)this[3]; }
			set { this[3] = (UInt16)value; }
		}
		#endregion

		#region INDEXER (Mode)
		[MemberIndex(4)]
		public ModeEnum Mode
		{
			// Mode and Method are stored as Byte, unlike the UInt16 slots 1 to 3. The getter and
			// setter here both use Byte.
			get { return (ModeEnum)(Byte)this[4]; }
			set { this[4] = (Byte)value; }
		}
		#endregion

		#region INDEXER (Method)
		[MemberIndex(5)]
		public MethodEnum Method
		{
			get { return (MethodEnum)(Byte)this[5]; }
			set { this[5] = (Byte)value; }
		}
		#endregion

		#region INDEXER (Identifier)
		[MemberIndex(6)]
		public String Identifier
		{
			// Cast directly to String, so a null slot yields null.
			get { return (String)this[6]; }
			set { this[6] = value; }
		}
		#endregion

	}
}
