/*
 * Four wrappers give typed access to objects in the HIM class family. One is a standard message
 * with an identifier, sequence number, status, rank and content text, and one is a response
 * pairing an identifier with a result string. The others are a configuration with an enable flag,
 * a Unicode-support bit mask and size limits, and a selector holding just an identifier. Each
 * builds its class id from family, genus and species, passes a version to the base, and maps
 * properties onto fixed member indexes of the base indexer. The message and response share the
 * dynamic object set genus and are told apart by species, 0 versus 1. Implicit operators convert
 * each wrapper to and from DMOIB, keeping null as null.
 */
namespace DDS_ALL.FmHIM
{
  using System;
  using WelchAllyn.IO;
  using WelchAllyn.IO.WACP;
  
  public class CHIMDStd : MOIB
  {
    /// <summary>
    /// The default constructor uses SpSTANDARD and version 201, while the configuration class below
    /// uses 203.
    /// </summary>
    [ CTOR( typeof( Species ) ),
    ClassId( 126, 0, Species.SpSTANDARD ),
    Version( 201 ) ]
    public CHIMDStd( ) : this( Species.SpSTANDARD )
    {
    }

    private CHIMDStd( DMOIB wrap ) : base( wrap )
    {
    }

    [ CTOR( typeof( Species ) ) ]
    public CHIMDStd( Species Species ) : base( new WACPClassId( ClassFamily.HIM,
                                                                ClassGenus.DYNAMIC_OBJECT_SET, Species ), 201 )
    {
    }

    /// <summary>
    /// Accepts any IConvertible species and the caller's version, so the class id can carry a
    /// species the enum does not list.
    /// </summary>
    [ CTOR( typeof( Int32 ),
    typeof( UInt16 ) ) ]
    public CHIMDStd( IConvertible Species, UInt16 Version ) :
       base( new DMOIB( new WACPClassId( ClassFamily.HIM, ClassGenus.DYNAMIC_OBJECT_SET, Species ), Version ) )
    {
    }

    /// <summary>
    /// Null stays null; any other DMOIB gets a new CHIMDStd wrapped around it on each conversion.
    /// </summary>
    public static implicit operator CHIMDStd( DMOIB item )
    {
      if( item == null )
      {
        return null;
      }

      return new CHIMDStd( item );
    }

    public static implicit operator DMOIB( CHIMDStd item )
    {
      if( item == null )
      {
        return null;
      }

      return new DMOIB( item );
    }

    public override string ObjectClassName
    {
      get
      {
        return ( "CHIMDStd" );
      }
    }

    public enum Species : byte
    {
      [ Enumerator( Label = "SpSTANDARD" ) ]
      SpSTANDARD = 0x00,

    }

    public enum STATUSEnum : int
    {
      [ Enumerator( Label = "NONE" ) ]
      NONE = 0x0000,

      [ Enumerator( Label = "COMPLETE" ) ]
      COMPLETE = 0x0001,

      [ Enumerator( Label = "INCOMPLETE" ) ]
      INCOMPLETE = 0x0002,

    }
    public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds( typeof( CHIMDStd ) )[ 0 ].Class;
    [ MemberIndex( 0 ) ]
    public UInt16 Identifier
    {
      get
      {
        return ( UInt16 )this[ 0 ];
      }
      set
      {
        this[ 0 ] = value;
      }
    }

    [ MemberIndex( 1 ) ]
    public UInt16 SequenceNumber
    {
      get
      {
        return ( UInt16 )this[ 1 ];
      }
      set
      {
        this[ 1 ] = value;
      }
    }

    /// <summary>
    /// Status is a raw Byte. To read it as STATUSEnum a caller casts it, so a stored 2, for
    /// example, gives INCOMPLETE.
    /// </summary>
    [ MemberIndex( 2 ) ]
    public Byte Status
    {
      get
      {
        return ( Byte )this[ 2 ];
      }
      set
      {
        this[ 2 ] = value;
      }
    }

    [ MemberIndex( 3 ) ]
    public UInt16 Rank
    {
      get
      {
        return ( UInt16 )this[ 3 ];
      }
      set
      {
        this[ 3 ] = value;
      }
    }

    /// <summary>
    /// Content is cast to String, so a null member reads as null while a stored non-string throws
    /// InvalidCastException.
    /// </summary>
    [ MemberIndex( 4 ) ]
    public String Content
    {
      get
      {
        return ( String )this[ 4 ];
      }
      set
      {
        this[ 4 ] = value;
      }
    }

  } //End Class

}

namespace DDS_ALL.FmHIM
{
  using System;
  using WelchAllyn.IO;
  using WelchAllyn.IO.WACP;
  
