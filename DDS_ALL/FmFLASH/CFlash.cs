/*
 * Two wrappers cover objects in the FLASH class family: a data chunk that pairs a 32-bit offset
 * with a byte array, and a message-argument selector that carries two 32-bit parameters. Both
 * build a class id from family, genus and species, using version 200 unless a version is given.
 * Their fields live at fixed member indexes of the base indexer. Implicit operators convert each
 * wrapper to and from DMOIB, keeping null as null.
 */
namespace DDS_ALL.FmFLASH
{
  using System;
  using WelchAllyn.IO;
  using WelchAllyn.IO.WACP;
  
  public class CFlashDChunk : MOIB
  {
    /// <summary>
    /// The default constructor chains to the species constructor with SpFLASHCHK, whose value is
    /// 0x01 rather than 0.
    /// </summary>
    [ CTOR( typeof( Species ) ),
    ClassId( 94, 0, Species.SpFLASHCHK ),
    Version( 200 ) ]
    public CFlashDChunk( ) : this( Species.SpFLASHCHK )
    {
    }

    private CFlashDChunk( DMOIB wrap ) : base( wrap )
    {
    }

    [ CTOR( typeof( Species ) ) ]
    public CFlashDChunk( Species Species ) : base( new WACPClassId( ClassFamily.FLASH,
                                                                    ClassGenus.DYNAMIC_OBJECT_SET, Species ), 200 )
    {
    }

    /// <summary>
    /// The CTOR attribute lists Int32 and UInt16 for this overload. It takes any IConvertible
    /// species and an explicit version, so it bypasses both the Species enum and the fixed version
    /// 200.
    /// </summary>
    [ CTOR( typeof( Int32 ),
    typeof( UInt16 ) ) ]
    public CFlashDChunk( IConvertible Species, UInt16 Version ) :
       base( new DMOIB( new WACPClassId( ClassFamily.FLASH, ClassGenus.DYNAMIC_OBJECT_SET, Species ), Version ) )
    {
    }

    public static implicit operator CFlashDChunk( DMOIB item )
    {
      if( item == null )
      {
        return null;
      }

      return new CFlashDChunk( item );
    }

    public static implicit operator DMOIB( CFlashDChunk item )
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
        return ( "CFlashDChunk" );
      }
    }

    public enum Species : byte
    {
      [ Enumerator( Label = "SpFLASHCHK" ) ]
      SpFLASHCHK = 0x01,

    }

    /// <summary>
    /// Computed once at type initialization from the first class id MOIB.GetClassIds reports for
    /// CFlashDChunk.
    /// </summary>
    public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds( typeof( CFlashDChunk ) )[ 0 ].Class;
    [ MemberIndex( 0 ) ]
    public UInt32 OffSet
    {
      get
      {
        return ( UInt32 )this[ 0 ];
      }
      set
      {
        this[ 0 ] = value;
      }
    }

    /// <summary>
    /// The getter casts the stored object to a byte array. A null member reads as null, while a
    /// value of another reference type throws InvalidCastException.
    /// </summary>
    [ MemberIndex( 1 ) ]
    public Byte[ ] Data
    {
      get
      {
        return ( Byte[ ] )this[ 1 ];
      }
      set
      {
        this[ 1 ] = value;
      }
    }

  } //End Class

}

namespace DDS_ALL.FmFLASH
{
  using System;
  using WelchAllyn.IO;
  using WelchAllyn.IO.WACP;
  
  public class CFlashPMsgArg : MOIB
  {
    /// <summary>
    /// This Species enum has five members, 0x01 through 0x05. The default constructor picks
    /// SpMSG_ARGUMENTS, and any of the others can be passed to the Species constructor.
    /// </summary>
    [ CTOR( typeof( Species ) ),
    ClassId( 94, 16, Species.SpMSG_ARGUMENTS ),
    Version( 200 ) ]
    public CFlashPMsgArg( ) : this( Species.SpMSG_ARGUMENTS )
    {
    }

