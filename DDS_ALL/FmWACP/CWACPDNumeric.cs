using System;
using WelchAllyn.IO.WACP;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DDS_ALL.FmWACP
{
	/// <summary>
	/// This class represents the WACPDNUMERIC MOIB reference, as defined in
	/// CWACP-WACPDNUMERIC-000100.mdf.
	/// </summary>
	public class CWACPDNumeric : MOIB
	{
		#region public enum Species : byte
        /// <summary>
        /// Only the standard species is defined. It is registered under the discovery numeric genus
        /// at version 100.
        /// </summary>
        public enum Species : byte
        {
            /// <summary>
            /// Normal standard species that is registered
            /// </summary>
            SpSTANDARD = 0,
        }
		#endregion

		/// <summary>
		/// Constructs a new CWACPDNumeric object using the SpSTANDARD Species.
		/// </summary>
		public CWACPDNumeric()
			: this(Species.SpSTANDARD)
		{
		}

		/// <summary>
		/// Private constuctor used to catch and wrap a MOIB derived object in 
		/// the CWACPDNumeric wrapper.
		/// </summary>
		/// <param name="wrap">MOIB derived object to wrap.</param>
		private CWACPDNumeric(DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// Constructs a new CWACPDNumeric object using the specified Species 
		/// and latest Version.
		/// </summary>
		/// <param name="Species">The Species of this WACPDNumeric.</param>
		public CWACPDNumeric(Species Species)
			: base(new WACPClassId(ClassFamily.CF_WACP_DISCOVERY, ClassGenus.CF_WACP_DISCOVERY_NUMERIC, Species), (ushort)100)
		{
		}

		/// <summary>
		/// Constructs a new CWACPDNumeric object using the specified 
		/// Species and Version.
		/// </summary>
		/// <param name="Species">The Species of this WACPDNumeric.</param>
		/// <param name="Version">The Version of the WACPDNumeric.
		/// </param>
		public CWACPDNumeric(IConvertible Species, ushort Version)
			: base (new DMOIB(new WACPClassId(ClassFamily.CF_WACP_DISCOVERY, ClassGenus.CF_WACP_DISCOVERY_NUMERIC, Species), Version))
		{
		}

		
		/// <summary>
		/// Null-preserving conversion from a received DMOIB.
		/// </summary>
		public static implicit operator CWACPDNumeric(DMOIB item)
		{
			return item != null ? new CWACPDNumeric(item) : null;
		}

		/// <summary>
		/// Creates a new DMOIB for sending. Null stays null.
		/// </summary>
		public static implicit operator DMOIB(CWACPDNumeric item)
		{
			return item != null ? new DMOIB(item) : null;
		}

		/// <summary>
		/// Returns the ClassName of the CWACPDNumeric.
		/// </summary>
        public override string ObjectClassName
        {
            get { return "CWACPDNumeric"; }
        }

		#region public uint Numeric
		/// <summary>
		/// Number used to service client search requests.
		/// </summary>
		[MemberIndex(0)]
		public uint Numeric
		{
			// Unsigned 32-bit, so the range is 0 to 4294967295. The stored member must be a uint.
			get { return (uint)this[0]; }
			set { this[0] = (uint)value; }
		}
		#endregion

        /// <summary>
        /// The DefaultClassId of this MOIB, inherited from the MIB which
        /// defines it.
        /// </summary>
        public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CWACPDNumeric))[0].Class;
	}
}
