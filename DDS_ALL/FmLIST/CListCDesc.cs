/*
 * Wraps a LIST-family CONFIG-genus MOIB record of five numeric members: a class id, two element
 * counts, an element size and a packet size. Each property casts its slot to the same integer type
 * it stores. Slots 1, 3 and 4 hold UInt16 values, and slots 0 and 2 hold UInt32. Construction and
 * the DMOIB conversions follow the shared wrapper pattern, with SpDESCRIPTION = 1 as the default
 * species.
 */
using System;
using WelchAllyn.IO.WACP;


namespace DDS_ALL.FmLIST
{
  /// <summary>
	/// Summary description for CListCDesc.
	/// </summary>	
	public class CListCDesc : MOIB
  {
  	
  	public enum Species:byte 
  	{
  		SpDESCRIPTION		 = 1
  	}


  	#region Constructors
	
		public  CListCDesc():this( Species.SpDESCRIPTION )
		{
		} 

    private CListCDesc( DMOIB wrap ) : base( wrap ){ }

		public  CListCDesc(Species Species):base( new WACPClassId( ClassFamily.LIST, ClassGenus.CONFIG, Species ), 200)
		{
		} 

		public  CListCDesc(IConvertible Species , UInt16 Version):
					base( new DMOIB( new WACPClassId( ClassFamily.LIST, ClassGenus.CONFIG, Species ),Version))
		{
		} 
	
		#endregion
	
		#region Operators
		public  static implicit operator CListCDesc(DMOIB item)
		{
			return ((item != null) ?new CListCDesc( item): null);
		}
		public  static implicit operator DMOIB(CListCDesc item)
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
				return "CListCDesc";
			}
		}
		[MemberIndex(0)]
		public UInt32		 ClassID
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
		public UInt16		 TotalNumElements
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
		public UInt32		 ElementByteSize
		{
			get
			{
				return (UInt32)this[2];
			}
			set
			{
				this[2] = value;
			}
		}

		[MemberIndex(3)]
		public UInt16		 ListPacketSize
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

		/// <summary>
		/// Kept in its own slot apart from TotalNumElements in slot 1; nothing here ties the two
		/// counts together or checks one against the other.
		/// </summary>
		[MemberIndex(4)]
		public UInt16		 AcceptedNumElements
		{
			get
			{
				return (UInt16)this[4];
			}
			set
			{
				this[4] = value;
			}
		}

		#endregion
  
  	#region Static Methods
  
  		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CListCDesc))[0].Class;

  		#endregion
  	}
}
