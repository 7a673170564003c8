/*
 * Wraps a MOIB record of the HR family and CONFIG genus whose only member, slot 0, holds a
 * CNumCStd. Objects come from two places. The constructors build a class id from family, genus and
 * species, and an implicit conversion wraps an existing DMOIB. In both cases HRAlarms then reads
 * and writes through the base indexer.
 */
using System;
using WelchAllyn.IO.WACP;


namespace DDS_ALL.FmHR
{
  /// <summary>
	/// Summary description for CHRCData.
	/// </summary>	
	public class CHRCData : MOIB
  {
  	
  	public enum Species:byte 
  	{
  		SpDATA		 = 1
  	}


  	#region Constructors
	
		/// <summary>
		/// Chains to the species constructor with SpDATA, the only species this type declares.
		/// </summary>
		public  CHRCData():this( Species.SpDATA )
		{
		} 

    private CHRCData( DMOIB wrap ) : base( wrap ){ }

		public  CHRCData(Species Species):base( new WACPClassId( ClassFamily.HR, ClassGenus.CONFIG, Species ), 200)
		{
		} 

		public  CHRCData(IConvertible Species , UInt16 Version):
					base( new DMOIB( new WACPClassId( ClassFamily.HR, ClassGenus.CONFIG, Species ),Version))
		{
		} 
	
		#endregion
	
		#region Operators
		public  static implicit operator CHRCData(DMOIB item)
		{
			return ((item != null) ?new CHRCData( item): null);
		}
		public  static implicit operator DMOIB(CHRCData item)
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
				return "CHRCData";
			}
		}
		[MemberIndex(0)]
		public  DDS_ALL.FmNUMERIC.CNumCStd  HRAlarms
		{
			get
			{
				// If slot 0 holds something other than a DMOIB, the as-cast yields null before the
				// conversion to CNumCStd.
				return (DDS_ALL.FmNUMERIC.CNumCStd)(this[0] as DMOIB);
			}
			set
			{
				this[0] = value;
			}
		}

		#endregion
  
  	#region Static Methods
  
  		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CHRCData))[0].Class;

  		#endregion
  	}
}
