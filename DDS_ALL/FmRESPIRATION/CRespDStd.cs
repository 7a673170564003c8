namespace DDS_ALL.FmRESPIRATION
{
	
	using System;
	using WelchAllyn.IO.WACP;
	using Species=CRespDStd.Species;

	/// <summary>
	/// Respiration reading in family 18, genus 0, species 0, with a default version of 100. STime
	/// sits at index 0 even though it is declared last, because indices come from the attributes
	/// and not from declaration order.
	/// </summary>
	public class CRespDStd : WelchAllyn.IO.WACP.MOIB
	{
		/// <summary>
		/// Default class identifier.  This class ID should be used to register an 
		/// object factory to create these type of objects. This is also the ClassID
		/// serialized into an object so the runtime will know the class type.
		/// </summary>
		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CRespDStd))[0].Class;
		
		/// <summary>
		/// Overrideable name of the object.  For debugging, diagnostics.
		/// </summary>
		public override string ObjectClassName
		{
			get {return "CRespDStd";}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRespDStd() : this(Species.SpSTANDARD) {}

		/// <summary>
		/// Constructor for wrapping a DMOIB
		/// </summary>
		/// <param name="wrap"></param>
		private CRespDStd (WelchAllyn.IO.WACP.DMOIB wrap) : base (wrap) {}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRespDStd (Species Species) : base (
			new WelchAllyn.IO.WACP.WACPClassId(
			(WelchAllyn.IO.WACP.ClassFamily)18,
			(WelchAllyn.IO.WACP.ClassGenus)0,
			Species), 100)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRespDStd ( System.IConvertible Species, ushort Version ) : base(new WelchAllyn.IO.WACP.DMOIB(
			new WelchAllyn.IO.WACP.WACPClassId(	(WelchAllyn.IO.WACP.ClassFamily)18,
			(WelchAllyn.IO.WACP.ClassGenus)0,
			Species), Version)
			)
		{
		}

		/// <summary>
		/// Implicit conversion opertor from DMOIB to CRespDStd.
		/// </summary>
		public static implicit operator CRespDStd( DMOIB item )
		{
			return (item==null ? null : new CRespDStd(item));
		}

		/// <summary>
		/// Implicit conversion opertor from CRespDStd to DMOIB.
		/// </summary>
		public static implicit operator DMOIB( CRespDStd item )
		{
			return (item==null ? null : new DMOIB(item));
		}

		public enum Species : byte
		{
			SpSTANDARD = 0,
		};

		/// <summary>
		/// The status of the respiration measurement.
		/// </summary>
		public enum StatusEnum
		{
			/// <summary>Status Information Not Available</summary>
	DATA_NOT_AVAIL = 0,
			/// <summary>Respiration Value Complete and Valid</summary>
	DATA_COMPLETE = 1,
			/// <summary>Respiration Value failed to calculate</summary>
	DATA_FAILURE = 2,
			/// <summary>Respiration not complete, different operation exception</summary>
	DATA_EXCEPTION = 3,
			/// <summary>Respiration is being processed, but not done</summary>
	DATA_PROCESSING = 4,
		};

///<summary>
///Status.
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(1)]
	public StatusEnum Status {
		get {
			// Status, ExtStatus and Source are stored as ushort, while Mode and Method are stored
			// as byte. Each getter must unbox with the same width its setter wrote, or the read
			// throws.
			return (StatusEnum) ((int) (ushort)base[1]);
		} set {
			base[1] = (object) (ushort)value;
		}
	}
			/// <summary>
		/// The detailed status bits for the respiration value.
		/// </summary>
		public enum ExtStatusEnum
		{
	/// <summary>
	/// NONE is the only named value, so any other bits read back as unnamed enum values.
	/// </summary>
	NONE = 0,
		};

///<summary>
///Extended Status.
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(2)]
	public ExtStatusEnum ExtStatus {
		get {
			return (ExtStatusEnum) ((int) (ushort)base[2]);
		} set {
			base[2] = (object) (ushort)value;
		}
	}
			/// <summary>
		/// Source for Respiration
		/// </summary>
		public enum SourceEnum
		{
			/// <summary>The Source is not known</summary>
	NONE = 0,
			/// <summary>The Source is not yet determined</summary>
	UNKNOWN = 1,
		};

///<summary>
///Source
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(3)]
	public SourceEnum Source {
		get {
			return (SourceEnum) ((int) (ushort)base[3]);
		} set {
			base[3] = (object) (ushort)value;
		}
	}
			/// <summary>
		/// Mode
		/// </summary>
		public enum ModeEnum
		{
			/// <summary>The Mode is unknown</summary>
	NONE = 0,
			/// <summary>The Mode is not yet determined</summary>
	UNKNOWN = 1,
		};

///<summary>
///Mode
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(4)]
	public ModeEnum Mode {
		get {
			// Byte width here, unlike Status, Source and ExtStatus. Enum values above 255 are
			// truncated on write.
			return (ModeEnum) ((int) (byte)base[4]);
		} set {
			base[4] = (object) (byte)value;
		}
	}
			/// <summary>
		/// Method
		/// </summary>
		public enum MethodEnum
		{
			/// <summary>The Method is unknown</summary>
	NONE = 0,
			/// <summary>The Method is unknown</summary>
	UNKNOWN = 1,
			/// <summary>Manual entry from console</summary>
	MANUAL = 2,
			/// <summary>From a device</summary>
	DEVICE = 3,
			/// <summary>From a remote entity</summary>
	REMOTE = 4,
		};

///<summary>
///Method
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(5)]
	public MethodEnum Method {
		get {
			return (MethodEnum) ((int) (byte)base[5]);
		} set {
			base[5] = (object) (byte)value;
		}
	}
			
///<summary>
///Respiration.
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(6)]
	public byte Respiration {
		get {
			// A byte holds only 0 to 255, and a larger reading cannot be stored.
			return (byte)base[6];
		} set {
			base[6] = (object)value;
		}
	}
			
///<summary>
///STime.
///STime of spot check measurement.
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(0)]
	public DateTime STime {
		get {
			// Index 0 is the first member on the wire despite being declared last. The unbox
			// throws if the slot holds no DateTime.
			return (DateTime)base[0];
		} set {
			base[0] = (object)value;
		}
	}
			
	}
}
