/*
 * Declares the byte layouts for a log and manufacturing-data protocol with an MCU: command ids,
 * status codes, bit masks for a packed 32-bit opcode, and byte-packed structs for each request and
 * reply body. PacketData places CommandPacket and ResponsePacket at offset 0, and each of those
 * places one struct per command at offset 0. The same bytes can therefore be read as whichever
 * request or reply is current, with the CommandId deciding which view applies. Fixed-size arrays
 * are written as runs of ValN fields. Each such array has a Length method and an array property
 * that hands the struct to GetArrayFromStruct or AssignArrayToStruct, which reach this code
 * through the using static import of StandardTypes. The file holds types and constants only; no
 * method here sends, receives or checks a packet.
 */
using System;
using System.Collections.Generic;
using static SurfaceCommonHeaders.StandardTypes;

namespace SurfaceCommonHeaders
{
    /// <summary>
    /// Logs has no fields, constructors or methods of its own; every member is a nested type, so it
    /// acts only as a scope for the protocol names. Because the nested structs are value types,
    /// each copy of a packet is independent, and edits made through a copy do not reach the
    /// original.
    /// </summary>
    public class Logs 
    {
        #region protocol types

        /// <summary>
        /// The enum has no explicit base type, so it is an int, and no struct in this file stores
        /// it; it only selects which view of CommandPacket and ResponsePacket to use. The values
        /// fall in two bands, 11–23 and 128–150, with unnamed gaps such as 131, 132, 135–137, 139,
        /// 141 and 143. ResponsePacket has a field named after every member except
        /// CommandIdTelemetryEvent.
        /// </summary>
        public enum CommandId
        {
            /// <summary>
            /// The request body is CommandPacket.GetClassInstanceInfo, a LogReqHeader, and the
            /// reply body is the 8-byte LogInfoRspPkt.
            /// </summary>
            CommandIdGetClassInstanceInfo = 11,
            /// <summary>
            /// The request uses the same LogReqHeader type as GetClassInstanceInfo. The reply is
            /// LogGet, which repeats that 9-byte header and then carries a 512-byte data chunk, so
            /// the two share their first 9 bytes inside PacketData.
            /// </summary>
            CommandIdGetLog = 12,
            /// <summary>
            /// The request body is only a 2-byte LogClassId. The reply is the 3-byte LogRspPkt,
            /// whose LogClass lies on the same two bytes as the request.
            /// </summary>
            CommandIdClearLog = 13,
            /// <summary>
            /// No CommandPacket field exists for this id, so the request carries no body view. The
            /// reply is LogCapacityRspPkt, with 20 three-byte descriptors after the class field.
            /// </summary>
            CommandIdGetSupported = 14,
            /// <summary>
            /// The reply puts a 2-byte LogMfgCommandInfoStatus first and the Seconds value after
            /// it.
            /// </summary>
            CommandIdGetManufactureTime = 15,
            /// <summary>
            /// The four Id reads share one reply type, LogMfgManufactureId. Only the command id
            /// tells which of the four stored values came back, because the reply itself carries no
            /// index.
            /// </summary>
            CommandIdGetManufactureId1 = 16,
            CommandIdGetManufactureId2 = 17,
            CommandIdGetManufactureId3 = 18,
            CommandIdGetManufactureId4 = 19,
            /// <summary>
            /// The reply is 66 bytes: a 2-byte status and then the 64-byte serial number array.
            /// </summary>
            CommandIdGetManufactureSerialNumber = 20,
            /// <summary>
            /// The reply is 18 bytes: a LogMfgGuidInfoStatus and then the 16-byte GUID array.
            /// </summary>
            CommandIdGetManufactureGuid = 21,
            /// <summary>
            /// The reply is typed as LogMfgDeviceNameResponse, which wraps LogMfgDeviceName rather
            /// than LogMfgDeviceNameCust. Both name arrays are 64 bytes, so the byte layout is the
            /// same either way.
            /// </summary>
            CommandIdGetMfgDeviceNameCust = 22,
            /// <summary>
            /// The request body is the 146-byte LogTelemetryEvent. This is the only id with no
            /// matching ResponsePacket field.
            /// </summary>
            CommandIdTelemetryEvent = 23,
            /// <summary>
            /// The reply to this and to each Set command below, other than the GUID set, is a bare
            /// 2-byte LogMfgCommandInfoStatus at offset 0.
            /// </summary>
            CommandIdSetManufactureTime = 128,
            CommandIdSetManufactureId1 = 129,
            CommandIdSetManufactureId2 = 130,
            /// <summary>
            /// ClearAll and FlushLogs have no CommandPacket field. Their replies use LogRspPkt, the
            /// same 3-byte shape as the ClearLog reply.
            /// </summary>
            CommandIdClearAll = 133,
            CommandIdFlushLogs = 134,
            /// <summary>
            /// The third and fourth Id setters sit at 138 and 140, not next to 129 and 130. Code
            /// must map ids to fields by name, because arithmetic on the values, such as 128 + n,
            /// gives wrong ids for n of 3 or 4.
            /// </summary>
            CommandIdSetManufactureId3 = 138,
            CommandIdSetManufactureId4 = 140,
            CommandIdSetManufactureSerialNumber = 142,
            /// <summary>
            /// The reply is 4 bytes: a status and a UInt16 DataSizeBytes.
            /// </summary>
            CommandIdGetManufactureDataSize = 144,
            /// <summary>
            /// The request and the reply both use LogMfgManufactureData, a 6-byte header plus a
            /// 512-byte array, so each body is 518 bytes.
            /// </summary>
            CommandIdSetManufactureData = 145,
            /// <summary>
            /// The request sends only the 6-byte LogMfgDataHeader; the reply is the full 518-byte
            /// LogMfgManufactureData.
            /// </summary>
            CommandIdGetManufactureData = 146,
            /// <summary>
            /// The reply uses LogMfgGuidInfoStatus instead of LogMfgCommandInfoStatus. The two
            /// enums have the same 2-byte width and values.
            /// </summary>
            CommandIdSetManufactureGuid = 147,
            /// <summary>
            /// The reply type is the same as for CommandIdGetMfgDeviceNameCust at 22; only the id
            /// tells the two reads apart.
            /// </summary>
            CommandIdGetMfgDeviceName = 148,
            CommandIdSetMfgDeviceName = 149,
            /// <summary>
            /// No request body view exists. The reply is a bare 2-byte LogMfgCommandInfoStatus.
            /// </summary>
            CommandIdEraseExternalDescs = 150,
        }

        /// <summary>
        /// These are const fields, so C# copies their values into every assembly that uses them at
        /// compile time. Changing one here means rebuilding the code that uses it, or it will keep
        /// the old number.
        /// </summary>
        public static class Constants
        {
            /// <summary>
            /// LogCapacityRspPkt.CapacityResponseArray declares exactly 20 descriptor fields, Val0
            /// to Val19, to match this count. Twenty is more than the 11 class ids that LogClassId
            /// places between Invalid and Total.
            /// </summary>
            public const byte LogInfoMaxReportableLogClasses = 20;
            public const byte LogDataVersion3 = 3;
            public const byte LogDataVersion4 = 4;
            /// <summary>
            /// LogGet.DataArray declares 512 byte fields, Val0 to Val511, and its Length() returns
            /// this value. The constant and the field count must change together.
            /// </summary>
            public const UInt16 LogInfoMaxPayloadSizeByte = 512;
            /// <summary>
            /// 8192 is 16 full chunks of 512 bytes, and it fits in the UInt16 DataSizeBytes of
            /// LogPayloadHeader, whose maximum is 65535.
            /// </summary>
            public const UInt16 LogInfoMaxDataSizeByte = 8192;
            /// <summary>
            /// LogMfgManufactureData.DataArray returns this from Length() and declares 512 fields
            /// to match. It is a separate constant from LogInfoMaxPayloadSizeByte even though both
            /// are 512.
            /// </summary>
            public const UInt16 LogInfoMaxMfgDataSize  = 512;
            /// <summary>
            /// The count of ValN fields in LogMfgSerialNum.SerialNumArray matches this value of 64.
            /// </summary>
            public const byte LogMaxMfgSerialNumSize = 64;
            /// <summary>
            /// Sixteen bytes is also the size of a System.Guid;
            /// LogManufactureGuid.ManufactureGuidArray declares 16 fields to match.
            /// </summary>
            public const byte LogManufactureGuidSize = 16;
            /// <summary>
            /// LogMfgDeviceName and LogMfgDeviceNameCust both use this length, so their arrays are
            /// the same 64-byte size.
            /// </summary>
            public const byte LogMaxMfgDeviceNameSizeByte = 64;
            /// <summary>
            /// LogTelemetryEvent.OptionalDataArray declares 128 byte fields to match this length.
            /// </summary>
            public const byte LogMaxTelemetryEventOptionalData = 128;
            public const UInt32 LogInvalidOpcode = 0;

