using PAL = global::WelchAllyn.IO.WACP;

namespace DDS_ALL.FmORDER
{

	#region COrderDExtStd (Dynamic)

	/// <summary>
	/// An order session object with extended dynamic genus, holding the order id, client, pending
	/// services, status and nested order objects.
	/// </summary>
	public class COrderDExtStd : PAL.MOIB
	{
		#region Species

		public enum Species : byte 
		{
			SpSTANDARD = 0x00,
		}

		#endregion


		#region Constructs / Conversions

		public COrderDExtStd()
			: this(Species.SpSTANDARD)
		{
		}

		private COrderDExtStd(PAL.DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// This is the DynExt genus at version 200.
		/// </summary>
		public COrderDExtStd(Species Species)
			: base(new PAL.WACPClassId(PAL.ClassFamily.ORDER, PAL.ClassGenus.DynExt, Species), 200)
		{
		}

		public COrderDExtStd(System.IConvertible Species, ushort Version)
			: base (new PAL.DMOIB(new PAL.WACPClassId(PAL.ClassFamily.ORDER, PAL.ClassGenus.DynExt, Species), Version))
		{
		}

		/// <summary>
		/// A null DMOIB converts to null.
		/// </summary>
		public static implicit operator COrderDExtStd(PAL.DMOIB item)
		{
			return item != null ? new COrderDExtStd(item) : null;
		}
		
		public static implicit operator PAL.DMOIB(COrderDExtStd item)
		{
			return item != null ? new PAL.DMOIB(item as PAL.MOIB) : null;
		}

		#endregion

		#region Metadata

		public override string ObjectClassName 
		{ 
			get { return "COrderDExtStd"; } 
		}

		#endregion

		#region Properties

		/// <summary>
		/// This needs at least one class id registered for the type.
		/// </summary>
		public static readonly PAL.WACPClassId DefaultClassId = PAL.MOIB.GetClassIds(typeof(COrderDExtStd))[0].Class;

		/// <summary>This attribute gives the ID of the order or data acquisition session. A 0 length string indicates there is no session present.</summary>
		[PAL.MemberIndex(0)]
		public string OrderID
		{
			// An empty string means no session is present.
			get { return (string)base[0]; }
			set { base[0] = value; }
		}

		/// <summary>The user that is running the acquisition session. This attribute will be a 0 length string for a Task Card.</summary>
		[PAL.MemberIndex(1)]
		public string ClientID
		{
			get { return (string)base[1]; }
			set { base[1] = value; }
		}

		/// <summary>The current service being performed along with the list of remaining services to be peformed.</summary>
		[PAL.MemberIndex(2)]
		public ServiceIDEnum[] ServiceID
		{
			// Stored as a ushort array and converted to enums on every read, so each get returns a
			// fresh array and editing it does not write back.
			get { return PAL.MOIB.ToEnumArray<ServiceIDEnum, ushort>((ushort[])base[2]); }
			set { base[2] = PAL.MOIB.FromEnumArray<ServiceIDEnum, ushort>(value); }
		}

		/// <summary>This is the current status of the order.</summary>
		[PAL.MemberIndex(3)]
		public StatusEnum Status
		{
			get { return (StatusEnum)(ushort)base[3]; }
			set { base[3] = (ushort)value; }
		}

		/// <summary>This container attribute contains 0 or more instances of order object.</summary>
		[PAL.MemberIndex(4)]
		public PAL.DMOIB[] Container
		{
			get { return base[4] as PAL.DMOIB[]; }
			// Stored through ToDMOIBArray, while the getter uses `as`, so a stored value of any
			// other type reads back as null.
			set { base[4] = PAL.MOIB.ToDMOIBArray(value); }
		}
		#endregion

		#region Enumerations

		/// <summary>ASRIS services supported by the device. These represent all possible tests that can be acquired during a session.</summary>
		public enum ServiceIDEnum
		{
			/// <summary>
			/// NONE = 0 has no service meaning and is the default value of the enum.
			/// </summary>
			NONE = 0,
			/// <summary>A 12 Lead ECG on an adult.</summary>
			RESTING_ECG_12_LEAD = 1,
			/// <summary>A Spirometry service using FVC.</summary>
			SPIRO_FVC = 2,
			/// <summary>Spirometry that determines BD response after taking a bronchodilator.</summary>
			SPIRO_BD_RESPONSE = 3,
			/// <summary>Spirometry that measures SVC.</summary>
			SPIRO_SVC = 4,
			/// <summary>Spirometry service that measures MVV.</summary>
			SPIRO_MVV = 5,
		}

		/// <summary>Possible statuses defined for acquisition services.</summary>
		public enum StatusEnum
		{
			/// <summary>
			/// The values follow the order's progress from creation through acceptance or decline
			/// to completion and result acceptance.
			/// </summary>
			NONE = 0,
			/// <summary>The order has been created by the Client-Connect software.</summary>
			NEW_ORDER = 1,
			/// <summary>The order has been accepted by the device.</summary>
			ACCEPT_ORDER = 2,
			/// <summary>The order was not accepted by the device.</summary>
			DECLINED_ORDER = 3,
			/// <summary>The order has been fully acquired, stored and uploaded.</summary>
			COMPLETE = 4,
			/// <summary>All test results have been received by Client-Connect.</summary>
			COMPLETE_RESULTS = 5,
			/// <summary>All test results have been received and accepted.</summary>
			ACCEPT_COMPLETE_RESULTS = 6,
		}

		#endregion

		#region Nested Classes

		#endregion
		
	}

	#endregion
}
