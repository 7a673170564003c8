/*
 * Defines one enum of integer message codes, each member named as group, kind and action, such as
 * BATTERY_Request_GET_BATTERY. Inside a group the codes follow a fixed layout. The group's first
 * Command value is the base. From it, Event codes start at base + 256, Status at base + 1024,
 * Request at base + 2560, Response at base + 3584 and Stream at base + 4096, and each kind's codes
 * rise by one in listing order. As a result, a Request and the Response at the same position in
 * their runs always differ by exactly 1024.
 */
namespace DDS_ALL
{
    using WelchAllyn.IO.WACP;


    /// <summary>
    /// The attribute type is resolved through the using directive above, so that directive must
    /// stay for this line to compile.
    /// </summary>
    [WACPMessagesEnumAttribute()]
    public enum WACPMessages
    {
        
        /// <summary>
        /// BATTERY shows the layout without a Stream: Command 7274752 is the base, Status is
        /// 7274752 + 1024 = 7275776, Request is + 2560 = 7277312 and Response is + 3584 = 7278336.
        /// </summary>
        BATTERY_Request_GET_BATTERY = 7277312,
        
        BATTERY_Response_PUT_BATTERY = 7278336,
        
        BATTERY_Command_WRITE_BATTERY_STATUS = 7274752,
        
        BATTERY_Status_REPORT_BATTERY = 7275776,
        
        /// <summary>
        /// BODYMASSINDEX adds a Stream code: base Command 1114368 plus 4096 gives 1118464. Its two
        /// Requests, 1116928 and 1116929, pair with the Responses 1117952 and 1117953, each 1024
        /// higher.
        /// </summary>
        BODYMASSINDEX_Request_GET_BMI = 1116928,
        
        BODYMASSINDEX_Request_GET_CONFIG = 1116929,
        
        BODYMASSINDEX_Response_PUT_BMI = 1117952,
        
        BODYMASSINDEX_Response_PUT_CONFIG = 1117953,
        
        BODYMASSINDEX_Command_WRITE_CONFIG = 1114368,
        
        BODYMASSINDEX_Status_REPORT_BMI = 1115392,
        
        BODYMASSINDEX_Stream_STREAM_BMI = 1118464,
        
        /// <summary>
        /// CALIBRATION has no Status member, yet its Request 6687488 is still base 6684928 + 2560,
        /// so a kind that a group leaves out does not shift the others.
        /// </summary>
        CALIBRATION_Request_GET_CAL = 6687488,
        
        CALIBRATION_Response_PUT_CAL = 6688512,
        
        CALIBRATION_Command_WRITE_CAL = 6684928,
        
        /// <summary>
        /// CLINICIAN has two Commands, 6619392 and 6619393, counting up by one from the base; the
        /// single Status 6620416 is that base + 1024.
        /// </summary>
        CLINICIAN_Request_GET_CLINICIAN = 6621952,
        
        CLINICIAN_Request_GET_CONFIG = 6621953,
        
        CLINICIAN_Response_PUT_CLINICIAN = 6622976,
        
        CLINICIAN_Response_PUT_CONFIG = 6622977,
        
        CLINICIAN_Command_WRITE_CONFIG = 6619392,
        
        CLINICIAN_Command_WRITE_DATA = 6619393,
        
        CLINICIAN_Status_REPORT_CLINICIAN = 6620416,
        
        /// <summary>
        /// The group prefix here contains an underscore itself, COMMAND_LINE, so the kind is the
        /// third underscore-separated part of these names, not the second. Values keep the usual
        /// offsets from base 7536896.
        /// </summary>
        COMMAND_LINE_Request_GET_CONFIG = 7539456,
        
        COMMAND_LINE_Request_GET_DATA = 7539457,
        
        COMMAND_LINE_Response_PUT_CONFIG = 7540480,
        
        COMMAND_LINE_Response_PUT_DATA = 7540481,
        
        COMMAND_LINE_Command_EXECUTE = 7536896,
        
        COMMAND_LINE_Status_REPORT = 7537920,
        
        /// <summary>
        /// CO2 Requests run from 527104 to 527110, and each pairs with the Response at the same
        /// position, for example GET_CONFIG 527110 and PUT_CONFIG 528134, 1024 apart.
        /// </summary>
        CO2_Request_GET_BREATH = 527104,
        
        CO2_Request_GET_AMBIENT_PRESSURE = 527105,
        
        CO2_Request_GET_MODULE_CONFIG = 527106,
        
        CO2_Request_GET_CALIBRATION = 527107,
        
        CO2_Request_GET_SERVICE_TIME = 527108,
        
        CO2_Request_GET_CAL_TIME = 527109,
        
        CO2_Request_GET_CONFIG = 527110,
        
        CO2_Response_PUT_BREATH = 528128,
        
        CO2_Response_PUT_AMBIENT_PRESSURE = 528129,
        
        CO2_Response_PUT_MODULE_CONFIG = 528130,
        
        CO2_Response_PUT_CALIBRATION = 528131,
        
        CO2_Response_PUT_SERVICE_TIME = 528132,
        
        CO2_Response_PUT_CAL_TIME = 528133,
        
        CO2_Response_PUT_CONFIG = 528134,
        
        /// <summary>
        /// The nine CO2 Commands start at the base 524544 and end at 524552; the group has no
        /// Status member.
        /// </summary>
        CO2_Command_RESTART_BREATH_ALG = 524544,
        
        CO2_Command_START_CALIBRATION = 524545,
        
        CO2_Command_STOP_CALIBRATION = 524546,
        
        CO2_Command_FORCE_SFM = 524547,
        
        CO2_Command_PUMP_CONTROL = 524548,
        
        CO2_Command_START_SFM = 524549,
        
        CO2_Command_SET_MODULE_CONFIG = 524550,
        
        CO2_Command_START_ACQUIRE = 524551,
        
        CO2_Command_STOP_ACQUIRE = 524552,
        
        CO2_Command_WRITE_CONFIG = 524553,
        
        /// <summary>
        /// The CO2 Stream sits at base + 4096: 524544 + 4096 = 528640.
        /// </summary>
        CO2_Stream_STREAM_CO2 = 528640,
        
