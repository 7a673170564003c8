/*
 * Wraps a WACP MOIB record carrying command-line data as raw bytes, with a data format at index 0,
 * a byte order at index 1 and the bytes at index 2. DataFormatEnum values ANSI = 1 and UNICODE = 2
 * match the species of CCLIDAnsi and CCLIDUnicode, and all three classes share genus Core.
 */
using System;

using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmCOMMAND_LINE
{
	public class CCLIDStd : WelchAllyn.IO.WACP.MOIB
	{
		public enum Species : byte
		{
			/// <summary>
			/// Species 0 is the default that the parameterless constructor picks.
			/// </summary>
			SpSTANDARD = 0,
		}

		public enum DataFormatEnum : int
		{
			NONE = 0,
			ANSI = 1,
			UNICODE = 2,
			BINARY = 3,
			MOIB = 4,
		}

		public enum EndianessEnum : int
		{
			NONE = 0,
			BIG_ENDIAN = 1,
			LITTLE_ENDIAN = 2,
		}

		public CCLIDStd()
			: this(CCLIDStd.Species.SpSTANDARD)
		{
		}

		private CCLIDStd(WelchAllyn.IO.WACP.DMOIB wrap)
			: base(wrap)
		{
		}

		public CCLIDStd(CCLIDStd.Species Species)
			: base(new WACPClassId(ClassFamily.FmCOMMAND_LINE, ClassGenus.Core, Species), 200)
		{
		}
		public CCLIDStd(IConvertible Species, UInt16 Version)
			: base(new WelchAllyn.IO.WACP.DMOIB(new WACPClassId(ClassFamily.FmCOMMAND_LINE, ClassGenus.Core, Species), Version))
		{
		}

		public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CCLIDStd))[0].Class;


		public static implicit operator CCLIDStd(WelchAllyn.IO.WACP.DMOIB item)
		{
			if (item != null)
			{
				return new CCLIDStd(item);
			}

			return null;

		}
		public static implicit operator WelchAllyn.IO.WACP.DMOIB(CCLIDStd item)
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
				return "CCLIDStd";
			}
		}
		[MemberIndex(0)]
		public CCLIDStd.DataFormatEnum DataFormat
		{
			get
			{
				return (CCLIDStd.DataFormatEnum)(UInt16)this[0];
			}
			set
			{
				this[0] = (UInt16)value;
			}
		}

		[MemberIndex(1)]
		public CCLIDStd.EndianessEnum Endianess
		{
			get
			{
				// Byte order is a UInt16 tag stored alongside the data; nothing here reorders the
				// bytes in Data.
				return (CCLIDStd.EndianessEnum)(UInt16)this[1];
			}
			set
			{
				this[1] = (UInt16)value;
			}
		}

		[MemberIndex(2)]
		public Byte[] Data
		{
			get
			{
				// The slot is cast straight to a byte array with no length or format check.
				return (Byte[])this[2];
			}
			set
			{
				this[2] = value;
			}
		}

	}
}
