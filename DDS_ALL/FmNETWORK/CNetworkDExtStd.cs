/*
 * Typed view of a Network-family DExtStandard object whose single slot holds an array of nested
 * member objects; the default is the standard species at version 200.
 */
using System; 
using WelchAllyn.IO.WACP;
namespace DDS_ALL.FmNETWORK
{
public class CNetworkDExtStd : MOIB
{
    public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CNetworkDExtStd))[0].Class;
    public enum Species : byte
    {
        	SpSTANDARD = 0
    }

        public CNetworkDExtStd() 
			: this(Species.SpSTANDARD) { }
        
        private CNetworkDExtStd( DMOIB wrap ) 
			: base( wrap ) { }

        public CNetworkDExtStd( Species Species) : 
				base( new WACPClassId( ClassFamily.Network, ClassGenus.DExtStandard, Species), 200)
		{
		}

		public CNetworkDExtStd( IConvertible Species, UInt16 Version) : 
				base( new DMOIB( new WACPClassId ( ClassFamily.Network, ClassGenus.DExtStandard, Species), Version))
		{
		}


        
		public static implicit operator CNetworkDExtStd( DMOIB item )
        {
            return item != null ? new CNetworkDExtStd( item ) : null;
        }

        public static implicit operator DMOIB( CNetworkDExtStd item )
        {
            return item != null ? new DMOIB( item ) : null;
        }

        public override String ObjectClassName
        {
            get
            {
                return "CNetworkDExtStd";
            }
        }

        [MemberIndex(0)]
		public DMOIB[] NetworkContainer
        {
            // A slot that holds anything other than a DMOIB[] reads as null.
            get { return this[0] as DMOIB[]; }
            // The value passes through ToDMOIBArray before it is stored.
            set { this[ 0 ] = ToDMOIBArray(value); }
        }


    }
}
