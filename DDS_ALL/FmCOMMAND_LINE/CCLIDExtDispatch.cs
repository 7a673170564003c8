/*
 * Wraps a WACP MOIB record for dispatching an extended command: two UInt16 handles, a flags byte,
 * an error code and a container of nested DMOIB records, at indexes 0 to 4. Each property maps to
 * the base indexer slot named by its MemberIndex attribute, and the DMOIB conversions pass null
 * through as null.
 */
using System;

using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmCOMMAND_LINE
{
	public class CCLIDExtDispatch : WelchAllyn.IO.WACP.MOIB
	{
		public enum Species : byte
		{
			SpDISPATCH = 1,
		}

		public enum ErrorCodeEnum : int
		{
			NONE = 0,
			UNSUPPORTED = 1,
			CLASS_SYNTAX = 2,
			COMMAND_SYNTAX = 3,
			PARAMETER_SYNTAX = 4,
		}

		public CCLIDExtDispatch()
			: this(CCLIDExtDispatch.Species.SpDISPATCH)
		{
		}

		private CCLIDExtDispatch(WelchAllyn.IO.WACP.DMOIB wrap)
			: base(wrap)
		{
		}

		public CCLIDExtDispatch(CCLIDExtDispatch.Species Species)
			: base(new WACPClassId(ClassFamily.FmCOMMAND_LINE, ClassGenus.ccl_id_ex, Species), 200)
		{
		}
		public CCLIDExtDispatch(IConvertible Species, UInt16 Version)
			: base(new WelchAllyn.IO.WACP.DMOIB(new WACPClassId(ClassFamily.FmCOMMAND_LINE, ClassGenus.ccl_id_ex, Species), Version))
		{
		}

		public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CCLIDExtDispatch))[0].Class;


		public static implicit operator CCLIDExtDispatch(WelchAllyn.IO.WACP.DMOIB item)
		{
			if (item != null)
			{
				return new CCLIDExtDispatch(item);
			}

			return null;

		}
		public static implicit operator WelchAllyn.IO.WACP.DMOIB(CCLIDExtDispatch item)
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
				return "CCLIDExtDispatch";
			}
		}
		[MemberIndex(0)]
		public UInt16 CommandHandle
		{
			get
			{
				return (UInt16)this[0];
			}
			set
			{
				this[0] = value;
			}
		}

		[MemberIndex(1)]
		public UInt16 ViewHandle
		{
			get
			{
				return (UInt16)this[1];
			}
			set
			{
				this[1] = value;
			}
		}

		[MemberIndex(2)]
		public byte Flags
		{
			get
			{
				return (byte)this[2];
			}
			set
			{
				this[2] = value;
			}
		}

		[MemberIndex(3)]
		public CCLIDExtDispatch.ErrorCodeEnum ErrorCode
		{
			get
			{
				// The error code sits in a UInt16 slot, and values past PARAMETER_SYNTAX still
				// cast to the enum unchanged.
				return (CCLIDExtDispatch.ErrorCodeEnum)(UInt16)this[3];
			}
			set
			{
				this[3] = (UInt16)value;
			}
		}

		[MemberIndex(4)]
		public WelchAllyn.IO.WACP.DMOIB[] Container
		{
			get
			{
				// The as operator gives null when slot 4 is empty or holds something other than a
				// DMOIB array.
				return this[4] as WelchAllyn.IO.WACP.DMOIB[];
			}

			set
			{
				// The setter routes the array through ToDMOIBArray before storing it in slot 4,
				// while the getter reads slot 4 directly.
				this[4] = ToDMOIBArray(value);
			}
		}

	}
}