  public class CHIMDResponse : MOIB
  {
    /// <summary>
    /// Uses the same first two ClassId arguments as CHIMDStd (126 and 0). Only the species,
    /// SpRESPONSE (0x01) versus SpSTANDARD (0x00), separates the two classes.
    /// </summary>
    [ CTOR( typeof( Species ) ),
    ClassId( 126, 0, Species.SpRESPONSE ),
    Version( 201 ) ]
    public CHIMDResponse( ) : this( Species.SpRESPONSE )
    {
    }

    private CHIMDResponse( DMOIB wrap ) : base( wrap )
    {
    }

    [ CTOR( typeof( Species ) ) ]
    public CHIMDResponse( Species Species ) : base( new WACPClassId( ClassFamily.HIM,
                                                                     ClassGenus.DYNAMIC_OBJECT_SET, Species ),
                                                    201
    )
    {
    }

    [ CTOR( typeof( Int32 ),
    typeof( UInt16 ) ) ]
    public CHIMDResponse( IConvertible Species, UInt16 Version ) :
       base( new DMOIB( new WACPClassId( ClassFamily.HIM, ClassGenus.DYNAMIC_OBJECT_SET, Species ), Version ) )
    {
    }

    public static implicit operator CHIMDResponse( DMOIB item )
    {
      if( item == null )
      {
        return null;
      }

      return new CHIMDResponse( item );
    }

    public static implicit operator DMOIB( CHIMDResponse item )
    {
      if( item == null )
      {
        return null;
      }

      return new DMOIB( item );
    }

    public override string ObjectClassName
    {
      get
      {
        return ( "CHIMDResponse" );
      }
    }

    public enum Species : byte
    {
      [ Enumerator( Label = "SpRESPONSE" ) ]
      SpRESPONSE = 0x01,

    }
    /// <summary>
    /// Computed once at type initialization as the first class id MOIB.GetClassIds reports for this
    /// type.
    /// </summary>
    public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds( typeof( CHIMDResponse ) )[ 0 ].Class;
    [ MemberIndex( 0 ) ]
    public UInt16 Identifier
    {
      get
      {
        return ( UInt16 )this[ 0 ];
      }
      set
      {
        this[ 0 ] = value;
      }
    }

    [ MemberIndex( 1 ) ]
    public String Result
    {
      get
      {
        return ( String )this[ 1 ];
      }
      set
      {
        this[ 1 ] = value;
      }
    }

  } //End Class

}

namespace DDS_ALL.FmHIM
{
  using System;
  using WelchAllyn.IO;
  using WelchAllyn.IO.WACP;
  
  public class CHIMCStd : MOIB
  {
    /// <summary>
    /// Uses the configuration genus and version 203, unlike the 201 used by the other three HIM
    /// classes.
    /// </summary>
    [ CTOR( typeof( Species ) ),
    ClassId( 126, 8, Species.SpSTANDARD ),
    Version( 203 ) ]
    public CHIMCStd( ) : this( Species.SpSTANDARD )
    {
    }

    private CHIMCStd( DMOIB wrap ) : base( wrap )
    {
    }

    [ CTOR( typeof( Species ) ) ]
    public CHIMCStd( Species Species ) : base( new WACPClassId( ClassFamily.HIM,
                                                                ClassGenus.CONFIGURATION, Species ), 203 )
    {
    }

    [ CTOR( typeof( Int32 ),
    typeof( UInt16 ) ) ]
    public CHIMCStd( IConvertible Species, UInt16 Version ) :
       base( new DMOIB( new WACPClassId( ClassFamily.HIM, ClassGenus.CONFIGURATION, Species ), Version ) )
    {
    }

    public static implicit operator CHIMCStd( DMOIB item )
    {
      if( item == null )
      {
        return null;
      }

      return new CHIMCStd( item );
    }

    public static implicit operator DMOIB( CHIMCStd item )
    {
      if( item == null )
      {
        return null;
      }

      return new DMOIB( item );
    }

    public override string ObjectClassName
    {
      get
      {
        return ( "CHIMCStd" );
      }
    }

    public enum Species : byte
    {
      [ Enumerator( Label = "SpSTANDARD" ) ]
      SpSTANDARD = 0x00,

    }
    public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds( typeof( CHIMCStd ) )[ 0 ].Class;
    /// <summary>
    /// Enabled is kept as a Byte: any nonzero value reads true, and writing stores exactly 1 or 0.
    /// </summary>
    [ MemberIndex( 0 ) ]
    public Boolean Enabled
    {
      get
      {
        return ( Byte )this[ 0 ] != 0;
      }
      set
      {
        this[ 0 ] = ( Byte )( value ? 1 : 0 );
      }
    }

