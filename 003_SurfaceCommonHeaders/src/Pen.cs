/*
 * Defines fixed byte layouts for a pen and charger command protocol: byte-backed code enums plus
 * packed structs that map one-to-one onto message bytes. Leaf structs use Pack = 1, so fields sit
 * back to back with no padding. Each 255-byte payload is spelled out as fields Val0 to Val254 in a
 * nested DataArray, whose Data property converts to and from a byte[] through StandardTypes
 * helpers. CommandPacket and ResponsePacket each place their members at offset 0, and PacketData
 * overlays those two again, so one buffer can be read as any body. Nothing in these types records
 * which overlay is active; the caller must pick the member matching the command in use.
 */
using System.Linq;
using System.Runtime.InteropServices;

namespace SurfaceCommonHeaders
{
    /// <summary>
    /// Pen holds no fields or methods of its own. Every protocol type below is nested in it, so
    /// outside code names them as Pen.StatusRsp, Pen.Constants.PenDataSizeBytes and so on.
    /// </summary>
    public class Pen
    {
        /// <summary>
        /// Byte-backed, so it adds exactly one byte where it appears in ControlModeCmd. Its default
        /// value 0 is ControlModeTypeInternal, so a zero-filled buffer reads as that mode.
        /// </summary>
        public enum ControlModeType : byte
        {				  // Comment Notes: firmware enum type = u08
            ControlModeTypeInternal = 0x0,                // = 0x0, // Default, report pen status and pen digitizer data.
            ControlModeTypeExtSimple = 0x1,               // = 0x1,	// Reports given pen status (in extStatus), accepts given pen extControl Struct and sends back responses
            /// <summary>
            /// Named values run from 0 to 2 without gaps. Any other byte still converts to this
            /// enum without an exception, so a value read from a device buffer may be unnamed and
            /// should reach a switch's default branch.
            /// </summary>
            ControlModeTypeExtPassthrough = 0x2           // = 0x2	// Reports pen replies in raw format (in extPassthrough), accepts raw pen commands (in extPassthrough).
        };

        /// <summary>
        /// Two bytes: Mode at offset 0 and ModeType at offset 1. The same type is both
        /// CommandPacket.ControlMode and ResponsePacket.ControlMode, so a request and its reply
        /// share this layout. A default instance encodes ControlModeSet with
        /// ControlModeTypeInternal, because both enums use 0 for those names.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]   // Comment Notes: firmware struct type = p04_set_ctrl_mode_cmd
        public struct ControlModeCmd  //#pragma pack( 1 ) // Comment Notes: firmware struct type = t_control_mode_cmd
        {						 //typedef struct _PACK_1 _control_mode_cmd
            /// <summary>
            /// With sequential layout, declaration order is byte order. Swapping this line with the
            /// next would swap the two bytes sent and read.
            /// </summary>
            public ControlMode Mode;            //u08 mode;    // Comment Notes: firmware enum type = u08
            /// <summary>
            /// As a byte-based enum it adds exactly one byte, which brings the struct to its size
            /// of 2.
            /// </summary>
            public ControlModeType ModeType;    //u08 modeType;// Comment Notes: firmware enum type = ModeType
        };						 //} control_mode_cmd;

        /// <summary>
        /// Only two named values, 0 and 1. It forms the first byte of ControlModeCmd and therefore
        /// byte 0 of both packet overlays when the ControlMode member is used.
        /// </summary>
        public enum ControlMode : byte
        {			      // Comment Notes: firmware enum type = u08
            ControlModeSet = 0x0,             // = 0x0, // Set new control modes
            ControlModeGet = 0x1              // = 0x1	// Get current control modes
        };

        /// <summary>
        /// Byte-backed code carried as CtrlCmdPkt.Cmd and reported back in CtrlRspPkt.Cmd. In both
        /// packets it sits at byte offset 2, right after the two-byte LengthBytes.
        /// </summary>
        public enum ControlCmd : byte
        {						// Comment Notes: firmware enum type = u08
            ControlCmdRunBootloader = 0x0,            // = 0x0, // Enter BootLoader.
            ControlCmdInitApplication = 0x1,          // = 0x1, // Init the Application (technical method,Bootloader should not be used after that)
            /// <summary>
            /// For this command, CtrlCmdData offers both an Enable field and a two-byte
            /// ChargingIntervalMs at offset 0. These types do not decide which of the two the
            /// receiver reads.
            /// </summary>
            ControlCmdEnableCharging = 0x2,           // = 0x2, // Enable/Disable Charging by changing pacing.
            ControlCmdSendRecvAppData = 0x3,          // = 0x3, // Send Receive DataLink Application data to/from charger
            /// <summary>
            /// CtrlCmdData.Bist is the union member whose first byte is a TestID. It is followed by
            /// 255 data bytes, which matches the test id parameter this value's note asks for.
            /// </summary>
            ControlCmdExeTest = 0x4,				  // = 0x4, // execute certain MCU test;parameter needed indicating the test id
            /// <summary>
            /// Values run from 0 to 5 without gaps. A byte read back into CtrlRspPkt.Cmd outside
            /// that range keeps its number as an unnamed ControlCmd.
            /// </summary>
            ControlCmdEnableAppData = 0x5,			  // = 0x5, // Enable DataLink Application data transmit while charging.
        };