        /// <summary>
        /// DTCOLLECTION is listed before DATATRANSFER; the order of members in the listing has no
        /// effect on their values, which come only from the explicit numbers.
        /// </summary>
        DTCOLLECTION_Request_GET_COLLECTION = 6032128,
        
        DTCOLLECTION_Response_PUT_COLLECTION = 6033152,
        
        DTCOLLECTION_Command_WRITE_COLLECTION = 6029568,
        
        DTCOLLECTION_Status_REPORT_COLLECTION = 6030592,
        
        /// <summary>
        /// DATATRANSFER has two Status codes, 7996672 and 7996673, counting up by one from base
        /// 7995648 + 1024.
        /// </summary>
        DATATRANSFER_Request_GET_CONFIG = 7998208,
        
        DATATRANSFER_Request_GET_DATA = 7998209,
        
        DATATRANSFER_Response_PUT_CONFIG = 7999232,
        
        DATATRANSFER_Response_PUT_DATA = 7999233,
        
        DATATRANSFER_Command_EXECUTE_DTT = 7995648,
        
        DATATRANSFER_Status_REPORT_DTR = 7996672,
        
        DATATRANSFER_Status_REPORT_DTC = 7996673,
        
        /// <summary>
        /// DEVICE has fourteen Requests, 1575680 to 1575693, and fourteen Responses, 1576704 to
        /// 1576717, matched by position: GET_DATE_TIME at 1575687 pairs with PUT_DATE_TIME at
        /// 1576711.
        /// </summary>
        DEVICE_Request_GET_DEVICEDESCRIPTION = 1575680,
        
        DEVICE_Request_GET_CONFIG = 1575681,
        
        DEVICE_Request_GET_POST = 1575682,
        
        DEVICE_Request_GET_DIGITAL_STATE = 1575683,
        
        DEVICE_Request_GET_DEVICE_MODE = 1575684,
        
        DEVICE_Request_GET_DEVICE_INVENTORY = 1575685,
        
        DEVICE_Request_GET_CALIBRATION = 1575686,
        
        DEVICE_Request_GET_DATE_TIME = 1575687,
        
        DEVICE_Request_GET_DEVICE_COMM_MODE = 1575688,
        
        DEVICE_Request_GET_HARDWARE_TEST_STATE = 1575689,
        
        DEVICE_Request_GET_ALARM_STATE = 1575690,
        
        DEVICE_Request_GET_MONITOR_STATE = 1575691,
        
        DEVICE_Request_GET_ALARM_CONFIG = 1575692,
        
        DEVICE_Request_GET_REGISTER = 1575693,
        
        DEVICE_Response_PUT_DEVICEDESCRIPTION = 1576704,
        
        DEVICE_Response_PUT_CONFIG = 1576705,
        
        DEVICE_Response_PUT_POST = 1576706,
        
        DEVICE_Response_PUT_DIGITAL_STATE = 1576707,
        
        DEVICE_Response_PUT_DEVICE_MODE = 1576708,
        
        DEVICE_Response_PUT_DEVICE_INVENTORY = 1576709,
        
        DEVICE_Response_PUT_CALIBRATION = 1576710,
        
        DEVICE_Response_PUT_DATE_TIME = 1576711,
        
        DEVICE_Response_PUT_DEVICE_COMM_MODE = 1576712,
        
        DEVICE_Response_PUT_HARDWARE_TEST_STATE = 1576713,
        
        DEVICE_Response_PUT_ALARM_STATE = 1576714,
        
        DEVICE_Response_PUT_MONITOR_STATE = 1576715,
        
        DEVICE_Response_PUT_ALARM_CONFIG = 1576716,
        
        DEVICE_Response_PUT_REGISTER = 1576717,
        
        /// <summary>
        /// DEVICE has the longest Command run here, 31 members from 1573120 to 1573150. That is
        /// only 30 above the base, well short of base + 256 = 1573376, where an Event run would
        /// start.
        /// </summary>
        DEVICE_Command_WRITE_CONFIG = 1573120,
        
        DEVICE_Command_WRITE_DEVICEDESCRIPTION = 1573121,
        
        DEVICE_Command_ENABLE_DISPLAY = 1573122,
        
        DEVICE_Command_START_DISPLAY_TEST = 1573123,
        
        DEVICE_Command_RESET = 1573124,
        
        DEVICE_Command_POWER = 1573125,
        
        DEVICE_Command_BEEP = 1573126,
        
        DEVICE_Command_SAVE_CONFIG = 1573127,
        
        DEVICE_Command_RESTORE_CONFIG = 1573128,
        
        DEVICE_Command_ENABLE_AUTO_POWER_DOWN = 1573129,
        
        DEVICE_Command_SET_DISPLAY_CONTRAST = 1573130,
        
        DEVICE_Command_SET_BACKLIGHT = 1573131,
        
        DEVICE_Command_START_DIGITAL_TEST = 1573132,
        
        DEVICE_Command_STOP_DISPLAY_TEST = 1573133,
        
        DEVICE_Command_SET_DEVICE_MODE = 1573134,
        
        DEVICE_Command_START_PRINTER_TEST = 1573135,
        
        DEVICE_Command_SET_CALIBRATION = 1573136,
        
        DEVICE_Command_SET_DATE_TIME = 1573137,
        
        DEVICE_Command_NEXT_PATIENT = 1573138,
        
        DEVICE_Command_SET_DEVICE_COMM_MODE = 1573139,
        
        DEVICE_Command_START_HARDWARE_TEST = 1573140,
        
        DEVICE_Command_STOP_HARDWARE_TEST = 1573141,
        
        DEVICE_Command_SET_ALARM_STATE = 1573142,
        
        DEVICE_Command_SET_MONITOR_STATE = 1573143,
        
        DEVICE_Command_END_TELEMETRY = 1573144,
        
        DEVICE_Command_START_ACQUIRE_ALARM_STATE = 1573145,
        
        DEVICE_Command_STOP_ACQUIRE_ALARM_STATE = 1573146,
        
        DEVICE_Command_SET_ALARM_CONFIG = 1573147,
        
        DEVICE_Command_SET_ALARM_MASK = 1573148,
        
        DEVICE_Command_WRITE_END_TELEMETRY_DESC = 1573149,
        
        DEVICE_Command_SET_REGISTER = 1573150,
        