            /// <summary>
            /// The opcode fields are packed from the least significant bit up. Each shift is the
            /// previous field's shift plus its size, so sizes 6, 3, 1, 6, 12 and 4 give shifts 0,
            /// 6, 9, 10, 16 and 28 and fill all 32 bits with no gap. Resizing one field moves every
            /// field above it.
            /// </summary>
            public const UInt32 OpcodeArrayDepthBitSize = 6;
            public const UInt32 OpcodeArrayDepthBitShift = 0;
            /// <summary>
            /// Each mask is (1 &lt;&lt; size) - 1 moved up by the shift. Here (1 &lt;&lt; 6) - 1 =
            /// 63, shifted by 0, gives 0x3F. A field is read as (opcode &amp; mask) &gt;&gt; shift.
            /// </summary>
            public const UInt32 OpcodeArrayDepthBitmask = (((1 << (int)OpcodeArrayDepthBitSize) - 1) << (int)OpcodeArrayDepthBitShift);

            public const UInt32 OpcodeDataWidthBitSize = 3;
            /// <summary>
            /// 6 + 0 gives shift 6; (1 &lt;&lt; 3) - 1 = 7, and 7 &lt;&lt; 6 gives mask 0x1C0.
            /// </summary>
            public const UInt32 OpcodeDataWidthBitShift = OpcodeArrayDepthBitShift + OpcodeArrayDepthBitSize;
            public const UInt32 OpcodeDataWidthBitmask = (((1 << (int)OpcodeDataWidthBitSize) - 1) << (int)OpcodeDataWidthBitShift);


            public const UInt32 OpcodeSignBitSize = 1;
            /// <summary>
            /// 6 + 3 gives shift 9, and the one-bit mask is 1 &lt;&lt; 9, or 0x200.
            /// </summary>
            public const UInt32 OpcodeSignBitShift = OpcodeDataWidthBitShift + OpcodeDataWidthBitSize;
            public const UInt32 OpcodeSignBitmask = (((1 << (int)OpcodeSignBitSize) - 1) << (int)OpcodeSignBitShift);

            public const UInt32 OpcodeUnitBitSize = 6;
            /// <summary>
            /// 9 + 1 gives shift 10, and 63 &lt;&lt; 10 gives mask 0xFC00.
            /// </summary>
            public const UInt32 OpcodeUnitBitShift = OpcodeSignBitShift + OpcodeSignBitSize;
            public const UInt32 OpcodeUnitBitmask = (((1 << (int)OpcodeUnitBitSize) - 1) << (int)OpcodeUnitBitShift);

            /// <summary>
            /// Worked example for opcode 0x12345678: ArrayDepth 0x38 (56), DataWidth 1, Sign 1,
            /// Unit 0x15 (21), UniqueKey 0x234 (564) and ModuleId 1, each found as (0x12345678
            /// &amp; mask) &gt;&gt; shift.
            /// </summary>
            public const UInt32 OpcodeUniqueKeyBitSize = 12;
            /// <summary>
            /// 10 + 6 gives shift 16, and 0xFFF &lt;&lt; 16 gives mask 0x0FFF0000.
            /// </summary>
            public const UInt32 OpcodeUniqueKeyBitShift = OpcodeUnitBitShift + OpcodeUnitBitSize;
            public const UInt32 OpcodeUniqueKeyBitmask = (((1 << (int)OpcodeUniqueKeyBitSize) - 1) << (int)OpcodeUniqueKeyBitShift);

            public const UInt32 OpcodeModuleIdBitSize = 4;
            /// <summary>
            /// 16 + 12 gives shift 28, so this field takes the top 4 bits, 28 to 31.
            /// </summary>
            public const UInt32 OpcodeModuleIdBitShift = OpcodeUniqueKeyBitShift + OpcodeUniqueKeyBitSize;
            /// <summary>
            /// Here 1u makes the arithmetic unsigned. As int, 15 &lt;&lt; 28 would be the negative
            /// constant 0xF0000000, which cannot be converted implicitly to UInt32, and the line
            /// would not compile. The other masks stay positive as int, so they do not need it.
            /// </summary>
            public const UInt32 OpcodeModuleIdBitmask = (((1u << (int)OpcodeModuleIdBitSize) - 1) << (int)OpcodeModuleIdBitShift);
        }

        /// <summary>
        /// The header structs store LogClass as a raw UInt16, not as this enum, so a cast is needed
        /// in each direction. The widths match, which makes the cast lossless.
        /// </summary>
        public enum LogClassId : UInt16
        {
            LogClassIdInvalid = 0,         // Invalid log class, used for error conditions
            LogClassIdCritical = 1,        // *Currently unsupported.* Faults, resets, watchdogs
            LogClassIdTrace = 2,           // *Currently unsupported.* Debug traces
            LogClassIdHealth = 3,          // Periodic health information
            LogClassIdBattery = 4,         // Battery information
            LogClassIdBlade = 5,           // Blade attachment information
            LogClassIdThermal = 6,         // Thermal sensors and cooling devices
            LogClassIdTimerStatistics = 7, // *Cortex-M3 only, currently unsupported.* Statistical timer information
            LogClassIdAnalogStatistics = 8,// *Cortex-M3 only, currently unsupportd.* Statistical ADC information
            LogClassIdProchotState = 9,    // *Cortex-M3 only, currently unsupported.* Prochot reasons 
            LogClassIdEventDriven = 10,    // *Currently unsupported.* Log passthrough from collection.  
            LogClassIdTrackpad = 11,       // *Currently unsupported.* Trackpad class
            /// <summary>
            /// A test of 0 &lt; id &lt; LogClassIdTotal accepts ids 1 to 11, eleven classes,
            /// including the ones the trailing comments mark as unsupported.
            /// </summary>
            LogClassIdTotal = 12           // Defines the range of valid and supported log classes.
        }

        /// <summary>
        /// BlockHeader.BlockDataType stores this one-byte enum. The value 11 has no member, so a
        /// raw 11 still casts, because C# allows undefined enum values, but Enum.IsDefined returns
        /// false for it.
        /// </summary>
        public enum LogBlockType : byte
        {
            LogBlockTypeHeader = 1,   // Log header
            LogBlockTypeBytes = 2,    // Unstructured byte array
            LogBlockTypeFault = 3,    // ARM-M4 digested fault
            LogBlockTypeStack = 4,    // Stack overflow (*unsupported*)
            LogBlockTypeTrace = 5,    // MCU trace event log
            LogBlockTypeRtosKaos = 6, // RTOS assert log (*unsupported*)
            LogBlockTypeHealthV3 = 7,  // FW V3 Core features health stats
            LogBlockTypeBattery = 8,  // ACID condensed battery information
            LogBlockTypeBlade = 9,    // ACID blade attach state information
            LogBlockTypeConfig = 10,   // ACID configurable feature list
            LogBlockTypeThermal = 12, // TCON sensor data
            LogBlockTypeTimerStats = 13, // Reserved for V3.1 
            LogBlockTypeAnalogStats = 14,// Reserved for V3.1 
            LogBlockTypeProchotState = 15,// Reserved for V3.1 
            LogBlockTypeRtosThreadx = 16, // V4 Fw logs
            LogBlockTypeRtosFreertos = 17, // V4 PpFw logs
            LogBlockTypeHealthV4 = 18,  // FW V4 Core features health stats
        }

