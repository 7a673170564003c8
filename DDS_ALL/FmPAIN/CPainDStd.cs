/*
 * Typed view over a Pain-family DATE object holding one reading at member indexes 0 to 6: a
 * timestamp, status codes, how the reading was obtained, and the pain index. Each property reads
 * or writes its slot through the base indexer with a fixed cast. The implicit operators let a
 * DMOIB obtained elsewhere be used as this class, or be handed back as a DMOIB.
 */
using System;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmPAIN
{
	public class CPainDStd : MOIB
	{
		public CPainDStd() : this(Species.SpSTANDARD) { }
		private CPainDStd(DMOIB wrap) : base(wrap) { }

		/// <summary>
		/// Passes the fixed second argument 100 with the class id. The two-argument constructor
		/// below takes the version from the caller instead and wraps a new DMOIB.
		/// </summary>
		public CPainDStd(Species Species) : base(new WACPClassId(ClassFamily.Pain, ClassGenus.DATE, Species), 100) { }

		public CPainDStd(System.IConvertible Species, UInt16 Version) : base(new DMOIB(new WACPClassId(ClassFamily.Pain, ClassGenus.DATE, Species), Version)) { }

		/// <summary>
		/// A null DMOIB converts to null, not to a wrapper around null.
		/// </summary>
		public static implicit operator CPainDStd (DMOIB item) { return item != null ? new CPainDStd(item) : null; }
		public static implicit operator DMOIB (CPainDStd item) { return item != null ? new DMOIB(item) : null; }

		public override String ObjectClassName { get { return "CPainDStd"; } }

		public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CPainDStd))[0].Class;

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
			// Status, ExtStatus and Source are stored as UInt16, while Mode and Method are stored
			// as Byte. Each getter reads the same width that its setter writes.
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

		#region INDEXER (PainValue)
		[MemberIndex(6)]
		public UInt16 PainIndex
		{
			get { return (UInt16)this[6]; }
			set { this[6] = value; }
		}
		#endregion

	}
}
