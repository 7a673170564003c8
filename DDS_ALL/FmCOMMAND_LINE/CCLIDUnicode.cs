/*
 * Wraps a WACP MOIB record holding command-line arguments, with a UInt32 count at index 0 and the
 * argument string at index 1, laid out the same as CCLIDAnsi. The two differ in their class id
 * only by species, 2 here against 1.
 */
using System;

using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmCOMMAND_LINE
{
	public class CCLIDUnicode : WelchAllyn.IO.WACP.MOIB
	{
		public enum Species : byte
		{
			/// <summary>
			/// This has the same value as CCLIDStd.DataFormatEnum.UNICODE.
			/// </summary>
			SpUNICODE = 2,
		}

		public CCLIDUnicode()
			: this(CCLIDUnicode.Species.SpUNICODE)
		{
		}

		private CCLIDUnicode(WelchAllyn.IO.WACP.DMOIB wrap)
			: base(wrap)
		{
		}

		public CCLIDUnicode(CCLIDUnicode.Species Species)
			: base(new WACPClassId(ClassFamily.FmCOMMAND_LINE, ClassGenus.Core, Species), 200)
		{
		}
		public CCLIDUnicode(IConvertible Species, UInt16 Version)
			: base(new WelchAllyn.IO.WACP.DMOIB(new WACPClassId(ClassFamily.FmCOMMAND_LINE, ClassGenus.Core, Species), Version))
		{
		}

		public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CCLIDUnicode))[0].Class;


		public static implicit operator CCLIDUnicode(WelchAllyn.IO.WACP.DMOIB item)
		{
			if (item != null)
			{
				return new CCLIDUnicode(item);
			}

			return null;

		}
		public static implicit operator WelchAllyn.IO.WACP.DMOIB(CCLIDUnicode item)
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
				return "CCLIDUnicode";
			}
		}
		[MemberIndex(0)]
		public UInt32 ArgCount
		{
			get
			{
				// The count is stored apart from Arguments, and nothing here keeps the two in
				// step.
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