        /// <summary>
        /// Packed to 256 bytes: TestID at offset 0 and the DataArray at offsets 1 to 255. Because
        /// it sits at offset 0 of CtrlCmdData, its TestID shares byte 0 with Enable, with
        /// ChargingIntervalMs and with CtrlCmdData.Data.Val0.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CtrlBist    //#pragma pack( 1 ) // Comment Notes: firmware struct type = t_ctrl_bist
        {						 //typedef struct _PACK_1 _ctrl_bist { // Comment Notes: firmware structure type = t_ctrl_bist
            /// <summary>
            /// A raw byte rather than an enum, so any id from 0 to 255 can be stored without
            /// conversion.
            /// </summary>
            public byte TestID;          //u08 testId; // Test ID  // Comment Notes: firmware structure type = u08
            /// <summary>
            /// Starts at offset 1, one byte later than the sibling CtrlCmdData.Data view. As a
            /// result, Bist.Data.Val0 is the same byte as CtrlCmdData.Data.Val1.
            /// </summary>
            public DataArray Data;       //u08 data[255]; // Data/reply to be transmitted // Comment Notes: firmware structure type = u08

            /// <summary>
            /// Holds 255 separate byte fields rather than a byte[], so the bytes live inline and
            /// the struct has a fixed size. An array field would be a reference. The runtime
            /// refuses to overlay a reference with value fields, as CtrlCmdData does with this
            /// struct at offset 0. CtrlBist, CtrlRspData, CtrlCmdData, PassthroughRspPkt and
            /// PassthroughCmdPkt each declare their own DataArray. These are distinct types despite
            /// identical fields.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct DataArray
            {
                /// <summary>
                /// Val0 is the first payload byte, at offset 1 of CtrlBist. The numbering Val0 to
                /// Val254 follows declaration order, which is byte order, so reordering these lines
                /// moves bytes within the payload.
                /// </summary>
                public byte Val0;
                public byte Val1;
                public byte Val2;
                public byte Val3;
                public byte Val4;
                public byte Val5;
                public byte Val6;
                public byte Val7;
                public byte Val8;
                public byte Val9;
                public byte Val10;
                public byte Val11;
                public byte Val12;
                public byte Val13;
                public byte Val14;
                public byte Val15;
                public byte Val16;
                public byte Val17;
                public byte Val18;
                public byte Val19;
                public byte Val20;
                public byte Val21;
                public byte Val22;
                public byte Val23;
                public byte Val24;
                public byte Val25;
                public byte Val26;
                public byte Val27;
                public byte Val28;
                public byte Val29;
                public byte Val30;
                public byte Val31;
                public byte Val32;
                public byte Val33;
                public byte Val34;
                public byte Val35;
                public byte Val36;
                public byte Val37;
                public byte Val38;
                public byte Val39;
                public byte Val40;
                public byte Val41;
                public byte Val42;
                public byte Val43;
                public byte Val44;
                public byte Val45;
                public byte Val46;
                public byte Val47;
                public byte Val48;
                public byte Val49;
                public byte Val50;
                public byte Val51;
                public byte Val52;
                public byte Val53;
                public byte Val54;
                public byte Val55;
                public byte Val56;
                public byte Val57;
                public byte Val58;
                public byte Val59;
                public byte Val60;
                public byte Val61;
                public byte Val62;
                public byte Val63;
                public byte Val64;
                public byte Val65;
                public byte Val66;
                public byte Val67;
                public byte Val68;
                public byte Val69;
                public byte Val70;
                public byte Val71;
                public byte Val72;
                public byte Val73;
                public byte Val74;
                public byte Val75;
                public byte Val76;
                public byte Val77;
                public byte Val78;
                public byte Val79;
                public byte Val80;
                public byte Val81;
                public byte Val82;
                public byte Val83;
                public byte Val84;
                public byte Val85;
                public byte Val86;
                public byte Val87;
                public byte Val88;
                public byte Val89;
                public byte Val90;
                public byte Val91;
                public byte Val92;
                public byte Val93;
                public byte Val94;
                public byte Val95;
                public byte Val96;
                public byte Val97;
                public byte Val98;
                public byte Val99;
                public byte Val100;
                public byte Val101;
                public byte Val102;
                public byte Val103;
                public byte Val104;
                public byte Val105;
                public byte Val106;
                public byte Val107;
                public byte Val108;
                public byte Val109;
                public byte Val110;
                public byte Val111;
                public byte Val112;
                public byte Val113;
                public byte Val114;
                public byte Val115;
                public byte Val116;
                public byte Val117;
                public byte Val118;
                public byte Val119;
                public byte Val120;
                public byte Val121;
                public byte Val122;
                public byte Val123;
                public byte Val124;
                public byte Val125;
                public byte Val126;
                public byte Val127;
                public byte Val128;
                public byte Val129;
                public byte Val130;
                public byte Val131;
                public byte Val132;
                public byte Val133;
                public byte Val134;
                public byte Val135;
                public byte Val136;
                public byte Val137;
                public byte Val138;
                public byte Val139;
                public byte Val140;
                public byte Val141;
                public byte Val142;
                public byte Val143;
                public byte Val144;
                public byte Val145;
                public byte Val146;
                public byte Val147;
                public byte Val148;
                public byte Val149;
                public byte Val150;
                public byte Val151;
                public byte Val152;
                public byte Val153;
                public byte Val154;
                public byte Val155;
                public byte Val156;
                public byte Val157;
                public byte Val158;
                public byte Val159;
                public byte Val160;
                public byte Val161;
                public byte Val162;
                public byte Val163;
                public byte Val164;
                public byte Val165;
                public byte Val166;
                public byte Val167;
                public byte Val168;
                public byte Val169;
                public byte Val170;
                public byte Val171;
                public byte Val172;
                public byte Val173;
                public byte Val174;
                public byte Val175;
                public byte Val176;
                public byte Val177;
                public byte Val178;
                public byte Val179;
                public byte Val180;
                public byte Val181;
                public byte Val182;
                public byte Val183;
                public byte Val184;
                public byte Val185;
                public byte Val186;
                public byte Val187;
                public byte Val188;
                public byte Val189;
                public byte Val190;
                public byte Val191;
                public byte Val192;
                public byte Val193;
                public byte Val194;
                public byte Val195;
                public byte Val196;
                public byte Val197;
                public byte Val198;
                public byte Val199;
                public byte Val200;
                public byte Val201;
                public byte Val202;
                public byte Val203;
                public byte Val204;
                public byte Val205;
                public byte Val206;
                public byte Val207;
                public byte Val208;
                public byte Val209;
                public byte Val210;
                public byte Val211;
                public byte Val212;
                public byte Val213;
                public byte Val214;
                public byte Val215;
                public byte Val216;
                public byte Val217;
                public byte Val218;
                public byte Val219;
                public byte Val220;
                public byte Val221;
                public byte Val222;
                public byte Val223;
                public byte Val224;
                public byte Val225;
                public byte Val226;
                public byte Val227;
                public byte Val228;
                public byte Val229;
                public byte Val230;
                public byte Val231;
                public byte Val232;
                public byte Val233;
                public byte Val234;
                public byte Val235;
                public byte Val236;
                public byte Val237;
                public byte Val238;
                public byte Val239;
                public byte Val240;
                public byte Val241;
                public byte Val242;
                public byte Val243;
                public byte Val244;
                public byte Val245;
                public byte Val246;
                public byte Val247;
                public byte Val248;
                public byte Val249;
                public byte Val250;
                public byte Val251;
                public byte Val252;
                public byte Val253;
                /// <summary>
                /// Val254 is the 255th and last field, ending CtrlBist at offset 255. The field
                /// count must stay equal to Constants.PenDataSizeBytes, because Length reports that
                /// constant without counting the fields.
                /// </summary>
                public byte Val254;

                /// <summary>
                /// Returns the byte constant 255 widened to uint. It reports the buffer's capacity,
                /// not how many bytes are in use, and it would not change if fields were added or
                /// removed.
                /// </summary>
                public uint Length() { return Constants.PenDataSizeBytes; }

                /// <summary>
                /// Bridges the inline fields and a byte[] through StandardTypes helpers. Callers
                /// can work with an array while the struct keeps its fixed packed layout.
                /// </summary>
                public byte[] Data
                {
                    // Hands the struct's current contents to the helper, with DataArray naming the
                    // source struct and byte matching the type of the Val fields.
                    get { return StandardTypes.GetArrayFromStruct<DataArray, byte>(this); }
                    // Passes this by ref so the helper can write into this very instance. Because
                    // DataArray is a struct, the assignment only sticks when reached through
                    // variables and fields, as in cmd.CmdData.Bist.Data.Data = bytes on a local
                    // cmd. Through a property or method result, the compiler rejects it as
                    // modifying a temporary value.
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }

            };    //} ctrl_bist;
           };

        /// <summary>
        /// Byte constants shared by the payload structs. PenDataSizeBytes and PenTagUidSizeBytes
        /// must agree with the number of Val fields in the matching DataArray and TagUIDArray
        /// types, since each Length method returns these constants.
        /// </summary>
        public static class Constants
        {
            /// <summary>
            /// 255 equals the count of Val0 to Val254 in every DataArray here. It is also the
            /// largest value a byte constant can hold, so a larger payload size would need a wider
            /// type.
            /// </summary>
            public const byte PenDataSizeBytes = 255;
            /// <summary>
            /// Seven, matching TagUIDArray's Val0 to Val6 and the seven bytes at StatusRsp offsets
            /// 9 to 15.
            /// </summary>
            public const byte PenTagUidSizeBytes = 7;
            public const byte MinPenExtControlLengthBytes = 1;
        }

        /// <summary>
        /// Backed by int, so it is four bytes wide when written to a buffer, unlike the one-byte
        /// enums in this class. Values fall into two groups, 0x1 to 0x4 and 0x80 to 0x86.
        /// ResponsePacket member names follow these ids, such as GetMaxChargeLevelpct beside
        /// CommandIdGetMaxChargeLevelPct, but no code here links an id to a member.
        /// </summary>
        public enum CommandId : int
        {					// Comment Notes: firmware enum type = u32
            CommandIdGetChargerStatus = 0x1,  //= 0x1,  // Used by Charger and Pen Digitizer to check charger status
            CommandIdGetPenStatus = 0x2,               //= 0x2,  // Used by Charger and Pen Digitizer to check Pen Status
            CommandIdGetMaxChargeLevelPct = 0x3,       //= 0x3,  // Used by Charger and Pen Digitizer to read max battery charging level configured in %age
            /// <summary>
            /// Setting and reading the charge limit both use one raw byte at offset 0:
            /// CommandPacket.SetMaxChargeLevelpct on the way out and
            /// ResponsePacket.GetMaxChargeLevelpct on the way back.
            /// </summary>
            CommandIdSetMaxChargeLevelPct = 0x4,       //= 0x4,  // Used by Charger and Pen Digitizer to set max battery charging level configured in %age

