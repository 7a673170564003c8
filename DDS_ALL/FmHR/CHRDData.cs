/*
 * Wraps an HR-family DATA-genus MOIB record with seven indexed members: a timestamp, five coded
 * fields stored as integers, and a nested CNumDStd in slot 6. Each enum property converts to a
 * fixed width on write and back through the same width on read. Slots 1 to 3 are kept as UInt16
 * and slots 4 and 5 as byte. An existing DMOIB can be wrapped through the implicit conversion, and
 * null converts to null in both directions.
 */
using System;
using WelchAllyn.IO.WACP;


namespace DDS_ALL.FmHR
{
  /// <summary>
	/// Summary description for CHRDData.
	/// </summary>	
	public class CHRDData : MOIB
  {
  	
  	public enum Species:byte 
  	{
  		SpDATA		 = 1
  	}

  	/// <summary>
  	/// Stored in slot 1 through a UInt16 cast; for example, DATA_PROCESSING is written as 4 and
  	/// read back as 4.
  	/// </summary>
  	public enum StatusEnum
  	{
  		DATA_NOT_AVAIL		 = 0,
  		DATA_COMPLETE		 = 1,
  		DATA_FAILURE		 = 2,
  		DATA_EXCEPTION		 = 3,
  		DATA_PROCESSING		 = 4  	
  	}

  	public enum ExtStatusEnum
  	{
  		NONE		 = 0,
  		UNKNOWN		 = 1  	
  	}

  	public enum SourceEnum
  	{
  		NONE		 = 0,
  		UNKNOWN		 = 1,
  		NIBP		 = 2,
  		SPO2		 = 3,
  		ECG		 = 4  	
  	}

  	public enum ModeEnum
  	{
  		NONE		 = 0,
  		UNKNOWN		 = 1  	
  	}

  	public enum MethodEnum
  	{
  		NONE		 = 0,
  		UNKNOWN		 = 1,
  		MANUAL		 = 2,
  		DEVICE		 = 3,
  		REMOTE		 = 4  	
  	}


  	#region Constructors
	
		public  CHRDData():this( Species.SpDATA )
		{
		} 

    private CHRDData( DMOIB wrap ) : base( wrap ){ }

		/// <summary>
		/// The class id is built from HR, DATA and the given species, and the fixed number 200 is
		/// passed alongside it. The IConvertible overload instead takes a caller-supplied UInt16
		/// and wraps both in a new DMOIB.
		/// </summary>
		public  CHRDData(Species Species):base( new WACPClassId( ClassFamily.HR, ClassGenus.DATA, Species ), 200)
		{
		} 

		public  CHRDData(IConvertible Species , UInt16 Version):
					base( new DMOIB( new WACPClassId( ClassFamily.HR, ClassGenus.DATA, Species ),Version))
		{
		} 
	
		#endregion
	
		#region Operators
		public  static implicit operator CHRDData(DMOIB item)
		{
			return ((item != null) ?new CHRDData( item): null);
		}
		public  static implicit operator DMOIB(CHRDData item)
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
				return "CHRDData";
			}
		}
		[MemberIndex(0)]
		public System.DateTime		 STime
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
		public StatusEnum		 Status
		{
			get
			{
				return (StatusEnum    )(UInt16)this[1];
			}
			set
			{
				this[1] = (UInt16)value;
			}
		}

		[MemberIndex(2)]
		public ExtStatusEnum		 ExtStatus
		{
			get
			{
				return (ExtStatusEnum    )(UInt16)this[2];
			}
			set
			{
				this[2] = (UInt16)value;
			}
		}

		[MemberIndex(3)]
		public SourceEnum		 Source
		{
			get
			{
				return (SourceEnum    )(UInt16)this[3];
			}
			set
			{
				this[3] = (UInt16)value;
			}
		}

		[MemberIndex(4)]
		public ModeEnum		 Mode
		{
			get
			{
				// Mode and Method go through byte rather than UInt16, so a value set here is
				// written as a byte into slot 4.
				return (ModeEnum    )(byte)this[4];
			}
			set
			{
				this[4] = (byte)value;
			}
		}

		[MemberIndex(5)]
		public MethodEnum		 Method
		{
			get
			{
				return (MethodEnum    )(byte)this[5];
			}
			set
			{
				this[5] = (byte)value;
			}
		}

		[MemberIndex(6)]
		public  DDS_ALL.FmNUMERIC.CNumDStd  HR
		{
			get
			{
				return (DDS_ALL.FmNUMERIC.CNumDStd)(this[6] as DMOIB);
			}
			set
			{
				this[6] = value;
			}
		}

		#endregion
  
  	#region Static Methods
  
  		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CHRDData))[0].Class;

  		#endregion
  	}
}
