/*
 * Wraps a MODULE-family DATA-genus MOIB record holding two strings: a version in slot 0 and a
 * description in slot 1. The species chosen at construction goes into the class id, so this one
 * wrapper type serves every species it lists. The parameterless constructor picks SpSTANDARD = 0,
 * and the species constructor passes the fixed number 107 to the base. Existing DMOIB records can
 * be wrapped through the implicit conversion, with null mapping to null.
 */
using System;
using System.ComponentModel;
using WelchAllyn.IO.WACP;


namespace DDS_ALL.FmMODULE
{
  /// <summary>
	/// Summary description for CModuleDStd.
	/// </summary>	
	public class CModuleDStd : MOIB
  {
  	
  	/// <summary>
  	/// Values are sparse and grouped in blocks, for example 16 to 22, 32 to 33 and 192 to 206.
  	/// SpALL uses 255, the largest value the byte underlying type can hold.
  	/// </summary>
  	public enum Species:byte 
  	{
  		SpSTANDARD		 = 0,
  		SpHOST		 = 1,
  		SpHARDWARE		 = 2,
  		SpBOOTLOADER		 = 3,
  		SpBOOTRECOVERY		 = 4,
  		SpINITBOOTLOADER		 = 5,
  		SpOPERATINGSYSTEM		 = 6,
  		SpFONT		 = 7,
  		SpAUXILIARYHOST		 = 8,
  		SpAUXILIARYHARDWARE		 = 9,
  		SpAUXILIARYBOOTLOADER		 = 10,
  		SpAUXILIARYOPERATINGSYSTEM		 = 11,
  		SpNIBPMODULE		 = 16,
  		SpNIBPSAFETYALG		 = 17,
  		SpNIBPSTEPALG		 = 18,
  		SpNIBPFASTALG		 = 19,
  		SpNIBPNEONATSTEPALG		 = 20,
  		SpNIBPPOEMALG		 = 21,
  		SpNIBPSTEPAOALG		 = 22,
  		SpTEMPMODULE		 = 32,
  		SpSURETEMPALG		 = 33,
  		SpSPO2MODULE		 = 40,
  		SpECGMODULE		 = 48,
  		SpMEANS		 = 49,
  		SpSPIROMETRY		 = 56,
  		SpCO2MODULE		 = 64,
  		SpFRONTEND		 = 192,
  		SpPPP		 = 193,
  		SpSECUREDIGITALCARD		 = 194,
  		SpPRINTER		 = 195,
  		SpCOMMSMODULE		 = 196,
  		SpRADIO		 = 197,
  		SpBARCODE		 = 198,
  		SpSCALE		 = 199,
  		SpBATTERY		 = 200,
  		SpSPHBMODULE		 = 201,
  		SpSPMETMODULE		 = 202,
  		SpSPOCMODULE		 = 203,
  		SpSPCOMODULE		 = 204,
  		SpRESPIRATIONMODULE		 = 205,
  		SpIDS		 = 206,
  		SpALL		 = 255  	
  	}


  	#region Constructors
	
		public  CModuleDStd():this( Species.SpSTANDARD )
		{
		} 

    private CModuleDStd( DMOIB wrap ) : base( wrap ){ }

		public  CModuleDStd(Species Species):base( new WACPClassId( ClassFamily.MODULE, ClassGenus.DATA, Species ), 107)
		{
		} 

		public  CModuleDStd(IConvertible Species , UInt16 Version):
					base( new DMOIB( new WACPClassId( ClassFamily.MODULE, ClassGenus.DATA, Species ),Version))
		{
		} 
	
		#endregion
	
		#region Operators
		public  static implicit operator CModuleDStd(DMOIB item)
		{
			return ((item != null) ?new CModuleDStd( item): null);
		}
		public  static implicit operator DMOIB(CModuleDStd item)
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
				return "CModuleDStd";
			}
		}
		/// <summary>
		/// This string member is separate from the UInt16 Version argument taken by the
		/// IConvertible constructor; the property reads and writes slot 0 only.
		/// </summary>
		[MemberIndex(0)]
		public string		 Version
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
		public string		 Description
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

		#endregion
  
  	#region Static Methods
  
  		public static readonly WACPClassId DefaultClassId = MOIB.GetClassIds(typeof(CModuleDStd))[0].Class;

  		#endregion
  	}
}