        /// <summary>
        /// Nine DEVICE Status codes start at 1573120 + 1024 = 1574144 and end at 1574152.
        /// </summary>
        DEVICE_Status_REPORT_HARDWARE_TEST_STATE = 1574144,
        
        DEVICE_Status_REPORT_DOCK = 1574145,
        
        DEVICE_Status_REPORT_UNDOCK = 1574146,
        
        DEVICE_Status_REPORT_ALARM_STATE = 1574147,
        
        DEVICE_Status_REPORT_MONITOR_STATE = 1574148,
        
        DEVICE_Status_REPORT_ALARM_CONFIG = 1574149,
        
        DEVICE_Status_REPORT_ALARM_RESPONSE = 1574150,
        
        DEVICE_Status_REPORT_DEVICE_MODE = 1574151,
        
        DEVICE_Status_REPORT_INTERACTION_COMPLETE = 1574152,
        
        /// <summary>
        /// The single DEVICE Stream is 1573120 + 4096 = 1577216.
        /// </summary>
        DEVICE_Stream_STREAM_ALARM_STATE = 1577216,
        
        /// <summary>
        /// ECG's base 65792 is the smallest of any group; it gives Request 68352 and Response
        /// 69376. GET_MEASURMENTS at 68354 pairs by position with PUT_MEASUREMENTS at 69378, so
        /// pairing follows the numbers rather than the spelling.
        /// </summary>
        ECG_Request_GET_CONFIG = 68352,
        
        ECG_Request_GET_LEADMEASUREMENT = 68353,
        
        ECG_Request_GET_MEASURMENTS = 68354,
        
        ECG_Request_GET_LEADIMPEDANCE = 68355,
        
        ECG_Request_GET_QRSCOMPLEX = 68356,
        
        ECG_Response_PUT_CONFIG = 69376,
        
        ECG_Response_PUT_LEADMEASUREMENT = 69377,
        
        ECG_Response_PUT_MEASUREMENTS = 69378,
        
        ECG_Response_PUT_LEADIMPEDANCE = 69379,
        
        ECG_Response_PUT_QRSCOMPLEX = 69380,
        
        ECG_Command_WRITE_CONFIG = 65792,
        
        /// <summary>
        /// ERROR uses four kinds from base 7471360: Status 7472384, Request 7473920 and Response
        /// 7474944.
        /// </summary>
        ERROR_Request_GET_ERROR = 7473920,
        
        ERROR_Response_PUT_ERROR = 7474944,
        
        ERROR_Command_CLEAR_ERROR = 7471360,
        
        ERROR_Status_REPORT_ERROR = 7472384,
        
        /// <summary>
        /// FAX, like MODEM and NETWORK further down, has only Request, Response and Command; its
        /// Request 6818560 is base 6816000 + 2560.
        /// </summary>
        FAX_Request_GET_CONFIG = 6818560,
        
        FAX_Response_PUT_CONFIG = 6819584,
        
        FAX_Command_WRITE_CONFIG = 6816000,
        
        /// <summary>
        /// FILESYS pairs three Requests with three Responses 1024 higher, for example GET_FILE_LIST
        /// 7342850 and PUT_FILE_LIST 7343874.
        /// </summary>
        FILESYS_Request_GET_FILE = 7342848,
        
        FILESYS_Request_GET_FILE_COUNT = 7342849,
        
        FILESYS_Request_GET_FILE_LIST = 7342850,
        
        FILESYS_Response_PUT_FILE = 7343872,
        
        FILESYS_Response_PUT_FILE_COUNT = 7343873,
        
        FILESYS_Response_PUT_FILE_LIST = 7343874,
        
        FILESYS_Command_WRITE_FILE = 7340288,
        
        FILESYS_Command_CREATE_FOLDER = 7340289,
        
        FILESYS_Command_DELETE = 7340290,
        
        FILESYS_Command_RENAME = 7340291,
        
        /// <summary>
        /// FLASH's third Request is named GT_FLASH_CONFIG; by position it is 6163202, which pairs
        /// with PUT_FLASH_CONFIG at 6164226.
        /// </summary>
        FLASH_Request_GET_CRC = 6163200,
        
        FLASH_Request_GET_SEGMENT = 6163201,
        
        FLASH_Request_GT_FLASH_CONFIG = 6163202,
        
        FLASH_Request_GET_SECTOR_CONFIG = 6163203,
        
        FLASH_Request_GET_UPGRADE = 6163204,
        
        FLASH_Request_GET_FLASH_PREPARATION = 6163205,
        
        FLASH_Response_PUT_CRC = 6164224,
        
        FLASH_Response_PUT_SEGMENT = 6164225,
        
        FLASH_Response_PUT_FLASH_CONFIG = 6164226,
        
        FLASH_Response_PUT_SECTOR_CONFIG = 6164227,
        
        FLASH_Response_PUT_UPGRADE = 6164228,
        
        FLASH_Response_PUT_FLASH_PREPARATION = 6164229,
        
        FLASH_Command_WRITE_SEGMENT = 6160640,
        
        FLASH_Command_ERASE_SECTOR = 6160641,
        
        FLASH_Command_ENABLE_FLASH = 6160642,
        
        FLASH_Command_DISABLE_FLASH = 6160643,
        
        /// <summary>
        /// FLASH puts FLASH_READY and FLASH_COMPLETE in the Status kind, at 6161664 and 6161665,
        /// which is base 6160640 + 1024 onward.
        /// </summary>
        FLASH_Status_FLASH_READY = 6161664,
        
        FLASH_Status_FLASH_COMPLETE = 6161665,
        
        /// <summary>
        /// HEIGHT follows the full five-kind layout from base 1704192, ending with Stream 1708288.
        /// </summary>
        HEIGHT_Request_GET_HEIGHT = 1706752,
        
        HEIGHT_Request_GET_CONFIG = 1706753,
        
        HEIGHT_Response_PUT_HEIGHT = 1707776,
        
        HEIGHT_Response_PUT_CONFIG = 1707777,
        
        HEIGHT_Command_WRITE_CONFIG = 1704192,
        
        HEIGHT_Status_REPORT_HEIGHT = 1705216,
        
        HEIGHT_Stream_STREAM_HEIGHT = 1708288,
        
        /// <summary>
        /// HIM's base 8257792 holds two Commands, and its single Status is 8258816.
        /// </summary>
        HIM_Request_GET_CONFIG = 8260352,
        