            /// <summary>
            /// The ControlMode member of both overlays is a ControlModeCmd, so this id's request
            /// and reply share that two-byte layout.
            /// </summary>
            CommandIdControlMode = 0x80,               //= 0x80,  // Control (Internal/external) mode settings Command ID
            CommandIdPingCharger = 0x81,               //= 0x81,  // Ping Charger to see if it is Firmware updated Command ID
            /// <summary>
            /// The overlays' ExtControl members are CtrlCmdPkt in CommandPacket and CtrlRspPkt in
            /// ResponsePacket, both 259 bytes with LengthBytes and Cmd in the same positions.
            /// </summary>
            CommandIdExtControl = 0x82,                //= 0x82,  // External Control
            /// <summary>
            /// The overlays' ExtPassthrough members are PassthroughCmdPkt (257 bytes) and
            /// PassthroughRspPkt (258 bytes). Their headers differ, since the reply puts its status
            /// byte before the length.
            /// </summary>
            CommandIdExtPassthrough = 0x83,            //= 0x83,  // External Pass through
            CommandIdGetWirelessChargerForcedState = 0x84,// = 0x84, // get forced wireless charging state
            /// <summary>
            /// The value is one ForceChargeDischargeStatus byte at offset 0. CommandPacket calls it
            /// SetWirelessChargerForcedState and ResponsePacket calls it
            /// GetWirelessChargerForcedState, so the same codes flow both ways.
            /// </summary>
            CommandIdSetWirelessChargerForcedState = 0x85, //= 0x85, // set forced wireless charging state
            /// <summary>
            /// The reply field is ResponsePacket.GetChargerStateDetailed, a single
            /// WirelessChargerState byte at offset 0.
            /// </summary>
            CommandIdGetChargerStateDetailed = 0x86,   //= 0x86   // Get Charger State detailed, provides full charger aspects.
        };

        /// <summary>
        /// One byte at offset 0 of StatusRsp. Named values are 0 to 4 plus 0xF0, 0xFE and 0xFF.
        /// Bytes 0x05 to 0xEF and 0xF1 to 0xFD still convert to Status without error and come out
        /// as unnamed values.
        /// </summary>
        public enum Status : byte         // Comment Notes: firmware enum type = u08
        {
            /// <summary>
            /// Zero, so a zero-filled StatusRsp reads as StatusNotAttached, not as StatusUnknown.
            /// </summary>
            StatusNotAttached = 0x00,                  //= 0x00, // Not attached, general processing
            StatusAttached = 0x01,                     // = 0x01, // Attached, but not processed, internal status 
            StatusCharging = 0x02,                     // = 0x02, // Charging (either slow-charging, or fast-charging, or 2.0)
            StatusAppData = 0x03,                      // = 0x03, // Exchanging measured application data
            StatusPaused = 0x04,                       // = 0x04, // Pen is detached from charger, but it is still within recommended delay/range						
            StatusForeignObject = 0xF0, // = 0xf0,   // "Foreign object detected" (i.e., object possibly a PEN, but can not process) - Evacuate Immediately !!
            StatusRejected = 0xFE,      // = 0xfe,   //(254) Reported when Bad BIST applied to device. or previously processed Bad nonce // Erroneous state (Pen not attached, but the LNA has issues)				
            StatusUnknown = 0xFF	       // = 0xff  //(255) The internal status is unknown
        };

        /// <summary>
        /// One byte, used as both CommandPacket.SetWirelessChargerForcedState and
        /// ResponsePacket.GetWirelessChargerForcedState. Its default 0 is
        /// ForceChargeDischargeStatusNotForced, so a zeroed command asks for no forcing.
        /// </summary>
        public enum ForceChargeDischargeStatus : byte
        {   // Comment Notes: firmware enum type = u08
            ForceChargeDischargeStatusNotForced = 0x0,      //	 /*!< Do not force (Default) */
            ForceChargeDischargeStatusForceChargingOn = 0x1,	//0x1,	 /*!< force charge -- CPC pacing */
            ForceChargeDischargeStatusForceChargingOff = 0x2,	//0x2, /*!< force discharge - no pacing (not charging) */
            ForceChargeDischargeStatusDisablePolicy = 0x3,	//0x3, /*!< policy disable - no force charge */
            /// <summary>
            /// Named values run from 0 to 4 without gaps, and this last one carries no note of its
            /// own.
            /// </summary>
            ForceChargeDischargeStatusForceChargingOnEmiEcho = 0x4//0x4
        };

        /// <summary>
        /// Byte-sized and reported as ResponsePacket.GetChargerStateDetailed. Named values run from
        /// 0x00 to 0x0D without gaps, plus 0xFF, so bytes 0x0E to 0xFE arrive as unnamed values.
        /// </summary>
        public enum WirelessChargerState : byte
        {// Comment Notes: header file shared three different enum types but this is the only one used
            /// <summary>
            /// Zero, so an untouched response reads as WirelessChargerStateResetNeeded rather than
            /// WirelessChargerStateUnknown.
            /// </summary>
            WirelessChargerStateResetNeeded = 0x00,		    // = 0x00,  //!< Reset needed, either due to errata or erroneous mode
            WirelessChargerStateDownloadMode = 0x01,		    // = 0x01,  //!< Charger in PM Download Mode
            WirelessChargerStateResetting = 0x02,		        // = 0x02,  //!< Resetting, typically due to setting reset pin
            WirelessChargerStateInitialized = 0x03,		       // = 0x03,  //!< Initialized, Pen not attached
            WirelessChargerStateChargingEnabled = 0x04,         // = 0x04,  //!< Either charging or application transmission enabled
            WirelessChargerStateDetected = 0x05,		        // = 0x05,  //!< Pen detected, but not processed
            WirelessChargerStateRejected = 0x06,		        // = 0x06,  //!< Foreign object or BIST failure
            WirelessChargerStateStopped = 0x07,		        // = 0x07,  //!< Stopped, charger is shut right after Rx message.  Charger is not doing scan
            WirelessChargerStateCharging = 0x08,		        // = 0x08,  //!< Charging Only -- DataLink Application disabled
            WirelessChargerStateAppDataEnabled = 0x09,	        // = 0x09,  //!< DataLink Application Enabled  //
            WirelessChargerStateTestActive = 0x0A,	        // = 0x0A	//!< Reserved - Wireless Charger Test Active
            WirelessChargerStateNotInstalled = 0x0B,	        // =  0x0B  //!< Reserved - this state is reported from driver
            WirelessChargerStateFwCorrupted = 0x0C,		// = 0x0C,  //!< Reserved - the state is FW corrupted, Reset or BootLoader is needed to recover the situation
            WirelessChargerStateError = 0x0D,		            // = 0x0D,  //!< Check the charger error code for extended information.
            WirelessChargerStateUnknown = 0xFF		        // = 0xff   //!< Unknown state (catch all)
        };

        /// <summary>
        /// First byte of both CtrlRspData and PassthroughRspPkt. Zero is ResponseStatusSuccess, so
        /// a response buffer that was never filled in still reads as success.
        /// </summary>
        public enum ResponseStatus : byte
        {	// Comment Notes: firmware enum type = u08
            ResponseStatusSuccess = 0x0,		     // = 0x0,   // Command Parameters Should be Valid, Command Success.
            ResponseStatusFailWrongMode = 0x1,		     // = 0x1,   // Command Parameters should be valid, command should be executed in external mode, but mode wasn't set before.
            ResponseStatusFailBadCmd = 0x2,		     // = 0x2,   // Command Parameters maybe invalid or Command itself unrecognized
            ResponseStatusFailChargerError = 0x3		     // = 0x3    // Wireless Charger error, charger app data rx buffer full.
        };

        /// <summary>
        /// One byte, read as ResponsePacket.PingCharger. Here 0 means Fail, so a zeroed response
        /// reads as a failed ping. This is the reverse of ResponseStatus, where 0 means success.
        /// </summary>
        public enum ChargerPingStatus : byte
        {	// Comment Notes: firmware enum type = u08
            ChargerPingStatusFail = 0x0,		// = 0x0,   // Charger Ping fails
            ChargerPingStatusSuccess = 0x1		// = 0x1    // Charger Ping successful
        };

        /// <summary>
        /// First byte of ChargerStatusRsp. Named values are 0, 1, 0xFE and 0xFF, and 0 is
        /// ChargerStatusNotInstalled.
        /// </summary>
        public enum ChargerStatus : byte
        {	// Comment Notes: firmware enum type = u08
            ChargerStatusNotInstalled = 0x0,	// = 0x0,   // Not installed
            ChargerStatusInstalledOk = 0x1,	// = 0x1,   // Installed and OK 
            ChargerStatusUnkown = 0xFE,		// = 0xfe,  // Unknowns
            ChargerStatusInstalledFault = 0xFF		// = 0xff   // Installed but faults registered
        };


        #region Commands and Responses - Status and Control

