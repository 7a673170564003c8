/*
 * Wraps an INTERPRETATION-family DATA-genus MOIB record with five indexed members: a modification
 * date, an editor name, an algorithm code, a flag and free text. Properties read and write the
 * base indexer at the slot named by their MemberIndex attribute. Enums and the flag are converted
 * to fixed integer widths on the way in and back on the way out. The species enum starts at 0, so
 * the parameterless constructor uses SpSTANDARD = 0.
 */
using System;
using WelchAllyn.IO.WACP;


namespace DDS_ALL.FmINTERPRETATION
{
  /// <summary>
	/// Summary description for CInterpDStd.
	/// </summary>	
	public class CInterpDStd : MOIB
  {
  	
  	public enum Species:byte 
  	{
  		SpSTANDARD		 = 0
  	}

  	public enum AlgorithmEnum
  	{
  		NONE		 = 0x00,
  		MEANS		 = 0x01,
  		USER		 = 0x02,
  		SPIROMETRY		 = 0x03  	
  	}


  	#region Constructors
	
		public  CInterpDStd():this( Species.SpSTANDARD )
		{
		} 

    private CInterpDStd( DMOIB wrap ) : base( wrap ){ }

		public  CInterpDStd(Species Species):base( new WACPClassId( ClassFamily.INTERPRETATION, ClassGenus.DATA, Species ), 200)
		{
		} 

		public  CInterpDStd(IConvertible Species , UInt16 Version):
					base( new DMOIB( new WACPClassId( ClassFamily.INTERPRETATION, ClassGenus.DATA, Species ),Version))
		{
		} 
	
		#endregion
	
		#region Operators
		public  static implicit operator CInterpDStd(DMOIB item)
		{
			return ((item != null) ?new CInterpDStd( item): null);
		}
		public  static implicit operator DMOIB(CInterpDStd item)
		{
			return ((item != null) ? new DMOIB(item as MOIB) : null);
		}
		#endregion

  	#region Methods
		#endregion

  	#region Properties
		public override string ObjectClassName
		{
			get
			{
				return "CInterpDStd";
			}
		}
		[MemberIndex(0)]
		public System.DateTime		 ModifiedDate
		{
			get
			{
				return (System.DateTime)this[0];
			}
			set
			{
				this[0] = value;
			}
		}

		[MemberIndex(1)]
		public string		 EditedBy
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
		public AlgorithmEnum		 Algorithm
		{
			get
			{
				// AlgorithmEnum is kept in slot 2 as a UInt16, so SPIROMETRY is stored as 3.
				return (AlgorithmEnum    )(UInt16)this[2];
			}
			set
			{
				this[2] = (UInt16)value;
			}
		}

		[MemberIndex(3)]
		public bool ReasonStatementsEnabled
		{
			get
			{
				// Any nonzero byte reads as true, while the setter writes only 1 or 0. A stored 2
				// reads as true and becomes 1 if the value is set again.
				return ((byte)this[3] != (byte)0);
			}
			set
			{
				this[3] = (byte)(value ? 1 : 0);
			}
		}

		[MemberIndex(4)]
		public string		 Text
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

		#endregion
  
  	#region Static Methods
  
  		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CInterpDStd))[0].Class;

  		#endregion
  	}
}