        HIM_Response_PUT_CONFIG = 8261376,
        
        HIM_Command_WRITE_MESSAGE = 8257792,
        
        HIM_Command_CLEAR_MESSAGE = 8257793,
        
        HIM_Status_REPORT_RESPONSE = 8258816,
        
        /// <summary>
        /// HR has three Commands from base 8126720; its Stream 8130816 is base + 4096.
        /// </summary>
        HR_Request_GET_HR = 8129280,
        
        HR_Request_GET_CONFIG = 8129281,
        
        HR_Response_PUT_HR = 8130304,
        
        HR_Response_PUT_CONFIG = 8130305,
        
        HR_Command_WRITE_CONFIG = 8126720,
        
        HR_Command_START_ACQUIRE = 8126721,
        
        HR_Command_STOP_ACQUIRE = 8126722,
        
        HR_Status_REPORT_HR = 8127744,
        
        HR_Stream_STREAM_HR = 8130816,
        
        /// <summary>
        /// INTERPRETATION has base 1638656, Request 1641216 and Response 1642240, with no Status.
        /// </summary>
        INTERPRETATION_Request_GET_INTERPRETATION = 1641216,
        
        INTERPRETATION_Response_PUT_INTERPRETATION = 1642240,
        
        INTERPRETATION_Command_WRITE_INTERPRETATION = 1638656,
        
        /// <summary>
        /// LIST has two Status codes, 8062208 and 8062209, starting at base 8061184 + 1024.
        /// </summary>
        LIST_Request_GET_CONFIG = 8063744,
        
        LIST_Response_PUT_CONFIG = 8064768,
        
        LIST_Command_EXECUTE_LTT = 8061184,
        
        LIST_Status_REPORT_LIST = 8062208,
        
        LIST_Status_REPORT_LTR = 8062209,
        
        /// <summary>
        /// LOCATIONID has base 6488320, Status 6489344, Requests 6490880 and 6490881, and Responses
        /// 6491904 and 6491905.
        /// </summary>
        LOCATIONID_Request_GET_LOCATION = 6490880,
        
        LOCATIONID_Request_GET_CONFIG = 6490881,
        
        LOCATIONID_Response_PUT_LOCATION = 6491904,
        
        LOCATIONID_Response_PUT_CONFIG = 6491905,
        
        LOCATIONID_Command_WRITE_CONFIG = 6488320,
        
        LOCATIONID_Status_REPORT_LOCATION = 6489344,
        
        /// <summary>
        /// MODEM has base 6947072, Request 6949632 and Response 6950656.
        /// </summary>
        MODEM_Request_GET_CONFIG = 6949632,
        
        MODEM_Response_PUT_CONFIG = 6950656,
        
        MODEM_Command_WRITE_CONFIG = 6947072,
        
        /// <summary>
        /// MODULE's base 6881536 holds two Commands, 6881536 and 6881537.
        /// </summary>
        MODULE_Request_GET_MODULE_DESC = 6884096,
        
        MODULE_Request_GET_CONFIG = 6884097,
        
        MODULE_Response_PUT_MODULE_DESC = 6885120,
        
        MODULE_Response_PUT_CONFIG = 6885121,
        
        MODULE_Command_WRITE_CONFIG = 6881536,
        
        MODULE_Command_WRITE_MODULE_DESC = 6881537,
        
        /// <summary>
        /// Event codes start at base + 256: 6881536 + 256 = 6881792 for HW_MOD_CONNECT, then
        /// 6881793. MODULE and UI are the only groups with this kind.
        /// </summary>
        MODULE_Event_HW_MOD_CONNECT = 6881792,
        
        MODULE_Event_HW_MOD_DISCONNECT = 6881793,
        
        /// <summary>
        /// MOIBSTRING has base 7405824, Status 7406848, Request 7408384 and Response 7409408.
        /// </summary>
        MOIBSTRING_Request_GET_MOIBSTRING = 7408384,
        
        MOIBSTRING_Response_PUT_MOIBSTRING = 7409408,
        
        MOIBSTRING_Command_WRITE_MOIBSTRING = 7405824,
        
        MOIBSTRING_Status_REPORT_MOIBSTRING = 7406848,
        
        /// <summary>
        /// NETWORK has two Commands from base 7012608, two Requests from 7015168 and two Responses
        /// from 7016192.
        /// </summary>
        NETWORK_Request_GET_CONFIG = 7015168,
        
        NETWORK_Request_GET_DATA = 7015169,
        
        NETWORK_Response_PUT_CONFIG = 7016192,
        
        NETWORK_Response_PUT_DATA = 7016193,
        
        NETWORK_Command_WRITE_CONFIG = 7012608,
        
        NETWORK_Command_WRITE_ATE_CONFIG = 7012609,
        
        /// <summary>
        /// NIBP has twelve Requests, 330496 to 330507, each paired with the Response 1024 higher,
        /// 331520 to 331531.
        /// </summary>
        NIBP_Request_GET_BP = 330496,
        
        NIBP_Request_GET_CONFIG = 330497,
        
        NIBP_Request_GET_STATUS = 330498,
        
        NIBP_Request_GET_CALIBRATION = 330499,
        
        NIBP_Request_GET_BP_SETTINGS = 330500,
        
        NIBP_Request_GET_CHUNK = 330501,
        
        NIBP_Request_GET_CHUNK_SIZE = 330502,
        
        NIBP_Request_GET_MAX_CHUNK_ID = 330503,
        
        NIBP_Request_GET_HARDWARE_STATE = 330504,
        
        NIBP_Request_GET_TEST_LOCK = 330505,
        
        NIBP_Request_GET_RAW_DATA = 330506,
        
        NIBP_Request_GET_PRESSURE_DATA = 330507,
        
        NIBP_Response_PUT_BP = 331520,
        
        NIBP_Response_PUT_CONFIG = 331521,
        
        NIBP_Response_PUT_STATUS = 331522,
        
        NIBP_Response_PUT_CALIBRATION = 331523,
        
        NIBP_Response_PUT_BP_SETTINGS = 331524,
        
        NIBP_Response_PUT_CHUNK = 331525,
        
        NIBP_Response_PUT_CHUNK_SIZE = 331526,
        
        NIBP_Response_PUT_MAX_CHUNK_ID = 331527,
        
