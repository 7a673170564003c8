/*
 * Two wrappers give typed access to height objects. CHeightDStd carries a reading with a
 * timestamp, status, height value, and mode, method and source codes. CHeightCStd carries
 * configuration: enable flags, display units, a default height and an external port. Both build a
 * class id in the HEIGHT family with version 104, differ in genus, and read and write each field
 * at a fixed member index of the base indexer. Enum fields are stored as UInt16 or Byte and
 * converted on each access, and flags are stored as a byte. Implicit operators convert to and from
 * DMOIB, keeping null as null.
 */
namespace DDS_ALL.FmHEIGHT
{
  using System;
  using WelchAllyn.IO;
  using WelchAllyn.IO.WACP;
  
  public class CHeightDStd : MOIB
  {
    /// <summary>
    /// The parameterless constructor chains to the species constructor with SpSTANDARD, so the
    /// object gets version 104.
    /// </summary>
    [ CTOR( typeof( Species ) ),
    ClassId( 26, 0, Species.SpSTANDARD ),
    Version( 104 ) ]
    public CHeightDStd( ) : this( Species.SpSTANDARD )
    {
    }

    private CHeightDStd( DMOIB wrap ) : base( wrap )
    {
    }

    [ CTOR( typeof( Species ) ) ]
    public CHeightDStd( Species Species ) : base( new WACPClassId( ClassFamily.HEIGHT,
                                                                   ClassGenus.DYNAMIC_OBJECT_SET, Species ), 104 )
    {
    }

    [ CTOR( typeof( Int32 ),
    typeof( UInt16 ) ) ]
    public CHeightDStd( IConvertible Species, UInt16 Version ) :
       base( new DMOIB( new WACPClassId( ClassFamily.HEIGHT, ClassGenus.DYNAMIC_OBJECT_SET, Species ),
                        Version ) )
    {
    }

    /// <summary>
    /// A null item converts to null. Otherwise a new CHeightDStd wraps the item on each conversion,
    /// and this is the only place the private wrapping constructor is called.
    /// </summary>
    public static implicit operator CHeightDStd( DMOIB item )
    {
      if( item == null )
      {
        return null;
      }

      return new CHeightDStd( item );
    }

