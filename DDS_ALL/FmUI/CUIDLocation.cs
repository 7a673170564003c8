using System;
using WelchAllyn.IO.WACP;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DDS_ALL.FmUI
{
	/// <summary>
	/// This class represents the IDLOCATION MOIB reference, as defined in
	/// CIC-IDLOCATION-000100.mdf.
	/// </summary>
	public class CUIDLocation : MOIB
	{
		#region public enum Species : byte
        public enum Species : byte
        {
            /// <summary>
            /// Species value placed in the class id; the parameterless constructor uses it.
            /// </summary>
            SpLOCATION = 1,
        }
		#endregion

		/// <summary>
		/// Constructs a new CUIDLocation object using the SpLOCATION Species.
		/// </summary>
		public CUIDLocation()
			: this(Species.SpLOCATION)
		{
		}

		/// <summary>
		/// Private constuctor used to catch and wrap a MOIB derived object in 
		/// the CUIDLocation wrapper.
		/// </summary>
		/// <param name="wrap">MOIB derived object to wrap.</param>
		private CUIDLocation(DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// Constructs a new CUIDLocation object using the specified Species 
		/// and latest Version.
		/// </summary>
		/// <param name="Species">The Species of this UIDLocation.</param>
		public CUIDLocation(Species Species)
			: base(new WACPClassId(ClassFamily.CF_ID, ClassGenus.CF_ID_BASIC, Species), (ushort)200)
		{
		}

		/// <summary>
		/// Constructs a new CUIDLocation object using the specified 
		/// Species and Version.
		/// </summary>
		/// <param name="Species">The Species of this UIDLocation.</param>
		/// <param name="Version">The Version of the UIDLocation.
		/// </param>
		public CUIDLocation(IConvertible Species, ushort Version)
			: base (new DMOIB(new WACPClassId(ClassFamily.CF_ID, ClassGenus.CF_ID_BASIC, Species), Version))
		{
		}

		
		/// <summary>
		/// Wraps a received DMOIB so its members can be read by name. A null DMOIB gives null
		/// rather than an empty wrapper.
		/// </summary>
		public static implicit operator CUIDLocation(DMOIB item)
		{
			return item != null ? new CUIDLocation(item) : null;
		}

		/// <summary>
		/// Builds a new DMOIB from this wrapper for sending. A null wrapper converts to null.
		/// </summary>
		public static implicit operator DMOIB(CUIDLocation item)
		{
			return item != null ? new DMOIB(item) : null;
		}

		/// <summary>
		/// Returns the ClassName of the CUIDLocation.
		/// </summary>
        public override string ObjectClassName
        {
            // This name is fixed per class and must stay in step with the class name.
            get { return "CUIDLocation"; }
        }

		#region public uint X_Coordinate
		/// <summary>
		/// Member index 0 is the position in the object's member list. Both coordinates must keep
		/// their indexes for the wire layout to match.
		/// </summary>
		[MemberIndex(0)]
		public uint X_Coordinate
		{
			// Read back through a cast to uint, so the stored member must hold a uint.
			get { return (uint)this[0]; }
			set { this[0] = value; }
		}
		#endregion

		#region public uint Y_Coordinate
		[MemberIndex(1)]
		public uint Y_Coordinate
		{
			get { return (uint)this[1]; }
			set { this[1] = value; }
		}
		#endregion

        /// <summary>
        /// The DefaultClassId of this MOIB, inherited from the MIB which
        /// defines it.
        /// </summary>
        public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CUIDLocation))[0].Class;
	}
}