        NIBP_Response_PUT_HARDWARE_STATE = 331528,
        
        NIBP_Response_PUT_TEST_LOCK = 331529,
        
        NIBP_Response_PUT_RAW_DATA = 331530,
        
        NIBP_Response_PUT_PRESSURE_DATA = 331531,
        
        /// <summary>
        /// Nineteen NIBP Commands run from base 327936 to 327954.
        /// </summary>
        NIBP_Command_START_NIBP = 327936,
        
        NIBP_Command_STOP_NIBP = 327937,
        
        NIBP_Command_WRITE_CONFIG = 327938,
        
        NIBP_Command_ZERO_NIBP = 327939,
        
        NIBP_Command_MSG_PUSH_ENABLE = 327940,
        
        NIBP_Command_CLEAR_SAFTEY_STATUS = 327941,
        
        NIBP_Command_CLEAR_POST_STATUS = 327942,
        
        NIBP_Command_RESET_DEVICE = 327943,
        
        NIBP_Command_SET_CALIBRATION = 327944,
        
        NIBP_Command_SAVE_CALIBRATION = 327945,
        
        NIBP_Command_LOAD_CALIBRATION = 327946,
        
        NIBP_Command_RESTORE_DFLT_CALIBRATION = 327947,
        
        NIBP_Command_SET_BP_SETTINGS = 327948,
        
        NIBP_Command_SAVE_BP_SETTINGS = 327949,
        
        NIBP_Command_LOAD_BP_SETTINGS = 327950,
        
        NIBP_Command_RESTORE_DFLT_SETTINGS = 327951,
        
        NIBP_Command_SET_HARDWARE_STATE = 327952,
        
        NIBP_Command_PULSE_STEP_VALVE = 327953,
        
        NIBP_Command_SET_TEST_LOCK = 327954,
        
        /// <summary>
        /// NIBP's Status REPORT_BP is 327936 + 1024 = 328960. The two members whose names also say
        /// REPORT are in the Stream kind, at 327936 + 4096 = 332032 and 332033, so the kind
        /// segment, not the action name, matches the value's offset.
        /// </summary>
        NIBP_Status_REPORT_BP = 328960,
        
        NIBP_Stream_REPORT_BP = 332032,
        
        NIBP_Stream_REPORT_STATUS = 332033,
        
        /// <summary>
        /// NUMERIC has only Commands and a Stream, and its Command actions carry a CMD_ prefix;
        /// Stream 7672064 is base 7667968 + 4096.
        /// </summary>
        NUMERIC_Command_CMD_START_ACQUIRE = 7667968,
        
        NUMERIC_Command_CMD_STOP_ACQUIRE = 7667969,
        
        NUMERIC_Command_WRITE_CONFIG = 7667970,
        
        NUMERIC_Stream_STREAM_NUMERIC = 7672064,
        
        /// <summary>
        /// ORDER has a single Status code and no Command, so its base is not a member; by the
        /// layout it would be 7800064 - 1024 = 7799040, which no member uses.
        /// </summary>
        ORDER_Status_REPORT = 7800064,
        
        /// <summary>
        /// PAIN has base 6553856, Status 6554880, Request 6556416 and Response 6557440.
        /// </summary>
        PAIN_Request_GET_PAIN = 6556416,
        
        PAIN_Request_GET_CONFIG = 6556417,
        
        PAIN_Response_PUT_PAIN = 6557440,
        
        PAIN_Response_PUT_CONFIG = 6557441,
        
        PAIN_Command_WRITE_CONFIG = 6553856,
        
        PAIN_Status_REPORT_PAIN = 6554880,
        
        /// <summary>
        /// PATIENT has five Requests and five Responses paired by position, for example
        /// GET_PATIENT_MODE 920323 and PUT_PATIENT_MODE 921347; its four Status codes start at
        /// 917760 + 1024 = 918784.
        /// </summary>
        PATIENT_Request_GET_PATIENT = 920320,
        
        PATIENT_Request_GET_CONFIG = 920321,
        
        PATIENT_Request_GET_PATIENT_STATE = 920322,
        
        PATIENT_Request_GET_PATIENT_MODE = 920323,
        
        PATIENT_Request_GET_PATIENT_EXT_INFO = 920324,
        
        PATIENT_Response_PUT_PATIENT = 921344,
        
        PATIENT_Response_PUT_CONFIG = 921345,
        
        PATIENT_Response_PUT_PATIENT_STATE = 921346,
        
        PATIENT_Response_PUT_PATIENT_MODE = 921347,
        
        PATIENT_Response_PUT_PATIENT_EXT_INFO = 921348,
        
        PATIENT_Command_WRITE_CONFIG = 917760,
        
        PATIENT_Command_WRITE_DATA = 917761,
        
        PATIENT_Command_SET_PATIENT_STATE = 917762,
        
        PATIENT_Command_SET_PATIENT_MODE = 917763,
        
        PATIENT_Command_SET_PATIENT_EXT_INFO = 917764,
        
        PATIENT_Status_REPORT_PATIENT = 918784,
        
        PATIENT_Status_REPORT_PATIENT_STATE = 918785,
        
        PATIENT_Status_REPORT_PATIENT_MODE = 918786,
        
        PATIENT_Status_REPORT_PATIENT_EXT_INFO = 918787,
        
        /// <summary>
        /// PRINTER has two Commands from base 6291712, Request 6294272 and Response 6295296.
        /// </summary>
        PRINTER_Request_GET_PRINTER = 6294272,
        
        PRINTER_Request_GET_CONFIG = 6294273,
        
        PRINTER_Response_PUT_PRINTER = 6295296,
        
        PRINTER_Response_PUT_CONFIG = 6295297,
        
        PRINTER_Command_WRITE_CONFIG = 6291712,
        
        PRINTER_Command_START_PRINT = 6291713,
        
        /// <summary>
        /// QUERY has only a Request and a Response, 7867136 and 7868160, which are still exactly
        /// 1024 apart.
        /// </summary>
        QUERY_Request_GET_DATA = 7867136,
        
        QUERY_Response_PUT_DATA = 7868160,
        
        /// <summary>
        /// RECORD has three Commands from base 6357248 and a Status at 6358272.
        /// </summary>
        RECORD_Request_GET_RECORD_COUNT = 6359808,
        