        /// <summary>
        /// The two-byte values run 1 to 7 without gaps. Thread, Queue, Mutex and BlockPool have
        /// matching condensed struct layouts further down.
        /// </summary>
        public enum LogSubBlockType : UInt16
        {
            LogSubBlockTypeThread = 1,
            LogSubBlockTypeQueue = 2,
            LogSubBlockTypeBlockPool = 3,
            LogSubBlockTypeMutex = 4,
            LogSubBlockTypeSemaphore = 5,
            LogSubBlockTypeTimer = 6,
            LogSubBlockTypeEventGroup = 7,
        }

        /// <summary>
        /// The base type is UInt32, so this field is 4 bytes inside HealthLogInfo. Members 1 to 9
        /// are written in decimal and the Bluetooth group in hex, starting at 0x10, which is 16.
        /// </summary>
        public enum LogSaveInitiator : UInt32
        {
            LogSaveInitiatorCacheFull = 1,
            LogSaveInitiatorMcu = 2,
            LogSaveInitiatorOsRestart = 3,
            LogSaveInitiatorHostApp = 4,
            LogSaveInitiatorLongPwrbtnPress = 5,
            LogSaveInitiatorSocDdToG3 = 6,
            LogSaveInitiatorChgrPowerOnReset = 7,
            LogSaveInitiatorKipclientReset = 8,
            LogSaveInitiatorPowerWakeOnLidTime = 9,
            //Bluetooth LogSaveInitiators
            LogSaveInitiatorBleResetAddress = 0x10,
            LogSaveInitiatorBleResetKeyindex = 0x11,
            LogSaveInitiatorBleEncryptedAddress = 0x12,
            LogSaveInitiatorBleEnableDtm = 0x13,
            LogSaveInitiatorBleDisableDtm = 0x14,
            LogSaveInitiatorBleSetDeviceName = 0x15,
            LogSaveInitiatorBlePairingDataStale = 0x16,
            LogSaveInitiatorBlePairingDataGood = 0x17,
            LogSaveInitiatorBleHostAddressChanged = 0x18,
            LogSaveInitiatorBleOobHostAddressChanged = 0x19,
            /// <summary>
            /// This member follows 0x19 (25) with 0x20 (32), so 0x1A to 0x1F have no name and show
            /// up only as raw numbers.
            /// </summary>
            LogSaveInitiatorBleHostAddressIndexChanged = 0x20,
            LogSaveInitiatorBleAddNewHostAddress = 0x21,
            LogSaveInitiatorSecuremodeUnlock = 0x22,
            LogSaveInitiatorBleRadioRecovery = 0x23
        }

        /// <summary>
        /// This is a signed single byte, the same width as LogRspPkt.Data and LogResponseStatus.
        /// </summary>
        public enum SysCommandStatus : sbyte
        {
            SysCommandStatusOk = 0,
            SysCommandStatusError = -1,
        }

        /// <summary>
        /// No member is 0. A zero-filled LogInfoRsp, such as default(LogInfoRsp), therefore reads a
        /// LogStatus with no name.
        /// </summary>
        public enum LogStatus : byte
        {
            LogStatusOkay = 1,          // Log is available and has data
            LogStatusEmpty = 2,         // The log is available but does not have any history data to retrieve
            LogStatusNoSuchInstance = 3,// A log with the requested instance id is not available 
            LogStatusNotAvailable = 4   // Log is not available via this interface
        }

        /// <summary>
        /// The three non-success members are all negative, Success is 0 and EndOfLog is positive,
        /// so a sign test separates failure from the two normal results. LogPayloadHeader.Status
        /// holds this type as its last byte.
        /// </summary>
        public enum LogResponseStatus : sbyte
        {
            LogResponseStatusInvalidLog = -3, // The log does not exist or is not ready.
            LogResponseStatusOpenForWrite = -2, // The log is open for writing.
            LogResponseStatusInvalidOffset = -1,
            LogResponseStatusSuccess = 0,
            LogResponseStatusEndOfLog = 1,
        }

        /// <summary>
        /// Success is 0, so a reply buffer left zero-filled reads as success in every Status field
        /// of this type. A check on the status alone cannot tell an unfilled reply from a real one.
        /// </summary>
        public enum LogMfgCommandInfoStatus : UInt16
        {
            LogMfgCommandInfoStatusSuccess = 0,
            LogMfgCommandInfoStatusBadCommand = 1,          // "No Command" or ""Bad Command"", Command size not fit the spec
            LogMfgCommandInfoStatusAddrOutOfBound = 2,           // Address from (Offset +  Length) outside of the flash memory
        }

        /// <summary>
        /// This enum has the same UInt16 width and the same three values as
        /// LogMfgCommandInfoStatus; only the GUID reply and the GUID set reply use it.
        /// </summary>
        public enum LogMfgGuidInfoStatus : UInt16
        {
            LogMfgGuidInfoStatusSuccess = 0,
            LogMfgGuidInfoStatusBadCommand = 1,          // "No Command" or ""Bad Command"", Command size not fit the spec
            LogMfgGuidInfoStatusAddrOutOfBound = 2,           // Address from (Offset +  Length) outside of the flash memory
        }

        /// <summary>
        /// The log headers store the manufacturer as a raw byte, so this one-byte enum maps onto it
        /// by cast. Values above 11 have no member.
        /// </summary>
        public enum McuManufacturerId : byte
        {
            McuManufacturerIdAnalogDevices = 0,
            McuManufacturerIdCypress = 1,
            McuManufacturerIdInfineon = 2,
            McuManufacturerIdMaxim = 3,
            McuManufacturerIdMicrochip = 4,
            McuManufacturerIdNxp = 5,
            McuManufacturerIdOnSemi = 6,
            McuManufacturerIdPanasonic = 7,
            McuManufacturerIdRenesas = 8,
            McuManufacturerIdRohm = 9,
            McuManufacturerIdStMicro = 10,
            McuManufacturerIdTexasInst = 11,
        }

        /// <summary>
        /// CortexM4FaultInfo.FaultType is a raw byte of the same width, so it is read through this
        /// enum by cast.
        /// </summary>
        public enum McuFaultType : byte
        {
            McuFaultTypeNone = 0,
            McuFaultTypeIsr = 1,
            McuFaultTypeHard = 2,
            McuFaultTypeMemory = 3,
            McuFaultTypeBus = 4,
            McuFaultTypeUsage = 5,
            McuFaultTypeNmi = 6,
            McuFaultTypeWatchdog = 7,
        }

        /// <summary>
        /// The base type is UInt16, the same as LogHeaderV4.McuCoreId, which stores the value raw.
        /// </summary>
        public enum McuCoreId : UInt16
        {
            McuCoreIdArmCortexM0 = 0,
            McuCoreIdArmCortexM3 = 1,
            McuCoreIdArmCortexM4 = 2,
            McuCoreIdArmCortexM33 = 3,
            McuCoreIdAtmelAvr32 = 4,
        }

        /// <summary>
        /// Explicit layout with both fields at offset 0 makes this a union. Its size is that of the
        /// larger view, at least the 521 bytes of LogGet in ResponsePacket.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        public struct PacketData
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public CommandPacket Command;
            /// <summary>
            /// Response shares its bytes with Command, so filling in a reply overwrites the request
            /// that was sent from the same PacketData, and the reverse.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public ResponsePacket Response;
        }

        /// <summary>
        /// Fourteen request views all start at offset 0, and the struct is as large as the largest,
        /// the 518-byte LogMfgManufactureData. The CLR refuses to load explicit layouts that
        /// overlap a reference field with other fields, so every overlaid struct must hold only
        /// value fields. The ValN runs meet this rule where a byte[] field would not.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        public struct CommandPacket
        {
            /// <summary>
            /// GetClassInstanceInfo and GetLog have the same type at the same offset, so they are
            /// two names for the same 9 bytes.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogReqHeader GetClassInstanceInfo;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogReqHeader GetLog;
            /// <summary>
            /// Writing this 2-byte view leaves the rest of the union's bytes as they were after any
            /// earlier write.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogClassId ClearLog;
            /// <summary>
            /// This is the only view for telemetry events; it takes the first 146 bytes.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogTelemetryEvent Telemetryevent;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public Seconds SetManufactureTime;
            /// <summary>
            /// SetManufactureId1 to SetManufactureId4 are the same 4 bytes. Which stored id a
            /// request changes comes from the CommandId sent, not from which of these fields was
            /// written.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public UInt32 SetManufactureId1;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public UInt32 SetManufactureId2;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public UInt32 SetManufactureId3;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public UInt32 SetManufactureId4;
            /// <summary>
            /// The serial number starts at offset 0 here with no status in front, unlike the reply,
            /// where it starts at offset 2.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgManufactureSetSerialNum SetManufactureSerialNumber;
            /// <summary>
            /// At 518 bytes this is the largest request view and sets the size of CommandPacket.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgManufactureData SetManufactureData;
            /// <summary>
            /// The data read sends only the 6-byte header, with offset, length and status.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgDataHeader GetManufactureData;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogManufactureGuid SetManufactureGuid;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgDeviceName SetMfgDeviceName;
        }

