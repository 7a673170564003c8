using System;
using WelchAllyn.IO.WACP;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DDS_ALL.FmUSER
{
	/// <summary>
	/// This class represents the USERD MOIB reference, as defined in
	/// CUER-USERD-000200.mdf.
	/// </summary>
	public class CUserDStd : MOIB
	{
		#region public enum Species : byte
        public enum Species : byte
        {
            /// <summary>
            /// Standard user information.
            /// </summary>
            SpSTANDARD = 0,
        }
		#endregion

		#region public enum RoleEnum : int
        /// <summary>
        /// Role is sent as a ushort. ADMINISTRATOR is 0, so an unset role reads as administrator.
        /// </summary>
        public enum RoleEnum : int
        {
            ADMINISTRATOR = 0,
            USER = 1,
        }
		#endregion

		/// <summary>
		/// Constructs a new CUserDStd object using the SpSTANDARD Species.
		/// </summary>
		public CUserDStd()
			: this(Species.SpSTANDARD)
		{
		}

		/// <summary>
		/// Private constuctor used to catch and wrap a MOIB derived object in 
		/// the CUserDStd wrapper.
		/// </summary>
		/// <param name="wrap">MOIB derived object to wrap.</param>
		private CUserDStd(DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// Constructs a new CUserDStd object using the specified Species 
		/// and latest Version.
		/// </summary>
		/// <param name="Species">The Species of this UserDStd.</param>
		public CUserDStd(Species Species)
			: base(new WACPClassId(ClassFamily.CF_USER, ClassGenus.CF_USER_BASIC, Species), (ushort)200)
		{
		}

		/// <summary>
		/// Constructs a new CUserDStd object using the specified 
		/// Species and Version.
		/// </summary>
		/// <param name="Species">The Species of this UserDStd.</param>
		/// <param name="Version">The Version of the UserDStd.
		/// </param>
		public CUserDStd(IConvertible Species, ushort Version)
			: base (new DMOIB(new WACPClassId(ClassFamily.CF_USER, ClassGenus.CF_USER_BASIC, Species), Version))
		{
		}

		
		public static implicit operator CUserDStd(DMOIB item)
		{
			return item != null ? new CUserDStd(item) : null;
		}

		public static implicit operator DMOIB(CUserDStd item)
		{
			return item != null ? new DMOIB(item) : null;
		}

		/// <summary>
		/// Returns the ClassName of the CUserDStd.
		/// </summary>
        public override string ObjectClassName
        {
            get { return "CUserDStd"; }
        }

		#region public RoleEnum Role
		/// <summary>
		/// Administrator, User,...
		/// </summary>
		[MemberIndex(0)]
		public RoleEnum Role
		{
			get { return (RoleEnum)(ushort)this[0]; }
			set { this[0] = (ushort)(int)value; }
		}
		#endregion

		#region public ushort PasswordExpirationDays
		[MemberIndex(1)]
		public ushort PasswordExpirationDays
		{
			// Count of days, held as a ushort, so the range is 0 to 65535.
			get { return (ushort)this[1]; }
			set { this[1] = (ushort)value; }
		}
		#endregion

		#region public DateTime PasswordLastChanged
		[MemberIndex(2)]
		public DateTime PasswordLastChanged
		{
			// Unboxed straight to DateTime. The member must hold a DateTime and cannot be null.
			get { return (DateTime)this[2]; }
			set { this[2] = (DateTime)value; }
		}
		#endregion

		#region public bool IsActiveUser
		[MemberIndex(3)]
		public bool IsActiveUser
		{
			// Non-zero reads as active. The setter always writes 1 or 0.
			get { return !((byte)this[3] == 0); }
			set { this[3] = (byte)(value ? 1 : 0); }
		}
		#endregion

		#region public byte[] UserGuid
		[MemberIndex(4)]
		public byte[] UserGuid
		{
			// The array is stored as given. No length check is made here.
			get { return (byte[])this[4]; }
			set { this[4] = (byte[])value; }
		}
		#endregion

		#region public string UserID
		[MemberIndex(5)]
		public string UserID
		{
			get { return (string)this[5]; }
			set { this[5] = (string)value; }
		}
		#endregion

		#region public string UserName
		[MemberIndex(6)]
		public string UserName
		{
			get { return (string)this[6]; }
			set { this[6] = (string)value; }
		}
		#endregion

		#region public string Password
		[MemberIndex(7)]
		public string Password
		{
			// Held as a plain string member. This class applies no transformation to it.
			get { return (string)this[7]; }
			set { this[7] = (string)value; }
		}
		#endregion

        /// <summary>
        /// The DefaultClassId of this MOIB, inherited from the MIB which
        /// defines it.
        /// </summary>
        public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CUserDStd))[0].Class;
	}
}