        RECORD_Request_GET_CONFIG = 6359809,
        
        RECORD_Response_PUT_RECORD_COUNT = 6360832,
        
        RECORD_Response_PUT_CONFIG = 6360833,
        
        RECORD_Command_WRITE_CONFIG = 6357248,
        
        RECORD_Command_WRITE_RECORD_COUNT = 6357249,
        
        RECORD_Command_RESET_COUNTS = 6357250,
        
        RECORD_Status_REPORT_RECORD_COUNT = 6358272,
        
        /// <summary>
        /// RESPIRATION has all five kinds from base 1179904, ending with Stream 1184000.
        /// </summary>
        RESPIRATION_Request_GET_RESPIRATION = 1182464,
        
        RESPIRATION_Request_GET_CONFIG = 1182465,
        
        RESPIRATION_Response_PUT_RESPIRATION = 1183488,
        
        RESPIRATION_Response_PUT_CONFIG = 1183489,
        
        RESPIRATION_Command_WRITE_CONFIG = 1179904,
        
        RESPIRATION_Command_START_ACQUIRE = 1179905,
        
        RESPIRATION_Command_STOP_ACQUIRE = 1179906,
        
        RESPIRATION_Status_REPORT_RESP = 1180928,
        
        RESPIRATION_Stream_STREAM_RESP = 1184000,
        
        /// <summary>
        /// SESSION's Commands START_AQCUIRE and STOP_AQCUIRE are 1507585 and 1507586, one and two
        /// above base 1507584.
        /// </summary>
        SESSION_Request_GET_SESSION = 1510144,
        
        SESSION_Request_GET_CONFIG = 1510145,
        
        SESSION_Request_GET_SESSION_COUNT = 1510146,
        
        SESSION_Response_PUT_SESSION = 1511168,
        
        SESSION_Response_PUT_CONFIG = 1511169,
        
        SESSION_Response_PUT_SESSION_COUNT = 1511170,
        
        SESSION_Command_ERASE_STORED_SESSIONS = 1507584,
        
        SESSION_Command_START_AQCUIRE = 1507585,
        
        SESSION_Command_STOP_AQCUIRE = 1507586,
        
        SESSION_Status_REPORT_SESSION = 1508608,
        
        SESSION_Stream_STREAM_SESSION = 1511680,
        
        /// <summary>
        /// SPCO's only Commands are START_ACQUIRE and STOP_ACQUIRE at 8388864 and 8388865; it has
        /// no WRITE_CONFIG Command.
        /// </summary>
        SPCO_Request_GET_SPCO = 8391424,
        
        SPCO_Request_GET_CONFIG = 8391425,
        
        SPCO_Response_PUT_SPCO = 8392448,
        
        SPCO_Response_PUT_CONFIG = 8392449,
        
        SPCO_Command_START_ACQUIRE = 8388864,
        
        SPCO_Command_STOP_ACQUIRE = 8388865,
        
        SPCO_Status_REPORT_SPCO = 8389888,
        
        SPCO_Stream_STREAM_SPCO = 8392960,
        
        /// <summary>
        /// SPHB has three Commands from base 8192256 and a Stream at 8196352.
        /// </summary>
        SPHB_Request_GET_SPHB = 8194816,
        
        SPHB_Request_GET_CONFIG = 8194817,
        
        SPHB_Response_PUT_SPHB = 8195840,
        
        SPHB_Response_PUT_CONFIG = 8195841,
        
        SPHB_Command_WRITE_CONFIG = 8192256,
        
        SPHB_Command_START_ACQUIRE = 8192257,
        
        SPHB_Command_STOP_ACQUIRE = 8192258,
        
        SPHB_Status_REPORT_SPHB = 8193280,
        
        SPHB_Stream_STREAM_SPHB = 8196352,
        
        /// <summary>
        /// SPIRO has base 1769728, Request 1772288 and Response 1773312.
        /// </summary>
        SPIRO_Request_GET_CONFIG = 1772288,
        
        SPIRO_Response_PUT_CONFIG = 1773312,
        
        SPIRO_Command_WRITE_CONFIG = 1769728,
        
        /// <summary>
        /// SPMET has base 8454400, Status 8455424 and Stream 8458496, with no WRITE_CONFIG Command.
        /// </summary>
        SPMET_Request_GET_SPMET = 8456960,
        
        SPMET_Request_GET_CONFIG = 8456961,
        
        SPMET_Response_PUT_SPMET = 8457984,
        
        SPMET_Response_PUT_CONFIG = 8457985,
        
        SPMET_Command_START_ACQUIRE = 8454400,
        
        SPMET_Command_STOP_ACQUIRE = 8454401,
        
        SPMET_Status_REPORT_SPMET = 8455424,
        
        SPMET_Stream_STREAM_SPMET = 8458496,
        
        /// <summary>
        /// SPO2 has base 262400; its Requests 264960 and 264961 pair with Responses 265984 and
        /// 265985.
        /// </summary>
        SPO2_Request_GET_SPO2 = 264960,
        
        SPO2_Request_GET_CONFIG = 264961,
        
        SPO2_Response_PUT_SPO2 = 265984,
        
        SPO2_Response_PUT_CONFIG = 265985,
        
        SPO2_Command_WRITE_CONFIG = 262400,
        
        SPO2_Command_START_ACQUIRE = 262401,
        
        SPO2_Command_STOP_ACQUIRE = 262402,
        
        SPO2_Status_REPORT_SPO2 = 263424,
        
        SPO2_Stream_STREAM_SPO2 = 266496,
        
        /// <summary>
        /// SPOC has the same shape as SPCO: two Commands from base 8323328 and a Stream at 8327424.
        /// </summary>
        SPOC_Request_GET_SPOC = 8325888,
        
        SPOC_Request_GET_CONFIG = 8325889,
        
        SPOC_Response_PUT_SPOC = 8326912,
        
        SPOC_Response_PUT_CONFIG = 8326913,
        
        SPOC_Command_START_ACQUIRE = 8323328,
        
        SPOC_Command_STOP_ACQUIRE = 8323329,
        
        SPOC_Status_REPORT_SPOC = 8324352,
        
        SPOC_Stream_STREAM_SPOC = 8327424,
        
