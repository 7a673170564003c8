/*
 * Typed view of an NIBP-family DSTATUS data chunk that carries a tag, a chunk id, an index and raw
 * bytes. It shares its family and genus with the hardware state and status classes, which are told
 * apart by species numbers: 2 and 3 here, against 4 and 8.
 */
using System; 
using WelchAllyn.IO.WACP;
namespace DDS_ALL.FmNIBP
{
public class CNIBPDChunk : MOIB
{
    public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CNIBPDChunk))[0].Class;
    public enum Species : byte
    {
        	/// <summary>
        	/// The parameterless constructor picks this species, so an event chunk needs the
        	/// species constructor.
        	/// </summary>
        	SpENGCHUNK = 2,
        	SpEVENTCHUNK = 3
    }

        public CNIBPDChunk() 
			: this(Species.SpENGCHUNK) { }
        
        private CNIBPDChunk( DMOIB wrap ) 
			: base( wrap ) { }

        public CNIBPDChunk( Species Species) : 
				base( new WACPClassId( ClassFamily.NIBP, ClassGenus.DSTATUS, Species), 100)
		{
		}

		public CNIBPDChunk( IConvertible Species, UInt16 Version) : 
				base( new DMOIB( new WACPClassId ( ClassFamily.NIBP, ClassGenus.DSTATUS, Species), Version))
		{
		}


        
		public static implicit operator CNIBPDChunk( DMOIB item )
        {
            return item != null ? new CNIBPDChunk( item ) : null;
        }

        public static implicit operator DMOIB( CNIBPDChunk item )
        {
            return item != null ? new DMOIB( item ) : null;
        }

        public override String ObjectClassName
        {
            get
            {
                return "CNIBPDChunk";
            }
        }

        [MemberIndex(0)]
		public SByte[] tag
        {
            // The tag is a signed byte array, so a Byte[] in slot 0 fails the cast.
            get { return (SByte[])this[ 0 ]; }
            set { this[ 0 ] = value; }
        }

        [MemberIndex(1)]
		public UInt16 chunkId
        {
            get { return (UInt16)this[ 1 ]; }
            set { this[ 1 ] = value; }
        }

        [MemberIndex(2)]
		public UInt16 chunkIndex
        {
            get { return (UInt16)this[ 2 ]; }
            set { this[ 2 ] = value; }
        }

		[MemberIndex(3)]
		public Byte[] chunkData
        {
            get { return (Byte[])this[ 3 ]; }
            // The getter returns the stored array as cast and does not check its length.
            set { this[ 3 ] = value; }
        }


    }
}