        /// <summary>
        /// Packed to 18 bytes: Status at 0, McuFwVersion at 1 to 4, BleFwVersion at 5 to 8, TagUID
        /// at 9 to 15, BatteryLevelPct at 16 and PowerStepMw at 17. With default packing, the uints
        /// would move to offsets 4 and 8, TagUID to 12, and the size would grow to 24. The packed
        /// offsets only hold with Pack = 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]    // Comment Notes: firmware struct type = p02_get_charger_status_rsp
        public struct StatusRsp //#pragma pack( 1 ) // Comment Notes: firmware struct type = t_status_rsp
        {						//typedef struct _PACK_1 _status_rsp {
            /// <summary>
            /// Offset 0, which in ResponsePacket is the same byte that every other member begins
            /// at.
            /// </summary>
            public Status Status;  //u08 status;    // Comment Notes: firmware type = u08
            /// <summary>
            /// Four bytes at offset 1, unaligned because of Pack = 1. In memory they follow the
            /// host's byte order.
            /// </summary>
            public uint McuFwVersion;//u32 mcuFwVersion;
            /// <summary>
            /// Offsets 5 to 8, directly after McuFwVersion with no padding.
            /// </summary>
            public uint BleFwVersion;//u32 bleFwVersion;
            /// <summary>
            /// Seven inline bytes at offsets 9 to 15.
            /// </summary>
            public TagUIDArray TagUID; //u08 tagUID[PEN_TAG_UID_SIZE];// tagUID[0]-year(2017+x),tagUID[1]-week [2-7]-week-no.
            /// <summary>
            /// A raw byte at offset 16, so its full range is 0 to 255.
            /// </summary>
            public byte BatteryLevelPct;//u08 batteryLevelPct;
            /// <summary>
            /// Offset 17, the last byte of the 18-byte struct.
            /// </summary>
            public byte PowerStepMw;//u08 powerStepMw;

            /// <summary>
            /// Same inline-field pattern as the DataArray types, but sized to
            /// Constants.PenTagUidSizeBytes.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct TagUIDArray
            {
                /// <summary>
                /// Index 0 of the TagUID array form, at StatusRsp offset 9.
                /// </summary>
                public byte Val0;
                public byte Val1;
                public byte Val2;
                public byte Val3;
                public byte Val4;
                public byte Val5;
                /// <summary>
                /// Ends at StatusRsp offset 15. An eighth field would push BatteryLevelPct and
                /// PowerStepMw one byte later while Length still returned 7.
                /// </summary>
                public byte Val6;

                /// <summary>
                /// Returns 7 from Constants, independent of how many fields are declared above.
                /// </summary>
                public uint Length() { return Constants.PenTagUidSizeBytes; }

                /// <summary>
                /// Shares the name of the field that holds this struct, so the array form is
                /// reached as rsp.TagUID.TagUID.
                /// </summary>
                public byte[] TagUID
                {
                    get { return StandardTypes.GetArrayFromStruct<TagUIDArray, byte>(this); }
                    // Writes through ref this. When the StatusRsp sits inside
                    // ResponsePacket.GetPenStatus, the change lands in that buffer only if the
                    // whole access path is made of variables and fields.
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }

            };
        };

        /// <summary>
        /// 256 bytes: ResponseStatus at offset 0 and 255 data bytes at 1 to 255. The layout is
        /// sequential, not a union like CtrlCmdData, so the status byte and the data never overlap.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CtrlRspData   //#pragma pack( 1 )
        {		      // Comment Notes: firmware struct type = t_ctrl_rsp_data
            /// <summary>
            /// Offset 0 here and offset 3 within CtrlRspPkt.
            /// </summary>
            public ResponseStatus Status; //u08 status;// Comment Notes: header type ResponseStatus
            /// <summary>
            /// Offsets 1 to 255 here, which is 4 to 258 within CtrlRspPkt.
            /// </summary>
            public DataArray Data;       //u08 data[PEN_DATA_SIZE];

            /// <summary>
            /// A separate type from the other DataArray structs, so values cannot be assigned from
            /// one to another. Moving bytes between them goes through their Data arrays.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct DataArray
            {
                /// <summary>
                /// Offset 4 of CtrlRspPkt.
                /// </summary>
                public byte Val0;
                public byte Val1;
                public byte Val2;
                public byte Val3;
                public byte Val4;
                public byte Val5;
                public byte Val6;
                public byte Val7;
                public byte Val8;
                public byte Val9;
                public byte Val10;
                public byte Val11;
                public byte Val12;
                public byte Val13;
                public byte Val14;
                public byte Val15;
                public byte Val16;
                public byte Val17;
                public byte Val18;
                public byte Val19;
                public byte Val20;
                public byte Val21;
                public byte Val22;
                public byte Val23;
                public byte Val24;
                public byte Val25;
                public byte Val26;
                public byte Val27;
                public byte Val28;
                public byte Val29;
                public byte Val30;
                public byte Val31;
                public byte Val32;
                public byte Val33;
                public byte Val34;
                public byte Val35;
                public byte Val36;
                public byte Val37;
                public byte Val38;
                public byte Val39;
                public byte Val40;
                public byte Val41;
                public byte Val42;
                public byte Val43;
                public byte Val44;
                public byte Val45;
                public byte Val46;
                public byte Val47;
                public byte Val48;
                public byte Val49;
                public byte Val50;
                public byte Val51;
                public byte Val52;
                public byte Val53;
                public byte Val54;
                public byte Val55;
                public byte Val56;
                public byte Val57;
                public byte Val58;
                public byte Val59;
                public byte Val60;
                public byte Val61;
                public byte Val62;
                public byte Val63;
                public byte Val64;
                public byte Val65;
                public byte Val66;
                public byte Val67;
                public byte Val68;
                public byte Val69;
                public byte Val70;
                public byte Val71;
                public byte Val72;
                public byte Val73;
                public byte Val74;
                public byte Val75;
                public byte Val76;
                public byte Val77;
                public byte Val78;
                public byte Val79;
                public byte Val80;
                public byte Val81;
                public byte Val82;
                public byte Val83;
                public byte Val84;
                public byte Val85;
                public byte Val86;
                public byte Val87;
                public byte Val88;
                public byte Val89;
                public byte Val90;
                public byte Val91;
                public byte Val92;
                public byte Val93;
                public byte Val94;
                public byte Val95;
                public byte Val96;
                public byte Val97;
                public byte Val98;
                public byte Val99;
                public byte Val100;
                public byte Val101;
                public byte Val102;
                public byte Val103;
                public byte Val104;
                public byte Val105;
                public byte Val106;
                public byte Val107;
                public byte Val108;
                public byte Val109;
                public byte Val110;
                public byte Val111;
                public byte Val112;
                public byte Val113;
                public byte Val114;
                public byte Val115;
                public byte Val116;
                public byte Val117;
                public byte Val118;
                public byte Val119;
                public byte Val120;
                public byte Val121;
                public byte Val122;
                public byte Val123;
                public byte Val124;
                public byte Val125;
                public byte Val126;
                public byte Val127;
                public byte Val128;
                public byte Val129;
                public byte Val130;
                public byte Val131;
                public byte Val132;
                public byte Val133;
                public byte Val134;
                public byte Val135;
                public byte Val136;
                public byte Val137;
                public byte Val138;
                public byte Val139;
                public byte Val140;
                public byte Val141;
                public byte Val142;
                public byte Val143;
                public byte Val144;
                public byte Val145;
                public byte Val146;
                public byte Val147;
                public byte Val148;
                public byte Val149;
                public byte Val150;
                public byte Val151;
                public byte Val152;
                public byte Val153;
                public byte Val154;
                public byte Val155;
                public byte Val156;
                public byte Val157;
                public byte Val158;
                public byte Val159;
                public byte Val160;
                public byte Val161;
                public byte Val162;
                public byte Val163;
                public byte Val164;
                public byte Val165;
                public byte Val166;
                public byte Val167;
                public byte Val168;
                public byte Val169;
                public byte Val170;
                public byte Val171;
                public byte Val172;
                public byte Val173;
                public byte Val174;
                public byte Val175;
                public byte Val176;
                public byte Val177;
                public byte Val178;
                public byte Val179;
                public byte Val180;
                public byte Val181;
                public byte Val182;
                public byte Val183;
                public byte Val184;
                public byte Val185;
                public byte Val186;
                public byte Val187;
                public byte Val188;
                public byte Val189;
                public byte Val190;
                public byte Val191;
                public byte Val192;
                public byte Val193;
                public byte Val194;
                public byte Val195;
                public byte Val196;
                public byte Val197;
                public byte Val198;
                public byte Val199;
                public byte Val200;
                public byte Val201;
                public byte Val202;
                public byte Val203;
                public byte Val204;
                public byte Val205;
                public byte Val206;
                public byte Val207;
                public byte Val208;
                public byte Val209;
                public byte Val210;
                public byte Val211;
                public byte Val212;
                public byte Val213;
                public byte Val214;
                public byte Val215;
                public byte Val216;
                public byte Val217;
                public byte Val218;
                public byte Val219;
                public byte Val220;
                public byte Val221;
                public byte Val222;
                public byte Val223;
                public byte Val224;
                public byte Val225;
                public byte Val226;
                public byte Val227;
                public byte Val228;
                public byte Val229;
                public byte Val230;
                public byte Val231;
                public byte Val232;
                public byte Val233;
                public byte Val234;
                public byte Val235;
                public byte Val236;
                public byte Val237;
                public byte Val238;
                public byte Val239;
                public byte Val240;
                public byte Val241;
                public byte Val242;
                public byte Val243;
                public byte Val244;
                public byte Val245;
                public byte Val246;
                public byte Val247;
                public byte Val248;
                public byte Val249;
                public byte Val250;
                public byte Val251;
                public byte Val252;
                public byte Val253;
                /// <summary>
                /// Offset 258 of CtrlRspPkt, the packet's last byte.
                /// </summary>
                public byte Val254;

                /// <summary>
                /// Always 255, whatever part of the reply is meaningful. CtrlRspPkt.LengthBytes is
                /// a separate field that the message itself carries.
                /// </summary>
                public uint Length() { return Constants.PenDataSizeBytes; }

                /// <summary>
                /// Array view over the 255 reply bytes, converted by the same StandardTypes helpers
                /// as the other DataArray types.
                /// </summary>
                public byte[] Data
                {
                    get { return StandardTypes.GetArrayFromStruct<DataArray, byte>(this); }
                    // Passing ref this lets the helper fill this instance. Through a CtrlRspPkt
                    // held in a local or field, the new bytes stay in that packet.
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }

            };
           }