        /// <summary>
        /// TEMP has fourteen Requests, 199424 to 199437. The fourth is named Request_STATUS without
        /// GET_ and pairs by position with PUT_STATUS, at 199427 and 200451.
        /// </summary>
        TEMP_Request_GET_TEMP = 199424,
        
        TEMP_Request_GET_CONFIG = 199425,
        
        TEMP_Request_GET_ENG_STATUS = 199426,
        
        TEMP_Request_STATUS = 199427,
        
        TEMP_Request_GET_PROBE_INFO = 199428,
        
        TEMP_Request_GET_CALIBRATION = 199429,
        
        TEMP_Request_GET_SETTINGS = 199430,
        
        TEMP_Request_GET_HARDWARE_STATE = 199431,
        
        TEMP_Request_GET_TEST_LOCK = 199432,
        
        TEMP_Request_GET_RAW_DATA = 199433,
        
        TEMP_Request_GET_SAMPLE = 199434,
        
        TEMP_Request_GET_TOUCH = 199435,
        
        TEMP_Request_GET_THERM = 199436,
        
        TEMP_Request_GET_THERMOMETER_SETTINGS = 199437,
        
        TEMP_Response_PUT_TEMP = 200448,
        
        TEMP_Response_PUT_CONFIG = 200449,
        
        TEMP_Response_PUT_ENG_STATUS = 200450,
        
        TEMP_Response_PUT_STATUS = 200451,
        
        TEMP_Response_PUT_PROBE_INFO = 200452,
        
        TEMP_Response_PUT_CALIBRATION = 200453,
        
        TEMP_Response_PUT_SETTINGS = 200454,
        
        TEMP_Response_PUT_HARDWARE_STATE = 200455,
        
        TEMP_Response_PUT_TEST_LOCK = 200456,
        
        TEMP_Response_PUT_RAW_DATA = 200457,
        
        TEMP_Response_PUT_SAMPLE = 200458,
        
        TEMP_Response_PUT_TOUCH = 200459,
        
        TEMP_Response_PUT_THERM = 200460,
        
        TEMP_Response_PUT_THERMOMETER_SETTINGS = 200461,
        
        /// <summary>
        /// Nineteen TEMP Commands run from base 196864 to 196882.
        /// </summary>
        TEMP_Command_WRITE_CONFIG = 196864,
        
        TEMP_Command_MSG_PUSH_ENABLE = 196865,
        
        TEMP_Command_MSG_SET_ALG = 196866,
        
        TEMP_Command_MSG_SET_MODE = 196867,
        
        TEMP_Command_RESET_DEVICE = 196868,
        
        TEMP_Command_SET_CALIBRATION = 196869,
        
        TEMP_Command_SAVE_CALIBRATION = 196870,
        
        TEMP_Command_LOAD_CALIBRATION = 196871,
        
        TEMP_Command_RESTORE_DFLT_CALIBRATION = 196872,
        
        TEMP_Command_SET_SETTINGS = 196873,
        
        TEMP_Command_SAVE_SETTINGS = 196874,
        
        TEMP_Command_LOAD_SETTINGS = 196875,
        
        TEMP_Command_RESTORE_DFLT_SETTINGS = 196876,
        
        TEMP_Command_SET_HARDWARE_STATE = 196877,
        
        TEMP_Command_SET_TEST_LOCK = 196878,
        
        TEMP_Command_SET_THERM = 196879,
        
        TEMP_Command_START_ACQUIRE = 196880,
        
        TEMP_Command_STOP_ACQUIRE = 196881,
        
        TEMP_Command_WRITE_THERMOMETER_SETTINGS = 196882,
        
        /// <summary>
        /// TEMP's Status REPORT_TEMPERATURE is 196864 + 1024 = 197888. The five Stream members,
        /// though their names say REPORT, sit at base + 4096, from 200960 to 200964.
        /// </summary>
        TEMP_Status_REPORT_TEMPERATURE = 197888,
        
        TEMP_Stream_REPORT_ENG_STATUS = 200960,
        
        TEMP_Stream_REPORT_STATUS = 200961,
        
        TEMP_Stream_REPORT_SAMPLE = 200962,
        
        TEMP_Stream_REPORT_TOUCH = 200963,
        
        TEMP_Stream_REPORT_THERM = 200964,
        
        /// <summary>
        /// TYMP has seventeen Requests, 7932672 to 7932688, and seventeen Responses, 7933696 to
        /// 7933712, paired by position.
        /// </summary>
        TYMP_Request_GET_CAL_INFO = 7932672,
        
        TYMP_Request_GET_BARCODE = 7932673,
        
        TYMP_Request_GET_MEM_CHECK = 7932674,
        
        TYMP_Request_GET_MEM_TEST = 7932675,
        
        TYMP_Request_GET_TYMP_DATA = 7932676,
        
        TYMP_Request_GET_FINE_SPEAKER_GAIN = 7932677,
        
        TYMP_Request_GET_DFLT_SPKR_VOLUME = 7932678,
        
        TYMP_Request_GET_FINE_MIC_GAIN = 7932679,
        
        TYMP_Request_GET_COARSE_GAIN = 7932680,
        
        TYMP_Request_GET_MIC_PEAK_LEVEL = 7932681,
        
        TYMP_Request_GET_CUR_ADMITTANCE = 7932682,
        
        TYMP_Request_GET_PRESSURE_GAIN = 7932683,
        
        TYMP_Request_GET_PRESSURE_OFFSET = 7932684,
        
        TYMP_Request_GET_PRESSURE = 7932685,
        
        TYMP_Request_GET_SWEEP_TIME = 7932686,
        
        TYMP_Request_GET_MOTOR_SPEED = 7932687,
        
        TYMP_Request_GET_CONFIG_PARAM = 7932688,
        
        TYMP_Response_PUT_CAL_INFO = 7933696,
        
        TYMP_Response_PUT_BARCODE = 7933697,
        
        TYMP_Response_PUT_MEM_CHECK = 7933698,
        
        TYMP_Response_PUT_MEM_TEST = 7933699,
        
        TYMP_Response_PUT_TYMP_DATA = 7933700,
        
        TYMP_Response_PUT_FINE_SPEAKER_GAIN = 7933701,
        
        TYMP_Response_PUT_DFLT_SPKR_VOLUME = 7933702,
        
        TYMP_Response_PUT_FINE_MIC_GAIN = 7933703,
        
