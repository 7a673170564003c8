/*
 * Wraps a MODEM-family CONFIG-genus MOIB record of dial-up settings: a speaker flag, two enum
 * codes, a port speed and three strings. Properties map one-to-one onto base indexer slots 0 to 6,
 * with the flag stored as a byte and both enums as UInt16. Three species share this layout. The
 * parameterless constructor picks SpSTANDARD, and the species constructor passes the fixed number
 * 100 to the base.
 */
using System;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmMODEM
{
	/// <summary>
	/// Summary description for CModemCStd.
	/// </summary>	
	public class CModemCStd : MOIB
	{
  	
		#region Nested type: Species
		/// <summary>
		/// The value chosen here becomes the species part of the class id, so SpFAX builds an id
		/// that differs from the default only in that part.
		/// </summary>
		public enum Species:byte 
		{
			SpSTANDARD		 = 0,
			SpFAX		 = 1,
			SpFAA		 = 2
		}
		#endregion

		#region Nested type: TonePulseDialEnum
		public enum TonePulseDialEnum
		{
			TONE		 = 0,
			PULSE		 = 1  	
		}
		#endregion

		#region Nested type: DisableCallWaitingEnum
		public enum DisableCallWaitingEnum
		{
			NONE		 = 0,
			Star_70		 = 1,
			_1170		 = 2,
			_70_POUND		 = 3  	
		}
		#endregion

		#region Constructors
		public  CModemCStd():this( Species.SpSTANDARD )
		{
		} 

		private CModemCStd( DMOIB wrap ) : base( wrap )
		{
		}

		public  CModemCStd(Species Species):base( new WACPClassId( ClassFamily.MODEM, ClassGenus.CONFIG, Species ), 100){}

		public  CModemCStd(IConvertible Species , UInt16 Version): 
			base( new DMOIB( new WACPClassId( ClassFamily.MODEM, ClassGenus.CONFIG, Species ),Version))
		{
		} 
		#endregion
	
		#region Operators
		public  static implicit operator CModemCStd(DMOIB item)
		{
			return ((item != null) ?new CModemCStd( item): null);
		}
		public  static implicit operator DMOIB(CModemCStd item)
		{
			return ((item != null) ? new DMOIB(item as MOIB) : null);
		}
		#endregion

		#region Properties
		public override string ObjectClassName
		{
			get
			{
				return "CModemCStd";
			}
		}

		[MemberIndex(0)]
		public bool ModemSpeakerEnabled
		{
			get
			{
				// Any nonzero byte reads as true; the setter writes 1 for true and 0 for false.
				return ((byte)this[0] != (byte)0);
			}
			set
			{
				this[0] = (byte)(value ? 1 : 0);
			}
		}

		[MemberIndex(1)]
		public TonePulseDialEnum		 TonePulseDial
		{
			get
			{
				return (TonePulseDialEnum    )(UInt16)this[1];
			}
			set
			{
				this[1] = (UInt16)value;
			}
		}

		[MemberIndex(2)]
		public DisableCallWaitingEnum		 DisableCallWaiting
		{
			get
			{
				// Stored as a UInt16 in slot 2; _70_POUND, for example, is written as 3.
				return (DisableCallWaitingEnum    )(UInt16)this[2];
			}
			set
			{
				this[2] = (UInt16)value;
			}
		}

		[MemberIndex(3)]
		public UInt16		 MaxPortSpeed
		{
			get
			{
				return (UInt16)this[3];
			}
			set
			{
				this[3] = value;
			}
		}

		[MemberIndex(4)]
		public string		 CountryAreaCode
		{
			get
			{
				return (string)this[4];
			}
			set
			{
				this[4] = value;
			}
		}

		[MemberIndex(5)]
		public string		 PhoneNumber
		{
			get
			{
				return (string)this[5];
			}
			set
			{
				this[5] = value;
			}
		}

		[MemberIndex(6)]
		public string		 OutsideLineAccess
		{
			get
			{
				return (string)this[6];
			}
			set
			{
				this[6] = value;
			}
		}
		#endregion
  
		#region Static Methods
		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CModemCStd))[0].Class;
		#endregion
  	}
}