        /// <summary>
        /// Twenty-seven reply views share offset 0, one for each CommandId except TelemetryEvent.
        /// The largest is LogGet at 521 bytes. Every Status-first reply puts its 2-byte status on
        /// the same bytes 0 and 1.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
       public struct ResponsePacket
 
        {   
            /// <summary>
            /// In this 8-byte reply the class is at bytes 0–1, the instance at 2, the status at 3
            /// and the UTC timestamp at 4–7.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogInfoRspPkt GetClassInstanceInfo;
            /// <summary>
            /// LogGet begins with the same LogReqHeader as CommandPacket.GetLog. In one PacketData
            /// its Request field lies on the request's bytes 0–8, and its 512 data bytes follow at
            /// offset 9.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogGet GetLog;
            /// <summary>
            /// LogRspPkt.LogClass lies on the same bytes as CommandPacket.ClearLog, and its signed
            /// Data byte is at offset 2.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogRspPkt ClearLog;
            /// <summary>
            /// This 62-byte reply is a class field and then 20 three-byte LogDescriptor entries.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogCapacityRspPkt GetSupported;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgManufactureTime GetManufactureTime;
            /// <summary>
            /// All four Id reads use the same 6-byte layout: status at 0–1 and ManufactureID at
            /// 2–5.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgManufactureId GetManufactureId1;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgManufactureId GetManufactureId2;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgManufactureId GetManufactureId3;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgManufactureId GetManufactureId4;
            /// <summary>
            /// The status is at bytes 0–1 and the 64 serial bytes at 2–65.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgManufactureGetSerialNum GetManufactureSerialNumber;
            /// <summary>
            /// The GUID status is at bytes 0–1 and the 16 GUID bytes at 2–17.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogManufactureGuidResponse GetManufactureGuid;
            /// <summary>
            /// This reply has the same type as GetMfgDeviceName below, so the two ids give
            /// identical byte layouts.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgDeviceNameResponse GetMfgDeviceNameCust;

            /// <summary>
            /// This bare status is the same 2 bytes as the Status fields at offset 0 of the Get
            /// replies above.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgCommandInfoStatus SetManufactureTime;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgCommandInfoStatus SetManufactureId1;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgCommandInfoStatus SetManufactureId2;
            /// <summary>
            /// ClearAll and FlushLogs use the same 3-byte LogRspPkt shape as ClearLog.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogRspPkt ClearAll;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogRspPkt FlushLogs;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgCommandInfoStatus SetManufactureId3;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgCommandInfoStatus SetManufactureId4;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgCommandInfoStatus SetManufactureSerialNumber;
            /// <summary>
            /// The status is at bytes 0–1 and DataSizeBytes at 2–3.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgManufactureDataSize GetManufactureDataSize;
            /// <summary>
            /// The set reply and the get reply below have the same 518-byte type: header at 0–5,
            /// data at 6–517.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgManufactureData SetManufactureData;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgManufactureData GetManufactureData;
            /// <summary>
            /// The GUID set reply alone uses LogMfgGuidInfoStatus. It is the same 2 bytes and
            /// values as the other status views.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgGuidInfoStatus SetManufactureGuid;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgDeviceNameResponse GetMfgDeviceName;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgCommandInfoStatus SetMfgDeviceName;
            /// <summary>
            /// This reply is a bare 2-byte status at offset 0.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public LogMfgCommandInfoStatus EraseExternalDescs;
        }

        // MCU descriptor for a log class instance
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogDescriptor
        {
            /// <summary>
            /// With Pack = 1 the descriptor is 3 bytes: LogClass at 0–1 and InstanceCount at 2.
            /// That gives 60 bytes for the 20-slot capacity array.
            /// </summary>
            public LogClassId LogClass;
            /// <summary>
            /// As a byte, the count is limited to the range 0 to 255.
            /// </summary>
            public byte InstanceCount;
        }