        /// <summary>
        /// 259 bytes: LengthBytes at 0 to 1, Cmd at 2 and RspData at 3 to 258. It is the largest
        /// ResponsePacket member (PassthroughRspPkt is 258, StatusRsp 18), so it sets that union's
        /// span. It matches CtrlCmdPkt in size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CtrlRspPkt  //#pragma pack( 1 )/ Comment Notes: firmware struct type = ctrl_rsp_pkt
        {				//typedef struct _PACK_1 _ctrl_rsp_pkt { // Comment Notes: firmware type = t_ctrl_rsp_pkt
            /// <summary>
            /// Two bytes at offset 0. In ResponsePacket, its first byte is the byte that
            /// PingCharger, GetMaxChargeLevelpct and the other one-byte members read. No code here
            /// checks the value against the struct's 259-byte size.
            /// </summary>
            public ushort LengthBytes;//u16 lengthBytes;// control response packet length
            /// <summary>
            /// Offset 2, one byte because ControlCmd is byte-backed.
            /// </summary>
            public ControlCmd Cmd;			//u08 cmd;		// Comment Notes: firmware type = control_cmd
            /// <summary>
            /// Offsets 3 to 258, so RspData.Status is packet byte 3.
            /// </summary>
            public CtrlRspData RspData;	//ctrl_rsp_data rspData;//
        };                                            //} __attribute__( (__packed__) ) ctrl_rsp_pkt; } ctrl_rsp_pkt;// must fit pkt

        /// <summary>
        /// Every member starts at byte 0, so they are alternative readings of the same bytes; Bist,
        /// at 256 bytes, is the widest shown. Writing one member changes what the others read. For
        /// example, setting Bist.TestID to 7 makes Data.Val0 read 7. On a little-endian host,
        /// ChargingIntervalMs then holds 7 in its low byte.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 1)]
        public struct CtrlCmdData //#pragma pack( 1 )// Comment Notes: firmware struct type = t_ctrl_cmd_data
        {			    //typedef union _ctrl_cmd_data { // Comment Notes: firmware struct type = t_ctrl_cmd_data
            /// <summary>
            /// Its width comes from StandardTypes.StandardBoolStatus rather than this class.
            /// Whatever that width, it begins at byte 0 alongside the other members.
            /// </summary>
            [FieldOffset(0)] public StandardTypes.StandardBoolStatus Enable;//u08 enable;  //1  // Comment Notes: firmware enum type = u08
            /// <summary>
            /// Bytes 0 and 1 in the host's byte order. For example, 500 is 0x01F4 and is stored as
            /// F4 01 on a little-endian host, so Data.Val0 and Bist.TestID both read 0xF4 and
            /// Data.Val1 reads 0x01.
            /// </summary>
            [FieldOffset(0)] public ushort ChargingIntervalMs;//u16 chargingIntervalMs;//2  // pacing value if wanted to set
            /// <summary>
            /// Covers bytes 0 to 255, one byte further than Data. Its last data byte,
            /// Bist.Data.Val254 at byte 255, is the only byte the Data view cannot reach.
            /// </summary>
            [FieldOffset(0)] public CtrlBist Bist; //ctrl_bist bist; //256 // BIST Data
            /// <summary>
            /// Covers bytes 0 to 254 of the union.
            /// </summary>
            [FieldOffset(0)] public DataArray Data; //u08 data[UC_EMBD_API_MAX_PAYLOAD_LNGTH_BYTES];            

