/*
 * Wraps a WACP MOIB record describing a command-line channel: text format, delimiter, start and
 * stop sequences, a character limit and a code page, at indexes 0 to 5. Each property reads or
 * writes the base indexer slot named in its MemberIndex attribute. DataFormatEnum here has only
 * ANSI and UNICODE, which share values 1 and 2 with the wider enum in CCLIDStd.
 */
using System;

using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmCOMMAND_LINE
{
	public class CCLICDesc : WelchAllyn.IO.WACP.MOIB
	{
		public enum Species : byte
		{
			SpDESCRIPTION = 1,
		}

		public enum DataFormatEnum : int
		{
			NONE = 0,
			ANSI = 1,
			UNICODE = 2,
		}

		public CCLICDesc()
			: this(CCLICDesc.Species.SpDESCRIPTION)
		{
		}

		private CCLICDesc(WelchAllyn.IO.WACP.DMOIB wrap)
			: base(wrap)
		{
		}

		/// <summary>
		/// The class id uses genus ccl_desc and the fixed number 200, which all the command-line
		/// wrappers pass.
		/// </summary>
		public CCLICDesc(CCLICDesc.Species Species)
			: base(new WACPClassId(ClassFamily.FmCOMMAND_LINE, ClassGenus.ccl_desc, Species), 200)
		{
		}
		public CCLICDesc(IConvertible Species, UInt16 Version)
			: base(new WelchAllyn.IO.WACP.DMOIB(new WACPClassId(ClassFamily.FmCOMMAND_LINE, ClassGenus.ccl_desc, Species), Version))
		{
		}

		public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CCLICDesc))[0].Class;


		public static implicit operator CCLICDesc(WelchAllyn.IO.WACP.DMOIB item)
		{
			if (item != null)
			{
				return new CCLICDesc(item);
			}

			return null;

		}
		public static implicit operator WelchAllyn.IO.WACP.DMOIB(CCLICDesc item)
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
				return "CCLICDesc";
			}
		}
		[MemberIndex(0)]
		public CCLICDesc.DataFormatEnum DataFormat
		{
			get
			{
				// The format is stored as a UInt16 and cast back without checking, so a value such
				// as 3 reads as an undefined DataFormatEnum.
				return (CCLICDesc.DataFormatEnum)(UInt16)this[0];
			}
			set
			{
				this[0] = (UInt16)value;
			}
		}

		[MemberIndex(1)]
		public string Delimiter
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

		[MemberIndex(2)]
		public string StartSequence
		{
			get
			{
				return (string)this[2];
			}
			set
			{
				this[2] = value;
			}
		}

		[MemberIndex(3)]
		public string StopSequence
		{
			get
			{
				return (string)this[3];
			}
			set
			{
				this[3] = value;
			}
		}

		[MemberIndex(4)]
		public UInt32 MaxCharacterLimit
		{
			get
			{
				return (UInt32)this[4];
			}
			set
			{
				this[4] = value;
			}
		}

		[MemberIndex(5)]
		public UInt16 CharSetPage
		{
			get
			{
				return (UInt16)this[5];
			}
			set
			{
				this[5] = value;
			}
		}

	}
}
