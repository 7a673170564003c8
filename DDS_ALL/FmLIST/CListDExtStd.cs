/*
 * Wraps a LIST-family EXTSENDER-genus MOIB record whose single slot holds an array of DMOIB items,
 * exposed as Container. The implicit operators map null to null, and the default species is
 * SpSTANDARD = 0.
 */
using System;
using System.ComponentModel;
using WelchAllyn.IO.WACP;


namespace DDS_ALL.FmLIST
{
  /// <summary>
	/// Summary description for CListDExtStd.
	/// </summary>	
	public class CListDExtStd : MOIB
  {
  	
  	public enum Species:byte 
  	{
  		SpSTANDARD		 = 0
  	}


  	#region Constructors
	
		public  CListDExtStd():this( Species.SpSTANDARD )
		{
		} 

    private CListDExtStd( DMOIB wrap ) : base( wrap ){ }

		public  CListDExtStd(Species Species):base( new WACPClassId( ClassFamily.LIST, ClassGenus.EXTSENDER, Species ), 200)
		{
		} 

		public  CListDExtStd(IConvertible Species , UInt16 Version):
					base( new DMOIB( new WACPClassId( ClassFamily.LIST, ClassGenus.EXTSENDER, Species ),Version))
		{
		} 
	
		#endregion
	
		#region Operators
		public  static implicit operator CListDExtStd(DMOIB item)
		{
			return ((item != null) ?new CListDExtStd( item): null);
		}
		public  static implicit operator DMOIB(CListDExtStd item)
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
				return "CListDExtStd";
			}
		}
		[MemberIndex(0)]
		public DMOIB[]		 Container
		{
			get
			{
				// The as-cast returns null when slot 0 does not hold a DMOIB array, so callers
				// must allow for a null result.
				return this[0] as DMOIB[];
			}
			set
			{
				// The incoming array is passed through MOIB.ToDMOIBArray, and that helper's result
				// is what slot 0 holds.
				this[0] = MOIB.ToDMOIBArray(value);
			}
		}

		#endregion
  
  	#region Static Methods
  
  		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CListDExtStd))[0].Class;

  		#endregion
  	}
}
