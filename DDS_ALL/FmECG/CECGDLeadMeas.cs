using System;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmECG
{
	/// <summary>
	/// ECG lead measurement record. CColDLeadMeas holds a collection of them; only the conversions to
	/// and from DMOIB are defined, because nothing else in this library uses the class.
	/// </summary>
	public class CECGDLeadMeas : MOIB
	{
		private CECGDLeadMeas(DMOIB wrap) : base(wrap) { }

		public static implicit operator CECGDLeadMeas (DMOIB item) { return item != null ? new CECGDLeadMeas(item) : null; }
		public static implicit operator DMOIB (CECGDLeadMeas item) { return item != null ? new DMOIB(item) : null; }

		public override String ObjectClassName { get { return "CECGDLeadMeas"; } }
	}
}
