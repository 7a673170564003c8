namespace DDS_ALL.FmQUERY
{
	
	using System;
	using WelchAllyn.IO.WACP;
	using Species=CQueryDExtSelect.Species;

	/// <summary>
	/// Message object for a query select, keyed by family 120, genus 18 and species 3, with a
	/// default version of 200. Members are read and written by index through the base indexer, so
	/// each index must match the wire layout.
	/// </summary>
	public class CQueryDExtSelect : WelchAllyn.IO.WACP.MOIB
	{
		/// <summary>
		/// Default class identifier.  This class ID should be used to register an 
		/// object factory to create these type of objects. This is also the ClassID
		/// serialized into an object so the runtime will know the class type.
		/// </summary>
		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CQueryDExtSelect))[0].Class;
		
		/// <summary>
		/// Overrideable name of the object.  For debugging, diagnostics.
		/// </summary>
		public override string ObjectClassName
		{
			get {return "CQueryDExtSelect";}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CQueryDExtSelect() : this(Species.SpSELECT) {}

		/// <summary>
		/// Constructor for wrapping a DMOIB
		/// </summary>
		/// <param name="wrap"></param>
		private CQueryDExtSelect (WelchAllyn.IO.WACP.DMOIB wrap) : base (wrap) {}

		/// <summary>
		/// Constructor
		/// </summary>
		public CQueryDExtSelect (Species Species) : base (
			new WelchAllyn.IO.WACP.WACPClassId(
			(WelchAllyn.IO.WACP.ClassFamily)120,
			(WelchAllyn.IO.WACP.ClassGenus)18,
			Species), 200)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CQueryDExtSelect ( System.IConvertible Species, ushort Version ) : base(new WelchAllyn.IO.WACP.DMOIB(
			new WelchAllyn.IO.WACP.WACPClassId(	(WelchAllyn.IO.WACP.ClassFamily)120,
			(WelchAllyn.IO.WACP.ClassGenus)18,
			Species), Version)
			)
		{
		}

		/// <summary>
		/// Implicit conversion opertor from DMOIB to CQueryDExtSelect.
		/// </summary>
		public static implicit operator CQueryDExtSelect( DMOIB item )
		{
			// A null container maps to a null wrapper, so a conversion never throws on null and
			// callers must check the result.
			return (item==null ? null : new CQueryDExtSelect(item));
		}

		/// <summary>
		/// Implicit conversion opertor from CQueryDExtSelect to DMOIB.
		/// </summary>
		public static implicit operator DMOIB( CQueryDExtSelect item )
		{
			return (item==null ? null : new DMOIB(item));
		}

		public enum Species : byte
		{
			SpSELECT = 3,
		};

///<summary>
///Member identifier.
///This value identifies the desired object member. COMMAND READ the desired member data put in member 2. COMMAND WRITE USE ALL members of classes </summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(0)]
	public ushort[] MemberID {
		get {
			// The cast throws if member 0 holds anything other than a ushort array, and yields
			// null when it holds null.
			return (ushort[])base[0];
		} set {
			base[0] = (object)value;
		}
	}
			
///<summary>
///Class identifier.
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(1)]
	public uint ClassID {
		get {
			return (uint)base[1];
		} set {
			base[1] = (object)value;
		}
	}
			
///<summary>
///Where filter.
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(2)]
	public DMOIB[] Where {
		get {
			// The "as" cast yields null rather than throwing when member 2 is not a DMOIB array.
			return base[2] as DMOIB[];
		} set {
			// Typed message objects are converted to plain containers before storage, so the
			// getter always hands back DMOIB items.
			base[2] = (object)MOIB.ToDMOIBArray(value);
		}
	}
			
	}
}
