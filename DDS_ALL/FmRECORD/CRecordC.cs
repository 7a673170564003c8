namespace DDS_ALL.FmRECORD
{
	
	using System;
	using WelchAllyn.IO.WACP;
	using Species=CRecordCStd.Species;

	/// <summary>
	/// Record storage and send settings in family 97, genus 8, species 0, with a default version of
	/// 100.
	/// </summary>
	public class CRecordCStd : WelchAllyn.IO.WACP.MOIB
	{
		/// <summary>
		/// Default class identifier.  This class ID should be used to register an 
		/// object factory to create these type of objects. This is also the ClassID
		/// serialized into an object so the runtime will know the class type.
		/// </summary>
		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CRecordCStd))[0].Class;
		
		/// <summary>
		/// Overrideable name of the object.  For debugging, diagnostics.
		/// </summary>
		public override string ObjectClassName
		{
			get {return "CRecordCStd";}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRecordCStd() : this(Species.SpSTANDARD) {}

		/// <summary>
		/// Constructor for wrapping a DMOIB
		/// </summary>
		/// <param name="wrap"></param>
		private CRecordCStd (WelchAllyn.IO.WACP.DMOIB wrap) : base (wrap) {}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRecordCStd (Species Species) : base (
			new WelchAllyn.IO.WACP.WACPClassId(
			(WelchAllyn.IO.WACP.ClassFamily)97,
			(WelchAllyn.IO.WACP.ClassGenus)8,
			Species), 100)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRecordCStd ( System.IConvertible Species, ushort Version ) : base(new WelchAllyn.IO.WACP.DMOIB(
			new WelchAllyn.IO.WACP.WACPClassId(	(WelchAllyn.IO.WACP.ClassFamily)97,
			(WelchAllyn.IO.WACP.ClassGenus)8,
			Species), Version)
			)
		{
		}

		/// <summary>
		/// Implicit conversion opertor from DMOIB to CRecordCStd.
		/// </summary>
		public static implicit operator CRecordCStd( DMOIB item )
		{
			return (item==null ? null : new CRecordCStd(item));
		}

		/// <summary>
		/// Implicit conversion opertor from CRecordCStd to DMOIB.
		/// </summary>
		public static implicit operator DMOIB( CRecordCStd item )
		{
			return (item==null ? null : new DMOIB(item));
		}

		public enum Species : byte
		{
			SpSTANDARD = 0,
		};

///<summary>
///Allows changing of record save methods 0-automatic  1-manual.
///</summary>
    public enum SaveMethodEnum{SAVE_AUTOMATIC=0,SAVE_MANUAL=1};
	
		/// <summary>
		/// Each enum member is stored as a ushort. The getter unboxes it as ushort, so writing any
		/// other boxed type into the slot makes reads throw.
		/// </summary>
		[WelchAllyn.IO.WACP.MemberIndexAttribute(0)]
	public SaveMethodEnum SaveMethod {
		get {
			return (SaveMethodEnum) ((int)(ushort)base[0]);
		} set {
			base[0] = (object)(ushort)value;
		}
	}
			
///<summary>
///The interval, in minutes, used to save a series of records. Tied to SaveMethod 0-automatic.
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(1)]
	public ushort SaveInterval {
		get {
			// Per its description, this interval only takes effect when SaveMethod is
			// SAVE_AUTOMATIC.
			return (ushort)base[1];
		} set {
			base[1] = (object)value;
		}
	}
			
///<summary>
///What happens to records when storage space runs out.
///</summary>
    public enum OverwriteActionEnum{AUTO_OVERWRITE=0,ASK_OVERWRITE=1,DO_NOT_OVERWRITE=2};
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(2)]
	public OverwriteActionEnum OverwriteAction {
		get {
			return (OverwriteActionEnum) ((int)(ushort)base[2]);
		} set {
			base[2] = (object)(ushort)value;
		}
	}
			
///<summary>
///Set to false to prevent sends.
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(3)]
	public bool SendEnabled {
		get {
			// Any nonzero byte reads as enabled, and the setter only writes 0 or 1.
			return 0==(byte)base[3] ? false:true;
		} set {
			base[3] = (object)(byte)(value ? 1:0);
		}
	}
			
///<summary>
///Send automatically or manually.
///</summary>
    public enum SendMethodEnum{SEND_AUTOMATIC=0,SEND_MANUAL=1};
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(4)]
	public SendMethodEnum SendMethod {
		get {
			return (SendMethodEnum) ((int)(ushort)base[4]);
		} set {
			base[4] = (object)(ushort)value;
		}
	}
			
///<summary>
///Serial, USB, Ethernet, or all.
///</summary>
    public enum SendMediaEnum{RS232=0,USB=1,ETHERNET=2,ALL=3};
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(5)]
	public SendMediaEnum SendMedia {
		get {
			return (SendMediaEnum) ((int)(ushort)base[5]);
		} set {
			base[5] = (object)(ushort)value;
		}
	}
			
///<summary>
///If true the record is removed once all present destinations have their copy.
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(6)]
	public bool AutoRecordRemove {
		get {
			// Stored as a byte flag like the other booleans, so a nonzero value reads as true.
			return 0==(byte)base[6] ? false:true;
		} set {
			base[6] = (object)(byte)(value ? 1:0);
		}
	}
			
	}
}
