using System;
using WelchAllyn.IO.WACP;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DDS_ALL.FmUI
{
	/// <summary>
	/// This class represents the ICSTD MOIB reference, as defined in
	/// CIC-ICONFIG-000103.mdf.
	/// </summary>
	public class CUICStd : MOIB
	{
		#region public enum Species : byte
        public enum Species : byte
        {
            /// <summary>
            /// Species 0 is the standard configuration, sent at version 103. The key lock and
            /// display unit classes in this genus use version 100.
            /// </summary>
            SpSTANDARD = 0,
        }
		#endregion

		/// <summary>
		/// Constructs a new CUICStd object using the SpSTANDARD Species.
		/// </summary>
		public CUICStd()
			: this(Species.SpSTANDARD)
		{
		}

		/// <summary>
		/// Private constuctor used to catch and wrap a MOIB derived object in 
		/// the CUICStd wrapper.
		/// </summary>
		/// <param name="wrap">MOIB derived object to wrap.</param>
		private CUICStd(DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// Constructs a new CUICStd object using the specified Species 
		/// and latest Version.
		/// </summary>
		/// <param name="Species">The Species of this UICStd.</param>
		public CUICStd(Species Species)
			: base(new WACPClassId(ClassFamily.CF_CF_CONFIG, ClassGenus.CF_CF_CONFIG_UI, Species), (ushort)103)
		{
		}

		/// <summary>
		/// Constructs a new CUICStd object using the specified 
		/// Species and Version.
		/// </summary>
		/// <param name="Species">The Species of this UICStd.</param>
		/// <param name="Version">The Version of the UICStd.
		/// </param>
		public CUICStd(IConvertible Species, ushort Version)
			: base (new DMOIB(new WACPClassId(ClassFamily.CF_CF_CONFIG, ClassGenus.CF_CF_CONFIG_UI, Species), Version))
		{
		}

		
		public static implicit operator CUICStd(DMOIB item)
		{
			return item != null ? new CUICStd(item) : null;
		}

		public static implicit operator DMOIB(CUICStd item)
		{
			return item != null ? new DMOIB(item) : null;
		}

		/// <summary>
		/// Returns the ClassName of the CUICStd.
		/// </summary>
        public override string ObjectClassName
        {
            get { return "CUICStd"; }
        }

		#region public bool EnableUIEvents
		/// <summary>
		/// Enable UI unsolicited events. FALSE (0 ) is off (default), TRUE (non-
		/// zero) is on.
		/// </summary>
		[MemberIndex(0)]
		public bool EnableUIEvents
		{
			// Any non-zero byte reads as true, so values written by a device other than 1 still
			// count as enabled.
			get { return !((byte)this[0] == 0); }
			// Always written as 1 or 0, never another non-zero value.
			set { this[0] = (byte)(value ? 1 : 0); }
		}
		#endregion

		#region public bool LoginRequired
		/// <summary>
		/// Enable the login dialog box at the UI when connection is established. 
		/// FALSE (0) is disabled and the monitor behaves as it has always 
		/// behaved, TRUE (non-zero) is enabled thus monitor will not accept any 
		/// configuration changes unless logged in. This is a counter part to 
		/// the installed users defined in the user database so therefore this 
		/// attribute is dependent on the UserList MIB.
		/// </summary>
		[MemberIndex(1)]
		public bool LoginRequired
		{
			// When enabled, the device expects users to be defined in the user list. Turning this
			// on with no users defined may block configuration changes.
			get { return !((byte)this[1] == 0); }
			set { this[1] = (byte)(value ? 1 : 0); }
		}
		#endregion

		#region public bool AuditInfoEnabled
		/// <summary>
		/// Enable / Disable the Audit Information veiw in the Next Task Area menu.
		/// FALSE (0) is disabled and the monitor behaves as it has always behaved,
		/// TRUE (non-zero) is enabled and the menu item is visable and can be 
		/// accessed.
		/// </summary>
		[MemberIndex(2)]
		public bool AuditInfoEnabled
		{
			get { return !((byte)this[2] == 0); }
			set { this[2] = (byte)(value ? 1 : 0); }
		}
		#endregion

		#region public bool EnableLockout
		/// <summary>
		/// Enable lockout time for when there are too many login failure attempts 
		/// within a set time frame. FALSE (0) is disabled and the monitor behaves 
		/// as it has always behaved, TRUE (non-zero) is enabled thus monitor will 
		/// not allow login after too many consecutive failures have occured for the 
		/// length of time defined by the attribute LockoutInterval.
		/// </summary>
		[MemberIndex(3)]
		public bool EnableLockout
		{
			// Has effect together with LockoutInterval at member index 4.
			get { return !((byte)this[3] == 0); }
			set { this[3] = (byte)(value ? 1 : 0); }
		}
		#endregion

		#region public ushort LockoutInterval
		/// <summary>
		/// Lockout duration for EnableLockout. The units are not stated here. Zero is accepted
		/// without a check.
		/// </summary>
		[MemberIndex(4)]
		public ushort LockoutInterval
		{
			get { return (ushort)this[4]; }
			set { this[4] = (ushort)value; }
		}
		#endregion

        /// <summary>
        /// The DefaultClassId of this MOIB, inherited from the MIB which
        /// defines it.
        /// </summary>
        public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CUICStd))[0].Class;
	}
}