            /// <summary>
            /// Same 255 inline bytes as the other DataArray types. Here they overlay the union's
            /// other members rather than following a header.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct DataArray
            {
                /// <summary>
                /// Shares byte 0 with Enable, the low-address byte of ChargingIntervalMs, and
                /// Bist.TestID.
                /// </summary>
                public byte Val0;
                /// <summary>
                /// Shares byte 1 with the second byte of ChargingIntervalMs and with
                /// Bist.Data.Val0.
                /// </summary>
                public byte Val1;
                public byte Val2;
                public byte Val3;
                public byte Val4;
                public byte Val5;
                public byte Val6;
                public byte Val7;
                public byte Val8;
                public byte Val9;
                public byte Val10;
                public byte Val11;
                public byte Val12;
                public byte Val13;
                public byte Val14;
                public byte Val15;
                public byte Val16;
                public byte Val17;
                public byte Val18;
                public byte Val19;
                public byte Val20;
                public byte Val21;
                public byte Val22;
                public byte Val23;
                public byte Val24;
                public byte Val25;
                public byte Val26;
                public byte Val27;
                public byte Val28;
                public byte Val29;
                public byte Val30;
                public byte Val31;
                public byte Val32;
                public byte Val33;
                public byte Val34;
                public byte Val35;
                public byte Val36;
                public byte Val37;
                public byte Val38;
                public byte Val39;
                public byte Val40;
                public byte Val41;
                public byte Val42;
                public byte Val43;
                public byte Val44;
                public byte Val45;
                public byte Val46;
                public byte Val47;
                public byte Val48;
                public byte Val49;
                public byte Val50;
                public byte Val51;
                public byte Val52;
                public byte Val53;
                public byte Val54;
                public byte Val55;
                public byte Val56;
                public byte Val57;
                public byte Val58;
                public byte Val59;
                public byte Val60;
                public byte Val61;
                public byte Val62;
                public byte Val63;
                public byte Val64;
                public byte Val65;
                public byte Val66;
                public byte Val67;
                public byte Val68;
                public byte Val69;
                public byte Val70;
                public byte Val71;
                public byte Val72;
                public byte Val73;
                public byte Val74;
                public byte Val75;
                public byte Val76;
                public byte Val77;
                public byte Val78;
                public byte Val79;
                public byte Val80;
                public byte Val81;
                public byte Val82;
                public byte Val83;
                public byte Val84;
                public byte Val85;
                public byte Val86;
                public byte Val87;
                public byte Val88;
                public byte Val89;
                public byte Val90;
                public byte Val91;
                public byte Val92;
                public byte Val93;
                public byte Val94;
                public byte Val95;
                public byte Val96;
                public byte Val97;
                public byte Val98;
                public byte Val99;
                public byte Val100;
                public byte Val101;
                public byte Val102;
                public byte Val103;
                public byte Val104;
                public byte Val105;
                public byte Val106;
                public byte Val107;
                public byte Val108;
                public byte Val109;
                public byte Val110;
                public byte Val111;
                public byte Val112;
                public byte Val113;
                public byte Val114;
                public byte Val115;
                public byte Val116;
                public byte Val117;
                public byte Val118;
                public byte Val119;
                public byte Val120;
                public byte Val121;
                public byte Val122;
                public byte Val123;
                public byte Val124;
                public byte Val125;
                public byte Val126;
                public byte Val127;
                public byte Val128;
                public byte Val129;
                public byte Val130;
                public byte Val131;
                public byte Val132;
                public byte Val133;
                public byte Val134;
                public byte Val135;
                public byte Val136;
                public byte Val137;
                public byte Val138;
                public byte Val139;
                public byte Val140;
                public byte Val141;
                public byte Val142;
                public byte Val143;
                public byte Val144;
                public byte Val145;
                public byte Val146;
                public byte Val147;
                public byte Val148;
                public byte Val149;
                public byte Val150;
                public byte Val151;
                public byte Val152;
                public byte Val153;
                public byte Val154;
                public byte Val155;
                public byte Val156;
                public byte Val157;
                public byte Val158;
                public byte Val159;
                public byte Val160;
                public byte Val161;
                public byte Val162;
                public byte Val163;
                public byte Val164;
                public byte Val165;
                public byte Val166;
                public byte Val167;
                public byte Val168;
                public byte Val169;
                public byte Val170;
                public byte Val171;
                public byte Val172;
                public byte Val173;
                public byte Val174;
                public byte Val175;
                public byte Val176;
                public byte Val177;
                public byte Val178;
                public byte Val179;
                public byte Val180;
                public byte Val181;
                public byte Val182;
                public byte Val183;
                public byte Val184;
                public byte Val185;
                public byte Val186;
                public byte Val187;
                public byte Val188;
                public byte Val189;
                public byte Val190;
                public byte Val191;
                public byte Val192;
                public byte Val193;
                public byte Val194;
                public byte Val195;
                public byte Val196;
                public byte Val197;
                public byte Val198;
                public byte Val199;
                public byte Val200;
                public byte Val201;
                public byte Val202;
                public byte Val203;
                public byte Val204;
                public byte Val205;
                public byte Val206;
                public byte Val207;
                public byte Val208;
                public byte Val209;
                public byte Val210;
                public byte Val211;
                public byte Val212;
                public byte Val213;
                public byte Val214;
                public byte Val215;
                public byte Val216;
                public byte Val217;
                public byte Val218;
                public byte Val219;
                public byte Val220;
                public byte Val221;
                public byte Val222;
                public byte Val223;
                public byte Val224;
                public byte Val225;
                public byte Val226;
                public byte Val227;
                public byte Val228;
                public byte Val229;
                public byte Val230;
                public byte Val231;
                public byte Val232;
                public byte Val233;
                public byte Val234;
                public byte Val235;
                public byte Val236;
                public byte Val237;
                public byte Val238;
                public byte Val239;
                public byte Val240;
                public byte Val241;
                public byte Val242;
                public byte Val243;
                public byte Val244;
                public byte Val245;
                public byte Val246;
                public byte Val247;
                public byte Val248;
                public byte Val249;
                public byte Val250;
                public byte Val251;
                public byte Val252;
                public byte Val253;
                /// <summary>
                /// Byte 254 of the union, the same byte as Bist.Data.Val253. Byte 255 lies beyond
                /// this view.
                /// </summary>
                public byte Val254;

                /// <summary>
                /// Reports 255 even though the enclosing union spans 256 bytes because of Bist.
                /// </summary>
                public uint Length() { return Constants.PenDataSizeBytes; }

                /// <summary>
                /// Array view of bytes 0 to 254 of CtrlCmdData, going through the same helpers as
                /// the other Data properties.
                /// </summary>
                public byte[] Data
                {
                    get { return StandardTypes.GetArrayFromStruct<DataArray, byte>(this); }
                    // This DataArray sits at offset 0 of the union, so anything the helper writes
                    // here also changes Enable, ChargingIntervalMs and Bist. Byte 255 cannot be
                    // set from this view.
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            };
        };


        /// <summary>
        /// 258 bytes: Status at 0, LengthBytes at 1 to 2 and Data at 3 to 257. The status comes
        /// before the length here, while CtrlRspPkt puts the length first. So the two replies do
        /// not share a header, even though both start at offset 0 of ResponsePacket.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]//#pragma pack( 1 ) // Comment Notes: firmware struct type = pcDataPktPassthrough_rsp
        public struct PassthroughRspPkt      //        typedef struct _PACK_1 _PC_data_pkt_passthrough_rsp {// Comment Notes: firmware struct type = t_PC_data_pkt_passthrough_rsp
            {
            /// <summary>
            /// Offset 0, overlapping the first byte of every other ResponsePacket member.
            /// </summary>
            public ResponseStatus Status;//u08 status;// Comment Notes: firmware enum type = u08
            /// <summary>
            /// Two unaligned bytes at offsets 1 and 2. With default packing, this field would move
            /// to offset 2, Data to 4, and the struct would grow to 260 bytes.
            /// </summary>
            public ushort LengthBytes;//u16 length; // for response packets, indicates the Number of bytes in the overall packet. 
            /// <summary>
            /// Offsets 3 to 257.
            /// </summary>
            public DataArray Data;//u08 data[PEN_DATA_SIZE]; 

            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct DataArray
            {
                /// <summary>
                /// Offset 3 of PassthroughRspPkt.
                /// </summary>
                public byte Val0;
                public byte Val1;
                public byte Val2;
                public byte Val3;
                public byte Val4;
                public byte Val5;
                public byte Val6;
                public byte Val7;
                public byte Val8;
                public byte Val9;
                public byte Val10;
                public byte Val11;
                public byte Val12;
                public byte Val13;
                public byte Val14;
                public byte Val15;
                public byte Val16;
                public byte Val17;
                public byte Val18;
                public byte Val19;
                public byte Val20;
                public byte Val21;
                public byte Val22;
                public byte Val23;
                public byte Val24;
                public byte Val25;
                public byte Val26;
                public byte Val27;
                public byte Val28;
                public byte Val29;
                public byte Val30;
                public byte Val31;
                public byte Val32;
                public byte Val33;
                public byte Val34;
                public byte Val35;
                public byte Val36;
                public byte Val37;
                public byte Val38;
                public byte Val39;
                public byte Val40;
                public byte Val41;
                public byte Val42;
                public byte Val43;
                public byte Val44;
                public byte Val45;
                public byte Val46;
                public byte Val47;
                public byte Val48;
                public byte Val49;
                public byte Val50;
                public byte Val51;
                public byte Val52;
                public byte Val53;
                public byte Val54;
                public byte Val55;
                public byte Val56;
                public byte Val57;
                public byte Val58;
                public byte Val59;
                public byte Val60;
                public byte Val61;
                public byte Val62;
                public byte Val63;
                public byte Val64;
                public byte Val65;
                public byte Val66;
                public byte Val67;
                public byte Val68;
                public byte Val69;
                public byte Val70;
                public byte Val71;
                public byte Val72;
                public byte Val73;
                public byte Val74;
                public byte Val75;
                public byte Val76;
                public byte Val77;
                public byte Val78;
                public byte Val79;
                public byte Val80;
                public byte Val81;
                public byte Val82;
                public byte Val83;
                public byte Val84;
                public byte Val85;
                public byte Val86;
                public byte Val87;
                public byte Val88;
                public byte Val89;
                public byte Val90;
                public byte Val91;
                public byte Val92;
                public byte Val93;
                public byte Val94;
                public byte Val95;
                public byte Val96;
                public byte Val97;
                public byte Val98;
                public byte Val99;
                public byte Val100;
                public byte Val101;
                public byte Val102;
                public byte Val103;
                public byte Val104;
                public byte Val105;
                public byte Val106;
                public byte Val107;
                public byte Val108;
                public byte Val109;
                public byte Val110;
                public byte Val111;
                public byte Val112;
                public byte Val113;
                public byte Val114;
                public byte Val115;
                public byte Val116;
                public byte Val117;
                public byte Val118;
                public byte Val119;
                public byte Val120;
                public byte Val121;
                public byte Val122;
                public byte Val123;
                public byte Val124;
                public byte Val125;
                public byte Val126;
                public byte Val127;
                public byte Val128;
                public byte Val129;
                public byte Val130;
                public byte Val131;
                public byte Val132;
                public byte Val133;
                public byte Val134;
                public byte Val135;
                public byte Val136;
                public byte Val137;
                public byte Val138;
                public byte Val139;
                public byte Val140;
                public byte Val141;
                public byte Val142;
                public byte Val143;
                public byte Val144;
                public byte Val145;
                public byte Val146;
                public byte Val147;
                public byte Val148;
                public byte Val149;
                public byte Val150;
                public byte Val151;
                public byte Val152;
                public byte Val153;
                public byte Val154;
                public byte Val155;
                public byte Val156;
                public byte Val157;
                public byte Val158;
                public byte Val159;
                public byte Val160;
                public byte Val161;
                public byte Val162;
                public byte Val163;
                public byte Val164;
                public byte Val165;
                public byte Val166;
                public byte Val167;
                public byte Val168;
                public byte Val169;
                public byte Val170;
                public byte Val171;
                public byte Val172;
                public byte Val173;
                public byte Val174;
                public byte Val175;
                public byte Val176;
                public byte Val177;
                public byte Val178;
                public byte Val179;
                public byte Val180;
                public byte Val181;
                public byte Val182;
                public byte Val183;
                public byte Val184;
                public byte Val185;
                public byte Val186;
                public byte Val187;
                public byte Val188;
                public byte Val189;
                public byte Val190;
                public byte Val191;
                public byte Val192;
                public byte Val193;
                public byte Val194;
                public byte Val195;
                public byte Val196;
                public byte Val197;
                public byte Val198;
                public byte Val199;
                public byte Val200;
                public byte Val201;
                public byte Val202;
                public byte Val203;
                public byte Val204;
                public byte Val205;
                public byte Val206;
                public byte Val207;
                public byte Val208;
                public byte Val209;
                public byte Val210;
                public byte Val211;
                public byte Val212;
                public byte Val213;
                public byte Val214;
                public byte Val215;
                public byte Val216;
                public byte Val217;
                public byte Val218;
                public byte Val219;
                public byte Val220;
                public byte Val221;
                public byte Val222;
                public byte Val223;
                public byte Val224;
                public byte Val225;
                public byte Val226;
                public byte Val227;
                public byte Val228;
                public byte Val229;
                public byte Val230;
                public byte Val231;
                public byte Val232;
                public byte Val233;
                public byte Val234;
                public byte Val235;
                public byte Val236;
                public byte Val237;
                public byte Val238;
                public byte Val239;
                public byte Val240;
                public byte Val241;
                public byte Val242;
                public byte Val243;
                public byte Val244;
                public byte Val245;
                public byte Val246;
                public byte Val247;
                public byte Val248;
                public byte Val249;
                public byte Val250;
                public byte Val251;
                public byte Val252;
                public byte Val253;
                /// <summary>
                /// Offset 257, the final byte of PassthroughRspPkt.
                /// </summary>
                public byte Val254;

                /// <summary>
                /// Capacity 255, separate from the LengthBytes value carried in the reply.
                /// </summary>
                public uint Length() { return Constants.PenDataSizeBytes; }

                /// <summary>
                /// Array form of the 255 raw reply bytes, converted by StandardTypes.
                /// </summary>
                public byte[] Data
                {
                    get { return StandardTypes.GetArrayFromStruct<DataArray, byte>(this); }
                    // Writes into this instance through ref, so the packet must be reachable as a
                    // variable or field for the bytes to stay.
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }

            };
        };