    public static implicit operator DMOIB( CHeightDStd item )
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
        return ( "CHeightDStd" );
      }
    }

    public enum Species : byte
    {
      [ Enumerator( Label = "SpSTANDARD" ) ]
      SpSTANDARD = 0x00,

    }

    public enum StatusEnum : int
    {
      [ Enumerator( Label = "DATA_NOT_AVAIL" ) ]
      DATA_NOT_AVAIL = 0x0000,

      [ Enumerator( Label = "DATA_COMPLETE" ) ]
      DATA_COMPLETE = 0x0001,

      [ Enumerator( Label = "DATA_FAILURE" ) ]
      DATA_FAILURE = 0x0002,

      [ Enumerator( Label = "DATA_EXCEPTION" ) ]
      DATA_EXCEPTION = 0x0003,

      [ Enumerator( Label = "DATA_PROCESSING" ) ]
      DATA_PROCESSING = 0x0004,

    }

    public enum ExtStatusEnum : int
    {
      [ Enumerator( Label = "NONE" ) ]
      NONE = 0x0000,

    }

    public enum ModeEnum : int
    {
      [ Enumerator( Label = "NONE" ) ]
      NONE = 0x00,

      [ Enumerator( Label = "UNKNOWN" ) ]
      UNKNOWN = 0x01,

    }

    public enum MethodEnum : int
    {
      [ Enumerator( Label = "NONE" ) ]
      NONE = 0x00,

      [ Enumerator( Label = "UNKNOWN" ) ]
      UNKNOWN = 0x01,

      [ Enumerator( Label = "MANUAL" ) ]
      MANUAL = 0x02,

      [ Enumerator( Label = "DEVICE" ) ]
      DEVICE = 0x03,

      [ Enumerator( Label = "REMOTE" ) ]
      REMOTE = 0x04,

    }

    public enum SourceEnum : int
    {
      [ Enumerator( Label = "NONE" ) ]
      NONE = 0x0000,

      [ Enumerator( Label = "UNKNOWN" ) ]
      UNKNOWN = 0x0001,

    }
    public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds( typeof( CHeightDStd ) )[ 0 ].Class;
    /// <summary>
    /// STime unboxes to DateTime, so a null member throws NullReferenceException instead of giving
    /// a default date.
    /// </summary>
    [ MemberIndex( 0 ) ]
    public DateTime STime
    {
      get
      {
        return ( DateTime )this[ 0 ];
      }
      set
      {
        this[ 0 ] = value;
      }
    }

    /// <summary>
    /// Status is stored as a UInt16. The getter unboxes to UInt16 and then converts to the enum;
    /// the setter narrows the enum to UInt16, so DATA_PROCESSING (4) is stored as the UInt16 value
    /// 4. An undefined stored code such as 9 still reads back as StatusEnum 9 without error.
    /// </summary>
    [ MemberIndex( 1 ) ]
    public StatusEnum Status
    {
      get
      {
        return ( StatusEnum )( UInt16 )this[ 1 ];
      }
      set
      {
        this[ 1 ] = ( UInt16 )value;
      }
    }

    /// <summary>
    /// Height unboxes directly to UInt32, so the member must hold a boxed UInt32 and not another
    /// numeric type.
    /// </summary>
    [ MemberIndex( 2 ) ]
    public UInt32 Height
    {
      get
      {
        return ( UInt32 )this[ 2 ];
      }
      set
      {
        this[ 2 ] = value;
      }
    }

    [ MemberIndex( 3 ) ]
    public ExtStatusEnum ExtStatus
    {
      get
      {
        return ( ExtStatusEnum )( UInt16 )this[ 3 ];
      }
      set
      {
        this[ 3 ] = ( UInt16 )value;
      }
    }

    /// <summary>
    /// Mode and Method are stored as a single Byte, unlike Status, ExtStatus and Source, which use
    /// UInt16. In an unchecked context, setting an enum value above 255, such as 0x101, keeps only
    /// the low byte and stores 1.
    /// </summary>
    [ MemberIndex( 4 ) ]
    public ModeEnum Mode
    {
      get
      {
        return ( ModeEnum )( Byte )this[ 4 ];
      }
      set
      {
        this[ 4 ] = ( Byte )value;
      }
    }

    [ MemberIndex( 5 ) ]
    public MethodEnum Method
    {
      get
      {
        return ( MethodEnum )( Byte )this[ 5 ];
      }
      set
      {
        this[ 5 ] = ( Byte )value;
      }
    }

    [ MemberIndex( 6 ) ]
    public SourceEnum Source
    {
      get
      {
        return ( SourceEnum )( UInt16 )this[ 6 ];
      }
      set
      {
        this[ 6 ] = ( UInt16 )value;
      }
    }

  } //End Class

}

namespace DDS_ALL.FmHEIGHT
{
  using System;
  using WelchAllyn.IO;
  using WelchAllyn.IO.WACP;
  
  public class CHeightCStd : MOIB
  {
    /// <summary>
    /// Same family and species as CHeightDStd, but the genus is CONFIGURATION and the second
    /// ClassId argument is 8 instead of 0, so the two classes get distinct ids.
    /// </summary>
    [ CTOR( typeof( Species ) ),
    ClassId( 26, 8, Species.SpSTANDARD ),
    Version( 104 ) ]
    public CHeightCStd( ) : this( Species.SpSTANDARD )
    {
    }

    private CHeightCStd( DMOIB wrap ) : base( wrap )
    {
    }

    [ CTOR( typeof( Species ) ) ]
    public CHeightCStd( Species Species ) : base( new WACPClassId( ClassFamily.HEIGHT,
                                                                   ClassGenus.CONFIGURATION, Species ), 104 )
    {
    }

