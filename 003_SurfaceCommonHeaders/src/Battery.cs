/*
 * Declares packed binary layouts for battery commands and their replies. CommandId numbers each
 * operation, and PacketData lays a CommandPacket and a ResponsePacket over the same bytes at
 * offset 0. Every member of those two unions is named after a CommandId entry, without its prefix
 * and up to letter case, and gives the layout used with that id. Fixed-length arrays are written
 * out as Val0..ValN fields. Each such group has a Length method fed by Constants or a literal, and
 * an array property that hands the struct to StandardTypes helpers. Nothing keeps state beyond the
 * struct values themselves, and the only code is those Length methods and array accessors.
 */
using System;
using System.Runtime.InteropServices;

namespace SurfaceCommonHeaders
{
    /// <summary>
    /// Battery holds no fields or methods of its own, only nested types, so every layout is reached
    /// through it, as Battery.CommandId, Battery.PacketData or Battery.Constants.
    /// </summary>
    public class Battery
    {
        /// <summary>
        /// Backed by UInt32, so the BatteryTechnology field of InfoExtended takes four bytes. Only
        /// 0 and 1 are named; any other number read into it is still stored and prints as digits.
        /// </summary>
        public enum Technology : UInt32
        {
            TechnologyPrimary = 0x0,
            TechnologySecondary = 0x1,
        }
        /// <summary>
        /// Each named value except StateNone is a single bit (1, 2, 4, 8), so a reading can combine
        /// them: discharging together with critical energy arrives as 0x1 | 0x4 = 0x5. The enum
        /// carries no [Flags] attribute, so ToString on 0x5 yields "5" instead of names; test
        /// individual bits with a bitwise AND. Status.BatteryState holds this value as its first
        /// four bytes.
        /// </summary>
        public enum State : UInt32
        {
            StateNone = 0x0,
            StateDischarging = 0x1,
            StateCharging = 0x2,
            StateCriticalEnergy = 0x4,
            StateBatteryChargeLimitEnabled = 0x8,
        }
        /// <summary>
        /// One byte wide, matching its slot in ExtendedGeneralCustomInfo, where it sits between the
        /// BatteryDisable flag and the four-byte ProtectionStatus.
        /// </summary>
        public enum AuthenticationStatus : byte
        {
            AuthenticationStatusUnknown = 0x0,
            AuthenticationStatusUnauthenticated = 0x1,
            AuthenticationStatusAuthenticated = 0x2,
        }
        /// <summary>
        /// Each value names a unit pair for capacity and charge. Capacity and Rate expose
        /// CapacityMwh/CapacityMah and RateMw/RateMa over identical bits, so the stored number
        /// never changes with this setting; InfoExtended carries this field just before its first
        /// Capacity fields.
        /// </summary>
        public enum PowerUnit : UInt32
        {
            PowerUnitCapacityInMwhChargeInMw = 0x0,
            PowerUnitCapacityInMahChargeInMa = 0x1,
        }
        /// <summary>
        /// Every value is written out explicitly, so inserting, removing or reordering entries
        /// never renumbers the others. The sequence has unnamed holes: 0x13–0x14, 0x1C–0x1D,
        /// 0x27–0x28, 0x4F, 0x6C–0x7F, 0x9F–0xA0 and 0xA8–0xFE. Casting one of those integers to
        /// CommandId still succeeds and produces a value with no name, for which Enum.IsDefined
        /// returns false. The base type is int, unlike the unsigned or byte bases of most other
        /// enums here.
        /// </summary>
        public enum CommandId : int
        {
            CommandIdGetRevid = 0x0,
            CommandIdCmdSta = 0x1,
            CommandIdCmdBix = 0x2,
            CommandIdCmdBst = 0x3,
            CommandIdCmdBtp = 0x4,
            CommandIdCmdBtm = 0x5,
            CommandIdCmdBct = 0x6,
            CommandIdChargerGetRevid = 0x7,
            CommandIdGetFwversion = 0x8,
            CommandIdGetUserChargeMode = 0x9,
            /// <summary>
            /// A set-style command sits among the low ids; 0x6B SetPowerMode is another, so a
            /// position below 0x80 does not by itself mark a read.
            /// </summary>
            CommandIdSetUserChargeMode = 0xA,
            CommandIdGetMaxPower = 0xB,
            CommandIdGetPsoc = 0xC,
            CommandIdGetPsuStatus = 0xD,
            CommandIdDeprecatedCmdChgi = 0xE,
            CommandIdGetPsuAdapterRating = 0xF,
            CommandIdGetPsuSlowChargingThreshold = 0x10,
            CommandIdGetPsuGeneralInfo = 0x11,
            CommandIdGetPsuTransitionEvents = 0x12,
            CommandIdNotifyStaticInfoChange = 0x15,
            CommandIdNotifyDynamicDataChange = 0x16,
            CommandIdNotifyPsuPresenceChange = 0x17,
            CommandIdGetProtectionStatus = 0x18,
            CommandIdDisableBpm = 0x19,
            CommandIdDischargeRateEwmaLvl = 0x1A,
            CommandIdAuthenticateBattery = 0x1B,
            CommandIdGetMfgModeMinSoc = 0x1E,
            CommandIdGetMfgModeMaxSoc = 0x1F,
            CommandIdGetMinSoc = 0x20,
            CommandIdGetMaxSoc = 0x21,
            CommandIdGetExtendedInfoGeneralStandard = 0x22,
            CommandIdGetExtendedInfoGeneralCustom = 0x23,
            CommandIdGetExtendedInfoBatteryProtectionMode = 0x24,
            CommandIdGetExtendedInfoCutTheTop = 0x25,
            CommandIdGetExtendedInfoPredictiveChargeControl = 0x26,
            /// <summary>
            /// Four per-cell voltage reads occupy consecutive ids 0x29–0x2C. Each answers with the
            /// two-byte Voltage, so a cell reading of 3850 arrives as the word 0x0F0A.
            /// </summary>
            CommandIdGetCell1VoltageMv = 0x29,
            CommandIdGetCell2VoltageMv = 0x2A,
            CommandIdGetCell3VoltageMv = 0x2B,
            CommandIdGetCell4VoltageMv = 0x2C,
            CommandIdGetCycleCount = 0x2D,
            /// <summary>
            /// Ids 0x2E, 0x2F and 0x31 answer with the 16-bit CapacityMwh, capped at 65535. Further
            /// down, 0x49–0x4B name the design, full-charge and remaining capacity again, answered
            /// with the 32-bit CapacityU32Mwh.
            /// </summary>
            CommandIdGetDesignCapMwh = 0x2E,
            CommandIdGetFullChargeCapMwh = 0x2F,
            CommandIdGetPackVoltageMv = 0x30,
            CommandIdGetRemainCapMwh = 0x31,
            CommandIdGetRequestMv = 0x32,
            CommandIdGetRequestMa = 0x33,
            CommandIdGetRsocPct = 0x34,
            /// <summary>
            /// Ids 0x35–0x39 all answer with FuelGaugeData, one uint each, so the five registers
            /// share a single response layout.
            /// </summary>
            CommandIdGetOperatingStatusReg = 0x35,
            CommandIdGetChargingStatus = 0x36,
            CommandIdGetGaugingStatus = 0x37,
            CommandIdGetManufacturingStatus = 0x38,
            CommandIdGetSafetyStatus = 0x39,
            CommandIdChargerGetChargeCurrentMa = 0x3A,
            CommandIdChargerGetChargeVoltageMv = 0x3B,
            CommandIdPsuGetCapacityMw = 0x3C,
            CommandIdGetPackCurrentMa = 0x3D,
            CommandIdGetPackAvgCurrentMa = 0x3E,
            CommandIdGetTempDc = 0x3F,
            CommandIdGetDrain = 0x40,
            CommandIdDeprecatedChargerGetThrottle = 0x41,
            CommandIdGetChargeLevels = 0x42,
            CommandIdReadChargerReg = 0x43,
            CommandIdReadBatteryReg = 0x44,
            CommandIdAdcVoltageMv = 0x45,
            CommandIdShutdown = 0x46,
            CommandIdGetManufacturerData = 0x47,
            /// <summary>
            /// GetDastatus2 at 0x48 precedes GetDastatus1 at 0x4D. Their responses are the 24-byte
            /// DaStatus2 and the 32-byte DaStatus1, so the id order does not follow the numeral in
            /// the name.
            /// </summary>
            CommandIdGetDastatus2 = 0x48,
            CommandIdGetDesignCapU32Mwh = 0x49,
            CommandIdGetFullChargeCapU32Mwh = 0x4A,
            CommandIdGetRemainingCapU32Mwh = 0x4B,
            CommandIdDeprecatedAdcCalibrate = 0x4C,
            CommandIdGetDastatus1 = 0x4D,
            CommandIdDeprecatedCmdLog = 0x4E,
            CommandIdSdbGetCapabilities = 0x50,
            CommandIdGetSdbPredictionUpdate = 0x51,
            CommandIdGetBpmAccumulatingTime = 0x52,
            CommandIdCmdTpUpdate = 0x53,
            CommandIdChargerSetUvthMv = 0x54,
            CommandIdPrintCttInfo = 0x55,
            CommandIdPrintBpmInfo = 0x56,
            CommandIdCttGetHvt = 0x57,
            CommandIdPrintBatteryInfo = 0x58,
            CommandIdReadRegs = 0x59,
            CommandIdPrintChargerInfo = 0x5A,
            CommandIdPrintPowerPolicyInfo = 0x5B,
            CommandIdSdbGetPrediction = 0x5C,
            CommandIdCttGetGaugeHvt = 0x5D,
            CommandIdCttGetHvtConsistency = 0x5E,
            CommandIdGetBpmCpAccumulatingTime = 0x5F,
            CommandIdGetBpmSettings = 0x60,
            CommandIdDeprecatedCttGetGaugeEstimatedHvt = 0x61,
            CommandIdMacBlockRead = 0x62,
            CommandIdDataFlashRead = 0x63,
            CommandIdPccPredictionUpdate = 0x64,
            CommandIdPccFeatureEnable = 0x65,
            CommandIdGetEnergyConsumption = 0x66,
            CommandIdPccFeatureSupportEnable = 0x67,
            CommandIdGetDynamicDischargeRateInfo = 0x68,
            CommandIdMaxChargeReached = 0x69,
            CommandIdCheckBatteryValidity = 0x6A,
            CommandIdSetPowerMode = 0x6B,
            /// <summary>
            /// Ids from 0x80 onward are mostly set, write, clear or control operations, and nothing
            /// is named from 0x6C to 0x7F. The four min/max state-of-charge setters here mirror
            /// getters 0x1E–0x21 and share the same one-byte MfgStateOfCharge payload.
            /// </summary>
            CommandIdSetMfgModeMinSoc = 0x80,
            CommandIdSetMfgModeMaxSoc = 0x81,
            CommandIdSetMinSoc = 0x82,
            CommandIdSetMaxSoc = 0x83,
            CommandIdDeprecatedSetDrain = 0x84,
            CommandIdDeprecatedChargerSetThrottle = 0x85,
            CommandIdChargerWriteReg = 0x86,
            CommandIdWriteReg = 0x87,
            CommandIdDumpStats = 0x88,
            CommandIdSdbDebugSetFu = 0x89,
            CommandIdSetMessageSec = 0x8A,
            CommandIdChargerForceBatDrvOff = 0x8B,
            CommandIdSetBpmAccumulatingTime = 0x8C,
            CommandIdClearBpmContext = 0x8D,
            CommandIdDeprecatedCttSetBatBirthdate = 0x8E,
            CommandIdDeprecatedCttGetBatBirthdate = 0x8F,
            CommandIdCttClear = 0x90,
            CommandIdDeprecatedCttSetDeployDelay = 0x91,
            CommandIdDeprecatedCttGetDeployDelay = 0x92,
            CommandIdDeprecatedCttSetTestVector = 0x93,
            CommandIdBpmSetWindow = 0x94,
            CommandIdCttSet = 0x95,
            CommandIdBpmSetDay = 0x96,
            CommandIdCttRevert = 0x97,
            CommandIdBlmDisableEnable = 0x98,
            CommandIdChargerSetCurrent = 0x99,
            CommandIdChargerSetVoltage = 0x9A,
            CommandIdChargerDebugEnableDisable = 0x9B,
            CommandIdBpmSetCpCount = 0x9C,
            CommandIdClearCpCountBpmReset = 0x9D,
            CommandIdChargerGetDynamicOutputPwrInfo = 0x9E,
            /// <summary>
            /// Stress-test ids 0xA1–0xA3 follow a two-value hole at 0x9F–0xA0. Start takes a
            /// 12-byte Startbatterystresstestcmd; start and stop answer with a 4-byte
            /// commonstatusrsp, and the info query returns the 20-byte stresstestinforsp.
            /// </summary>
            CommandIdStartBatteryStressTest = 0xA1,
            CommandIdStopBatteryStressTest = 0xA2,
            CommandIdGetBatteryStressTestInfo = 0xA3,
            CommandIdForceBatDischargeOff = 0xA4,
            CommandIdWirelessBladeAlgoValues = 0xA5,
            CommandIdSetCycleCount = 0xA6,
            CommandIdGetExtendedInfoVirtualFuelGauge = 0xA7,
            /// <summary>
            /// 0xFF is the highest value and lies well past the last regular id, 0xA7, with nothing
            /// named between them.
            /// </summary>
            CommandIdExtensionsCommands = 0xff,
        }
        /// <summary>
        /// UInt32 is required here: BatteryError is 0x80000000, the top bit, which does not fit in
        /// a signed int without an unchecked cast. The low values are single bits that combine, so
        /// a status with all five low flags set reads 0x1 | 0x2 | 0x4 | 0x8 | 0x10 = 0x1F. This is
        /// the type of the CmdSta response.
        /// </summary>
        public enum DeviceStatus : UInt32
        {
            DeviceStatusNone = 0x0,
            DeviceStatusDevicePresent = 0x1,
            DeviceStatusDeviceEnabled = 0x2,
            DeviceStatusDeviceShow = 0x4,
            DeviceStatusDeviceOkay = 0x8,
            DeviceStatusBatteryPresent = 0x10,
            DeviceStatusBatteryError = 0x80000000,
        }
        /// <summary>
        /// Modes 0x0 through 0xC are contiguous, so ChargeModeMax at 0xD equals the count of named
        /// values before it, thirteen. Casting a byte above 0xD yields an unnamed value.
        /// ExtendedGeneralCustomInfo stores this enum as its first byte.
        /// </summary>
        public enum ChargeMode : byte
        {
            ChargeModeNoBattery = 0x0,
            ChargeModeRevive = 0x1,
            ChargeModeMfgDebug = 0x2,
            ChargeModeMfgLvl = 0x3,
            ChargeModeBpm = 0x4,
            ChargeModeKiosk = 0x5,
            ChargeModeTimeout = 0x6,
            ChargeModeBsp = 0x7,
            ChargeModeEmulation = 0x8,
            ChargeModeNormal = 0x9,
            ChargeModePcc = 0xA,
            ChargeModeFccDropMitigation = 0xB,
            ChargeModeUserSetLimitPct = 0xC,