        /// <summary>
        /// 257 bytes: LengthBytes at 0 to 1 and Data at 2 to 256. It is two bytes shorter than
        /// CtrlCmdPkt, so when written through CommandPacket it leaves the union's last two bytes
        /// as they were.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PassthroughCmdPkt       // #pragma pack( 1 )// Comment Notes: firmware struct type = pcDataPktPassthrough_cmd
        {
            /// <summary>
            /// A ushort ranges from 0 to 65535, wider than the 255 bytes Data can hold. Any limit
            /// on it comes from the code that fills it.
            /// </summary>
            public ushort LengthBytes;//u16 length; // Length of command in bytes
            /// <summary>
            /// Offsets 2 to 256, directly after the length with no padding.
            /// </summary>
            public DataArray Data;//u08 data[UC_EMBD_API_MAX_PAYLOAD_LNGTH_BYTES]; 

            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct DataArray
            {
                /// <summary>
                /// Offset 2 of PassthroughCmdPkt. In CommandPacket this is the same byte as
                /// ExtControl.Cmd.
                /// </summary>
                public byte Val0;
                public byte Val1;
                public byte Val2;
                public byte Val3;
                public byte Val4;
                public byte Val5;
                public byte Val6;
                public byte Val7;
                public byte Val8;
                public byte Val9;
                public byte Val10;
                public byte Val11;
                public byte Val12;
                public byte Val13;
                public byte Val14;
                public byte Val15;
                public byte Val16;
                public byte Val17;
                public byte Val18;
                public byte Val19;
                public byte Val20;
                public byte Val21;
                public byte Val22;
                public byte Val23;
                public byte Val24;
                public byte Val25;
                public byte Val26;
                public byte Val27;
                public byte Val28;
                public byte Val29;
                public byte Val30;
                public byte Val31;
                public byte Val32;
                public byte Val33;
                public byte Val34;
                public byte Val35;
                public byte Val36;
                public byte Val37;
                public byte Val38;
                public byte Val39;
                public byte Val40;
                public byte Val41;
                public byte Val42;
                public byte Val43;
                public byte Val44;
                public byte Val45;
                public byte Val46;
                public byte Val47;
                public byte Val48;
                public byte Val49;
                public byte Val50;
                public byte Val51;
                public byte Val52;
                public byte Val53;
                public byte Val54;
                public byte Val55;
                public byte Val56;
                public byte Val57;
                public byte Val58;
                public byte Val59;
                public byte Val60;
                public byte Val61;
                public byte Val62;
                public byte Val63;
                public byte Val64;
                public byte Val65;
                public byte Val66;
                public byte Val67;
                public byte Val68;
                public byte Val69;
                public byte Val70;
                public byte Val71;
                public byte Val72;
                public byte Val73;
                public byte Val74;
                public byte Val75;
                public byte Val76;
                public byte Val77;
                public byte Val78;
                public byte Val79;
                public byte Val80;
                public byte Val81;
                public byte Val82;
                public byte Val83;
                public byte Val84;
                public byte Val85;
                public byte Val86;
                public byte Val87;
                public byte Val88;
                public byte Val89;
                public byte Val90;
                public byte Val91;
                public byte Val92;
                public byte Val93;
                public byte Val94;
                public byte Val95;
                public byte Val96;
                public byte Val97;
                public byte Val98;
                public byte Val99;
                public byte Val100;
                public byte Val101;
                public byte Val102;
                public byte Val103;
                public byte Val104;
                public byte Val105;
                public byte Val106;
                public byte Val107;
                public byte Val108;
                public byte Val109;
                public byte Val110;
                public byte Val111;
                public byte Val112;
                public byte Val113;
                public byte Val114;
                public byte Val115;
                public byte Val116;
                public byte Val117;
                public byte Val118;
                public byte Val119;
                public byte Val120;
                public byte Val121;
                public byte Val122;
                public byte Val123;
                public byte Val124;
                public byte Val125;
                public byte Val126;
                public byte Val127;
                public byte Val128;
                public byte Val129;
                public byte Val130;
                public byte Val131;
                public byte Val132;
                public byte Val133;
                public byte Val134;
                public byte Val135;
                public byte Val136;
                public byte Val137;
                public byte Val138;
                public byte Val139;
                public byte Val140;
                public byte Val141;
                public byte Val142;
                public byte Val143;
                public byte Val144;
                public byte Val145;
                public byte Val146;
                public byte Val147;
                public byte Val148;
                public byte Val149;
                public byte Val150;
                public byte Val151;
                public byte Val152;
                public byte Val153;
                public byte Val154;
                public byte Val155;
                public byte Val156;
                public byte Val157;
                public byte Val158;
                public byte Val159;
                public byte Val160;
                public byte Val161;
                public byte Val162;
                public byte Val163;
                public byte Val164;
                public byte Val165;
                public byte Val166;
                public byte Val167;
                public byte Val168;
                public byte Val169;
                public byte Val170;
                public byte Val171;
                public byte Val172;
                public byte Val173;
                public byte Val174;
                public byte Val175;
                public byte Val176;
                public byte Val177;
                public byte Val178;
                public byte Val179;
                public byte Val180;
                public byte Val181;
                public byte Val182;
                public byte Val183;
                public byte Val184;
                public byte Val185;
                public byte Val186;
                public byte Val187;
                public byte Val188;
                public byte Val189;
                public byte Val190;
                public byte Val191;
                public byte Val192;
                public byte Val193;
                public byte Val194;
                public byte Val195;
                public byte Val196;
                public byte Val197;
                public byte Val198;
                public byte Val199;
                public byte Val200;
                public byte Val201;
                public byte Val202;
                public byte Val203;
                public byte Val204;
                public byte Val205;
                public byte Val206;
                public byte Val207;
                public byte Val208;
                public byte Val209;
                public byte Val210;
                public byte Val211;
                public byte Val212;
                public byte Val213;
                public byte Val214;
                public byte Val215;
                public byte Val216;
                public byte Val217;
                public byte Val218;
                public byte Val219;
                public byte Val220;
                public byte Val221;
                public byte Val222;
                public byte Val223;
                public byte Val224;
                public byte Val225;
                public byte Val226;
                public byte Val227;
                public byte Val228;
                public byte Val229;
                public byte Val230;
                public byte Val231;
                public byte Val232;
                public byte Val233;
                public byte Val234;
                public byte Val235;
                public byte Val236;
                public byte Val237;
                public byte Val238;
                public byte Val239;
                public byte Val240;
                public byte Val241;
                public byte Val242;
                public byte Val243;
                public byte Val244;
                public byte Val245;
                public byte Val246;
                public byte Val247;
                public byte Val248;
                public byte Val249;
                public byte Val250;
                public byte Val251;
                public byte Val252;
                public byte Val253;
                /// <summary>
                /// Offset 256, the last byte of PassthroughCmdPkt.
                /// </summary>
                public byte Val254;

                /// <summary>
                /// Returns 255, the fixed buffer size, whatever LengthBytes says.
                /// </summary>
                public uint Length() { return Constants.PenDataSizeBytes; }

                /// <summary>
                /// Array form of the raw command bytes, converted by the same StandardTypes pair as
                /// the other payloads.
                /// </summary>
                public byte[] Data
                {
                    get { return StandardTypes.GetArrayFromStruct<DataArray, byte>(this); }
                    // Uses ref this so the helper writes into this command's own bytes rather than
                    // a copy held by the caller.
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }

            };

        };