    private CFlashPMsgArg( DMOIB wrap ) : base( wrap )
    {
    }

    /// <summary>
    /// The genus here is DYNAMIC_OBJECT_SET_SELECTOR, so this class id differs from the
    /// CFlashDChunk one even though both use species value 1 by default.
    /// </summary>
    [ CTOR( typeof( Species ) ) ]
    public CFlashPMsgArg( Species Species ) : base( new WACPClassId( ClassFamily.FLASH,
                                                                     ClassGenus.DYNAMIC_OBJECT_SET_SELECTOR,
                                                                     Species ), 200
    )
    {
    }

    [ CTOR( typeof( Int32 ),
    typeof( UInt16 ) ) ]
    public CFlashPMsgArg( IConvertible Species, UInt16 Version ) :
       base( new DMOIB( new WACPClassId( ClassFamily.FLASH, ClassGenus.DYNAMIC_OBJECT_SET_SELECTOR, Species ),
                        Version ) )
    {
    }

    /// <summary>
    /// Null stays null; any other DMOIB is wrapped in a new CFlashPMsgArg through the private
    /// constructor.
    /// </summary>
    public static implicit operator CFlashPMsgArg( DMOIB item )
    {
      if( item == null )
      {
        return null;
      }

      return new CFlashPMsgArg( item );
    }

    public static implicit operator DMOIB( CFlashPMsgArg item )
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
        return ( "CFlashPMsgArg" );
      }
    }

    public enum Species : byte
    {
      [ Enumerator( Label = "SpMSG_ARGUMENTS" ) ]
      SpMSG_ARGUMENTS = 0x01,

      [ Enumerator( Label = "SpMODE" ) ]
      SpMODE = 0x02,

      [ Enumerator( Label = "SpDESCRIPTION" ) ]
      SpDESCRIPTION = 0x03,

      [ Enumerator( Label = "SpPREP_CONFIGURATION" ) ]
      SpPREP_CONFIGURATION = 0x04,

      [ Enumerator( Label = "SpPROG_CONFIGURATION" ) ]
      SpPROG_CONFIGURATION = 0x05,

    }

    public enum ImageIDEnum : int
    {
      [ Enumerator( Label = "NONE",
      HelpText = "No image" ) ]
      NONE = 0x00000000,

      [ Enumerator( Label = "BOOTLOADER",
      HelpText = "Bootloader Image" ) ]
      BOOTLOADER = 0x00000001,

      [ Enumerator( Label = "APPLICATION",
      HelpText = "Applications Image" ) ]
      APPLICATION = 0x00000002,

    }

    public enum ModeIDEnum : int
    {
      [ Enumerator( Label = "NONE",
      HelpText = "Not in mode" ) ]
      NONE = 0x00000000,

      [ Enumerator( Label = "BOOTLOADER",
      HelpText = "Bootloader mode" ) ]
      BOOTLOADER = 0x00000001,

      [ Enumerator( Label = "APPLICATION",
      HelpText = "Applications mode" ) ]
      APPLICATION = 0x00000002,

    }

    public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds( typeof( CFlashPMsgArg ) )[ 0 ].Class;
    /// <summary>
    /// Both parameters unbox straight to UInt32, so the stored member must be a boxed UInt32; any
    /// other boxed numeric type throws InvalidCastException.
    /// </summary>
    [ MemberIndex( 0 ) ]
    public UInt32 IOParameterA
    {
      get
      {
        return ( UInt32 )this[ 0 ];
      }
      set
      {
        this[ 0 ] = value;
      }
    }

    [ MemberIndex( 1 ) ]
    public UInt32 IOParameterB
    {
      get
      {
        return ( UInt32 )this[ 1 ];
      }
      set
      {
        this[ 1 ] = value;
      }
    }

  } //End Class

}
