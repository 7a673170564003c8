namespace DDS_ALL.FmRENDEZVOUS
{
	
	using System;
	using WelchAllyn.IO.WACP;
	using Species=CRNDZDStd.Species;

	/// <summary>
	/// Rendezvous data in family 29, genus 0, species 0, with a default version of 101.
	/// </summary>
	public class CRNDZDStd : WelchAllyn.IO.WACP.MOIB
	{
		/// <summary>
		/// Default class identifier.  This class ID should be used to register an 
		/// object factory to create these type of objects. This is also the ClassID
		/// serialized into an object so the runtime will know the class type.
		/// </summary>
		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CRNDZDStd))[0].Class;
		
		/// <summary>
		/// Overrideable name of the object.  For debugging, diagnostics.
		/// </summary>
		public override string ObjectClassName
		{
			get {return "CRNDZDStd";}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRNDZDStd() : this(Species.SpSTANDARD) {}

		/// <summary>
		/// Constructor for wrapping a DMOIB
		/// </summary>
		/// <param name="wrap"></param>
		private CRNDZDStd (WelchAllyn.IO.WACP.DMOIB wrap) : base (wrap) {}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRNDZDStd (Species Species) : base (
			new WelchAllyn.IO.WACP.WACPClassId(
			(WelchAllyn.IO.WACP.ClassFamily)29,
			(WelchAllyn.IO.WACP.ClassGenus)0,
			Species), 101)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRNDZDStd ( System.IConvertible Species, ushort Version ) : base(new WelchAllyn.IO.WACP.DMOIB(
			new WelchAllyn.IO.WACP.WACPClassId(	(WelchAllyn.IO.WACP.ClassFamily)29,
			(WelchAllyn.IO.WACP.ClassGenus)0,
			Species), Version)
			)
		{
		}

		/// <summary>
		/// Implicit conversion opertor from DMOIB to CRNDZDStd.
		/// </summary>
		public static implicit operator CRNDZDStd( DMOIB item )
		{
			return (item==null ? null : new CRNDZDStd(item));
		}

		/// <summary>
		/// Implicit conversion opertor from CRNDZDStd to DMOIB.
		/// </summary>
		public static implicit operator DMOIB( CRNDZDStd item )
		{
			return (item==null ? null : new DMOIB(item));
		}

		public enum Species : byte
		{
			SpSTANDARD = 0,
		};

///<summary>
///Device GUID - This Device GUID
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(0)]
	public byte[] DeviceGUID {
		get {
			// The cast throws if member 0 holds a non-byte-array value, and yields null if it
			// holds null.
			return (byte[])base[0];
		} set {
			base[0] = (object)value;
		}
	}
			
///<summary>
///DDS Version - Version of this DDS
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(1)]
	public ushort DDSVersion {
		get {
			// The unbox throws unless member 1 holds exactly a ushort.
			return (ushort)base[1];
		} set {
			base[1] = (object)value;
		}
	}
			
///<summary>
///Data - Binary data
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(2)]
	public byte[] Data {
		get {
			return (byte[])base[2];
		} set {
			base[2] = (object)value;
		}
	}
			
	}
}
