/*
 * Two wrappers give typed access to objects in the MOIB class family. One is a dynamic object set
 * holding a path name and an array of nested objects; the other is a selector holding a path name
 * with start and end indexes. Each builds its class id from family, genus and species, passes that
 * id and a version number to the base, and reads or writes its fields through the base indexer at
 * fixed member positions. Implicit conversions let either wrapper stand in for a DMOIB and back,
 * with null mapping to null.
 */
namespace DDS_ALL.FmFILESYS
{
  using System;
  using System.ComponentModel;
  using WelchAllyn.IO;
  using WelchAllyn.IO.WACP;
  
  public class CFileSysDExtStd : MOIB
  {
    /// <summary>
    /// The parameterless constructor chains to the species constructor with SpSTANDARD, the enum's
    /// sole member, so the object gets version 200.
    /// </summary>
    [ CTOR( typeof( Species ) ),
    ClassId( 112, 18, Species.SpSTANDARD ),
    Version( 200 ) ]
    public CFileSysDExtStd( ) : this( Species.SpSTANDARD )
    {
    }

    /// <summary>
    /// Wraps an existing DMOIB instead of building a new class id; being private, it is reached
    /// only through the implicit conversion below.
    /// </summary>
    private CFileSysDExtStd( DMOIB wrap ) : base( wrap )
    {
    }

    [ CTOR( typeof( Species ) ) ]
    public CFileSysDExtStd( Species Species ) : base( new WACPClassId( ClassFamily.MOIB,
                                                                       ClassGenus.DYNAMIC_OBJECT_SET,
                                                                       Species ), 200
    )
    {
    }

    /// <summary>
    /// The species can be any IConvertible, so values outside the Species enum can be given, and
    /// the DMOIB is built with the caller's version instead of 200.
    /// </summary>
    [ CTOR( typeof( Int32 ),
    typeof( UInt16 ) ) ]
    public CFileSysDExtStd( IConvertible Species, UInt16 Version ) :
       base( new DMOIB( new WACPClassId( ClassFamily.MOIB, ClassGenus.DYNAMIC_OBJECT_SET, Species ),
                        Version ) )
    {
    }

    /// <summary>
    /// A null DMOIB converts to null; any other item gets a new wrapper on each conversion.
    /// </summary>
    public static implicit operator CFileSysDExtStd( DMOIB item )
    {
      if( item == null )
      {
        return null;
      }

      return new CFileSysDExtStd( item );
    }

    public static implicit operator DMOIB( CFileSysDExtStd item )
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
        return ( "CFileSysDExtStd" );
      }
    }

    public enum Species : byte
    {
      [ Enumerator( Label = "SpSTANDARD" ) ]
      SpSTANDARD = 0x00,

    }

    public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds( typeof( CFileSysDExtStd ) )[ 0 ].Class;
    [ MemberIndex( 0 ) ]
    public String PathName
    {
      get
      {
        return ( String )this[ 0 ];
      }
      set
      {
        this[ 0 ] = value;
      }
    }

    /// <summary>
    /// The getter uses as, so a stored value that is not a DMOIB array reads as null rather than
    /// throwing. The setter passes the value through MOIB.ToDMOIBArray before storing it.
    /// </summary>
    [ MemberIndex( 1 ) ]
    public DMOIB[] Container
    {
      get
      {
        return this[ 1 ] as DMOIB[ ];
      }
      set
      {
        this[ 1 ] = MOIB.ToDMOIBArray( value );
      }
    }

  } //End Class

}

namespace DDS_ALL.FmFILESYS
{
  using System;
  using System.ComponentModel;
  using WelchAllyn.IO;
  using WelchAllyn.IO.WACP;
  
  public class CFileSysPSelector : MOIB
  {
    [ CTOR( typeof( Species ) ),
    ClassId( 112, 16, Species.SpSELECTOR ),
    Version( 200 ) ]
    public CFileSysPSelector( ) : this( Species.SpSELECTOR )
    {
    }

    private CFileSysPSelector( DMOIB wrap ) : base( wrap )
    {
    }

    [ CTOR( typeof( Species ) ) ]
    public CFileSysPSelector( Species Species ) : base( new WACPClassId( ClassFamily.MOIB,
                                                                         ClassGenus.DYNAMIC_OBJECT_SET_SELECTOR,
                                                                         Species ), 200
    )
    {
    }

    [ CTOR( typeof( Int32 ),
    typeof( UInt16 ) ) ]
    public CFileSysPSelector( IConvertible Species, UInt16 Version ) :
       base( new DMOIB( new WACPClassId( ClassFamily.MOIB, ClassGenus.DYNAMIC_OBJECT_SET_SELECTOR, Species ),
                        Version ) )
    {
    }

    public static implicit operator CFileSysPSelector( DMOIB item )
    {
      if( item == null )
      {
        return null;
      }

      return new CFileSysPSelector( item );
    }

    public static implicit operator DMOIB( CFileSysPSelector item )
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
        return ( "CFileSysPSelector" );
      }
    }

    public enum Species : byte
    {
      [ Enumerator( Label = "SpSELECTOR" ) ]
      SpSELECTOR = 0x01,

    }

    /// <summary>
    /// Taken from the first entry MOIB.GetClassIds returns for this type; as a static readonly
    /// field, it is computed once when the type is initialized.
    /// </summary>
    public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds( typeof( CFileSysPSelector ) )[ 0 ].Class;
    [ MemberIndex( 0 ) ]
    public String PathName
    {
      get
      {
        return ( String )this[ 0 ];
      }
      set
      {
        this[ 0 ] = value;
      }
    }

    /// <summary>
    /// StartIndex and EndIndex unbox with a direct cast, so the stored member must be a boxed
    /// UInt16. Any other boxed type throws InvalidCastException, and null throws
    /// NullReferenceException.
    /// </summary>
    [ MemberIndex( 1 ) ]
    public UInt16 StartIndex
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

    [ MemberIndex( 2 ) ]
    public UInt16 EndIndex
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

  } //End Class

}
