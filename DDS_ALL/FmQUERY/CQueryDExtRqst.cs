/*
 * Typed view over a Query-family DataExtStandard object with default species SpREQUEST = 1. It
 * holds two 16-bit numbers at indexes 0 and 1, and two arrays of nested DMOIB objects at indexes 2
 * and 3. It also holds a 32-bit array at index 4 and a byte array at index 5.
 */
using System;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmQUERY
{
	public class CQueryDExtRqst : MOIB
	{
		public CQueryDExtRqst() : this(Species.SpREQUEST) { }
		private CQueryDExtRqst(DMOIB wrap) : base(wrap) { }

		public CQueryDExtRqst(Species Species) : base(new WACPClassId(ClassFamily.Query, ClassGenus.DataExtStandard, Species), 202) { }

		public CQueryDExtRqst(System.IConvertible Species, UInt16 Version) : base(new DMOIB(new WACPClassId(ClassFamily.Query, ClassGenus.DataExtStandard, Species), Version)) { }

		public static implicit operator CQueryDExtRqst (DMOIB item) { return item != null ? new CQueryDExtRqst(item) : null; }
		public static implicit operator DMOIB (CQueryDExtRqst item) { return item != null ? new DMOIB(item) : null; }

		public override String ObjectClassName { get { return "CQueryDExtRqst"; } }

		public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CQueryDExtRqst))[0].Class;

		#region INDEXER (StartIndex)
		[MemberIndex(0)]
		public UInt16 StartIndex
		{
			// StartIndex and MaxResults are unsigned 16-bit values, so each ranges from 0 to
			// 65535.
			get { return (UInt16)this[0]; }
			set { this[0] = value; }
		}
		#endregion

		#region INDEXER (MaxResults)
		[MemberIndex(1)]
		public UInt16 MaxResults
		{
			get { return (UInt16)this[1]; }
			set { this[1] = value; }
		}
		#endregion

		/// <summary>
		/// Select is an Array of DMOIBs
		/// </summary>
		#region Select - Indexer 2
		[MemberIndex(2)]
		public DMOIB[] Select
		{
			// Select and Clinician are read with as, so a slot holding some other type yields
			// null. Their setters pass the array through ToDMOIBArray before storing it.
			get { return this[2] as DMOIB[]; }
			set { this[2] = ToDMOIBArray(value); }
		}
		#endregion

		/// <summary>
		/// Clinician is an Array of DMOIBs
		/// </summary>
		#region Clinician - Indexer 3
		[MemberIndex(3)]
		public DMOIB[] Clinician
		{
			get { return this[3] as DMOIB[]; }
			set { this[3] = ToDMOIBArray(value); }
		}
		#endregion

		/// <summary>
		/// Response is an Array of 32 bit values
		/// </summary>
		#region Response - Indexer 4
		[MemberIndex(4)]
		public UInt32[] Response
		{
			// Uses a direct cast instead of as, so unlike Select and Clinician it cannot quietly
			// turn a wrong type into null.
			get { return (UInt32[])this[4]; }
			set { this[4] = value; }
		}
		#endregion

		#region GUID
		[MemberIndex(5)]
		public byte[] GUID
		{
			get { return (byte[])this[5]; }
			set { this[5] = value; }
		}
		#endregion

		public enum Species : byte
		{
			SpREQUEST = 1,
		}
	}
}