            ChargeModeMax = 0xD,
        }
        /// <summary>
        /// Values are distinct bits 1, 2 and 4 with no zero entry, so default(BpmStatus), and
        /// likewise a zeroed response, reads 0, which has no name.
        /// </summary>
        public enum BpmStatus : byte
        {
            BpmStatusActive = 0x1,
            BpmStatusAccumulating = 0x2,
            BpmStatusIdle = 0x4,
        }
        /// <summary>
        /// One byte inside ExtendedPccInfo; only 0 and 1 are named.
        /// </summary>
        public enum PccState : byte
        {
            PccStateDisengaged = 0x0,
            PccStateEngaged = 0x1,
        }
        /// <summary>
        /// Numbered levels run 1 through 19 (0x01–0x13); 0 is named Invalid, and 0x14 is named Max,
        /// one past the last numbered level. The same byte type fills the one-byte
        /// DischargeRateEwmaLvl response and a field of ExtendedGeneralCustomInfo.
        /// </summary>
        public enum DischargeRateEwmaLevel : byte
        {
            DischargeRateEwmaLevelInvalid = 0x0,
            DischargeRateEwmaLevel1 = 0x1,
            DischargeRateEwmaLevel2 = 0x2,
            DischargeRateEwmaLevel3 = 0x3,
            DischargeRateEwmaLevel4 = 0x4,
            DischargeRateEwmaLevel5 = 0x5,
            DischargeRateEwmaLevel6 = 0x6,
            DischargeRateEwmaLevel7 = 0x7,
            DischargeRateEwmaLevel8 = 0x8,
            DischargeRateEwmaLevel9 = 0x9,
            DischargeRateEwmaLevel10 = 0xA,
            DischargeRateEwmaLevel11 = 0xB,
            DischargeRateEwmaLevel12 = 0xC,
            DischargeRateEwmaLevel13 = 0xD,
            DischargeRateEwmaLevel14 = 0xE,
            DischargeRateEwmaLevel15 = 0xF,
            DischargeRateEwmaLevel16 = 0x10,
            DischargeRateEwmaLevel17 = 0x11,
            DischargeRateEwmaLevel18 = 0x12,
            DischargeRateEwmaLevel19 = 0x13,
            DischargeRateEwmaLevelMax = 0x14,
        }
        /// <summary>
        /// Sent as the one-byte CommandPacket.ChargerForceBatDrvOff. It has the same two values as
        /// ForceDischargeOff, yet the two are distinct types, so converting between them needs an
        /// explicit cast.
        /// </summary>
        public enum ChargerForceBatDrvOff : byte
        {
            ChargerForceBatDrvOffFunctionalityResumed = 0x0,
            ChargerForceBatDrvOffForcedOff = 0x1,
        }
        /// <summary>
        /// Three selectable modes occupy 0–2, and UserChargeModeMaxSupported at 3 sits one past
        /// them, matching their count. The same byte type appears in the set command, in both mode
        /// fields of GetUserChargeModeRsp and in ExtendedGeneralCustomInfo.
        /// </summary>
        public enum UserChargeMode : byte
        {
            UserChargeModeAdaptiveProtection = 0x0,
            UserChargeModeUserSetLimit = 0x1,
            UserChargeModeNoLimitWithTimeout = 0x2,
            UserChargeModeMaxSupported = 0x3,
        }
        /// <summary>
        /// Returned as a single byte in ResponsePacket.SetUserChargeMode. Zero is success and every
        /// other named value is an error, so one comparison against SetUserChargeModeRspSuccess
        /// separates success from all three failures.
        /// </summary>
        public enum SetUserChargeModeRsp : byte
        {
            SetUserChargeModeRspSuccess = 0x0,
            SetUserChargeModeRspErrorUnknown = 0x1,
            SetUserChargeModeRspErrorChargeModeUnsupported = 0x2,
            SetUserChargeModeRspErrorChargeModeSettingsInvalid = 0x3,
        }
        /// <summary>
        /// With Pack = 1 the fields lie back to back: ModesSupported at 0, CurrentMode at 4,
        /// PreviousMode at 5 and the four-byte ModeStatus at 6, ten bytes in all. Default packing
        /// would instead align ModeStatus to offset 8 and grow the struct to 12 bytes, shifting
        /// where ModeStatus is read from.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GetUserChargeModeRsp
        {
            public uint ModesSupported;
            public UserChargeMode CurrentMode;
            public UserChargeMode PreviousMode;
            /// <summary>
            /// ModeStatus holds either a remaining time or a percentage in the same four bytes; the
            /// struct itself does not record which member was written.
            /// </summary>
            public UserChargeModeStatus ModeStatus;
        }
        /// <summary>
        /// Five bytes: the one-byte Mode at offset 0 followed immediately by the four-byte
        /// ModeSettings at offset 1, with no padding between them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SetUserChargeModeCmd
        {
            public UserChargeMode Mode;
            public UserChargeModeSettings ModeSettings;
        }
        /// <summary>
        /// Both members start at byte 0, so the struct is four bytes and the byte member aliases
        /// the first byte of the uint. On a little-endian machine, after NoLimitTimeSec = 300
        /// (0x0000012C), UserSetLimitPct reads 0x2C, that is 44. After zeroing and then setting
        /// UserSetLimitPct = 80, NoLimitTimeSec reads 80. Setting only the byte leaves the upper
        /// three bytes as they were, so a percentage has to start from a zeroed value to carry
        /// zeros there.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 1)]
        public struct UserChargeModeSettings
        {
            [FieldOffset(0)]
            public uint NoLimitTimeSec;

            [FieldOffset(0)]
            public byte UserSetLimitPct;
        }

        /// <summary>
        /// Response counterpart with the same overlay: NoLimitTimeLeftSec and UserSetLimitPct share
        /// byte 0, so a percentage of 75 and a remaining time of 75 seconds produce identical
        /// bytes.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 1)]
        public struct UserChargeModeStatus
        {
            [FieldOffset(0)]
            public uint NoLimitTimeLeftSec;

            [FieldOffset(0)]
            public byte UserSetLimitPct;
        }

