using System;
using WelchAllyn.IO.WACP;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DDS_ALL.FmUI
{
	/// <summary>
	/// This class represents the ICKEYLOCK MOIB reference, as defined in
	/// CIC-ICONFIG-000100.mdf.
	/// </summary>
	public class CUICKeyLock : MOIB
	{
		#region public enum Species : byte
        public enum Species : byte
        {
            /// <summary>
            /// Key lock is species 2 and display units is species 1 in the same family and genus.
            /// Swapping them would address the other object.
            /// </summary>
            SpKEYLOCK = 2,
        }
		#endregion

		/// <summary>
		/// Constructs a new CUICKeyLock object using the SpKEYLOCK Species.
		/// </summary>
		public CUICKeyLock()
			: this(Species.SpKEYLOCK)
		{
		}

		/// <summary>
		/// Private constuctor used to catch and wrap a MOIB derived object in 
		/// the CUICKeyLock wrapper.
		/// </summary>
		/// <param name="wrap">MOIB derived object to wrap.</param>
		private CUICKeyLock(DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// Constructs a new CUICKeyLock object using the specified Species 
		/// and latest Version.
		/// </summary>
		/// <param name="Species">The Species of this UICKeyLock.</param>
		public CUICKeyLock(Species Species)
			: base(new WACPClassId(ClassFamily.CF_CF_CONFIG, ClassGenus.CF_CF_CONFIG_UI, Species), (ushort)100)
		{
		}

		/// <summary>
		/// Constructs a new CUICKeyLock object using the specified 
		/// Species and Version.
		/// </summary>
		/// <param name="Species">The Species of this UICKeyLock.</param>
		/// <param name="Version">The Version of the UICKeyLock.
		/// </param>
		public CUICKeyLock(IConvertible Species, ushort Version)
			: base (new DMOIB(new WACPClassId(ClassFamily.CF_CF_CONFIG, ClassGenus.CF_CF_CONFIG_UI, Species), Version))
		{
		}

		
		public static implicit operator CUICKeyLock(DMOIB item)
		{
			return item != null ? new CUICKeyLock(item) : null;
		}

		public static implicit operator DMOIB(CUICKeyLock item)
		{
			return item != null ? new DMOIB(item) : null;
		}

		/// <summary>
		/// Returns the ClassName of the CUICKeyLock.
		/// </summary>
        public override string ObjectClassName
        {
            get { return "CUICKeyLock"; }
        }

		#region public bool CapsLock
		/// <summary>
		/// Enable the CapsLock  key.
		/// </summary>
		[MemberIndex(0)]
		public bool CapsLock
		{
			// Non-zero reads as true. The setter always writes 1 or 0.
			get { return !((byte)this[0] == 0); }
			set { this[0] = (byte)(value ? 1 : 0); }
		}
		#endregion

		#region public bool NumLock
		/// <summary>
		/// Enable the NumLock  key (KEY_ECGPOWERLINE_50HZ or KEY_ECGPOWERLINE_60HZ must be defined).
		/// </summary>
		[MemberIndex(1)]
		public bool NumLock
		{
			// Same byte encoding as the other lock flags. The index order 0, 1, 2 fixes the
			// layout.
			get { return !((byte)this[1] == 0); }
			set { this[1] = (byte)(value ? 1 : 0); }
		}
		#endregion

		#region public bool ScrollLock
		/// <summary>
		/// Enable the ScrollLock  key.
		/// </summary>
		[MemberIndex(2)]
		public bool ScrollLock
		{
			get { return !((byte)this[2] == 0); }
			set { this[2] = (byte)(value ? 1 : 0); }
		}
		#endregion

        /// <summary>
        /// The DefaultClassId of this MOIB, inherited from the MIB which
        /// defines it.
        /// </summary>
        public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CUICKeyLock))[0].Class;
	}
}
