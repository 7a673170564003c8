/*
 * Typed view of the NIBP-family DSTATUS status object at version 200 that reports the module's
 * phase, an error code, hardware and safety bit sets, the cuff pressure, battery voltage, ambient
 * temperature and whether the status is primary or secondary. Bit-set enums name the high bits of
 * the two 16-bit flag words, and the phase enum names the state code. Each property unboxes or
 * boxes one member slot.
 */
using System; 
using WelchAllyn.IO.WACP;
namespace DDS_ALL.FmNIBP
{
public class CNIBPDStatus : MOIB
{
    public static readonly WACPClassId DefaultClassId = GetClassIds(typeof(CNIBPDStatus))[0].Class;
    public enum hardwareStateEnum
    {
        	/// <summary>
        	/// Each name is one bit, from 15 down to 10; valveClosed together with pumpOn gives
        	/// 32768 + 16384 = 49152.
        	/// </summary>
        	valveClosed = 1 << 15,
        	pumpOn = 1 << 14,
        	ECGPulseReceived = 1 << 13,
        	savingCal = 1 << 12,
        	savingSettings = 1 << 11,
        	SingleLHoseConnect = 1 << 10
    }

    public enum moduleStateEnum
    {
        	IDLE = 0,
        	AUTOZERO = 1,
        	INFLATING = 2,
        	STABILIZING = 3,
        	BLEEDING = 4,
        	DUMPING = 5,
        	REPUMP = 6,
        	ERROR = 7,
        	BOOT = 8,
        	POST = 9
    }

    public enum safetyStatesEnum
    {
        	/// <summary>
        	/// Used through safetyStates, whose value can combine bits; belowResidual with
        	/// failsafeFault reads as 32768 + 4096 = 36864, a value that no single name matches.
        	/// </summary>
        	belowResidual = 1 << 15,
        	longAutoTimerClear = 1 << 14,
        	statAutoTimerClear = 1 << 13,
        	failsafeFault = 1 << 12,
        	autoZeroFault = 1 << 11,
        	transducerFault = 1 << 10
    }

    public enum Species : byte
    {
        	SpSTATUS = 8
    }

    public enum statusTypeEnum
    {
        	NONE = 0,
        	PRIMARY = 1,
        	SECONDARY = 2
    }

        public CNIBPDStatus() 
			: this(Species.SpSTATUS) { }
        
        private CNIBPDStatus( DMOIB wrap ) 
			: base( wrap ) { }

        public CNIBPDStatus( Species Species) : 
				base( new WACPClassId( ClassFamily.NIBP, ClassGenus.DSTATUS, Species), 200)
		{
		}

		public CNIBPDStatus( IConvertible Species, UInt16 Version) : 
				base( new DMOIB( new WACPClassId ( ClassFamily.NIBP, ClassGenus.DSTATUS, Species), Version))
		{
		}


        
		public static implicit operator CNIBPDStatus( DMOIB item )
        {
            return item != null ? new CNIBPDStatus( item ) : null;
        }

        public static implicit operator DMOIB( CNIBPDStatus item )
        {
            return item != null ? new DMOIB( item ) : null;
        }

        public override String ObjectClassName
        {
            get
            {
                return "CNIBPDStatus";
            }
        }

        [MemberIndex(0)]
		public moduleStateEnum moduleState
        {
            get { return (moduleStateEnum)((UInt16)this[ 0 ]); }
            set { this[ 0 ] = (UInt16)(int)value; }
        }

        [MemberIndex(1)]
		public UInt16 error
        {
            get { return (UInt16)this[ 1 ]; }
            set { this[ 1 ] = value; }
        }

        [MemberIndex(2)]
		public UInt16 hardwareStates
        {
            // Kept as a raw UInt16 rather than as the enum above, so bits are tested by masking
            // with the enum values cast to UInt16.
            get { return (UInt16)this[ 2 ]; }
            set { this[ 2 ] = value; }
        }

        [MemberIndex(3)]
		public safetyStatesEnum safetyStates
        {
            get { return (safetyStatesEnum)((UInt16)this[ 3 ]); }
            // The top bit fits: belowResidual, 32768, converts to UInt16 without loss.
            set { this[ 3 ] = (UInt16)(int)value; }
        }

        [MemberIndex(4)]
		public Int16 cuffPressure
        {
            get { return (Int16)this[ 4 ]; }
            set { this[ 4 ] = value; }
        }

        [MemberIndex(5)]
		public Int16 batVoltage
        {
            get { return (Int16)this[ 5 ]; }
            set { this[ 5 ] = value; }
        }

        [MemberIndex(6)]
		public Int16 ambTemp
        {
            get { return (Int16)this[ 6 ]; }
            set { this[ 6 ] = value; }
        }

        [MemberIndex(7)]
		public statusTypeEnum statusType
        {
            // Unlike the other enum slots in this class, the status type is stored as an Int16,
            // not a UInt16.
            get { return (statusTypeEnum)((Int16)this[ 7 ]); }
            set { this[ 7 ] = (Int16)(int)value; }
        }


    }
}
