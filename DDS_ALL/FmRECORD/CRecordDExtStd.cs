namespace DDS_ALL.FmRECORD
{
	
	using System;
	using WelchAllyn.IO.WACP;
	using Species=CRecordDExtStd.Species;

	/// <summary>
	/// Extended record holder in family 97, genus 18, species 0, with a default version of 200.
	/// </summary>
	public class CRecordDExtStd : WelchAllyn.IO.WACP.MOIB
	{
		/// <summary>
		/// Default class identifier.  This class ID should be used to register an 
		/// object factory to create these type of objects. This is also the ClassID
		/// serialized into an object so the runtime will know the class type.
		/// </summary>
		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CRecordDExtStd))[0].Class;
		
		/// <summary>
		/// Overrideable name of the object.  For debugging, diagnostics.
		/// </summary>
		public override string ObjectClassName
		{
			get {return "CRecordDExtStd";}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRecordDExtStd() : this(Species.SpSTANDARD) {}

		/// <summary>
		/// Constructor for wrapping a DMOIB
		/// </summary>
		/// <param name="wrap"></param>
		private CRecordDExtStd (WelchAllyn.IO.WACP.DMOIB wrap) : base (wrap) {}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRecordDExtStd (Species Species) : base (
			new WelchAllyn.IO.WACP.WACPClassId(
			(WelchAllyn.IO.WACP.ClassFamily)97,
			(WelchAllyn.IO.WACP.ClassGenus)18,
			Species), 200)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRecordDExtStd ( System.IConvertible Species, ushort Version ) : base(new WelchAllyn.IO.WACP.DMOIB(
			new WelchAllyn.IO.WACP.WACPClassId(	(WelchAllyn.IO.WACP.ClassFamily)97,
			(WelchAllyn.IO.WACP.ClassGenus)18,
			Species), Version)
			)
		{
		}

		/// <summary>
		/// Implicit conversion opertor from DMOIB to CRecordDExtStd.
		/// </summary>
		public static implicit operator CRecordDExtStd( DMOIB item )
		{
			return (item==null ? null : new CRecordDExtStd(item));
		}

		/// <summary>
		/// Implicit conversion opertor from CRecordDExtStd to DMOIB.
		/// </summary>
		public static implicit operator DMOIB( CRecordDExtStd item )
		{
			return (item==null ? null : new DMOIB(item));
		}

		public enum Species : byte
		{
			SpSTANDARD = 0,
		};

///<summary>
///Record container.
///Array of DMOIB storage classes with member data in each.
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(0)]
	public DMOIB[] RecordContainer {
		get {
			// The "as" cast returns null instead of throwing when member 0 is absent or of another
			// type.
			return base[0] as DMOIB[];
		} set {
			// Typed records are stored as plain containers, so readers get DMOIB items back and
			// must convert them implicitly to reach typed members.
			base[0] = (object)MOIB.ToDMOIBArray(value);
		}
	}
			
	}
}