        TYMP_Response_PUT_COARSE_GAIN = 7933704,
        
        TYMP_Response_PUT_MIC_PEAK_LEVEL = 7933705,
        
        TYMP_Response_PUT_CUR_ADMITTANCE = 7933706,
        
        TYMP_Response_PUT_PRESSURE_GAIN = 7933707,
        
        TYMP_Response_PUT_PRESSURE_OFFSET = 7933708,
        
        TYMP_Response_PUT_PRESSURE = 7933709,
        
        TYMP_Response_PUT_SWEEP_TIME = 7933710,
        
        TYMP_Response_PUT_MOTOR_SPEED = 7933711,
        
        TYMP_Response_PUT_CONFIG_PARAM = 7933712,
        
        /// <summary>
        /// Twenty TYMP Commands run from base 7930112 to 7930131; the group has no Status or
        /// Stream.
        /// </summary>
        TYMP_Command_SET_CAL_INFO = 7930112,
        
        TYMP_Command_SET_BARCODE = 7930113,
        
        TYMP_Command_CLEAR_ERROR_LOG = 7930114,
        
        TYMP_Command_RUN_TYMP = 7930115,
        
        TYMP_Command_SET_FINE_SPEAKER_GAIN = 7930116,
        
        TYMP_Command_SET_DFLT_SPKR_VOLUME = 7930117,
        
        TYMP_Command_SET_FINE_MIC_GAIN = 7930118,
        
        TYMP_Command_SET_COARSE_GAIN = 7930119,
        
        TYMP_Command_SET_SPEAKER_STATE = 7930120,
        
        TYMP_Command_START_TONE = 7930121,
        
        TYMP_Command_SET_PRESSURE_GAIN = 7930122,
        
        TYMP_Command_SET_PRESSURE_OFFSET = 7930123,
        
        TYMP_Command_AUTO_ZERO = 7930124,
        
        TYMP_Command_SET_VALVE = 7930125,
        
        TYMP_Command_PRESSURE_SWEEP = 7930126,
        
        TYMP_Command_SET_MOTOR_SPEED = 7930127,
        
        TYMP_Command_HOME_PUMP = 7930128,
        
        TYMP_Command_SET_CONFIG_PARAM = 7930129,
        
        TYMP_Command_INIT_NON_VOL_MEM = 7930130,
        
        TYMP_Command_CLEAR_ERROR_FLAG = 7930131,
        
        /// <summary>
        /// UI has base 721152, Status 722176 and Requests 723712 and 723713.
        /// </summary>
        UI_Request_GET_CONFIG = 723712,
        
        UI_Request_GET_STATUS = 723713,
        
        UI_Response_PUT_CONFIG = 724736,
        
        UI_Response_PUT_STATUS = 724737,
        
        UI_Command_WRITE_CONFIG = 721152,
        
        UI_Command_START_CALIBRATION = 721153,
        
        UI_Command_STOP_CALIBRATION = 721154,
        
        UI_Command_START_UI_TEST = 721155,
        
        UI_Command_STOP_UI_TEST = 721156,
        
        UI_Status_REPORT_STATUS = 722176,
        
        /// <summary>
        /// The UI Event sits at 721152 + 256 = 721408, numerically between the Commands and the
        /// Status.
        /// </summary>
        UI_Event_KEYBOARD = 721408,
        
        /// <summary>
        /// USER has only a Request and a Response, 985856 and 986880.
        /// </summary>
        USER_Request_GET_USER = 985856,
        
        USER_Response_PUT_USER = 986880,
        
        /// <summary>
        /// WACP has five Commands and nothing else, 6095104 to 6095108.
        /// </summary>
        WACP_Command_WACP_START_CLIENT = 6095104,
        
        WACP_Command_WACP_START_HOST = 6095105,
        
        WACP_Command_WACP_CONNECT = 6095106,
        
        WACP_Command_WACP_DISCONNECT = 6095107,
        
        WACP_Command_WACP_STOP = 6095108,
        
        /// <summary>
        /// WAVE has base 2097408, Status 2098432, Request 2099968 and Response 2100992.
        /// </summary>
        WAVE_Request_GET_WAVE = 2099968,
        
        WAVE_Request_GET_CONFIG = 2099969,
        
        WAVE_Response_PUT_WAVE = 2100992,
        
        WAVE_Response_PUT_CONFIG = 2100993,
        
        WAVE_Command_WRITE_CONFIG = 2097408,
        
        WAVE_Status_REPORT_WAVE = 2098432,
        
        /// <summary>
        /// WAVESAMPLE's first Command is START_ACQUIRE at base 2031872, with WRITE_CONFIG last at
        /// 2031874. The offsets count from the first Command value, whatever its name.
        /// </summary>
        WAVESAMPLE_Request_GET_WAVE = 2034432,
        
        WAVESAMPLE_Request_GET_CONFIG = 2034433,
        
        WAVESAMPLE_Response_PUT_WAVE = 2035456,
        
        WAVESAMPLE_Response_PUT_CONFIG = 2035457,
        
        WAVESAMPLE_Command_START_ACQUIRE = 2031872,
        
        WAVESAMPLE_Command_STOP_ACQUIRE = 2031873,
        
        WAVESAMPLE_Command_WRITE_CONFIG = 2031874,
        
        WAVESAMPLE_Status_REPORT_WAVE = 2032896,
        
        WAVESAMPLE_Stream_STREAM_WAVE = 2035968,
        
        /// <summary>
        /// WEIGHT has base 1245440, Status 1246464, Request 1248000 and Response 1249024.
        /// </summary>
        WEIGHT_Request_GET_WEIGHT = 1248000,
        
        WEIGHT_Request_GET_CONFIG = 1248001,
        
        WEIGHT_Response_PUT_WEIGHT = 1249024,
        
        WEIGHT_Response_PUT_CONFIG = 1249025,
        
        WEIGHT_Command_WRITE_CONFIG = 1245440,
        
        WEIGHT_Status_REPORT_WEIGHT = 1246464,
        
        /// <summary>
        /// The trailing comma after the last member is legal C#, so a member can be added below
        /// without editing this line; this Stream is base 1245440 + 4096 = 1249536.
        /// </summary>
        WEIGHT_Stream_STREAM_WEIGHT = 1249536,
    }
}
