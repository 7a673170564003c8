namespace DDS_ALL.FmRECORD
{
	
	using System;
	using WelchAllyn.IO.WACP;
	using Species=CRecordDStd.Species;

	/// <summary>
	/// Standard record class in family 97, genus 0. Species 0 to 14 select the record kind, and the
	/// default version is 105.
	/// </summary>
	public class CRecordDStd : WelchAllyn.IO.WACP.MOIB
	{
		/// <summary>
		/// Default class identifier.  This class ID should be used to register an 
		/// object factory to create these type of objects. This is also the ClassID
		/// serialized into an object so the runtime will know the class type.
		/// </summary>
		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CRecordDStd))[0].Class;
		
		/// <summary>
		/// Overrideable name of the object.  For debugging, diagnostics.
		/// </summary>
		public override string ObjectClassName
		{
			get {return "CRecordDStd";}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRecordDStd() : this(Species.SpSTANDARD) {}

		/// <summary>
		/// Constructor for wrapping a DMOIB
		/// </summary>
		/// <param name="wrap"></param>
		private CRecordDStd (WelchAllyn.IO.WACP.DMOIB wrap) : base (wrap) {}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRecordDStd (Species Species) : base (
			new WelchAllyn.IO.WACP.WACPClassId(
			(WelchAllyn.IO.WACP.ClassFamily)97,
			(WelchAllyn.IO.WACP.ClassGenus)0,
			Species), 105)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRecordDStd ( System.IConvertible Species, ushort Version ) : base(new WelchAllyn.IO.WACP.DMOIB(
			new WelchAllyn.IO.WACP.WACPClassId(	(WelchAllyn.IO.WACP.ClassFamily)97,
			(WelchAllyn.IO.WACP.ClassGenus)0,
			Species), Version)
			)
		{
		}

		/// <summary>
		/// Implicit conversion opertor from DMOIB to CRecordDStd.
		/// </summary>
		public static implicit operator CRecordDStd( DMOIB item )
		{
			return (item==null ? null : new CRecordDStd(item));
		}

		/// <summary>
		/// Implicit conversion opertor from CRecordDStd to DMOIB.
		/// </summary>
		public static implicit operator DMOIB( CRecordDStd item )
		{
			return (item==null ? null : new DMOIB(item));
		}

		public enum Species : byte
		{
			/// <summary>
			/// Species 128 in the same family and genus is taken by the service class, so new
			/// species here must avoid it.
			/// </summary>
			SpSTANDARD = 0,
			SpNIBP = 1,
			SpTEMPERATURE = 2,
			SpSPO2 = 3,
			SpHEIGHT = 4,
			SpWEIGHT = 5,
			SpCO2 = 6,
			SpRESTING_ECG = 7,
			SpSTRESS_ECG = 8,
			SpSPIROMETRY = 9,
			SpTEMPERATURE_PROBE = 10,
			SpBATTERY = 11,
			SpHOURS = 12,
			SpTEMPERATURE_DOCK = 13,
			SpPROBE_EXPIRATION = 14,
		};

///<summary>
///Record count.
///Count of records in from the echo file.  Echo will count and truncate any file with garbage.
///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(0)]
	public uint RecordCount {
		get {
			// The unbox throws unless member 0 holds exactly a uint.
			return (uint)base[0];
		} set {
			base[0] = (object)value;
		}
	}
			
	}
}
