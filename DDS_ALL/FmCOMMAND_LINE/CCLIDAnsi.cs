/*
 * Wraps a WACP MOIB record carrying command-line arguments as text, with a UInt32 argument count
 * at index 0 and the argument string at index 1. The count is stored separately from the string,
 * and nothing here checks that the two agree.
 */
using System;

using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmCOMMAND_LINE
{
	public class CCLIDAnsi : WelchAllyn.IO.WACP.MOIB
	{
		public enum Species : byte
		{
			SpANSI = 1,
		}

		public CCLIDAnsi()
			: this(CCLIDAnsi.Species.SpANSI)
		{
		}

		private CCLIDAnsi(WelchAllyn.IO.WACP.DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// Shares FmCOMMAND_LINE, genus Core and 200 with CCLIDStd and CCLIDUnicode; only the
		/// species, here 1, tells them apart in the class id.
		/// </summary>
		public CCLIDAnsi(CCLIDAnsi.Species Species)
			: base(new WACPClassId(ClassFamily.FmCOMMAND_LINE, ClassGenus.Core, Species), 200)
		{
		}
		public CCLIDAnsi(IConvertible Species, UInt16 Version)
			: base(new WelchAllyn.IO.WACP.DMOIB(new WACPClassId(ClassFamily.FmCOMMAND_LINE, ClassGenus.Core, Species), Version))
		{
		}

		public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CCLIDAnsi))[0].Class;


		public static implicit operator CCLIDAnsi(WelchAllyn.IO.WACP.DMOIB item)
		{
			if (item != null)
			{
				return new CCLIDAnsi(item);
			}

			return null;

		}
		public static implicit operator WelchAllyn.IO.WACP.DMOIB(CCLIDAnsi item)
		{
			if (item != null)
			{
				return new WelchAllyn.IO.WACP.DMOIB(item);
			}

			return null;

		}
		public override string ObjectClassName
		{
			get
			{
				return "CCLIDAnsi";
			}
		}
		[MemberIndex(0)]
		public UInt32 ArgCount
		{
			get
			{
				return (UInt32)this[0];
			}
			set
			{
				this[0] = value;
			}
		}

		[MemberIndex(1)]
		public string Arguments
		{
			get
			{
				return (string)this[1];
			}
			set
			{
				this[1] = value;
			}
		}

	}
}