        // MCU Log header for a log class information query response
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogInfoRspPkt
        {
            public LogClassId LogClass;     // retained at top for MCU response compatibility
            /// <summary>
            /// The inner struct starts at offset 2, right after LogClass.
            /// </summary>
            public LogInfoRsp LogInfoResponse;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogInfoRsp
        {
            public byte LogInstance;               // specific log instance for which data was requested.
            public LogStatus LogStatus;
            /// <summary>
            /// Pack = 1 places this 4-byte value at offset 2 of LogInfoRsp, and offset 4 of
            /// LogInfoRspPkt, with no padding in front. Default packing would have moved it to an
            /// aligned offset.
            /// </summary>
            public UInt32 LogTimeStampUtcSecs;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogMfgManufactureTime
        {
            /// <summary>
            /// The status is first, at bytes 0–1; Seconds follows at offset 2, and its size comes
            /// from its own definition.
            /// </summary>
            public LogMfgCommandInfoStatus Status;
            public Seconds ManufactureTime;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogMfgManufactureId
        {
            public LogMfgCommandInfoStatus Status;
            /// <summary>
            /// This field sits at offset 2, unaligned, because Pack = 1.
            /// </summary>
            public UInt32 ManufactureID;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogMfgManufactureGetSerialNum
        {
            public LogMfgCommandInfoStatus Status;
            /// <summary>
            /// The 64-byte serial array starts at offset 2, after the status.
            /// </summary>
            public LogMfgSerialNum ManufactureSerialNum;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogManufactureGuidResponse
        {
            public LogMfgGuidInfoStatus Status;
            /// <summary>
            /// The 16-byte GUID array starts at offset 2, after the status.
            /// </summary>
            public LogManufactureGuid ManufactureGuid;
        }

        // MCU Log header for log retrieval request
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogReqHeader
        {
            /// <summary>
            /// This 9-byte header puts LogClass at 0–1 and the payload header at 2–8: offset at
            /// 2–5, size at 6–7 and status at 8.
            /// </summary>
            public LogClassId LogClass;
            public LogPayloadHeader LogPayloadHeader;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogGet
        {
            /// <summary>
            /// The header comes first, so LogGet's data starts at byte 9.
            /// </summary>
            public LogReqHeader Request;
            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct DataArray
            {
                /// <summary>
                /// This returns the constant 512, widened to UInt32, which matches the Val0 to
                /// Val511 fields. Adding or removing a ValN field without changing the constant
                /// makes the two disagree.
                /// </summary>
                public UInt32 Length()
                {
                    return Constants.LogInfoMaxPayloadSizeByte;
                }

                /// <summary>
                /// Gets and sets the 512 fields as one byte[] through the StandardTypes helpers.
                /// The element count and bounds checks are left to those helpers.
                /// </summary>
                public byte[] Data
                {
                    get
                    {
                        // The struct value is passed in as it is, and the helper builds the array
                        // from it.
                        return GetArrayFromStruct<DataArray, byte>(this);
                    }
                    set
                    {
                        // Passing ref this lets the helper write straight into this struct's
                        // fields. If the struct was first copied into a local variable, only that
                        // copy changes; assigning through the field path, such as pkt.Data.Data =
                        // bytes, updates the original.
                        AssignArrayToStruct<DataArray, byte>(ref this, value);
                    }
                }
                /// <summary>
                /// Val0 is byte 9 of LogGet, the first payload byte.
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
                public byte Val254;
                public byte Val255;
                public byte Val256;
                public byte Val257;
                public byte Val258;
                public byte Val259;
                public byte Val260;
                public byte Val261;
                public byte Val262;
                public byte Val263;
                public byte Val264;
                public byte Val265;
                public byte Val266;
                public byte Val267;
                public byte Val268;
                public byte Val269;
                public byte Val270;
                public byte Val271;
                public byte Val272;
                public byte Val273;
                public byte Val274;
                public byte Val275;
                public byte Val276;
                public byte Val277;
                public byte Val278;
                public byte Val279;
                public byte Val280;
                public byte Val281;
                public byte Val282;
                public byte Val283;
                public byte Val284;
                public byte Val285;
                public byte Val286;
                public byte Val287;
                public byte Val288;
                public byte Val289;
                public byte Val290;
                public byte Val291;
                public byte Val292;
                public byte Val293;
                public byte Val294;
                public byte Val295;
                public byte Val296;
                public byte Val297;
                public byte Val298;
                public byte Val299;
                public byte Val300;
                public byte Val301;
                public byte Val302;
                public byte Val303;
                public byte Val304;
                public byte Val305;
                public byte Val306;
                public byte Val307;
                public byte Val308;
                public byte Val309;
                public byte Val310;
                public byte Val311;
                public byte Val312;
                public byte Val313;
                public byte Val314;
                public byte Val315;
                public byte Val316;
                public byte Val317;
                public byte Val318;
                public byte Val319;
                public byte Val320;
                public byte Val321;
                public byte Val322;
                public byte Val323;
                public byte Val324;
                public byte Val325;
                public byte Val326;
                public byte Val327;
                public byte Val328;
                public byte Val329;
                public byte Val330;
                public byte Val331;
                public byte Val332;
                public byte Val333;
                public byte Val334;
                public byte Val335;
                public byte Val336;
                public byte Val337;
                public byte Val338;
                public byte Val339;
                public byte Val340;
                public byte Val341;
                public byte Val342;
                public byte Val343;
                public byte Val344;
                public byte Val345;
                public byte Val346;
                public byte Val347;
                public byte Val348;
                public byte Val349;
                public byte Val350;
                public byte Val351;
                public byte Val352;
                public byte Val353;
                public byte Val354;
                public byte Val355;
                public byte Val356;
                public byte Val357;
                public byte Val358;
                public byte Val359;
                public byte Val360;
                public byte Val361;
                public byte Val362;
                public byte Val363;
                public byte Val364;
                public byte Val365;
                public byte Val366;
                public byte Val367;
                public byte Val368;
                public byte Val369;
                public byte Val370;
                public byte Val371;
                public byte Val372;
                public byte Val373;
                public byte Val374;
                public byte Val375;
                public byte Val376;
                public byte Val377;
                public byte Val378;
                public byte Val379;
                public byte Val380;
                public byte Val381;
                public byte Val382;
                public byte Val383;
                public byte Val384;
                public byte Val385;
                public byte Val386;
                public byte Val387;
                public byte Val388;
                public byte Val389;
                public byte Val390;
                public byte Val391;
                public byte Val392;
                public byte Val393;
                public byte Val394;
                public byte Val395;
                public byte Val396;
                public byte Val397;
                public byte Val398;
                public byte Val399;
                public byte Val400;
                public byte Val401;
                public byte Val402;
                public byte Val403;
                public byte Val404;
                public byte Val405;
                public byte Val406;
                public byte Val407;
                public byte Val408;
                public byte Val409;
                public byte Val410;
                public byte Val411;
                public byte Val412;
                public byte Val413;
                public byte Val414;
                public byte Val415;
                public byte Val416;
                public byte Val417;
                public byte Val418;
                public byte Val419;
                public byte Val420;
                public byte Val421;
                public byte Val422;
                public byte Val423;
                public byte Val424;
                public byte Val425;
                public byte Val426;
                public byte Val427;
                public byte Val428;
                public byte Val429;
                public byte Val430;
                public byte Val431;
                public byte Val432;
                public byte Val433;
                public byte Val434;
                public byte Val435;
                public byte Val436;
                public byte Val437;
                public byte Val438;
                public byte Val439;
                public byte Val440;
                public byte Val441;
                public byte Val442;
                public byte Val443;
                public byte Val444;
                public byte Val445;
                public byte Val446;
                public byte Val447;
                public byte Val448;
                public byte Val449;
                public byte Val450;
                public byte Val451;
                public byte Val452;
                public byte Val453;
                public byte Val454;
                public byte Val455;
                public byte Val456;
                public byte Val457;
                public byte Val458;
                public byte Val459;
                public byte Val460;
                public byte Val461;
                public byte Val462;
                public byte Val463;
                public byte Val464;
                public byte Val465;
                public byte Val466;
                public byte Val467;
                public byte Val468;
                public byte Val469;
                public byte Val470;
                public byte Val471;
                public byte Val472;
                public byte Val473;
                public byte Val474;
                public byte Val475;
                public byte Val476;
                public byte Val477;
                public byte Val478;
                public byte Val479;
                public byte Val480;
                public byte Val481;
                public byte Val482;
                public byte Val483;
                public byte Val484;
                public byte Val485;
                public byte Val486;
                public byte Val487;
                public byte Val488;
                public byte Val489;
                public byte Val490;
                public byte Val491;
                public byte Val492;
                public byte Val493;
                public byte Val494;
                public byte Val495;
                public byte Val496;
                public byte Val497;
                public byte Val498;
                public byte Val499;
                public byte Val500;
                public byte Val501;
                public byte Val502;
                public byte Val503;
                public byte Val504;
                public byte Val505;
                public byte Val506;
                public byte Val507;
                public byte Val508;
                public byte Val509;
                public byte Val510;
                /// <summary>
                /// Val511 is byte 520 of LogGet, its last byte.
                /// </summary>
                public byte Val511;
            }
            /// <summary>
            /// This field runs from offset 9 to 520 of LogGet.
            /// </summary>
            public DataArray Data;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct BlockHeader
        {
            /// <summary>
            /// The block header is 6 bytes: LengthBytes at 0–1, type at 2, PaddingBytes at 3 and
            /// Crc16 at 4–5.
            /// </summary>
            public UInt16 LengthBytes;
            public LogBlockType BlockDataType;
            /// <summary>
            /// As a byte, the padding count is limited to the range 0 to 255.
            /// </summary>
            public byte PaddingBytes;
            /// <summary>
            /// Only the field's width and position are fixed here; how the checksum is computed is
            /// not set by this struct.
            /// </summary>
            public UInt16 Crc16;
        }
   
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogPayloadHeader
        {
            /// <summary>
            /// For example, after two full 512-byte chunks, the third request's offset would be
            /// 1024. The field is a UInt32, so offsets can pass 65535 even though DataSizeBytes is
            /// a UInt16.
            /// </summary>
            public UInt32 OffsetBytes;           // Bytes offset is a cumulative length of all previous log payload, 
                                                 // since the first on was retrieved
            public UInt16 DataSizeBytes;        // Log length is total length for all payloads for current data length
            /// <summary>
            /// Status is the last byte of this 7-byte header, at offset 6, and it is signed so the
            /// negative error members fit.
            /// </summary>
            public LogResponseStatus Status;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogRspPkt
        {
            /// <summary>
            /// The class is at bytes 0–1 and Data at byte 2, 3 bytes in total.
            /// </summary>
            public LogClassId LogClass;
            /// <summary>
            /// This is a signed byte, the same width as SysCommandStatus and LogResponseStatus.
            /// </summary>
            public sbyte Data;
        }
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogCapacityRspPkt                                       //special cased because this one has to has ALL the log classes in one  packet
        {
            public LogClassId LogClass;                                       // putting this here to be able to assemble this packt with same code used for all other GET packets
            /// <summary>
            /// Twenty packed 3-byte descriptors make this a 60-byte array, at offsets 2 to 61 of
            /// the packet.
            /// </summary>
            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct CapacityResponseArray
            {
                /// <summary>
                /// This returns LogInfoMaxReportableLogClasses, 20, widened to UInt32, which
                /// matches the Val0 to Val19 fields.
                /// </summary>
                public  UInt32 Length()
                {
                    return Constants.LogInfoMaxReportableLogClasses;
                }

                /// <summary>
                /// Reads and writes the 20 descriptors as one array through the StandardTypes
                /// helpers. The setter passes ref this so the helper writes into this struct, not
                /// into a copy.
                /// </summary>
                public LogDescriptor[] CapacityResponse
                {
                    get
                    {
                        return GetArrayFromStruct<CapacityResponseArray, LogDescriptor>(this);
                    }
                    set
                    {
                        AssignArrayToStruct<CapacityResponseArray, LogDescriptor>(ref this, value);
                    }
                }
                /// <summary>
                /// Val0 starts at packet offset 2, and each later slot is 3 bytes further on.
                /// </summary>
                public LogDescriptor Val0;
                public LogDescriptor Val1;
                public LogDescriptor Val2;
                public LogDescriptor Val3;
                public LogDescriptor Val4;
                public LogDescriptor Val5;
                public LogDescriptor Val6;
                public LogDescriptor Val7;
                public LogDescriptor Val8;
                public LogDescriptor Val9;
                public LogDescriptor Val10;
                public LogDescriptor Val11;
                public LogDescriptor Val12;
                public LogDescriptor Val13;
                public LogDescriptor Val14;
                public LogDescriptor Val15;
                public LogDescriptor Val16;
                public LogDescriptor Val17;
                public LogDescriptor Val18;
                /// <summary>
                /// Val19 takes packet bytes 59 to 61, the last 3 bytes of the 62-byte reply.
                /// </summary>
                public LogDescriptor Val19;
            }
            public CapacityResponseArray CapacityResponse;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Code_Quality", "CA1815: Override equals and operator equals on value types", Justification = "TODO: Remove old architecture file paths.")]
        public struct LogHeaderV3
        {
            /// <summary>
            /// The V3 and V4 headers have the same first eight fields. LogVersion is therefore at
            /// byte offset 8 in either layout and can be read before choosing one.
            /// </summary>
            public UInt32 FwVersion;
            public UInt32 TimeStampUtcSecs;
            public UInt16 LogVersion;
            /// <summary>
            /// This is a raw UInt16, not a LogClassId; cast to read it as the enum.
            /// </summary>
            public UInt16 LogClass;
            public UInt16 LogInstance;
            public UInt16 BoardID;
            public byte ActiveApp;           // version of the software that collected the log.
            /// <summary>
            /// As a byte, this count is limited to the range 0 to 255.
            /// </summary>
            public byte SizeOfHeaderBytes;
            /// <summary>
            /// This starts at offset 18. Its size, set by DeviceId's own definition, moves every
            /// later field in this header.
            /// </summary>
            public DeviceId McuInstance;
            /// <summary>
            /// This is a raw byte that maps by cast onto McuManufacturerId.
            /// </summary>
            public byte McuManufacturerId;
            /// <summary>
            /// The V3 tail from CpuId to UniqueIdLow is 20 bytes; the V4 fields in the same place
            /// take 24. ProductInformation is therefore 4 bytes further on in V4.
            /// </summary>
            public UInt32 CpuId;
            public UInt32 DeviceId;
            /// <summary>
            /// The four UniqueId fields are 16 + 16 + 32 + 32 = 96 bits.
            /// </summary>
            public UInt16 UniqueIdHigh;
            public UInt16 UniqueIdMidHigh;
            public UInt32 UniqueIdMidLow;
            public UInt32 UniqueIdLow;
            /// <summary>
            /// ProductInformation sits after the 20-byte tail, and its size comes from
            /// ProductInfo's definition.
            /// </summary>
            public ProductInfo ProductInformation;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Code_Quality", "CA1815: Override equals and operator equals on value types", Justification = "TODO: Remove old architecture file paths.")]
        public struct LogHeaderV4
        {
            /// <summary>
            /// The fields up to McuManufacturerId match LogHeaderV3 in type and order, so both
            /// layouts agree on those offsets.
            /// </summary>
            public UInt32 FwVersion;
            public UInt32 TimeStampUtcSecs;
            public UInt16 LogVersion;
            public UInt16 LogClass;
            public UInt16 LogInstance;
            public UInt16 BoardID;
            /// <summary>
            /// The version comment matches the one on LogHeaderV3.ActiveApp, and both fields are at
            /// offset 16.
            /// </summary>
            public byte ActiveApp;           // version of the software that collected the log.
            public byte SizeOfHeaderBytes;
            public DeviceId McuInstance;
            public byte McuManufacturerId;
            /// <summary>
            /// From here V4 differs from V3. McuProductId and McuDeviceId hold the 4-byte slots
            /// that CpuId and DeviceId hold in V3.
            /// </summary>
            public UInt32 McuProductId;
            public UInt32 McuDeviceId;
            /// <summary>
            /// This is a raw UInt16 that maps by cast onto the McuCoreId enum.
            /// </summary>
            public UInt16 McuCoreId;
            /// <summary>
            /// ErasedByte and Reserved are single bytes, and Reserved1 to Reserved3 add 12 more,
            /// which brings the V4 tail to 24 bytes.
            /// </summary>
            public byte ErasedByte;
            public byte Reserved;
            public UInt32 Reserved1;
            public UInt32 Reserved2;
            public UInt32 Reserved3;
            /// <summary>
            /// This starts 4 bytes later than in LogHeaderV3, because of the longer V4 tail.
            /// </summary>
            public ProductInfo ProductInformation;
        }

        // Scb
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct CortexM4SystemControlBlock
        {
            /// <summary>
            /// Seventeen UInt32 fields make this 68 bytes. Offsets follow the declared order, for
            /// example Cfsr at 44, Hfsr at 48, Mmfar at 56 and Bfar at 60.
            /// </summary>
            public UInt32 Actlr;
            public UInt32 Cpuid;
            public UInt32 Icsr;
            public UInt32 Vtor;
            public UInt32 Aircr;
            public UInt32 Scr;
            public UInt32 Ccr;
            public UInt32 Shpr1;
            public UInt32 Shpr2;
            public UInt32 Shpr3;
            public UInt32 Shcrs;
            /// <summary>
            /// Cfsr is at offset 44, the twelfth word.
            /// </summary>
            public UInt32 Cfsr;
            public UInt32 Hfsr;
            public UInt32 Dfsr;
            public UInt32 Mmfar;
            public UInt32 Bfar;
            public UInt32 Afsr;
        }

        // Stack frame
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct CortexM4StackFrame
        {
            /// <summary>
            /// The order R0, R1, R2, R3, R12, LR, PC, xPSR is the eight-word frame that a Cortex-M
            /// core stacks on exception entry. The 32-byte struct keeps that order.
            /// </summary>
            public UInt32 R0;
            public UInt32 R1;
            public UInt32 R2;
            public UInt32 R3;
            public UInt32 R12;
            /// <summary>
            /// Lr is at offset 20, Pc at 24 and Psr at 28 in this frame.
            /// </summary>
            public UInt32 Lr;
            public UInt32 Pc;
            public UInt32 Psr;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct CortexM4FaultInfo
        {
            /// <summary>
            /// Three words and four bytes make this 16 bytes: Sp at 0, Control at 4, Dhcsr at 8,
            /// then the four single-byte fields at 12 to 15.
            /// </summary>
            public UInt32 Sp;
            public UInt32 Control;
            public UInt32 Dhcsr;
            /// <summary>
            /// This is a raw byte that maps by cast onto McuFaultType.
            /// </summary>
            public byte FaultType;
            public byte PriMask;
            public byte FaultMask;
            public byte BasePri;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct CortexM4FaultDataBlock
        {
            /// <summary>
            /// The fault block is Scb at 0–67, FaultInfo at 68–83 and StackFrame at 84–115, 116
            /// bytes in all. Reordering these fields changes every offset after the change.
            /// </summary>
            public Logs.CortexM4SystemControlBlock Scb;
            public Logs.CortexM4FaultInfo FaultInfo;
            public Logs.CortexM4StackFrame StackFrame;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct TraceEventEntry
        {
            /// <summary>
            /// Three UInt32 fields make each trace entry 12 bytes.
            /// </summary>
            public UInt32 TimestampUtcsec;
            public UInt32 UniqueCode;
            public UInt32 OptionalData;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct OpcodeValuePairsHeader
        {
            /// <summary>
            /// This 32-bit value can be split into its six fields with the Opcode masks and shifts
            /// in Constants. The UInt16 count follows at offset 4, so the header is 6 bytes.
            /// </summary>
            public UInt32 Opcode;
            public UInt16 OpcodeValuePairsCount;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct HealthLogInfo
        {
            /// <summary>
            /// This is 8 bytes: the timestamp at 0–3 and the 4-byte LogSaveInitiator at 4–7.
            /// </summary>
            public UInt32 TimeStampUtcSecs;
            public LogSaveInitiator SaveInitiator;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct HealthIndicatorEntry
        {
            /// <summary>
            /// Each entry is 8 bytes: UniqueCode at 0–3 and Count at 4–7.
            /// </summary>
            public UInt32 UniqueCode;
            public UInt32 Count;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogStackSummary
        {
            /// <summary>
            /// The three addresses are at offsets 0, 4 and 8; the flag follows at 12.
            /// </summary>
            public UInt32 StackPointerAddress;
            public UInt32 LowBoundaryAddress;
            public UInt32 HighBoundaryAddress;
            /// <summary>
            /// The flag's width comes from Standard32BoolStatus's own definition.
            /// </summary>
            public Standard32BoolStatus StackGrowFromHighToLow;
        }

        /// <summary>
        /// Unlike its neighbours, this struct has no StructLayout attribute, so it gets sequential
        /// layout with default packing. Three UInt32 fields need no padding, so it is still 12
        /// bytes.
        /// </summary>
        public struct LogThreadCondensedBlock
        {
            public UInt32 ContextAddr;
            public UInt32 State;
            public UInt32 StackPointerAddr;
        }

        /// <summary>
        /// Two UInt32 fields and two UInt16 fields fall on natural boundaries, so default packing
        /// gives 12 bytes with no padding. Adding a single byte field would bring in padding that
        /// the Pack = 1 structs do not have.
        /// </summary>
        public struct LogQueueCondensedBlock
        {
            public UInt32 ContextAddr;
            public UInt32 FirstSuspendedThreadContextAddr;
            public UInt16 InUse;
            public UInt16 Available;
        }

        /// <summary>
        /// Three UInt32 fields make 12 bytes under default packing, with no padding.
        /// </summary>
        public struct LogMutexCondensedBlock
        {
            public UInt32 ContextAddr;
            public UInt32 OwnerThreadContextAddr;
            public UInt32 FirstSuspendedThreadContextAddr;
        }

        /// <summary>
        /// The same 4+4+2+2 shape as the queue block gives 12 bytes with no padding.
        /// </summary>
        public struct LogBlockpoolCondensedBlock
        {
            public UInt32 ContextAddr;
            public UInt32 FirstSuspendedThreadContextAddr;
            public UInt16 Available;
            public UInt16 Total;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogMfgManufactureSetSerialNum
        {
            /// <summary>
            /// The set request is the bare 64-byte array, starting at offset 0 in CommandPacket.
            /// </summary>
            public LogMfgSerialNum ManufactureSerialNum;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogMfgManufactureDataSize
        {
            public LogMfgCommandInfoStatus Status;
            /// <summary>
            /// DataSizeBytes is a UInt16 at offset 2; it is the body of the GetManufactureDataSize
            /// reply.
            /// </summary>
            public UInt16 DataSizeBytes;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogMfgDataHeader
        {
            /// <summary>
            /// The offset is a UInt16, up to 65535, which is well above the 512-byte
            /// LogInfoMaxMfgDataSize array.
            /// </summary>
            public UInt16 OffsetBytes;               // Bytes offset is a cumulative length of all Manuf Data, 
                                                     // since the first one was retrieved
            public UInt16 LengthBytes;               // The Accumulated length of Manufacturer Data
            /// <summary>
            /// Status is at offset 4, so this header is 6 bytes.
            /// </summary>
            public LogMfgCommandInfoStatus Status;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogMfgDeviceNameResponse
        {
            /// <summary>
            /// The status is at bytes 0–1 and the 64-byte name at 2–65.
            /// </summary>
            public LogMfgCommandInfoStatus Status;
            public LogMfgDeviceName MfgDeviceName;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogMfgManufactureData
        {
            /// <summary>
            /// The 6-byte header comes first, so the data array takes bytes 6 to 517.
            /// </summary>
            public LogMfgDataHeader Header;
            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct DataArray
            {
                /// <summary>
                /// This returns LogInfoMaxMfgDataSize, 512, which matches Val0 to Val511. It is a
                /// different constant from the one LogGet uses, even though the value is the same.
                /// </summary>
                public UInt32 Length()
                {
                    return Constants.LogInfoMaxMfgDataSize;
                }

                /// <summary>
                /// Reads and writes the 512 bytes through the StandardTypes helpers. The setter
                /// writes into this struct through ref this, so it must be called on the stored
                /// field, not on a copied local.
                /// </summary>
                public byte[] Data
                {
                    get
                    {
                        return GetArrayFromStruct<DataArray, byte>(this);
                    }
                    set
                    {
                        AssignArrayToStruct<DataArray, byte>(ref this, value);
                    }
                }
                /// <summary>
                /// Val0 is byte 6 of LogMfgManufactureData.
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
                public byte Val254;
                public byte Val255;
                public byte Val256;
                public byte Val257;
                public byte Val258;
                public byte Val259;
                public byte Val260;
                public byte Val261;
                public byte Val262;
                public byte Val263;
                public byte Val264;
                public byte Val265;
                public byte Val266;
                public byte Val267;
                public byte Val268;
                public byte Val269;
                public byte Val270;
                public byte Val271;
                public byte Val272;
                public byte Val273;
                public byte Val274;
                public byte Val275;
                public byte Val276;
                public byte Val277;
                public byte Val278;
                public byte Val279;
                public byte Val280;
                public byte Val281;
                public byte Val282;
                public byte Val283;
                public byte Val284;
                public byte Val285;
                public byte Val286;
                public byte Val287;
                public byte Val288;
                public byte Val289;
                public byte Val290;
                public byte Val291;
                public byte Val292;
                public byte Val293;
                public byte Val294;
                public byte Val295;
                public byte Val296;
                public byte Val297;
                public byte Val298;
                public byte Val299;
                public byte Val300;
                public byte Val301;
                public byte Val302;
                public byte Val303;
                public byte Val304;
                public byte Val305;
                public byte Val306;
                public byte Val307;
                public byte Val308;
                public byte Val309;
                public byte Val310;
                public byte Val311;
                public byte Val312;
                public byte Val313;
                public byte Val314;
                public byte Val315;
                public byte Val316;
                public byte Val317;
                public byte Val318;
                public byte Val319;
                public byte Val320;
                public byte Val321;
                public byte Val322;
                public byte Val323;
                public byte Val324;
                public byte Val325;
                public byte Val326;
                public byte Val327;
                public byte Val328;
                public byte Val329;
                public byte Val330;
                public byte Val331;
                public byte Val332;
                public byte Val333;
                public byte Val334;
                public byte Val335;
                public byte Val336;
                public byte Val337;
                public byte Val338;
                public byte Val339;
                public byte Val340;
                public byte Val341;
                public byte Val342;
                public byte Val343;
                public byte Val344;
                public byte Val345;
                public byte Val346;
                public byte Val347;
                public byte Val348;
                public byte Val349;
                public byte Val350;
                public byte Val351;
                public byte Val352;
                public byte Val353;
                public byte Val354;
                public byte Val355;
                public byte Val356;
                public byte Val357;
                public byte Val358;
                public byte Val359;
                public byte Val360;
                public byte Val361;
                public byte Val362;
                public byte Val363;
                public byte Val364;
                public byte Val365;
                public byte Val366;
                public byte Val367;
                public byte Val368;
                public byte Val369;
                public byte Val370;
                public byte Val371;
                public byte Val372;
                public byte Val373;
                public byte Val374;
                public byte Val375;
                public byte Val376;
                public byte Val377;
                public byte Val378;
                public byte Val379;
                public byte Val380;
                public byte Val381;
                public byte Val382;
                public byte Val383;
                public byte Val384;
                public byte Val385;
                public byte Val386;
                public byte Val387;
                public byte Val388;
                public byte Val389;
                public byte Val390;
                public byte Val391;
                public byte Val392;
                public byte Val393;
                public byte Val394;
                public byte Val395;
                public byte Val396;
                public byte Val397;
                public byte Val398;
                public byte Val399;
                public byte Val400;
                public byte Val401;
                public byte Val402;
                public byte Val403;
                public byte Val404;
                public byte Val405;
                public byte Val406;
                public byte Val407;
                public byte Val408;
                public byte Val409;
                public byte Val410;
                public byte Val411;
                public byte Val412;
                public byte Val413;
                public byte Val414;
                public byte Val415;
                public byte Val416;
                public byte Val417;
                public byte Val418;
                public byte Val419;
                public byte Val420;
                public byte Val421;
                public byte Val422;
                public byte Val423;
                public byte Val424;
                public byte Val425;
                public byte Val426;
                public byte Val427;
                public byte Val428;
                public byte Val429;
                public byte Val430;
                public byte Val431;
                public byte Val432;
                public byte Val433;
                public byte Val434;
                public byte Val435;
                public byte Val436;
                public byte Val437;
                public byte Val438;
                public byte Val439;
                public byte Val440;
                public byte Val441;
                public byte Val442;
                public byte Val443;
                public byte Val444;
                public byte Val445;
                public byte Val446;
                public byte Val447;
                public byte Val448;
                public byte Val449;
                public byte Val450;
                public byte Val451;
                public byte Val452;
                public byte Val453;
                public byte Val454;
                public byte Val455;
                public byte Val456;
                public byte Val457;
                public byte Val458;
                public byte Val459;
                public byte Val460;
                public byte Val461;
                public byte Val462;
                public byte Val463;
                public byte Val464;
                public byte Val465;
                public byte Val466;
                public byte Val467;
                public byte Val468;
                public byte Val469;
                public byte Val470;
                public byte Val471;
                public byte Val472;
                public byte Val473;
                public byte Val474;
                public byte Val475;
                public byte Val476;
                public byte Val477;
                public byte Val478;
                public byte Val479;
                public byte Val480;
                public byte Val481;
                public byte Val482;
                public byte Val483;
                public byte Val484;
                public byte Val485;
                public byte Val486;
                public byte Val487;
                public byte Val488;
                public byte Val489;
                public byte Val490;
                public byte Val491;
                public byte Val492;
                public byte Val493;
                public byte Val494;
                public byte Val495;
                public byte Val496;
                public byte Val497;
                public byte Val498;
                public byte Val499;
                public byte Val500;
                public byte Val501;
                public byte Val502;
                public byte Val503;
                public byte Val504;
                public byte Val505;
                public byte Val506;
                public byte Val507;
                public byte Val508;
                public byte Val509;
                public byte Val510;
                /// <summary>
                /// Val511 is byte 517, the last byte of the 518-byte struct.
                /// </summary>
                public byte Val511;
            }
            public DataArray Data;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogMfgSerialNum
        {
            /// <summary>
            /// The 64 byte fields hold the serial number in place, so it can be embedded in both
            /// the set request and the get reply.
            /// </summary>
            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct SerialNumArray
            {
                /// <summary>
                /// This returns LogMaxMfgSerialNumSize, 64, which matches Val0 to Val63.
                /// </summary>
                public UInt32 Length()
                {
                    return Constants.LogMaxMfgSerialNumSize;
                }

                /// <summary>
                /// Reads and writes the 64 serial bytes through the StandardTypes helpers; the
                /// setter uses ref this, so it acts on the struct it is called on.
                /// </summary>
                public byte[] SerialNum
                {
                    get
                    {
                        return GetArrayFromStruct<SerialNumArray, byte>(this);
                    }
                    set
                    {
                        AssignArrayToStruct<SerialNumArray, byte>(ref this, value);
                    }
                }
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
            }
            /// <summary>
            /// The whole struct is this one 64-byte field.
            /// </summary>
            public SerialNumArray SerialNum;

        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogManufactureGuid
        {
            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct ManufactureGuidArray
            {
                /// <summary>
                /// This returns LogManufactureGuidSize, 16, which matches Val0 to Val15.
                /// </summary>
                public UInt32 Length()
                {
                    return Constants.LogManufactureGuidSize;
                }

                /// <summary>
                /// Reads and writes the 16 bytes through the StandardTypes helpers. The setter
                /// writes into this struct by ref, not into a copy.
                /// </summary>
                public byte[] ManufactureGuid
                {
                    get
                    {
                        return GetArrayFromStruct<ManufactureGuidArray, byte>(this);
                    }
                    set
                    {
                        AssignArrayToStruct<ManufactureGuidArray, byte>(ref this, value);
                    }
                }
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
            }
            /// <summary>
            /// The whole struct is this one 16-byte field.
            /// </summary>
            public ManufactureGuidArray ManufactureGuid;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogMfgDeviceName
        {
            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct MfgDeviceNameArray
            {
                /// <summary>
                /// This returns LogMaxMfgDeviceNameSizeByte, 64, which matches Val0 to Val63.
                /// </summary>
                public UInt32 Length()
                {
                    return Constants.LogMaxMfgDeviceNameSizeByte;
                }

                /// <summary>
                /// Reads and writes the 64 name bytes through the StandardTypes helpers, with the
                /// setter writing into this struct by ref.
                /// </summary>
                public byte[] MfgDeviceName
                {
                    get
                    {
                        return GetArrayFromStruct<MfgDeviceNameArray, byte>(this);
                    }
                    set
                    {
                        AssignArrayToStruct<MfgDeviceNameArray, byte>(ref this, value);
                    }
                }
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
            }
            /// <summary>
            /// The whole struct is this one 64-byte field.
            /// </summary>
            public MfgDeviceNameArray MfgDeviceName;
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogMfgDeviceNameCust
        {
            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct MfgDeviceNameCustArray
            {
                /// <summary>
                /// This returns the same 64-byte constant as LogMfgDeviceName, so the two arrays
                /// always match in size.
                /// </summary>
                public UInt32 Length()
                {
                    return Constants.LogMaxMfgDeviceNameSizeByte;
                }

                /// <summary>
                /// Reads and writes the 64 bytes through the StandardTypes helpers; the setter uses
                /// ref this, so it changes only the struct it is called on.
                /// </summary>
                public byte[] MfgDeviceNameCust
                {
                    get
                    {
                        return GetArrayFromStruct<MfgDeviceNameCustArray, byte>(this);
                    }
                    set
                    {
                        AssignArrayToStruct<MfgDeviceNameCustArray, byte>(ref this, value);
                    }
                }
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
            }
            /// <summary>
            /// In this struct the array always takes 64 bytes, and Length() always returns 64.
            /// </summary>
            public MfgDeviceNameCustArray MfgDeviceNameCust;      // 0 - 64 bytes, Omitted if Length = 0
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct LogTelemetryEvent
        {
            /// <summary>
            /// The UInt16 count is at offset 0, so with Pack = 1 Timestamp is at 2, EventCode at 6,
            /// Reserved0 at 10 and Reserved1 at 14. Default packing would have pushed Timestamp to
            /// offset 4.
            /// </summary>
            public UInt16 NumOpcodeValuePairs;
            public UInt32 Timestamp;
            public UInt32 EventCode;
            public UInt32 Reserved0;
            public UInt32 Reserved1;
            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct OptionalDataArray
            {
                /// <summary>
                /// This returns LogMaxTelemetryEventOptionalData, 128, which matches Val0 to
                /// Val127.
                /// </summary>
                public UInt32 Length()
                {
                    return Constants.LogMaxTelemetryEventOptionalData;
                }

                /// <summary>
                /// Reads and writes the 128 optional bytes through the StandardTypes helpers, with
                /// the setter writing into this struct by ref.
                /// </summary>
                public byte[] OptionalData
                {
                    get
                    {
                        return GetArrayFromStruct<OptionalDataArray, byte>(this);
                    }
                    set
                    {
                        AssignArrayToStruct<OptionalDataArray, byte>(ref this, value);
                    }
                }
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
            }
            /// <summary>
            /// The field starts at offset 18 and ends at byte 145, so the event is 146 bytes in
            /// all.
            /// </summary>
            public OptionalDataArray OptionalData;
        }
        #endregion
    }
}