    /// <summary>
    /// Backing field for the UnicodeSupport mask; it stays null until the property is first read.
    /// </summary>
    private BitMask<Int32, Byte[ ]> bm_UnicodeSupport;
    /// <summary>
    /// Built on first read as a BitMask over member 1 of this object and cached in the field, so
    /// later reads return the same instance. With no setter, the mask object itself cannot be
    /// replaced.
    /// </summary>
    [ MemberIndex( 1 ) ]
    public BitMask<Int32, Byte[ ]> UnicodeSupport
    {
      get
      {
        return this.bm_UnicodeSupport ?? ( this.bm_UnicodeSupport =
                                                                    new BitMask<
                 Int32, Byte[ ]>( this, 1 )
        );
      }
    }

    /// <summary>
    /// MaxRows, MaxColumns and MaxContentSize unbox straight to UInt16, so each stored member must
    /// be a boxed UInt16. Their range is 0 to 65535.
    /// </summary>
    [ MemberIndex( 2 ) ]
    public UInt16 MaxRows
    {
      get
      {
        return ( UInt16 )this[ 2 ];
      }
      set
      {
        this[ 2 ] = value;
      }
    }

    [ MemberIndex( 3 ) ]
    public UInt16 MaxColumns
    {
      get
      {
        return ( UInt16 )this[ 3 ];
      }
      set
      {
        this[ 3 ] = value;
      }
    }

    [ MemberIndex( 4 ) ]
    public UInt16 MaxContentSize
    {
      get
      {
        return ( UInt16 )this[ 4 ];
      }
      set
      {
        this[ 4 ] = value;
      }
    }

    /// <summary>
    /// MaxMessage is a single Byte, so its range is only 0 to 255, narrower than the UInt16 limits
    /// above.
    /// </summary>
    [ MemberIndex( 5 ) ]
    public Byte MaxMessage
    {
      get
      {
        return ( Byte )this[ 5 ];
      }
      set
      {
        this[ 5 ] = value;
      }
    }

    [ MemberIndex( 6 ) ]
    public String SupportedCapabilities
    {
      get
      {
        return ( String )this[ 6 ];
      }
      set
      {
        this[ 6 ] = value;
      }
    }

  } //End Class

}

namespace DDS_ALL.FmHIM
{
  using System;
  using WelchAllyn.IO;
  using WelchAllyn.IO.WACP;
  
  public class CHIMPSelector : MOIB
  {
    /// <summary>
    /// The selector uses species SpSELECTOR (0x01), genus DYNAMIC_OBJECT_SET_SELECTOR and version
    /// 201.
    /// </summary>
    [ CTOR( typeof( Species ) ),
    ClassId( 126, 16, Species.SpSELECTOR ),
    Version( 201 ) ]
    public CHIMPSelector( ) : this( Species.SpSELECTOR )
    {
    }

    private CHIMPSelector( DMOIB wrap ) : base( wrap )
    {
    }

    [ CTOR( typeof( Species ) ) ]
    public CHIMPSelector( Species Species ) : base( new WACPClassId( ClassFamily.HIM,
                                                                     ClassGenus.DYNAMIC_OBJECT_SET_SELECTOR,
                                                                     Species ), 201
    )
    {
    }

    [ CTOR( typeof( Int32 ),
    typeof( UInt16 ) ) ]
    public CHIMPSelector( IConvertible Species, UInt16 Version ) :
       base( new DMOIB( new WACPClassId( ClassFamily.HIM, ClassGenus.DYNAMIC_OBJECT_SET_SELECTOR, Species ),
                        Version ) )
    {
    }

    /// <summary>
    /// Null converts to null; any other DMOIB gets a new CHIMPSelector wrapper.
    /// </summary>
    public static implicit operator CHIMPSelector( DMOIB item )
    {
      if( item == null )
      {
        return null;
      }

      return new CHIMPSelector( item );
    }

    public static implicit operator DMOIB( CHIMPSelector item )
    {
      if( item == null )
      {
        return null;
      }

      return new DMOIB( item );
    }

    public override string ObjectClassName
    {
      get
      {
        return ( "CHIMPSelector" );
      }
    }

    public enum Species : byte
    {
      [ Enumerator( Label = "SpSELECTOR" ) ]
      SpSELECTOR = 0x01,

    }
    public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds( typeof( CHIMPSelector ) )[ 0 ].Class;
    /// <summary>
    /// Identifier unboxes straight to UInt16, so the member must hold a boxed UInt16, and a null
    /// member throws NullReferenceException.
    /// </summary>
    [ MemberIndex( 0 ) ]
    public UInt16 Identifier
    {
      get
      {
        return ( UInt16 )this[ 0 ];
      }
      set
      {
        this[ 0 ] = value;
      }
    }

  } //End Class

}