    [ CTOR( typeof( Int32 ),
    typeof( UInt16 ) ) ]
    public CHeightCStd( IConvertible Species, UInt16 Version ) :
       base( new DMOIB( new WACPClassId( ClassFamily.HEIGHT, ClassGenus.CONFIGURATION, Species ),
                        Version ) )
    {
    }

    /// <summary>
    /// Null maps to null; any other DMOIB is wrapped in a new CHeightCStd.
    /// </summary>
    public static implicit operator CHeightCStd( DMOIB item )
    {
      if( item == null )
      {
        return null;
      }

      return new CHeightCStd( item );
    }

    public static implicit operator DMOIB( CHeightCStd item )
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
        return ( "CHeightCStd" );
      }
    }

    public enum Species : byte
    {
      [ Enumerator( Label = "SpSTANDARD" ) ]
      SpSTANDARD = 0x00,

    }

    public enum HeightDisplayUnitsEnum : int
    {
      [ Enumerator( Label = "UNITS_CENTIMETRES" ) ]
      UNITS_CENTIMETRES = 0x0000,

      [ Enumerator( Label = "UNITS_INCHES" ) ]
      UNITS_INCHES = 0x0001,

      [ Enumerator( Label = "UNITS_FEET_INCHES" ) ]
      UNITS_FEET_INCHES = 0x0002,

    }

    /// <summary>
    /// Port codes jump from UNKNOWN (0x0001) to PORT_1 at 0x000A, so ports 1 to 4 are 10 to 13 and
    /// the values 2 to 9 are not named.
    /// </summary>
    public enum ExternalPortEnum : int
    {
      [ Enumerator( Label = "NONE" ) ]
      NONE = 0x0000,

      [ Enumerator( Label = "UNKNOWN" ) ]
      UNKNOWN = 0x0001,

      [ Enumerator( Label = "PORT_1" ) ]
      PORT_1 = 0x000A,

      [ Enumerator( Label = "PORT_2" ) ]
      PORT_2 = 0x000B,

      [ Enumerator( Label = "PORT_3" ) ]
      PORT_3 = 0x000C,

      [ Enumerator( Label = "PORT_4" ) ]
      PORT_4 = 0x000D,

    }
    public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds( typeof( CHeightCStd ) )[ 0 ].Class;
    /// <summary>
    /// The flag is kept as a Byte. Any nonzero byte reads true, so a stored 2 reads true, and
    /// writing stores exactly 1 or 0. Because the getter unboxes to Byte, a stored Boolean or any
    /// other type throws InvalidCastException.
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

    [ MemberIndex( 1 ) ]
    public Boolean ManualHeight
    {
      get
      {
        return ( Byte )this[ 1 ] != 0;
      }
      set
      {
        this[ 1 ] = ( Byte )( value ? 1 : 0 );
      }
    }

    [ MemberIndex( 2 ) ]
    public HeightDisplayUnitsEnum HeightDisplayUnits
    {
      get
      {
        return ( HeightDisplayUnitsEnum )( UInt16 )this[ 2 ];
      }
      set
      {
        this[ 2 ] = ( UInt16 )value;
      }
    }

    [ MemberIndex( 3 ) ]
    public UInt32 HeightDefault
    {
      get
      {
        return ( UInt32 )this[ 3 ];
      }
      set
      {
        this[ 3 ] = value;
      }
    }

    /// <summary>
    /// Stored as UInt16 like HeightDisplayUnits. The setter narrows the enum, and the getter widens
    /// it back without checking that it is a defined port.
    /// </summary>
    [ MemberIndex( 4 ) ]
    public ExternalPortEnum ExternalPort
    {
      get
      {
        return ( ExternalPortEnum )( UInt16 )this[ 4 ];
      }
      set
      {
        this[ 4 ] = ( UInt16 )value;
      }
    }

  } //End Class

}
