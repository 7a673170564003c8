namespace DDS_ALL.FmRECORD
{
	
	using System;
	using WelchAllyn.IO.WACP;
	using Species=CRecordPSelector.Species;

	/// <summary>
	/// Selector in family 97, genus 16, species 0, with a default version of 100.
	/// </summary>
	public class CRecordPSelector : WelchAllyn.IO.WACP.MOIB
	{
		/// <summary>
		/// Default class identifier.  This class ID should be used to register an 
		/// object factory to create these type of objects. This is also the ClassID
		/// serialized into an object so the runtime will know the class type.
		/// </summary>
		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CRecordPSelector))[0].Class;
		
		/// <summary>
		/// Overrideable name of the object.  For debugging, diagnostics.
		/// </summary>
		public override string ObjectClassName
		{
			get {return "CRecordPSelector";}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRecordPSelector() : this(Species.SpRECORD) {}

		/// <summary>
		/// Constructor for wrapping a DMOIB
		/// </summary>
		/// <param name="wrap"></param>
		private CRecordPSelector (WelchAllyn.IO.WACP.DMOIB wrap) : base (wrap) {}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRecordPSelector (Species Species) : base (
			new WelchAllyn.IO.WACP.WACPClassId(
			(WelchAllyn.IO.WACP.ClassFamily)97,
			(WelchAllyn.IO.WACP.ClassGenus)16,
			Species), 100)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRecordPSelector ( System.IConvertible Species, ushort Version ) : base(new WelchAllyn.IO.WACP.DMOIB(
			new WelchAllyn.IO.WACP.WACPClassId(	(WelchAllyn.IO.WACP.ClassFamily)97,
			(WelchAllyn.IO.WACP.ClassGenus)16,
			Species), Version)
			)
		{
		}

		/// <summary>
		/// Implicit conversion opertor from DMOIB to CRecordPSelector.
		/// </summary>
		public static implicit operator CRecordPSelector( DMOIB item )
		{
			return (item==null ? null : new CRecordPSelector(item));
		}

		/// <summary>
		/// Implicit conversion opertor from CRecordPSelector to DMOIB.
		/// </summary>
		public static implicit operator DMOIB( CRecordPSelector item )
		{
			return (item==null ? null : new DMOIB(item));
		}

		public enum Species : byte
		{
			SpRECORD = 0,
		};

///<summary>
///Selects a classID to retrieve.
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(0)]
	public uint SpeciesSelector {
		get {
			// A full class ID fits in a uint here, matching the ClassID member of the query
			// select.
			return (uint)base[0];
		} set {
			base[0] = (object)value;
		}
	}
			
	}
}
