namespace DDS_ALL.FmQUERY
{
	
	using System;
	using WelchAllyn.IO.WACP;
	using Species=CQueryDExtRsp.Species;

	/// <summary>
	/// Response to a query, sharing family 120 and genus 18 with the select but using species 2 and
	/// default version 201.
	/// </summary>
	public class CQueryDExtRsp : WelchAllyn.IO.WACP.MOIB
	{
		/// <summary>
		/// Default class identifier.  This class ID should be used to register an 
		/// object factory to create these type of objects. This is also the ClassID
		/// serialized into an object so the runtime will know the class type.
		/// </summary>
		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CQueryDExtRsp))[0].Class;
		
		/// <summary>
		/// Overrideable name of the object.  For debugging, diagnostics.
		/// </summary>
		public override string ObjectClassName
		{
			get {return "CQueryDExtRsp";}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CQueryDExtRsp() : this(Species.SpRESPONSE) {}

		/// <summary>
		/// Constructor for wrapping a DMOIB
		/// </summary>
		/// <param name="wrap"></param>
		private CQueryDExtRsp (WelchAllyn.IO.WACP.DMOIB wrap) : base (wrap) {}

		/// <summary>
		/// Constructor
		/// </summary>
		public CQueryDExtRsp (Species Species) : base (
			new WelchAllyn.IO.WACP.WACPClassId(
			(WelchAllyn.IO.WACP.ClassFamily)120,
			(WelchAllyn.IO.WACP.ClassGenus)18,
			Species), 201)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CQueryDExtRsp ( System.IConvertible Species, ushort Version ) : base(new WelchAllyn.IO.WACP.DMOIB(
			new WelchAllyn.IO.WACP.WACPClassId(	(WelchAllyn.IO.WACP.ClassFamily)120,
			(WelchAllyn.IO.WACP.ClassGenus)18,
			Species), Version)
			)
		{
		}

		/// <summary>
		/// Implicit conversion opertor from DMOIB to CQueryDExtRsp.
		/// </summary>
		public static implicit operator CQueryDExtRsp( DMOIB item )
		{
			return (item==null ? null : new CQueryDExtRsp(item));
		}

		/// <summary>
		/// Implicit conversion opertor from CQueryDExtRsp to DMOIB.
		/// </summary>
		public static implicit operator DMOIB( CQueryDExtRsp item )
		{
			return (item==null ? null : new DMOIB(item));
		}

		public enum Species : byte
		{
			SpRESPONSE = 2,
		};

///<summary>
///Remaining results.
///If true, ask for more (if needed).  If false, you already have them.
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(0)]
	public bool RemainingResults {
		get {
			// Any nonzero byte reads as true, while the setter only ever writes 0 or 1.
			return 0==(byte)base[0] ? false:true;
		} set {
			base[0] = (object)(byte)(value ? 1:0);
		}
	}
			
///<summary>
///Return.
///The matching classes.  May be zero.
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(1)]
	public DMOIB[] Return {
		get {
			// The "as" cast yields null when member 1 is not a DMOIB array, so callers should
			// treat null and an empty result alike.
			return base[1] as DMOIB[];
		} set {
			base[1] = (object)MOIB.ToDMOIBArray(value);
		}
	}
			
///<summary>
///Scan GUID.
///This must be returned to send an ALARM record attached to a viewer scan.
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(2)]
	public byte[] GUID {
		get {
			// The cast throws if member 2 holds a non-byte-array value.
			return (byte[])base[2];
		} set {
			base[2] = (object)value;
		}
	}
			
	}
}