        #endregion //ControlCommands

        #region Commands and Responses

        /// <summary>
        /// 259 bytes: LengthBytes at 0 to 1, Cmd at 2 and CmdData at 3 to 258. This is the same
        /// outer shape as CtrlRspPkt, with CtrlCmdData in place of CtrlRspData. It is the largest
        /// CommandPacket member, so it sets that union's span.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CtrlCmdPkt
        {
            /// <summary>
            /// Bytes 0 and 1. In CommandPacket they overlap SetMaxChargeLevelpct, ControlMode and
            /// SetWirelessChargerForcedState, so writing ExtControl after one of those overwrites
            /// it, and the reverse.
            /// </summary>
            public ushort LengthBytes;
            /// <summary>
            /// Offset 2, one byte since ControlCmd is byte-backed. The union that follows does not
            /// check it.
            /// </summary>
            public ControlCmd Cmd;
            /// <summary>
            /// Offsets 3 to 258. The union's own offset 0 is packet byte 3, so Bist.TestID is byte
            /// 3 and Bist.Data.Val254 is byte 258.
            /// </summary>
            public CtrlCmdData CmdData;
        };

        #endregion //Commands and Responses

        #region Packet structures

        /// <summary>
        /// Explicit layout with no Pack, overlaying CommandPacket and ResponsePacket at byte 0;
        /// each one's largest member is 259 bytes. Writing Command.ExtControl and then reading
        /// Response.ExtControl returns the command bytes reinterpreted. Its Cmd at offset 2 becomes
        /// the reply's Cmd, and the command's first CmdData byte at offset 3 becomes
        /// RspData.Status.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)] // Comment Notes: Firmware use Packet0 with values in-place of CommandId to access Command or Response as applicable
        public struct PacketData
        {
            /// <summary>
            /// Writing through this view also changes what Response reads, since both begin at byte
            /// 0.
            /// </summary>
            [FieldOffset(0)] public CommandPacket Command;  // Comment Notes: firmware struct type = commandPkt
            /// <summary>
            /// Reading this view after filling Command returns the command's own bytes, not a
            /// reply. Nothing here records which view was written last.
            /// </summary>
            [FieldOffset(0)] public ResponsePacket Response;// Comment Notes: firmware struct end type = responsePkt
        };

        /// <summary>
        /// Five alternative command bodies, all at offset 0. Every field is a value type without
        /// references, which an explicit overlay requires. Adding a string or array field to any of
        /// these structs would make the runtime refuse to load the type.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)] // Comment Notes: firmware union type = u01_set_control_flags_msg
        public struct CommandPacket
        {
            /// <summary>
            /// One raw byte that is also ControlMode.Mode, SetWirelessChargerForcedState and the
            /// first byte of ExtControl.LengthBytes and ExtPassthrough.LengthBytes.
            /// </summary>
            [FieldOffset(0)] public byte SetMaxChargeLevelpct;
            /// <summary>
            /// Bytes 0 and 1.
            /// </summary>
            [FieldOffset(0)] public ControlModeCmd ControlMode;
            /// <summary>
            /// Bytes 0 to 258, the widest command body.
            /// </summary>
            [FieldOffset(0)] public CtrlCmdPkt ExtControl;
            /// <summary>
            /// Bytes 0 to 256. Its LengthBytes sits on the same two bytes as
            /// ExtControl.LengthBytes, so switching views keeps the length. ExtControl.Cmd at byte
            /// 2 then reads as ExtPassthrough.Data.Val0.
            /// </summary>
            [FieldOffset(0)] public PassthroughCmdPkt ExtPassthrough;
            /// <summary>
            /// Byte 0, the same byte as SetMaxChargeLevelpct and ControlMode.Mode.
            /// </summary>
            [FieldOffset(0)] public ForceChargeDischargeStatus SetWirelessChargerForcedState;
        }

        /// <summary>
        /// Nine reply bodies at offset 0, the widest being ExtControl at 259 bytes. All members
        /// share byte 0. For example, a first byte of 0x01 reads as StatusAttached through
        /// GetPenStatus, ChargerPingStatusSuccess through PingCharger and ChargerStatusInstalledOk
        /// through GetChargerStatus.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)] // Comment Notes: firmware union type = u01_set_control_flags_msg
        public struct ResponsePacket
        { 
            /// <summary>
            /// Three bytes: a ChargerStatus byte followed by a two-byte TxFwVersion.
            /// </summary>
            [FieldOffset(0)] public ChargerStatusRsp GetChargerStatus;
            /// <summary>
            /// The 18-byte StatusRsp, laid out from byte 0.
            /// </summary>
            [FieldOffset(0)] public StatusRsp GetPenStatus;
            /// <summary>
            /// A raw byte with no enum, so its range is the full 0 to 255.
            /// </summary>
            [FieldOffset(0)] public byte GetMaxChargeLevelpct;
            /// <summary>
            /// The same ControlModeCmd type as CommandPacket.ControlMode, so a reply can be
            /// compared field by field with the request.
            /// </summary>
            [FieldOffset(0)] public ControlModeCmd ControlMode;
            /// <summary>
            /// One byte at offset 0; 0 reads as ChargerPingStatusFail.
            /// </summary>
            [FieldOffset(0)] public ChargerPingStatus PingCharger;
            /// <summary>
            /// 259 bytes. Its LengthBytes covers bytes 0 and 1, which the one-byte members read as
            /// their value.
            /// </summary>
            [FieldOffset(0)] public CtrlRspPkt ExtControl;
            /// <summary>
            /// 258 bytes, with Status first and LengthBytes second, the opposite order to
            /// ExtControl.
            /// </summary>
            [FieldOffset(0)] public PassthroughRspPkt ExtPassthrough;
            /// <summary>
            /// One byte that reads the same codes written by
            /// CommandPacket.SetWirelessChargerForcedState.
            /// </summary>
            [FieldOffset(0)] public ForceChargeDischargeStatus GetWirelessChargerForcedState;
            /// <summary>
            /// One WirelessChargerState byte; 0 reads as WirelessChargerStateResetNeeded.
            /// </summary>
            [FieldOffset(0)] public WirelessChargerState GetChargerStateDetailed;
        }

        /// <summary>
        /// Packed to 3 bytes: Status at 0 and TxFwVersion at 1 to 2. With default packing,
        /// TxFwVersion would move to offset 2 and the struct would grow to 4 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)] // Comment Notes: firmware struct type = t_charger_status
        public struct ChargerStatusRsp
        {
            /// <summary>
            /// One byte at offset 0, also read by every other ResponsePacket member.
            /// </summary>
            public ChargerStatus Status;
            /// <summary>
            /// A 16-bit version at unaligned offset 1, narrower than the 32-bit McuFwVersion and
            /// BleFwVersion in StatusRsp.
            /// </summary>
            public ushort TxFwVersion;
        }

        #endregion //Packet structures

    }

}