        /// <summary>
        /// Each size or count constant that a Length method returns fixes how many Val fields its
        /// unrolled array declares. Changing one without adding or removing the matching Val fields
        /// makes Length disagree with the layout. All are byte constants, so none can exceed 255.
        /// </summary>
        public static class Constants
        {
            public const byte BatteryModuleNumberSizeBytes = 21;
            public const byte BatterySerialNumberSizeBytes = 11;
            public const byte BatterySerializationSerialNumberSizeBytes = 19;
            public const byte BatteryTypeSizeBytes = 5;
            public const byte BatteryManufacturerSizeBytes = 21;
            public const byte BatteryFwVersionSizeBytes = 11;
            /// <summary>
            /// Both BpmWindowSize arrays return this from Length, where it counts seven entries:
            /// the seven uint values occupy 28 bytes and the seven UInt16 values 14.
            /// </summary>
            public const byte BatteryProtectionModeWindowSizeBytes = 7;
            public const byte BatteryChemistryIdSizeBytes = 2;
            /// <summary>
            /// DataBlock declares Val0 through Val47 to match these 48 bytes.
            /// </summary>
            public const byte BatteryMaxDataBlockSizeBytes = 48;
            public const byte BatteryManufacturingInfoSizeBytes = 32;
            public const byte BatteryFuelGaugeDaStatus1Bytes = 32;
            public const byte BatteryFuelGaugeDaStatus2Bytes = 24;
            public const byte BatteryTelemetryLogPayloadSizeBytes = 64;
            /// <summary>
            /// Shared by CurrentHourlyPredictionsArray and HourlyPredictionsArray, each holding 24
            /// single-byte entries.
            /// </summary>
            public const byte BatteryMaxPccPredictionCount = 24;
            public const byte BatterySystemEnergyConsumptionVersion = 1;
            /// <summary>
            /// Together with the max and default below, this sets a user limit range of 50 to 80,
            /// with 80 as the default; no code in this file checks a value against these bounds.
            /// </summary>
            public const byte BatteryUserChargeModeUserSetLimitMinPct = 50;
            public const byte BatteryUserChargeModeUserSetLimitMaxPct = 80;
            public const byte BatteryUserChargeModeUserSetLimitDefaultPct = 80;

            /// <summary>
            /// Matches the 32 PsuTransitionEvent slots, Val0 through Val31, in PsuEventCacheArray.
            /// </summary>
            public const byte BatteryMaxPsuTransitionEventRspCount = 32;
        }
        /// <summary>
        /// Four bytes wide in ResponsePacket.GetPsuStatus; only 0 and 1 are named.
        /// </summary>
        public enum PsuStatus : uint
        {
            PsuStatusNotPresent = 0x0,
            PsuStatusPresent = 0x1,
        }
        /// <summary>
        /// One byte, placed at offset 21 of PsuGeneralInfo.
        /// </summary>
        public enum PsuConnectionType : byte
        {
            PsuConnectionTypeUnknown = 0x0,
            PsuConnectionTypeSurflink = 0x1,
            PsuConnectionTypeUsbc = 0x2,
            PsuConnectionTypeBarrel = 0x3,
        }
        /// <summary>
        /// Only 0 and 2 are named, so a raw value of 1 produces an unnamed SdbCapabilities.
        /// </summary>
        public enum SdbCapabilities : uint
        {
            SdbCapabilitiesNotSupported = 0x0,
            SdbCapabilitiesSimpleAgeBalancing = 0x2,
        }
        /// <summary>
        /// Read by two responses, GetsdbPredictionUpdate and SdbGetPrediction, both as one byte at
        /// offset 0.
        /// </summary>
        public enum SdbPrediction : byte
        {
            SdbPredictionUnavailable = 0x0,
            SdbPredictionEngageSdb = 0x1,
            SdbPredictionPreserveInternal = 0x2,
        }
        /// <summary>
        /// Four-byte payload of the BlmDisableEnable command.
        /// </summary>
        public enum LevellingMode : uint
        {
            LevellingModeDisable = 0x0,
            LevellingModeEnable = 0x1,
        }
        /// <summary>
        /// Four-byte answer to CttGetHvtConsistency; any value other than 0 and 1 has no name.
        /// </summary>
        public enum CttHvtConsistency : uint
        {
            CttHvtConsistencyNotConsistent = 0x0,
            CttHvtConsistencyConsistent = 0x1,
        }
        /// <summary>
        /// One-byte payload of the ForceBatDischargeOff command, whose response is a
        /// StandardTypes.StandardResponseStatus.
        /// </summary>
        public enum ForceDischargeOff : byte
        {
            ForceDischargeOffFunctionalityResumed = 0x0,
            ForceDischargeOffForcedOff = 0x1,
        }
        /// <summary>
        /// Four-byte payload of the SetPowerMode command; values 0 through 4 are named.
        /// </summary>
        public enum PowerMode : uint
        {
            PowerModeActive = 0x0,
            PowerModeIdle = 0x1,
            PowerModeDormant = 0x2,
            PowerModeShip = 0x3,
            PowerModeAuto = 0x4,
        }
        /// <summary>
        /// One-byte answer to AuthenticateBattery; zero is success, and 1 and 2 are the named
        /// errors.
        /// </summary>
        public enum AuthMsgRsp : byte
        {
            AuthMsgRspSuccess = 0x0,
            AuthMsgRspErrorUnauthorized = 0x1,
            AuthMsgRspErrorGeneral = 0x2,
        }
        /// <summary>
        /// ExtendedGeneralCustomInfo.CmdRevision is declared as a plain byte, not as this enum, so
        /// comparing it needs a cast such as (CmdExtGeneralCustomRevision)info.CmdRevision.
        /// </summary>
        public enum CmdExtGeneralCustomRevision : byte
        {
            CmdExtGeneralCustomRevision0 = 0x0,
            CmdExtGeneralCustomRevision1 = 0x1,
        }
        /// <summary>
        /// One byte, the last field before the reserved bytes of ExtendedGeneralCustomInfo.
        /// </summary>
        public enum UserChargeModeNoLimitRestriction : byte
        {
            UserChargeModeNoLimitRestrictionNone = 0x0,
            UserChargeModeNoLimitRestrictionLimitTimeout = 0x1,
            UserChargeModeNoLimitRestrictionNotAllowed = 0x2,
        }
        /// <summary>
        /// Each named revision adds 0x100, so the low byte is zero throughout and the high byte
        /// runs 1 to 5. VirtualfuelgaugeInfo.Revision holds it as two bytes at offset 2.
        /// </summary>
        public enum VfgRevisionStatus : ushort
        {
            VfgRevisionStatusInitialRelease = 0x0100,
            VfgRevisionStatusUsbcSupport = 0x0200,
            VfgRevisionStatusEmulationFlagsSupport = 0x0300,
            VfgRevisionStatusReviveModeSupport = 0x0400,
            VfgRevisionStatusDesignCapacitySupport = 0x0500,
        }
        /// <summary>
        /// Single bits 0 to 2; combinations such as 0x0003 have no name. VirtualfuelgaugeInfo
        /// stores it as IntStatus at offset 6.
        /// </summary>
        public enum VfgSamIntStatus : ushort
        {
            VfgSamIntStatusSurfaceConnect = 0x0001,
            VfgSamIntStatusChargingInfo = 0x0002,
            VfgSamIntStatusVfgStatusReg = 0x0004,
        }
        /// <summary>
        /// Single bits 0 to 2 like VfgSamIntStatus, but a separate type; VirtualfuelgaugeInfo
        /// stores it as AdspStatus at offset 8.
        /// </summary>
        public enum VfgAdspIntStatus : ushort
        {
            VfgAdspIntStatusUsbcPort0State = 0x0001,
            VfgAdspIntStatusUsbcPort1State = 0x0002,
            VfgAdspIntStatusChargingMode = 0x0004,
        }
        /// <summary>
        /// Seven single-bit values cover bits 0 to 6, and a reading combines them, for example
        /// 0x0003 for bits 0 and 1. No [Flags] attribute is present, so such a combination prints
        /// as a number.
        /// </summary>
        public enum VfgStatus : ushort
        {
            VfgStatusSurfaceConnectState = 0x0001,  // bitfield[0]
            VfgStatusBatteryDetect = 0x0002,        // bitfield[1]
            VfgStatusBatteryTypeLion = 0x0004,      // bitfield[2]
            VfgStatusBatteryTypeEmulation = 0x0008, // bitfield[3]
            VfgStatusReviveMode = 0x0010,           // bitfield[4]
            VfgStatusForceBatteryDischarge = 0x0020,// bitfield[5]
            VfgStatusThrottleBoot = 0x0040,         // bitfield[6]
        }
        /// <summary>
        /// The named values overlap rather than being independent bits. ChargerTypeCdp 0x000C
        /// equals ChargerTypeSdp | ChargerTypeDcp, so HasFlag(VfgUsbcStatusChargerTypeSdp) is true
        /// for a Cdp reading as well. Likewise 0x001C contains every bit of 0x0014 and of 0x0018.
        /// Only the values 0x0001 and 0x0002 behave as plain single flags; the others need an
        /// equality test on the relevant bits instead of HasFlag.
        /// </summary>
        public enum VfgUsbcStatus : ushort
        {
            VfgUsbcStatusAttached = 0x0001,         // bitfield[0]
            VfgUsbcStatusPdCapable = 0x0002,        // bitfield[1]

            VfgUsbcStatusChargerTypeSdp = 0x0004,   // bitfield[2] | [3]
            VfgUsbcStatusChargerTypeDcp = 0x0008,   // bitfield[2] | [3]
            VfgUsbcStatusChargerTypeCdp = 0x000C,   // bitfield[2] | [3]

