using System;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmFILESYS
{
	/// <summary>
	/// File description record. CColDFileDesc holds a collection of them; only the conversions to
	/// and from DMOIB are defined, because nothing else in this library uses the class.
	/// </summary>
	public class CFileSysDFileDesc : MOIB
	{
		private CFileSysDFileDesc(DMOIB wrap) : base(wrap) { }

		public static implicit operator CFileSysDFileDesc (DMOIB item) { return item != null ? new CFileSysDFileDesc(item) : null; }
		public static implicit operator DMOIB (CFileSysDFileDesc item) { return item != null ? new DMOIB(item) : null; }

		public override String ObjectClassName { get { return "CFileSysDFileDesc"; } }
	}
}
