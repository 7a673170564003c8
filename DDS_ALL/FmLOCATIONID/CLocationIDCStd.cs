/*
 * Wraps a LOCATIONID-family CONFIG-genus MOIB record describing a place. It holds six strings,
 * from Facility in slot 0 down to Bed in slot 5, followed by a source code in slot 6. String
 * properties store and return the value unchanged, while Source is written as a UInt16 and read
 * back through the same width. Unlike the HR wrappers, the species constructor passes the fixed
 * number 201 to the base.
 */
using System;
using WelchAllyn.IO.WACP;

namespace DDS_ALL.FmLOCATIONID
{
  /// <summary>
	/// Summary description for CLocationIDCStd.
	/// </summary>	
	public class CLocationIDCStd : MOIB
  {
  	
  	public enum Species:byte 
  	{
  		SpSTANDARD		 = 0
  	}

  	/// <summary>
  	/// Stored in slot 6 through a UInt16 cast; USER_ENTERED, for example, is written as 3.
  	/// </summary>
  	public enum SourceEnum
  	{
  		NONE		 = 0,
  		BOLTED_DOWN		 = 1,
  		HARD_WIRED		 = 2,
  		USER_ENTERED		 = 3  	
  	}


  	#region Constructors
	
		public  CLocationIDCStd():this( Species.SpSTANDARD )
		{
		} 

    private CLocationIDCStd( DMOIB wrap ) : base( wrap ){ }

		public  CLocationIDCStd(Species Species):base( new WACPClassId( ClassFamily.LOCATIONID, ClassGenus.CONFIG, Species ), 201)
		{
		} 

		public  CLocationIDCStd(IConvertible Species , UInt16 Version):
					base( new DMOIB( new WACPClassId( ClassFamily.LOCATIONID, ClassGenus.CONFIG, Species ),Version))
		{
		} 
	
		#endregion
	
		#region Operators
		/// <summary>
		/// Wraps an existing DMOIB through the private constructor, so no new class id is built. A
		/// null DMOIB becomes a null CLocationIDCStd rather than throwing.
		/// </summary>
		public  static implicit operator CLocationIDCStd(DMOIB item)
		{
			return ((item != null) ?new CLocationIDCStd( item): null);
		}
		public  static implicit operator DMOIB(CLocationIDCStd item)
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
				return "CLocationIDCStd";
			}
		}
		[MemberIndex(0)]
		public string		 Facility
		{
			get
			{
				return (string)this[0];
			}
			set
			{
				this[0] = value;
			}
		}

		[MemberIndex(1)]
		public string		 Building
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
		public string		 Floor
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
		public string		 Unit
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
		public string		 Room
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
		public string		 Bed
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
		public SourceEnum		 Source
		{
			get
			{
				return (SourceEnum    )(UInt16)this[6];
			}
			set
			{
				this[6] = (UInt16)value;
			}
		}

		#endregion
  
  	#region Static Methods
  
  		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CLocationIDCStd))[0].Class;

  		#endregion
  	}
}
