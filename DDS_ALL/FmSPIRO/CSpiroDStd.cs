using System;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmSPIRO
{
	/// <summary>
	/// Spirometry result record. CColDSpiro holds a collection of them; only the conversions to and
	/// from DMOIB are defined, because nothing else in this library uses the class.
	/// </summary>
	public class CSpiroDStd : MOIB
	{
		private CSpiroDStd(DMOIB wrap) : base(wrap) { }

		public static implicit operator CSpiroDStd (DMOIB item) { return item != null ? new CSpiroDStd(item) : null; }
		public static implicit operator DMOIB (CSpiroDStd item) { return item != null ? new DMOIB(item) : null; }

		public override String ObjectClassName { get { return "CSpiroDStd"; } }
	}
}