            VfgUsbcStatusChargerTypeInvalid = 0x0010, // bitfield[4] | bitfield[5]
            VfgUsbcStatusChargerTypeC1P5 = 0x0014,    // bitfield[4] | bitfield[5]
            VfgUsbcStatusChargerTypeC3 = 0x0018,      // bitfield[4] | bitfield[5]
            VfgUsbcStatusChargerTypePd = 0x001C,      // bitfield[4] | bitfield[5]
        }
        /// <summary>
        /// Two encodings share the word. The values 0x0000–0x0008 are error codes, not bits, and
        /// all fit below 0x0010, where the single-bit flags begin, so value &amp; 0x000F isolates
        /// the code. A reading of 0x0043 therefore carries code 3, UnsupportedCmd, together with
        /// the Initialized flag 0x0040. Because ErrorCodeOk is 0,
        /// HasFlag(VfgBatteryStatusErrorCodeOk) returns true for every value and tells nothing.
        /// </summary>
        public enum VfgBatteryStatus : ushort
        {
            VfgBatteryStatusErrorCodeOk = 0x0000,
            VfgBatteryStatusErrorCodeBusy = 0x0001,
            VfgBatteryStatusErrorCodeReservedCmd = 0x0002,
            VfgBatteryStatusErrorCodeUnsupportedCmd = 0x0003,
            VfgBatteryStatusErrorCodeAccessDenied = 0x0004,
            VfgBatteryStatusErrorCodeOverflowUnderflow = 0x0005,
            VfgBatteryStatusErrorCodeBadSize = 0x0006,
            VfgBatteryStatusErrorCodeUnknown = 0x0007,
            VfgBatteryStatusErrorCodeIncomplete = 0x0008,
            VfgBatteryStatusFullDischarged = 0x0010,
            VfgBatteryStatusRelaxMode = 0x0020,
            VfgBatteryStatusInitialized = 0x0040,
            VfgBatteryStatusRemTimeAlarm = 0x0080,
            VfgBatteryStatusRemCapacityAlarm = 0x0100,
            VfgBatteryStatusReservedBit10 = 0x0200,
            VfgBatteryStatusTerminateDischargeAlarm = 0x0400,
            VfgBatteryStatusOverTemperatureAlarm = 0x0800,
            VfgBatteryStatusReservedBit13 = 0x1000,
            VfgBatteryStatusTerminateChargeAlarm = 0x4000,
            VfgBatteryStatusOverChargedAlarm = 0x8000,
        }
        /// <summary>
        /// Bits 0 to 2 are independent flags, while bits 8 and 9 together form a two-bit code:
        /// 0x0100, 0x0200 or 0x0300. Since 0x0300 = 0x0100 | 0x0200,
        /// HasFlag(VfgChargingStatusSurflinkCharger) is also true for a UsbPort1Charger reading;
        /// comparing value &amp; 0x0300 for equality tells the three apart.
        /// </summary>
        public enum VfgChargingStatus : ushort
        {
            VfgChargingStatusBatteryPowerOnline = 0x0001,        // bitfield[0]
            VfgChargingStatusBatteryDischarging = 0x0002,        // bitfield[1]
            VfgChargingStatusBatteryCharging = 0x0004,           // bitfield[2]
            VfgChargingStatusSurflinkCharger = 0x0100,           // bitfield[8] | [9]
            VfgChargingStatusUsbPort0Charger = 0x0200,           // bitfield[8] | [9]
            VfgChargingStatusUsbPort1Charger = 0x0300            // bitfield[8] | [9]
        }
        /// <summary>
        /// Only bits 12, 13 and 14 are named; any other bit set in OpStatus shows up as an unnamed
        /// part of the value.
        /// </summary>
        public enum VfgOperationalStatus : ushort
        {
            VfgOperationalStatusPermanentFail = 0x1000,
            VfgOperationalStatusDischargeDisabled = 0x2000,
            VfgOperationalStatusChargeDisabled = 0x4000,
        }
        /// <summary>
        /// Every field is two bytes, because the enums used here are all ushort-based. The 32
        /// fields therefore make 64 bytes, and field n sits at offset 2n: RsocPct, the thirteenth
        /// field, is at offset 24. The signed short fields can carry negative readings, for example
        /// the word 0xFF9C as -100, while the ushort ones cannot.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VirtualfuelgaugeInfo
        {
            public short WhoAmI;
            public VfgRevisionStatus Revision;
            public VfgStatus VfgStatus;
            public VfgSamIntStatus IntStatus;
            public VfgAdspIntStatus AdspStatus;
            public ushort DesignCapacityMwh;
            public short TemperatureTempDk;
            public short VoltageMv;
            public short CurrentMa;
            public short ChgVoltageMv;
            public short ChgCurrentMa;
            public VfgBatteryStatus BatStatus;
            public ushort RsocPct;
            public ushort RemainingCapacityMw;
            public ushort FullChargeCapacityMw;
            public VfgOperationalStatus OpStatus;
            public VfgChargingStatus ChgStatus;
            public short ChgrVoltageMv;
            public short ChgrCurrentMa;
            public short ChgrICLMa;
            public short FchgVoltageMv;
            public short FchgCurrentMa;
            public short SlVoltageMv;
            public short SlCurrentMa;
            public short Usbc0VoltageMv;
            public short Usbc0CurrentMa;
            public VfgUsbcStatus Usbc0Status;
            public short Usbc0MaxPowerMw;
            public short Usbc1VoltageMv;
            public short Usbc1CurrentMa;
            public VfgUsbcStatus Usbc1Status;
            public short Usbc1MaxPowerMw;
        }
        /// <summary>
        /// All three members start at byte 0, so the struct is four bytes and holds one number
        /// under three names. Storing 5000 through CapacityMwh makes CapacityMah and _Capacity read
        /// 5000 as well. Which unit applies is not stored in the struct.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 1)]
        public struct Capacity
        {
            [FieldOffset(0)]
            public uint CapacityMwh;
            [FieldOffset(0)]
            public uint CapacityMah;
            [FieldOffset(0)]
            public uint _Capacity;
        }
        /// <summary>
        /// Unsigned, so it cannot hold a value below zero, unlike the Int16 temperature fields of
        /// ExtendedGeneralStdInfo and ExtendedGeneralCustomInfo; the word 0xFFFF reads as 65535.
        /// This is the GetTempDc response.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Temperature
        {
            public UInt16 TemperatureDc;
        }
        /// <summary>
        /// Four-byte field, the GetPsoc response; other state-of-charge commands use the one-byte
        /// MfgStateOfCharge or the two-byte RelativeSoc instead.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StateOfCharge
        {
            public uint SocPct;
        }
        /// <summary>
        /// One byte, shared by the four min/max set commands and the four matching get responses,
        /// so values are limited to 0–255.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MfgStateOfCharge
        {
            public byte SocPct;
        }
        /// <summary>
        /// Two bytes wide; the GetRsocPct response.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RelativeSoc
        {
            public UInt16 SocPct;
        }
        /// <summary>
        /// Same three-names-one-value overlay as Capacity, four bytes wide. It is the CmdBtm
        /// command payload and the PresentRate field of Status.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 1)]
        public struct Rate
        {
            [FieldOffset(0)]
            public uint RateMw;
            [FieldOffset(0)]
            public uint RateMa;
            [FieldOffset(0)]
            public uint _Rate;
        }
        /// <summary>
        /// Unsigned two bytes, range 0–65535. It is shared by the four cell voltage reads and the
        /// pack, requested, charger and ADC voltage reads, and by the ChargerSetUvthMv command.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Voltage
        {
            public UInt16 VoltageMv;
        }
        /// <summary>
        /// Signed two bytes, so a current in either direction fits: the raw word 0xFF38 reads as
        /// -200. GetPackCurrentMa and GetPackAvgCurrentMa both answer with it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Current
        {
            public Int16 CurrentMa;
        }
        /// <summary>
        /// Unsigned two bytes, unlike Current; it answers GetRequestMa and
        /// ChargerGetChargeCurrentMa.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ChargeCurrent
        {
            public UInt16 CurrentMa;
        }
        /// <summary>
        /// Pack = 1 keeps these ten bytes contiguous: RsocPct at 0, RemainingChargeMw at 2 and
        /// FullChargeMw at 6. Without it, the uint fields would align to offsets 4 and 8 and the
        /// struct would grow to 12 bytes, misreading every field after the first.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PowerLevels
        {
            public UInt16 RsocPct;
            public uint RemainingChargeMw;
            public uint FullChargeMw;
        }
        /// <summary>
        /// Four-byte GetDrain response.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Drain
        {
            public uint DrainMw;
        }
        /// <summary>
        /// Four-byte payload of the CmdBct command; the CmdBct response is StandardTypes.Seconds, a
        /// different type at the same offset.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ChargeTime
        {
            public uint ChargeLevelPct;
        }
        /// <summary>
        /// Answers both GetMaxPower and PsuGetCapacityMw with the same four bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Power
        {
            public uint PowerMw;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PsuAdapterRating
        {
            public uint RatingMw;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PsuSlowChargingThreshold
        {
            public uint ThresholdMw;
        }
        /// <summary>
        /// Pack = 1 leaves several fields unaligned. NumberOfPowerPorts at offset 8 pushes
        /// TotalPortConsumerPowerMw to 9, ActivePsuMaxPowerCapabilityMw to 13, the voltage to 17,
        /// the signed current to 19, the connection type to 21 and ActivePsuIsDock to 22. The final
        /// uint follows ActivePsuIsDock directly, so its offset depends on that field's size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PsuGeneralInfo
        {
            public uint InadequatePsuPowerMw;
            public uint RecommendedPsuPowerMw;
            public byte NumberOfPowerPorts;
            public uint TotalPortConsumerPowerMw;
            public uint ActivePsuMaxPowerCapabilityMw;
            public ushort ActivePsuVoltageCapabilityMv;
            public short ActivePsuMaxCurrentCapabilityMa;
            public PsuConnectionType ActivePsuConnectionType;
            public StandardTypes.StandardBoolStatus ActivePsuIsDock;
            public uint ActivePsuCableCurrentCapabilityMa;
        }
        /// <summary>
        /// One entry of the 32-slot cache in PsuTransitionEventsRsp; UtcTimeSec follows
        /// IsPsuAttached with no padding because of Pack = 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PsuTransitionEvent
        {
            public StandardTypes.StandardBoolStatus IsPsuAttached;
            public uint UtcTimeSec;
        }

        /// <summary>
        /// Seven bytes: three one-byte fields at 0, 1 and 2, then TerminalCurrent as a uint at
        /// offset 3. It is the WirelessBladeAlgoValues command payload, while the response to that
        /// id is a StandardTypes.StandardResponseStatus.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BladeAlgoValues
        {
            public byte HostBladeRsocDelta;
            public byte BladeRsocFloor;
            public byte BladeDischargeRsocThreshold;
            public uint TerminalCurrent;
        };

        /// <summary>
        /// Eight bytes, Version then SystemEnergyMwh; the GetEnergyConsumption response.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct EnergyTelemetryData
        {
            public uint Version;
            public uint SystemEnergyMwh;
        }
        /// <summary>
        /// Begins with a four-byte float, the only floating-point field in this file. With Pack =
        /// 1, the two UInt16 values and the final byte follow Taums with no padding. Answers
        /// GetDynamicDischargeRateInfo.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DynamicDischargeRateInfo
        {
            public float PrevDischargeEwmama;
            public StandardTypes.StandardBoolStatus ThresholdTriggered;
            public uint Taums;
            public UInt16 DischargeratethresholdmA;
            public UInt16 HysteresismA;
            public byte Outputlvl;
        }

        /// <summary>
        /// Three bytes: a two-byte Address, then a one-byte DataLengthBytes at offset 2, so one
        /// request can name at most 255 bytes. MacBlockRead and DataFlashRead both send it, and
        /// both are answered through the 32-byte ManufacturerInfo.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ReadFuelGaugeData
        {
            public ushort Address;
            public byte DataLengthBytes;
        }

        /// <summary>
        /// A single uint despite the Data name; it answers all five status-register reads, 0x35
        /// through 0x39.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FuelGaugeData
        {
            public uint BatteryDataBytes;
        }

        /// <summary>
        /// The 48 bytes live in the nested _DataBlock field, so they are reached as
        /// block._DataBlock._DataBlock: the outer name is the field, the inner one the array
        /// property. This is the GetFwversion response.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DataBlock
        {
            public _DataBlockArray _DataBlock;
            /// <summary>
            /// The bytes are declared as separate Val fields rather than a byte[] so the struct
            /// holds no reference. A reference field cannot share offset 0 with value fields in the
            /// explicit ResponsePacket; the runtime refuses to load such a type.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct _DataBlockArray
            {
                public Byte Val0;
                public Byte Val1;
                public Byte Val2;
                public Byte Val3;
                public Byte Val4;
                public Byte Val5;
                public Byte Val6;
                public Byte Val7;
                public Byte Val8;
                public Byte Val9;
                public Byte Val10;
                public Byte Val11;
                public Byte Val12;
                public Byte Val13;
                public Byte Val14;
                public Byte Val15;
                public Byte Val16;
                public Byte Val17;
                public Byte Val18;
                public Byte Val19;
                public Byte Val20;
                public Byte Val21;
                public Byte Val22;
                public Byte Val23;
                public Byte Val24;
                public Byte Val25;
                public Byte Val26;
                public Byte Val27;
                public Byte Val28;
                public Byte Val29;
                public Byte Val30;
                public Byte Val31;
                public Byte Val32;
                public Byte Val33;
                public Byte Val34;
                public Byte Val35;
                public Byte Val36;
                public Byte Val37;
                public Byte Val38;
                public Byte Val39;
                public Byte Val40;
                public Byte Val41;
                public Byte Val42;
                public Byte Val43;
                public Byte Val44;
                public Byte Val45;
                public Byte Val46;
                public Byte Val47;
                /// <summary>
                /// Returns the element count 48, equal to the number of Val fields above (Val0
                /// through Val47). It is a method, not a property, and does not read the struct.
                /// </summary>
                public uint Length() => Constants.BatteryMaxDataBlockSizeBytes;
                /// <summary>
                /// The getter passes this struct to StandardTypes.GetArrayFromStruct with Byte as
                /// the element type. The setter passes ref this to
                /// StandardTypes.AssignArrayToStruct, so it acts on the storage it is called on.
                /// Assigning through a chain of fields such as
                /// packet.Response.GetFwversion._DataBlock._DataBlock reaches the packet, while
                /// assigning on a local copy leaves the original unchanged.
                /// </summary>
                public byte[] _DataBlock
                {
                    get { return StandardTypes.GetArrayFromStruct<_DataBlockArray, Byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
        }
        /// <summary>
        /// Holds 32 PsuTransitionEvent entries in a row and answers GetPsuTransitionEvents. At four
        /// bytes of UtcTimeSec plus at least one byte for IsPsuAttached per entry, it spans at
        /// least 160 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PsuTransitionEventsRsp
        {
            public PsuEventCacheArray PsuEventCache;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct PsuEventCacheArray
            {
                public PsuTransitionEvent Val0;
                public PsuTransitionEvent Val1;
                public PsuTransitionEvent Val2;
                public PsuTransitionEvent Val3;
                public PsuTransitionEvent Val4;
                public PsuTransitionEvent Val5;
                public PsuTransitionEvent Val6;
                public PsuTransitionEvent Val7;
                public PsuTransitionEvent Val8;
                public PsuTransitionEvent Val9;
                public PsuTransitionEvent Val10;
                public PsuTransitionEvent Val11;
                public PsuTransitionEvent Val12;
                public PsuTransitionEvent Val13;
                public PsuTransitionEvent Val14;
                public PsuTransitionEvent Val15;
                public PsuTransitionEvent Val16;
                public PsuTransitionEvent Val17;
                public PsuTransitionEvent Val18;
                public PsuTransitionEvent Val19;
                public PsuTransitionEvent Val20;
                public PsuTransitionEvent Val21;
                public PsuTransitionEvent Val22;
                public PsuTransitionEvent Val23;
                public PsuTransitionEvent Val24;
                public PsuTransitionEvent Val25;
                public PsuTransitionEvent Val26;
                public PsuTransitionEvent Val27;
                public PsuTransitionEvent Val28;
                public PsuTransitionEvent Val29;
                public PsuTransitionEvent Val30;
                public PsuTransitionEvent Val31;
                /// <summary>
                /// Returns 32 from Constants, one per Val field, Val0 through Val31.
                /// </summary>
                public uint Length() => Constants.BatteryMaxPsuTransitionEventRspCount;
                /// <summary>
                /// Unlike the byte arrays elsewhere, this property yields PsuTransitionEvent
                /// elements, so each array item is a whole event struct.
                /// </summary>
                public PsuTransitionEvent[] PsuEventCache
                {
                    get { return StandardTypes.GetArrayFromStruct<PsuEventCacheArray, PsuTransitionEvent>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
        }

        /// <summary>
        /// Four-byte command payload for ChargerSetCurrent; the related read,
        /// ChargerGetChargeCurrentMa, answers with the two-byte ChargeCurrent instead.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ChargerCurrent
        {
            public uint ChargerCurrentMa;
        }
        /// <summary>
        /// Four-byte payload for ChargerSetVoltage; the read ChargerGetChargeVoltageMv answers with
        /// the two-byte Voltage.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ChargerVoltage
        {
            public uint ChargerVoltageMv;
        }
        /// <summary>
        /// Two-byte answer to ChargerGetDynamicOutputPwrInfo.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ChargerDynamicPwrInfo
        {
            public UInt16 DynamicPwrMw;
        }
        /// <summary>
        /// Sixteen bytes, with four four-byte fields at offsets 0, 4, 8 and 12; it answers CmdBst.
        /// PresentRate and RemCapacity use the overlay types Rate and Capacity, so each exposes the
        /// same bits under both unit names.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Status
        {
            public State BatteryState;
            public Rate PresentRate;
            public Capacity RemCapacity;
            public uint PresentVoltageMv;
        }
        /// <summary>
        /// Two bytes, so TimeMin tops out at 65535. It serves the SetBpmAccumulatingTime command
        /// and the GetBpmAccumulatingTime and GetBpmCpAccumulatingTime responses.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BpmAccTime
        {
            public UInt16 TimeMin;
        }
        /// <summary>
        /// Four bytes, although its field shares the name TimeMin with the two-byte BpmAccTime; it
        /// is the BpmSetCpCount payload.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BpmCpCount
        {
            public uint TimeMin;
        }
        /// <summary>
        /// Ten one-byte settings at offsets 0 to 9, then the four-byte EntryTimeoutSec at offset
        /// 10, fourteen bytes in all. Each byte-sized field is limited to 0–255. Answers
        /// GetBpmSettings.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BpmSettings
        {
            public Byte Version;
            public Byte MaxRsocPct;
            public Byte MinRsocPct;
            public Byte CpUserAccumulationRsocPct;
            public Byte CpUserClearAccumulationRsocPct;
            public Byte ReentryDefaultTimeoutSec;
            public Byte AccumulationWindowSizeDays;
            public Byte AccumulationRsocPct;
            public Byte EntryRsocPct;
            public Byte MaxExitCount;
            public UInt32 EntryTimeoutSec;
        }
        /// <summary>
        /// Forty-eight bytes: BpmDailyHvt at 0 to 27, BpmTodayElapsedTimeSec at 28, BpmDailyCnt at
        /// 32 to 45 and BpmActiveIndex at 46. Both arrays have seven entries, as their Length
        /// methods show. It is sent as the BpmSetWindow command.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BpmWindowSize
        {
            public BpmDailyHvtArray BpmDailyHvt;
            public uint BpmTodayElapsedTimeSec;
            public BpmDailyCntArray BpmDailyCnt;
            public ushort BpmActiveIndex;

            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct BpmDailyHvtArray
            {
                public uint Val0;
                public uint Val1;
                public uint Val2;
                public uint Val3;
                public uint Val4;
                public uint Val5;
                public uint Val6;
                /// <summary>
                /// Seven entries of four bytes each, so this returns an element count, not the 28
                /// bytes the fields occupy.
                /// </summary>
                public uint Length() => Constants.BatteryProtectionModeWindowSizeBytes;
                public uint[] BpmDailyHvt
                {
                    get { return StandardTypes.GetArrayFromStruct<BpmDailyHvtArray, uint>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct BpmDailyCntArray
            {
                public UInt16 Val0;
                public UInt16 Val1;
                public UInt16 Val2;
                public UInt16 Val3;
                public UInt16 Val4;
                public UInt16 Val5;
                public UInt16 Val6;
                /// <summary>
                /// Seven two-byte entries, 14 bytes, under the same count of seven.
                /// </summary>
                public uint Length() => Constants.BatteryProtectionModeWindowSizeBytes;
                public UInt16[] BpmDailyCnt
                {
                    get { return StandardTypes.GetArrayFromStruct<BpmDailyCntArray, UInt16>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
        }
        /// <summary>
        /// Pack = 1 gives 119 bytes: Revision at 0, then fifteen four-byte fields from offset 1 to
        /// 60. After them come ModelNumber at 61, SerialNumber at 82, BatteryType at 93 and
        /// Manufacturer at 98 through 118. It answers CmdBix. The four trailing arrays are raw
        /// bytes; no conversion to text happens in this file.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct InfoExtended
        {
            public byte Revision;
            public PowerUnit PowerUnit;
            public Capacity DesignCapacity;
            public Capacity LastFullChargeCapacity;
            public Technology BatteryTechnology;
            public uint DesignVoltageMv;
            public Capacity DesignCapacityOfWarningMwh;
            public Capacity DesignCapacityOfLowMwh;
            public uint CycleCount;
            public uint MeasurementAccuracyPct;
            public uint MaxSamplingTimeMs;
            public uint MinSamplingTimeMs;
            public uint MaxAveragingIntervalMs;
            public uint MinAveragingIntervalMs;
            public Capacity BatteryCapacityGranularity1;
            public Capacity BatteryCapacityGranularity2;
            public ModelNumberArray ModelNumber;
            public SerialNumberArray SerialNumber;
            public BatteryTypeArray BatteryType;
            public ManufacturerArray Manufacturer;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct ModelNumberArray
            {
                public Byte Val0;
                public Byte Val1;
                public Byte Val2;
                public Byte Val3;
                public Byte Val4;
                public Byte Val5;
                public Byte Val6;
                public Byte Val7;
                public Byte Val8;
                public Byte Val9;
                public Byte Val10;
                public Byte Val11;
                public Byte Val12;
                public Byte Val13;
                public Byte Val14;
                public Byte Val15;
                public Byte Val16;
                public Byte Val17;
                public Byte Val18;
                public Byte Val19;
                public Byte Val20;
                /// <summary>
                /// Returns 21, matching Val0 through Val20.
                /// </summary>
                public uint Length() => Constants.BatteryModuleNumberSizeBytes;
                public byte[] ModelNumber
                {
                    get { return StandardTypes.GetArrayFromStruct<ModelNumberArray, Byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct SerialNumberArray
            {
                public Byte Val0;
                public Byte Val1;
                public Byte Val2;
                public Byte Val3;
                public Byte Val4;
                public Byte Val5;
                public Byte Val6;
                public Byte Val7;
                public Byte Val8;
                public Byte Val9;
                public Byte Val10;
                /// <summary>
                /// Returns 11, matching Val0 through Val10.
                /// </summary>
                public uint Length() => Constants.BatterySerialNumberSizeBytes;
                public byte[] SerialNumber
                {
                    get { return StandardTypes.GetArrayFromStruct<SerialNumberArray, Byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct BatteryTypeArray
            {
                public Byte Val0;
                public Byte Val1;
                public Byte Val2;
                public Byte Val3;
                public Byte Val4;
                /// <summary>
                /// Returns 5, matching Val0 through Val4.
                /// </summary>
                public uint Length() => Constants.BatteryTypeSizeBytes;
                public byte[] BatteryType
                {
                    get { return StandardTypes.GetArrayFromStruct<BatteryTypeArray, Byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct ManufacturerArray
            {
                public Byte Val0;
                public Byte Val1;
                public Byte Val2;
                public Byte Val3;
                public Byte Val4;
                public Byte Val5;
                public Byte Val6;
                public Byte Val7;
                public Byte Val8;
                public Byte Val9;
                public Byte Val10;
                public Byte Val11;
                public Byte Val12;
                public Byte Val13;
                public Byte Val14;
                public Byte Val15;
                public Byte Val16;
                public Byte Val17;
                public Byte Val18;
                public Byte Val19;
                public Byte Val20;
                public uint Length() => Constants.BatteryManufacturerSizeBytes;
                public byte[] Manufacturer
                {
                    get { return StandardTypes.GetArrayFromStruct<ManufacturerArray, Byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
        }
        /// <summary>
        /// Thirty-two raw bytes, shared by the GetManufacturerData, MacBlockRead and DataFlashRead
        /// responses.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ManufacturerInfo
        {
            public MfgInfoArray MfgInfo;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct MfgInfoArray
            {
                public Byte Val0;
                public Byte Val1;
                public Byte Val2;
                public Byte Val3;
                public Byte Val4;
                public Byte Val5;
                public Byte Val6;
                public Byte Val7;
                public Byte Val8;
                public Byte Val9;
                public Byte Val10;
                public Byte Val11;
                public Byte Val12;
                public Byte Val13;
                public Byte Val14;
                public Byte Val15;
                public Byte Val16;
                public Byte Val17;
                public Byte Val18;
                public Byte Val19;
                public Byte Val20;
                public Byte Val21;
                public Byte Val22;
                public Byte Val23;
                public Byte Val24;
                public Byte Val25;
                public Byte Val26;
                public Byte Val27;
                public Byte Val28;
                public Byte Val29;
                public Byte Val30;
                public Byte Val31;
                public uint Length() => Constants.BatteryManufacturingInfoSizeBytes;
                public byte[] MfgInfo
                {
                    get { return StandardTypes.GetArrayFromStruct<MfgInfoArray, Byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
        }
        /// <summary>
        /// Thirty-two bytes answering GetDastatus1, reached as value._DaStatus1._DaStatus1, the
        /// same field-then-property pattern as DataBlock.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DaStatus1
        {
            public _DaStatus1Array _DaStatus1;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct _DaStatus1Array
            {
                public Byte Val0;
                public Byte Val1;
                public Byte Val2;
                public Byte Val3;
                public Byte Val4;
                public Byte Val5;
                public Byte Val6;
                public Byte Val7;
                public Byte Val8;
                public Byte Val9;
                public Byte Val10;
                public Byte Val11;
                public Byte Val12;
                public Byte Val13;
                public Byte Val14;
                public Byte Val15;
                public Byte Val16;
                public Byte Val17;
                public Byte Val18;
                public Byte Val19;
                public Byte Val20;
                public Byte Val21;
                public Byte Val22;
                public Byte Val23;
                public Byte Val24;
                public Byte Val25;
                public Byte Val26;
                public Byte Val27;
                public Byte Val28;
                public Byte Val29;
                public Byte Val30;
                public Byte Val31;
                public uint Length() => Constants.BatteryFuelGaugeDaStatus1Bytes;
                public byte[] _DaStatus1
                {
                    get { return StandardTypes.GetArrayFromStruct<_DaStatus1Array, Byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
        }
        /// <summary>
        /// Twenty-four bytes answering GetDastatus2, with the same field-then-property access
        /// pattern.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DaStatus2
        {
            public _DaStatus2Array _DaStatus2;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct _DaStatus2Array
            {
                public Byte Val0;
                public Byte Val1;
                public Byte Val2;
                public Byte Val3;
                public Byte Val4;
                public Byte Val5;
                public Byte Val6;
                public Byte Val7;
                public Byte Val8;
                public Byte Val9;
                public Byte Val10;
                public Byte Val11;
                public Byte Val12;
                public Byte Val13;
                public Byte Val14;
                public Byte Val15;
                public Byte Val16;
                public Byte Val17;
                public Byte Val18;
                public Byte Val19;
                public Byte Val20;
                public Byte Val21;
                public Byte Val22;
                public Byte Val23;
                public uint Length() => Constants.BatteryFuelGaugeDaStatus2Bytes;
                public byte[] _DaStatus2
                {
                    get { return StandardTypes.GetArrayFromStruct<_DaStatus2Array, Byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
        }
        /// <summary>
        /// Sixteen-bit capacity, at most 65535; a value such as 70000 needs CapacityU32Mwh.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CapacityMwh
        {
            public UInt16 _CapacityMwh;
        }
        /// <summary>
        /// Thirty-two-bit counterpart returned by GetDesignCapU32Mwh, GetFullChargeCapU32Mwh and
        /// GetRemainingCapU32Mwh.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CapacityU32Mwh
        {
            public uint _CapacityU32Mwh;
        }
        /// <summary>
        /// After BatteryDetect come a two-byte BatteryStatus, five four-byte status words, sixteen
        /// two-byte readings and 64 reserved bytes, so the struct spans 118 bytes plus the size of
        /// BatteryDetect. CurrentMa and RawTemperatureDc are signed and can be negative; the other
        /// two-byte readings are unsigned. It answers GetExtendedInfoGeneralStandard.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ExtendedGeneralStdInfo
        {
            public StandardTypes.StandardBoolStatus BatteryDetect;
            public UInt16 BatteryStatus;
            public uint OperationStatus;
            public uint ChargingStatus;
            public uint GaugingStatus;
            public uint SafetyStatus;
            public uint PfStatus;
            public UInt16 RsocPct;
            public UInt16 StateOfHealthPct;
            public UInt16 ChargingVoltageMv;
            public UInt16 ChargingCurrentMa;
            public UInt16 VoltageMv;
            public Int16 CurrentMa;
            public Int16 RawTemperatureDc;
            public UInt16 FullChargeCapacityMwh;
            public UInt16 CellVoltage1Mv;
            public UInt16 CellVoltage2Mv;
            public UInt16 CellVoltage3Mv;
            public UInt16 CellVoltage4Mv;
            public UInt16 MaxTurboPowerCw;
            public UInt16 SusTurboPowerCw;
            public UInt16 TurboRhfEffectiveMohm;
            public UInt16 TurboVloadMv;

            /// <summary>
            /// These 64 bytes count toward the size of the struct and are exposed through
            /// Reserved.Reserved like the other unrolled arrays.
            /// </summary>
            public ReservedArray Reserved;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct ReservedArray
            {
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
                /// <summary>
                /// Returns the literal 64 rather than a Constants entry; it matches Val0 through
                /// Val63.
                /// </summary>
                public uint Length() => 64;
                public byte[] Reserved
                {
                    get { return StandardTypes.GetArrayFromStruct<ReservedArray, Byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
        }
        /// <summary>
        /// ChargeMode, two StandardBoolStatus flags and AuthenticationStatus come first. They are
        /// followed by the four-byte ProtectionStatus, the 19-byte SerializationSerialNumber, two
        /// UInt16 charging readings, a DischargeRateEwmaLevel byte, two signed Int16 temperatures,
        /// three one-byte fields and 52 reserved bytes. Apart from the two flags, that is 89 bytes.
        /// It answers GetExtendedInfoGeneralCustom.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ExtendedGeneralCustomInfo
        {
            public ChargeMode ChargeMode;
            public StandardTypes.StandardBoolStatus BclEnable;
            public StandardTypes.StandardBoolStatus BatteryDisable;
            public AuthenticationStatus AuthenticationStatus;
            public uint ProtectionStatus;
            public SerializationSerialNumberArray SerializationSerialNumber;
            public UInt16 ActualChargingVoltageMv;
            public UInt16 ActualChargingCurrentMa;
            public DischargeRateEwmaLevel DischargeRateEwmaLvl;
            public Int16 TemperatureMaxDc;
            public Int16 TemperatureAvgDc;
            public UserChargeMode UserChargeMode;
            public byte CmdRevision;
            public UserChargeModeNoLimitRestriction UserChargeModeNoLimitRestriction;

            public ReservedArray Reserved;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct SerializationSerialNumberArray
            {
                public Byte Val0;
                public Byte Val1;
                public Byte Val2;
                public Byte Val3;
                public Byte Val4;
                public Byte Val5;
                public Byte Val6;
                public Byte Val7;
                public Byte Val8;
                public Byte Val9;
                public Byte Val10;
                public Byte Val11;
                public Byte Val12;
                public Byte Val13;
                public Byte Val14;
                public Byte Val15;
                public Byte Val16;
                public Byte Val17;
                public Byte Val18;
                /// <summary>
                /// Returns 19, matching Val0 through Val18.
                /// </summary>
                public uint Length() => Constants.BatterySerializationSerialNumberSizeBytes;
                public byte[] SerializationSerialNumber
                {
                    get { return StandardTypes.GetArrayFromStruct<SerializationSerialNumberArray, Byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct ReservedArray
            {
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
                /// <summary>
                /// Returns the literal 52, matching Val0 through Val51.
                /// </summary>
                public uint Length() => 52;
                public byte[] Reserved
                {
                    get { return StandardTypes.GetArrayFromStruct<ReservedArray, Byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
        }
        /// <summary>
        /// Times and counts are four-byte uint fields, while BpmStatus, BpmActiveWindowIndex and
        /// BpmExitRsocThresholdPct are single bytes packed between them without padding. With its
        /// 64 reserved bytes the struct is 99 bytes plus the size of BpmDisable. It answers
        /// GetExtendedInfoBatteryProtectionMode.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ExtendedBpmInfo
        {
            public StandardTypes.StandardBoolStatus BpmDisable;
            public BpmStatus BpmStatus;
            public uint BpmStartDateSec;
            public uint BpmTotalActiveTimeSec;
            public uint BpmTodayElapsedTimeSec;
            public uint BpmHvtTimeSec;
            public byte BpmActiveWindowIndex;
            public byte BpmExitRsocThresholdPct;
            public uint BpmTotalEntryEventsCount;
            public uint BpmKioskModeStartTimeSec;
            public uint BpmKioskModeTotalEngagedSec;
            public uint BpmCpAccumulatedTimeSec;

            public ReservedArray Reserved;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct ReservedArray
            {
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
                public uint Length() => 64;
                public byte[] Reserved
                {
                    get { return StandardTypes.GetArrayFromStruct<ReservedArray, Byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
        }
        /// <summary>
        /// CttReductionMv is two bytes between four-byte fields, which Pack = 1 allows without
        /// padding. Three more uint values follow, then the 32-byte BatteryRnRNvmData and 32
        /// reserved bytes, 82 bytes after CttDisable. It answers GetExtendedInfoCutTheTop.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ExtendedCttInfo
        {
            public StandardTypes.StandardBoolStatus CttDisable;
            public uint CttStartDateSec;
            public UInt16 CttReductionMv;
            public uint CttLastUpdateSec;
            public uint EqvTimeAtHvtSec;
            public uint EqvTimeAtHvtInBpmSec;
            public BatteryRnRNvmDataArray BatteryRnRNvmData;

            public ReservedArray Reserved;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct BatteryRnRNvmDataArray
            {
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
                /// <summary>
                /// Returns the literal 32, as the reserved array below does; each matches its own
                /// Val0 through Val31.
                /// </summary>
                public uint Length() => 32;
                public byte[] BatteryRnRNvmData
                {
                    get { return StandardTypes.GetArrayFromStruct<BatteryRnRNvmDataArray, Byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct ReservedArray
            {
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
                public uint Length() => 32;
                public byte[] Reserved
                {
                    get { return StandardTypes.GetArrayFromStruct<ReservedArray, Byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
        }
        /// <summary>
        /// The CurrentHourlyPredictions array always spans all 24 entries, whatever
        /// ValidPredictionCount says; the layout does not shrink. With the two timestamps, the
        /// PccState byte, the count byte and 64 reserved bytes, the struct is 98 bytes plus two
        /// StandardBoolStatus fields. It answers GetExtendedInfoPredictiveChargeControl.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ExtendedPccInfo
        {
            public uint PauseTimeoutTimeUtcSec;
            public uint LastPredictionUpdateTimeUtcSec;
            public StandardTypes.StandardBoolStatus FeatureSupported;
            public StandardTypes.StandardBoolStatus FeatureEnabled;
            public PccState State;
            public byte ValidPredictionCount;
            public CurrentHourlyPredictionsArray CurrentHourlyPredictions;

            public ReservedArray Reserved;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct CurrentHourlyPredictionsArray
            {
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
                public uint Length() => Constants.BatteryMaxPccPredictionCount;
                public byte[] CurrentHourlyPredictions
                {
                    get { return StandardTypes.GetArrayFromStruct<CurrentHourlyPredictionsArray, Byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct ReservedArray
            {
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
                public uint Length() => 64;
                public byte[] Reserved
                {
                    get { return StandardTypes.GetArrayFromStruct<ReservedArray, Byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
        }
        /// <summary>
        /// Twenty-five bytes: PredictionCount at offset 0, then 24 hourly bytes at 1 through 24.
        /// Sent as the PccPredictionUpdate command; as in ExtendedPccInfo, the array is always full
        /// width regardless of the count.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PccPrediction
        {
            public byte PredictionCount;
            public HourlyPredictionsArray HourlyPredictions;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct HourlyPredictionsArray
            {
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
                public uint Length() => Constants.BatteryMaxPccPredictionCount;
                public byte[] HourlyPredictions
                {
                    get { return StandardTypes.GetArrayFromStruct<HourlyPredictionsArray, Byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
        }
        /// <summary>
        /// Single-field wrapper carried by the PccFeatureEnable command.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PccFeatureEnable
        {
            public StandardTypes.StandardBoolStatus BatteryPccFeatureEnable;
        }
        /// <summary>
        /// Single-field wrapper carried by the PccFeatureSupportEnable command.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PccFeatureSupportEnable
        {
            public StandardTypes.StandardBoolStatus BatteryPccFeatureSupportEnable;
        }
        /// <summary>
        /// Two-byte payload of CttRevert.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CttNode
        {
            public ushort CttNodeIndex;
        }
        /// <summary>
        /// Four bytes; the CttSet payload and the answer to both CttGetHvt and CttGetGaugeHvt.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CttTime
        {
            public uint TimeMin;
        }
        /// <summary>
        /// Eight bytes, two uint seconds counters; the BpmSetDay payload.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SetDay
        {
            public uint BpmElapsedTimeSec;
            public uint BpmHvtElapsedTimeSec;
        }
        /// <summary>
        /// Twenty-one bytes: Version at offset 0 and the 20-byte V1Data from offset 1, left
        /// unaligned by Pack = 1. It answers CmdTpUpdate.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TurboPower
        {
            public byte Version;
            public TurboPowerV1Data V1Data;
        }
        /// <summary>
        /// Twenty bytes: two uint values at 0 and 4, two ushort values at 8 and 10, then two uint
        /// values at 12 and 16.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TurboPowerV1Data
        {
            public uint V1PowerMaxMw;
            public uint V1PpwerSustainedMw;
            public ushort V1ResistanceBatteryHFMohm;
            public ushort V1VoltageBatteryNoLoadMv;
            public uint InoutPowerLimitTopMw;
            public uint RestOfPlatformPowerMw;
        }
        /// <summary>
        /// Twelve bytes, three uint values; the StartBatteryStressTest payload.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Startbatterystresstestcmd
        {
            public uint NumTestLoop;
            public uint DelayBetweenBetweenTestMs;
            public uint DelayBetweenI2cWriteUs;
        }
        /// <summary>
        /// Four bytes holding McuStatus; the answer to both StartBatteryStressTest and
        /// StopBatteryStressTest.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct commonstatusrsp
        {
            public uint McuStatus;
        }
        /// <summary>
        /// Twenty bytes whose first four, McuStatus, line up with commonstatusrsp, so all three
        /// stress-test responses carry a status word at offset 0.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct stresstestinforsp
        {
            public uint McuStatus;
            public uint LoopCnt;
            public uint NumTestFailedDataNotValid;
            public uint NumTestFailedI2cNack;
            public uint NumTestFailed;
        }
        /// <summary>
        /// Three bytes: Reg at offset 0 and Data at offset 1, left unaligned by Pack = 1.
        /// ChargerWriteReg and WriteReg both send it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WriteRead
        {
            public byte Reg;
            public UInt16 Data;
        }
        /// <summary>
        /// Command and Response overlap completely, so a PacketData is as large as the larger of
        /// the two, and writing one side rewrites bytes the other side reads. new PacketData()
        /// starts all zero. After filling Command.CmdBct, for instance, bytes 0 to 3 of
        /// Response.CmdBix hold that request until they are overwritten, so stale request bytes
        /// stay visible wherever a response leaves them untouched.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct PacketData
        {
            [FieldOffset(0)]
            public CommandPacket Command;
            [FieldOffset(0)]
            public ResponsePacket Response;
        }
        /// <summary>
        /// Every member starts at offset 0, so the members are alternative payloads and only the
        /// one written last holds meaningful data. Writing a small member changes only its own
        /// bytes. After SetMinSoc.SocPct = 20 on a zeroed packet, Shutdown reads 20. On a packet
        /// that held Shutdown = 0x01020304, it reads 0x01020314 on a little-endian machine. Among
        /// payloads whose size is fully fixed here, BpmSetWindow is the widest, at 48 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct CommandPacket
        {
            [FieldOffset(0)]
            public Capacity CmdBtp;
            [FieldOffset(0)]
            public Rate CmdBtm;
            [FieldOffset(0)]
            public ChargeTime CmdBct;
            [FieldOffset(0)]
            public SetUserChargeModeCmd SetUserChargeMode;
            [FieldOffset(0)]
            public StandardTypes.StandardBoolStatus DisableBpm;
            [FieldOffset(0)]
            public StandardTypes.RegU8 ReadChargerReg;
            [FieldOffset(0)]
            public StandardTypes.RegU8 ReadBatteryReg;
            /// <summary>
            /// Four-byte argument for Shutdown; ResponsePacket has no member of this name.
            /// </summary>
            [FieldOffset(0)]
            public uint Shutdown;
            [FieldOffset(0)]
            public byte DeprecatedadcCalibrate;
            [FieldOffset(0)]
            public Voltage ChargerSetUvthMv;
            [FieldOffset(0)]
            public ReadFuelGaugeData MacBlockRead;
            [FieldOffset(0)]
            public ReadFuelGaugeData DataFlashRead;
            [FieldOffset(0)]
            public PccPrediction PccPredictionUpdate;
            [FieldOffset(0)]
            public PccFeatureEnable PccFeatureEnable;
            [FieldOffset(0)]
            public PccFeatureSupportEnable PccFeatureSupportEnable;
            [FieldOffset(0)]
            public PowerMode SetPowerMode;
            /// <summary>
            /// The four min/max setters share the one-byte MfgStateOfCharge at offset 0 and have
            /// identical layouts, so only the accompanying CommandId tells them apart.
            /// </summary>
            [FieldOffset(0)]
            public MfgStateOfCharge SetMfgModeMinSoc;
            [FieldOffset(0)]
            public MfgStateOfCharge SetMfgModeMaxSoc;
            [FieldOffset(0)]
            public MfgStateOfCharge SetMinSoc;
            [FieldOffset(0)]
            public MfgStateOfCharge SetMaxSoc;
            [FieldOffset(0)]
            public WriteRead ChargerWriteReg;
            [FieldOffset(0)]
            public WriteRead WriteReg;
            [FieldOffset(0)]
            public ushort SdbDebugSetFu;
            [FieldOffset(0)]
            public uint SetMessageSec;
            [FieldOffset(0)]
            public ChargerForceBatDrvOff ChargerForceBatDrvOff;
            [FieldOffset(0)]
            public BpmAccTime SetBpmAccumulatingTime;
            [FieldOffset(0)]
            public BpmWindowSize BpmSetWindow;
            [FieldOffset(0)]
            public CttTime CttSet;
            [FieldOffset(0)]
            public SetDay BpmSetDay;
            [FieldOffset(0)]
            public CttNode CttRevert;
            [FieldOffset(0)]
            public LevellingMode BlmDisableEnable;
            [FieldOffset(0)]
            public ChargerCurrent ChargerSetCurrent;
            [FieldOffset(0)]
            public ChargerVoltage ChargerSetVoltage;
            [FieldOffset(0)]
            public BpmCpCount BpmSetCpCount;
            [FieldOffset(0)]
            public Startbatterystresstestcmd StartBatteryStressTest;
            [FieldOffset(0)]
            public ForceDischargeOff ForceBatDischargeOff;
            [FieldOffset(0)]
            public BladeAlgoValues WirelessBladeAlgoValues;
            /// <summary>
            /// Two bytes, the same width as the GetCycleCount response.
            /// </summary>
            [FieldOffset(0)]
            public ushort SetCycleCount;
        }
        /// <summary>
        /// Every member starts at offset 0, so reading any member reinterprets the same bytes. For
        /// example, the first two bytes of CmdBix, Revision and the low byte of PowerUnit on a
        /// little-endian machine, are what GetRevid returns as a ushort. GetPsuTransitionEvents
        /// alone makes the overlay at least 160 bytes long.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct ResponsePacket
        {
            [FieldOffset(0)]
            public ushort GetRevid;
            [FieldOffset(0)]
            public DeviceStatus CmdSta;
            [FieldOffset(0)]
            public InfoExtended CmdBix;
            [FieldOffset(0)]
            public Status CmdBst;
            /// <summary>
            /// CmdBtm and CmdBct answer with StandardTypes.Seconds, while the CommandPacket members
            /// of the same names carry Rate and ChargeTime, so request and response for one id need
            /// not share a type.
            /// </summary>
            [FieldOffset(0)]
            public StandardTypes.Seconds CmdBtm;
            [FieldOffset(0)]
            public StandardTypes.Seconds CmdBct;
            [FieldOffset(0)]
            public byte ChargerGetRevid;
            [FieldOffset(0)]
            public DataBlock GetFwversion;
            [FieldOffset(0)]
            public GetUserChargeModeRsp GetUserChargeMode;
            [FieldOffset(0)]
            public SetUserChargeModeRsp SetUserChargeMode;
            [FieldOffset(0)]
            public Power GetMaxPower;
            [FieldOffset(0)]
            public StateOfCharge GetPsoc;
            [FieldOffset(0)]
            public PsuStatus GetPsuStatus;
            [FieldOffset(0)]
            public PsuAdapterRating GetPsuAdapterRating;
            [FieldOffset(0)]
            public PsuSlowChargingThreshold GetPsuSlowChargingThreshold;
            [FieldOffset(0)]
            public PsuGeneralInfo GetPsuGeneralInfo;
            [FieldOffset(0)]
            public PsuTransitionEventsRsp GetPsuTransitionEvents;
            [FieldOffset(0)]
            public StandardTypes.BatteryProtectionStatus GetProtectionStatus;
            [FieldOffset(0)]
            public DischargeRateEwmaLevel DischargeRateEwmaLvl;
            [FieldOffset(0)]
            public AuthMsgRsp AuthenticateBattery;
            [FieldOffset(0)]
            public MfgStateOfCharge GetMfgModeMinSoc;
            [FieldOffset(0)]
            public MfgStateOfCharge GetMfgModeMaxSoc;
            [FieldOffset(0)]
            public MfgStateOfCharge GetMinSoc;
            [FieldOffset(0)]
            public MfgStateOfCharge GetMaxSoc;
            [FieldOffset(0)]
            public ExtendedGeneralStdInfo GetExtendedInfoGeneralStandard;
            [FieldOffset(0)]
            public ExtendedGeneralCustomInfo GetExtendedInfoGeneralCustom;
            [FieldOffset(0)]
            public ExtendedBpmInfo GetExtendedInfoBatteryProtectionMode;
            [FieldOffset(0)]
            public ExtendedCttInfo GetExtendedInfoCutTheTop;
            [FieldOffset(0)]
            public ExtendedPccInfo GetExtendedInfoPredictiveChargeControl;
            [FieldOffset(0)]
            public Voltage GetCell1VoltageMv;
            [FieldOffset(0)]
            public Voltage GetCell2VoltageMv;
            [FieldOffset(0)]
            public Voltage GetCell3VoltageMv;
            [FieldOffset(0)]
            public Voltage GetCell4VoltageMv;
            [FieldOffset(0)]
            public UInt16 GetCycleCount;
            /// <summary>
            /// The 16-bit capacity reads share offset 0 with their 32-bit counterparts further
            /// down. Reading a four-byte answer through the two-byte member drops the upper half:
            /// on a little-endian machine, 70000 (0x00011170) reads as 4464 (0x1170).
            /// </summary>
            [FieldOffset(0)]
            public CapacityMwh GetDesignCapMwh;
            [FieldOffset(0)]
            public CapacityMwh GetFullChargeCapMwh;
            [FieldOffset(0)]
            public Voltage GetPackVoltageMv;
            [FieldOffset(0)]
            public CapacityMwh GetRemainCapMwh;
            [FieldOffset(0)]
            public Voltage GetRequestMv;
            [FieldOffset(0)]
            public ChargeCurrent GetRequestMa;
            [FieldOffset(0)]
            public RelativeSoc GetRsocPct;
            /// <summary>
            /// Five register reads share FuelGaugeData at offset 0; the bytes alone do not say
            /// which register they came from.
            /// </summary>
            [FieldOffset(0)]
            public FuelGaugeData GetOperatingStatusReg;
            [FieldOffset(0)]
            public FuelGaugeData GetChargingStatus;
            [FieldOffset(0)]
            public FuelGaugeData GetGaugingStatus;
            [FieldOffset(0)]
            public FuelGaugeData GetManufacturingStatus;
            [FieldOffset(0)]
            public FuelGaugeData GetSafetyStatus;
            [FieldOffset(0)]
            public ChargeCurrent ChargerGetChargeCurrentMa;
            [FieldOffset(0)]
            public Voltage ChargerGetChargeVoltageMv;
            [FieldOffset(0)]
            public Power PsuGetCapacityMw;
            [FieldOffset(0)]
            public Current GetPackCurrentMa;
            [FieldOffset(0)]
            public Current GetPackAvgCurrentMa;
            [FieldOffset(0)]
            public Temperature GetTempDc;
            [FieldOffset(0)]
            public Drain GetDrain;
            [FieldOffset(0)]
            public PowerLevels GetChargeLevels;
            [FieldOffset(0)]
            public StandardTypes.RegDataU16 ReadChargerReg;
            [FieldOffset(0)]
            public StandardTypes.RegDataU16 ReadBatteryReg;
            [FieldOffset(0)]
            public Voltage AdcVoltageMv;
            [FieldOffset(0)]
            public ManufacturerInfo GetManufacturerData;
            [FieldOffset(0)]
            public DaStatus2 GetDastatus2;
            [FieldOffset(0)]
            public CapacityU32Mwh GetDesignCapU32Mwh;
            [FieldOffset(0)]
            public CapacityU32Mwh GetFullChargeCapU32Mwh;
            [FieldOffset(0)]
            public CapacityU32Mwh GetRemainingCapU32Mwh;
            [FieldOffset(0)]
            public DaStatus1 GetDastatus1;
            [FieldOffset(0)]
            public SdbCapabilities SdbGetCapabilities;
            /// <summary>
            /// GetsdbPredictionUpdate and SdbGetPrediction read the same single byte as
            /// SdbPrediction. The lowercase "sdb" in this member's name differs from the CommandId
            /// spelling GetSdbPredictionUpdate.
            /// </summary>
            [FieldOffset(0)]
            public SdbPrediction GetsdbPredictionUpdate;
            [FieldOffset(0)]
            public BpmAccTime GetBpmAccumulatingTime;
            [FieldOffset(0)]
            public TurboPower CmdTpUpdate;
            [FieldOffset(0)]
            public CttTime CttGetHvt;
            [FieldOffset(0)]
            public SdbPrediction SdbGetPrediction;
            [FieldOffset(0)]
            public CttTime CttGetGaugeHvt;
            [FieldOffset(0)]
            public CttHvtConsistency CttGetHvtConsistency;
            [FieldOffset(0)]
            public BpmAccTime GetBpmCpAccumulatingTime;
            [FieldOffset(0)]
            public BpmSettings GetBpmSettings;
            /// <summary>
            /// MacBlockRead and DataFlashRead reuse ManufacturerInfo, so a response is read as
            /// exactly 32 bytes, whatever DataLengthBytes the request named.
            /// </summary>
            [FieldOffset(0)]
            public ManufacturerInfo MacBlockRead;
            [FieldOffset(0)]
            public ManufacturerInfo DataFlashRead;
            [FieldOffset(0)]
            public EnergyTelemetryData GetEnergyConsumption;
            [FieldOffset(0)]
            public DynamicDischargeRateInfo GetDynamicDischargeRateInfo;
            [FieldOffset(0)]
            public StandardTypes.StandardBoolStatus MaxChargeReached;
            [FieldOffset(0)]
            public StandardTypes.StandardBoolStatus CheckBatteryValidity;
            /// <summary>
            /// The answer to SetPowerMode is a StandardBoolStatus, while its request is the
            /// four-byte PowerMode enum.
            /// </summary>
            [FieldOffset(0)]
            public StandardTypes.StandardBoolStatus SetPowerMode;
            /// <summary>
            /// SetMessageSec is a plain uint both here and in CommandPacket, so both directions use
            /// the same four-byte layout.
            /// </summary>
            [FieldOffset(0)]
            public uint SetMessageSec;
            [FieldOffset(0)]
            public ChargerDynamicPwrInfo ChargerGetDynamicOutputPwrInfo;
            [FieldOffset(0)]
            public commonstatusrsp StartBatteryStressTest;
            [FieldOffset(0)]
            public commonstatusrsp StopBatteryStressTest;
            [FieldOffset(0)]
            public stresstestinforsp GetBatteryStressTestInfo;
            /// <summary>
            /// The last three ids answer with StandardTypes.StandardResponseStatus, whereas the
            /// stress-test ids just above answer with their own McuStatus structs.
            /// </summary>
            [FieldOffset(0)]
            public StandardTypes.StandardResponseStatus ForceBatDischargeOff;
            [FieldOffset(0)]
            public StandardTypes.StandardResponseStatus WirelessBladeAlgoValues;
            [FieldOffset(0)]
            public StandardTypes.StandardResponseStatus SetCycleCount;
            /// <summary>
            /// The 64-byte VirtualfuelgaugeInfo answers 0xA7, the highest id below
            /// ExtensionsCommands.
            /// </summary>
            [FieldOffset(0)]
            public VirtualfuelgaugeInfo GetExtendedInfoVirtualFuelGauge;
        }
    }
}
