/*
 * Typed view of a Network-family PNetwork selector object, version 100 by default, whose only
 * member is a 32-bit species selector.
 */
using System; 
using WelchAllyn.IO.WACP;
namespace DDS_ALL.FmNETWORK
{
public class CNetworkPSelector : MOIB
{
    public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CNetworkPSelector))[0].Class;
    public enum Species : byte
    {
        	SpNETWORK = 0
    }

        public CNetworkPSelector() 
			: this(Species.SpNETWORK) { }
        
        private CNetworkPSelector( DMOIB wrap ) 
			: base( wrap ) { }

        /// <summary>
        /// Pairs the species with version 100, which is lower than the 200 or 201 that the other
        /// Network wrappers use.
        /// </summary>
        public CNetworkPSelector( Species Species) : 
				base( new WACPClassId( ClassFamily.Network, ClassGenus.PNetwork, Species), 100)
		{
		}

		public CNetworkPSelector( IConvertible Species, UInt16 Version) : 
				base( new DMOIB( new WACPClassId ( ClassFamily.Network, ClassGenus.PNetwork, Species), Version))
		{
		}


        
		public static implicit operator CNetworkPSelector( DMOIB item )
        {
            return item != null ? new CNetworkPSelector( item ) : null;
        }

        public static implicit operator DMOIB( CNetworkPSelector item )
        {
            return item != null ? new DMOIB( item ) : null;
        }

        public override String ObjectClassName
        {
            get
            {
                return "CNetworkPSelector";
            }
        }

        [MemberIndex(0)]
		public UInt32 SpeciesSelector
        {
            // A read throws InvalidCastException unless slot 0 holds a boxed UInt32, and throws
            // NullReferenceException when the slot is empty.
            get { return (UInt32)this[ 0 ]; }
            set { this[ 0 ] = value; }
        }


    }
}
