/*
 * Wraps an HR-family PACKET-genus MOIB record carrying a single UInt32 in slot 0, exposed as
 * SpeciesSelector. It follows the same pattern as the other wrappers: constructors build the class
 * id, and implicit operators wrap or unwrap a DMOIB, mapping null to null.
 */
using System;
using WelchAllyn.IO.WACP;


namespace DDS_ALL.FmHR
{
  /// <summary>
	/// Summary description for CHRPSelector.
	/// </summary>	
	public class CHRPSelector : MOIB
  {
  	
  	public enum Species:byte 
  	{
  		SpSELECTOR		 = 1
  	}


  	#region Constructors
	
		public  CHRPSelector():this( Species.SpSELECTOR )
		{
		} 

    private CHRPSelector( DMOIB wrap ) : base( wrap ){ }

		public  CHRPSelector(Species Species):base( new WACPClassId( ClassFamily.HR, ClassGenus.PACKET, Species ), 200)
		{
		} 

		public  CHRPSelector(IConvertible Species , UInt16 Version):
					base( new DMOIB( new WACPClassId( ClassFamily.HR, ClassGenus.PACKET, Species ),Version))
		{
		} 
	
		#endregion
	
		#region Operators
		public  static implicit operator CHRPSelector(DMOIB item)
		{
			return ((item != null) ?new CHRPSelector( item): null);
		}
		public  static implicit operator DMOIB(CHRPSelector item)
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
				return "CHRPSelector";
			}
		}
		[MemberIndex(0)]
		public UInt32		 SpeciesSelector
		{
			get
			{
				// The getter casts slot 0 straight to UInt32, and the setter stores the UInt32
				// unchanged.
				return (UInt32)this[0];
			}
			set
			{
				this[0] = value;
			}
		}

		#endregion
  
  	#region Static Methods
  
  		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CHRPSelector))[0].Class;

  		#endregion
  	}
}
