namespace DDS_ALL.FmRECORD
{
	
	using System;
	using WelchAllyn.IO.WACP;
	using Species=CRecordDService.Species;

	/// <summary>
	/// Service counters use family 97, genus 0 and species 128, with a default version of 202.
	/// </summary>
	public class CRecordDService : WelchAllyn.IO.WACP.MOIB
	{
		/// <summary>
		/// Default class identifier.  This class ID should be used to register an 
		/// object factory to create these type of objects. This is also the ClassID
		/// serialized into an object so the runtime will know the class type.
		/// </summary>
		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CRecordDService))[0].Class;
		
		/// <summary>
		/// Overrideable name of the object.  For debugging, diagnostics.
		/// </summary>
		public override string ObjectClassName
		{
			get {return "CRecordDService";}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRecordDService() : this(Species.SpSERVICE) {}

		/// <summary>
		/// Constructor for wrapping a DMOIB
		/// </summary>
		/// <param name="wrap"></param>
		private CRecordDService (WelchAllyn.IO.WACP.DMOIB wrap) : base (wrap) {}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRecordDService (Species Species) : base (
			new WelchAllyn.IO.WACP.WACPClassId(
			(WelchAllyn.IO.WACP.ClassFamily)97,
			(WelchAllyn.IO.WACP.ClassGenus)0,
			Species), 202)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CRecordDService ( System.IConvertible Species, ushort Version ) : base(new WelchAllyn.IO.WACP.DMOIB(
			new WelchAllyn.IO.WACP.WACPClassId(	(WelchAllyn.IO.WACP.ClassFamily)97,
			(WelchAllyn.IO.WACP.ClassGenus)0,
			Species), Version)
			)
		{
		}

		/// <summary>
		/// Implicit conversion opertor from DMOIB to CRecordDService.
		/// </summary>
		public static implicit operator CRecordDService( DMOIB item )
		{
			return (item==null ? null : new CRecordDService(item));
		}

		/// <summary>
		/// Implicit conversion opertor from CRecordDService to DMOIB.
		/// </summary>
		public static implicit operator DMOIB( CRecordDService item )
		{
			return (item==null ? null : new DMOIB(item));
		}

		public enum Species : byte
		{
			SpSERVICE = 128,
		};

        /// <summary>
        /// The values 1 to 14 match the record species numbers of the standard record class, so an
        /// ID can be paired with that species.
        /// </summary>
        public enum ServiceIDEnum{NONE=0,NIBP=1,TEMPERATURE=2,SPO2=3,HEIGHT=4,WEIGHT=5,CO2=6,RESTING_ECG=7,STRESS_ECG=8,SPIROMETRY=9,TEMPERATURE_PROBE=10,BATTERY=11,HOURS=12,TEMPERATURE_DOCK=13,PROBE_EXPIRATION=14};

		///<summary>
		///ServiceID.
		///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(0)]
	public ServiceIDEnum ServiceID {
		get {
			// The member is stored as a ushort, and the getter unboxes it as one before widening
			// to the enum. A value outside the named set is still returned unchanged as an unnamed
			// enum value.
			return (ServiceIDEnum) ((int)(ushort)base[0]);
		} set {
			// The value narrows to ushort on write, so only enum values from 0 to 65535 survive a
			// round trip.
			base[0] = (object)(ushort)value;
		}
	}
			///<summary>
		///RecordCount.
		///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(1)]
	public uint[] RecordCount {
		get {
			// The cast throws if member 1 is not a uint array.
			return (uint[])base[1];
		} set {
			base[1] = (object)value;
		}
	}
			///<summary>
		///LastErrorCode.
		///</summary>
	
		[WelchAllyn.IO.WACP.MemberIndexAttribute(2)]
	public uint[] LastErrorCode {
		get {
			return (uint[])base[2];
		} set {
			base[2] = (object)value;
		}
	}
			
	}
}
