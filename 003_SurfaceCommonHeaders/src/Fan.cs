/*
 * Defines the fixed binary layouts for fan commands and replies, all nested in Fan. Sequential
 * structs with Pack = 1 hold profiles, limits, control gains, acoustic readings and telemetry with
 * no padding between fields. CommandPacket and ResponsePacket place every payload at offset zero,
 * and PacketData overlays those two, so one buffer can be read as whichever payload matches the
 * CommandId in use; member names mirror the CommandId names. Fixed-length arrays are stored as
 * runs of numbered Val fields, and properties pass conversion to and from real arrays to
 * StandardTypes helpers.
 */
using System;
using System.Runtime.InteropServices;

namespace SurfaceCommonHeaders
{
    /// <summary>
    /// Serves only as a container for the nested types and has no fields or methods of its own.
    /// </summary>
    public class Fan
    {
        // GetTelemetryData structure with TimeInFanSpeedSec array
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GetTelemetryData
        {
            /// <summary>
            /// Layout version read as a raw uint; Constants defines FanTelemetryDescriptorVersion
            /// as 1.
            /// </summary>
            public uint Version;
            /// <summary>
            /// The inline array always has 11 slots, so a bucket count above
            /// MaximumNumberSpeedBukets has no storage behind it.
            /// </summary>
            public uint NumberOfBuckets;
            /// <summary>
            /// Holds 11 uint counters inline, which makes the struct 4 + 4 + 44 = 52 bytes with
            /// Pack = 1.
            /// </summary>
            public TimeInFanSpeedSecArray TimeInFanSpeedSec;
            
            /// <summary>
            /// Emulates a fixed uint[11] inside a struct: the numbered fields provide the storage,
            /// and the property converts to and from a managed array.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct TimeInFanSpeedSecArray
            {
                /// <summary>
                /// Val0 through Val10 are eleven fields in declaration order, matching Length;
                /// adding or removing one would shift every later field.
                /// </summary>
                public uint Val0, Val1, Val2, Val3, Val4;
                public uint Val5, Val6, Val7, Val8, Val9;
                public uint Val10;
                
                /// <summary>
                /// This computed property has no backing field, so it adds nothing to the layout.
                /// Reads pass this by value, so the helper sees a copy, and writes pass this by ref
                /// so the helper can change this instance's fields.
                /// </summary>
                public uint[] TimeInFanSpeedSec
                {
                    get => StandardTypes.GetArrayFromStruct<TimeInFanSpeedSecArray, uint>(this);
                    set => StandardTypes.AssignArrayToStruct<TimeInFanSpeedSecArray, uint>(ref this, value);
                }
                
                /// <summary>
                /// Returns the byte constant 11 widened to uint; because it is a method, it takes
                /// no space in the layout.
                /// </summary>
                public uint Length() { return Constants.MaximumNumberSpeedBukets; }
            }
        }

        // Profile structure
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Profile
        {
            public ushort ProfileInstance;
            /// <summary>
            /// An 18-character inline name stored as Val0..Val17, directly after the 2-byte
            /// instance field.
            /// </summary>
            public ProfileNameArray ProfileName;
            /// <summary>
            /// PID gains stored as 4-byte floats, the same three gains that CtrlParams carries.
            /// </summary>
            public float KP, KI, KD;
            /// <summary>
            /// Speeds are 16-bit, so the largest speed these fields can represent is 65535 RPM.
            /// </summary>
            public ushort MaxFanRpm, MinFanRpm, CriticalFanValueRpm;
            public ushort FanEnableTempDecikelvin, FanEnableHysteresisDecikelvin;
            public ushort FanSetPointTempDecikelvin, FanCriticalTempDecikelvin;
            public ushort FanCriticalHysteresisDecikelvin;
            public ushort CriticalFanDutyCyclePct;
            /// <summary>
            /// Byte-backed enum, so it takes one byte. It sits just before the two limit pairs:
            /// MaxSoundPressureLevelDba with FanMaxSplTempDecikelvin, and MaxSonesLevel with
            /// FanMaxSonesLevelTempDecikelvin.
            /// </summary>
            public AcousticLevelType FanAcousticLevelLimitType;
            public float MaxSoundPressureLevelDba;
            public ushort FanMaxSplTempDecikelvin;
            public float MaxSonesLevel;
            public ushort FanMaxSonesLevelTempDecikelvin;
            /// <summary>
            /// One trailing reserved byte, wrapped like the other inline arrays.
            /// </summary>
            public ReservedArray Reserved;
            
            /// <summary>
            /// Fixed name buffer: Length returns 18 to match Val0..Val17, and the property goes
            /// through StandardTypes like the other wrappers.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct ProfileNameArray
            {
                public char Val0, Val1, Val2, Val3, Val4, Val5, Val6, Val7, Val8, Val9, Val10, Val11, Val12, Val13, Val14, Val15, Val16, Val17;
                
                public char[] ProfileName
                {
                    get => StandardTypes.GetArrayFromStruct<ProfileNameArray, char>(this);
                    set => StandardTypes.AssignArrayToStruct<ProfileNameArray, char>(ref this, value);
                }
                
                public uint Length() { return 18u; }
            }
            
            /// <summary>
            /// Wraps a single byte; its Length of 1 matches its one field.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct ReservedArray
            {
                public byte Val0;
                
                public byte[] Reserved
                {
                    get => StandardTypes.GetArrayFromStruct<ReservedArray, byte>(this);
                    set => StandardTypes.AssignArrayToStruct<ReservedArray, byte>(ref this, value);
                }
                
                public uint Length() { return 1u; }
            }
        }

        // Acoustic level type enum
        public enum AcousticLevelType : byte
        {
            /// <summary>
            /// Being zero, this is the value a default Profile holds in FanAcousticLevelLimitType.
            /// </summary>
            AcousticLevelTypeSplDba = 0,
            AcousticLevelTypeSones = 1
        }

        // Acoustic limit type enum
        public enum AcousticLimitType : byte
        {
            AcousticLimitTypeMinRpmLimit = 0,
            AcousticLimitTypeMinSplLimit = 1,
            AcousticLimitTypeMaxSplLimit = 2,
            AcousticLimitTypeActiveSonesLimit = 3,
            AcousticLimitTypeMaxSonesLimit = 4
        }

        // AcousticParams structure
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AcousticParams
        {
            public ushort CurrentSpeedRpm;
            /// <summary>
            /// SPL and sones readings here are 8-byte doubles, unlike the 4-byte floats in Profile
            /// and Limits.
            /// </summary>
            public double CurrentFanSplDba;
            public double CurrentFanLoudnessSones;
            public ushort CurrentFanPwmDutyCycleQ16Pct;
            public ushort ActiveProfileMinRpm, ActiveProfileMaxRpm;
            public double ActiveProfileMaxSpl;
            public double ActiveProfileMaxSones;
            public ushort OverridenMinFanRpm;
            public double OverriddenMinFanSplDba, OverriddenMaxFanSplDba;
            public double OverriddenFanActiveSones, OverriddenFanMaxSones;
            /// <summary>
            /// The five flags take their size from StandardTypes.StandardBoolStatus, so the offsets
            /// of CtrlState and TargetRpm depend on that type.
            /// </summary>
            public StandardTypes.StandardBoolStatus MinRpmOverrideEnabled;
            public StandardTypes.StandardBoolStatus MinSplOverrideEnabled;
            public StandardTypes.StandardBoolStatus MaxSplOverrideEnabled;
            public StandardTypes.StandardBoolStatus ActiveSonesOverrideEnabled;
            public StandardTypes.StandardBoolStatus MaxSonesOverrideEnabled;
            public byte CtrlState;
            public ushort TargetRpm;
        }

        // CommandId enum
        public enum CommandId : int
        {
            /// <summary>
            /// Command codes are 4-byte ints, and each name pairs with a union member, e.g.
            /// CommandIdSetMinFanRpm with CommandPacket.SetMinFanRpm.
            /// </summary>
            CommandIdGetCurrentSpeed = 1,
            CommandIdGetCtrlParams = 2,
            CommandIdGetNumFans = 3,
            CommandIdGetFanProfile = 4,
            CommandIdGetOverrideFanProfile = 5,
            CommandIdGetFanLimits = 6,
            CommandIdGetFanTelemetry = 7,
            CommandIdSetRpmTrippoint = 8,
            CommandIdGetRpmTrippoint = 9,
            CommandIdNotifyRpmTrippointCrossed = 10,
            CommandIdSetMinFanRpm = 11,
            CommandIdSetMaxFanSpl = 12,
            CommandIdGetMaxFanSpl = 13,
            CommandIdSetFanProfile = 14,
            CommandIdSetFanMsRequest = 15,
            CommandIdGetFanMsRequest = 16,
            CommandIdGetFanPwmDutyCycle = 17,
            CommandIdSetMinFanSpl = 18,
            CommandIdGetSystemSpl = 19,
            CommandIdSetFanActiveSones = 20,
            CommandIdSetFanMaxSones = 21,
            CommandIdSetMcuMaxSones = 22,
            CommandIdGetAllFanAcoustics = 23,
            CommandIdGetCriticalFanParams = 24,
            CommandIdSetFanRampOnTemp = 25,
            CommandIdSetFanRampTemp = 26,
            CommandIdSetFanRampMaxSplTemp = 27,
            CommandIdSetFanRampMaxSpl = 28,
            CommandIdSetFanCriticalTemp = 29,
            /// <summary>
            /// Codes jump from 29 to 128, and 130 has no member, so casting an arbitrary int can
            /// give an unnamed value.
            /// </summary>
            CommandIdSetMode = 128,
            CommandIdSetCtrlParams = 129,
            CommandIdSetOverrideFanProfile = 131,
            CommandIdSetFanLimits = 132
        }

        // CommandPacket union
        [StructLayout(LayoutKind.Explicit)]
        public struct CommandPacket
        {
            /// <summary>
            /// Every member starts at offset 0, so the union is as large as its largest member and
            /// writing one overwrites the others. For example, setting SetMinFanRpm = 1200 fills
            /// the first two bytes, and reading SetMaxFanSpl afterwards reinterprets those bytes
            /// plus six more as a double.
            /// </summary>
            [FieldOffset(0)] public RpmTrippoint SetRpmTrippoint;
            [FieldOffset(0)] public ushort SetMinFanRpm;
            [FieldOffset(0)] public double SetMaxFanSpl;
            [FieldOffset(0)] public byte SetFanProfile;
            [FieldOffset(0)] public MsState SetFanMsRequest;
            [FieldOffset(0)] public double SetMinFanSpl;
            [FieldOffset(0)] public byte SetFanActiveSones;
            [FieldOffset(0)] public byte SetFanMaxSones;
            [FieldOffset(0)] public byte SetMcuMaxSones;
            /// <summary>
            /// The ramp and critical temperature members are all ushorts at offset 0, so they are
            /// the same two bytes under different names.
            /// </summary>
            [FieldOffset(0)] public ushort SetFanRampOnTemp;
            [FieldOffset(0)] public ushort SetFanRampTemp;
            [FieldOffset(0)] public ushort SetFanRampMaxSplTemp;
            [FieldOffset(0)] public double SetFanRampMaxSpl;
            [FieldOffset(0)] public ushort SetFanCriticalTemp;
            [FieldOffset(0)] public SetModeParams SetMode;
            [FieldOffset(0)] public CtrlParams SetCtrlParams;
            [FieldOffset(0)] public Profile SetOverrideFanProfile;
            /// <summary>
            /// Embedding whole structs makes the union at least as large as Limits, which is 62
            /// bytes.
            /// </summary>
            [FieldOffset(0)] public Limits SetFanLimits;
        }

        // Constants class
        public static class Constants
        {
            /// <summary>
            /// MaximumNumberSpeedBukets supplies the 11 returned by TimeInFanSpeedSecArray.Length
            /// and must stay equal to that struct's count of Val fields.
            /// </summary>
            public const byte FanTelemetryDescriptorVersion = 1;
            public const byte MaximumNumberSpeedBukets = 11;
        }

        // CriticalModeControlParams structure
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CriticalModeControlParams
        {
            /// <summary>
            /// Four ushorts, 8 bytes in total with Pack = 1.
            /// </summary>
            public ushort ActiveProfileCriticalFanRpmValue;
            public ushort ActiveProfileCriticalFanDutyCycleQ16Pct;
            public ushort ActiveProfileCriticalFanTempDecikelvin;
            public ushort GlobalFanCriticalModeSensorInstance;
        }

        // CtrlParams structure
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CtrlParams
        {
            /// <summary>
            /// Three float gains followed by two byte percentages: 12 + 1 + 1 = 14 bytes.
            /// </summary>
            public float KP, KI, KD;
            public byte MinDutyCyclePercent;
            public byte MaxDutyCyclePercent;
        }

        // Limits structure
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Limits
        {
            /// <summary>
            /// Seven ushorts (14 bytes) and then twelve floats (48 bytes) give 62 bytes in total
            /// with Pack = 1.
            /// </summary>
            public ushort FanPwmMinDutyCycleQ16Pct;
            public ushort FanPwmMaxDutyCycleQ16Pct;
            public ushort FanRpmMinValue;
            public ushort FanRpmMaxValue;
            public ushort FanPwmStartDutyCycleQ16Pct;
            public ushort FanStartupRpmMin;
            public ushort FanStartupMaxcount;
            /// <summary>
            /// Four conversions, each with slope, offset and second-order slope in a fixed order
            /// that the byte layout depends on.
            /// </summary>
            public float RpmToSplSlope, RpmToSplOffset, RpmToSplSlopeSecondOrder;
            public float SplToRpmSlope, SplToRpmOffset, SplToRpmSlopeSecondOrder;
            public float RpmToSonesSlope, RpmToSonesOffset, RpmToSonesSlopeSecondOrder;
            public float SonesToRpmSlope, SonesToRpmOffset, SonesToRpmSlopeSecondOrder;
        }

        // Mode enum
        public enum Mode : byte
        {
            /// <summary>
            /// Numbering starts at 1 with no zero member, so a zeroed SetModeParams holds a Mode of
            /// 0, which matches no named mode.
            /// </summary>
            ModeAuto = 1,
            ModeRpm = 2,
            ModePwm = 3,
            ModeOff = 4
        }

        // MsState enum
        public enum MsState : byte
        {
            /// <summary>
            /// Zero is the invalid state, so a zeroed payload reads as MsStateInvalid.
            /// </summary>
            MsStateInvalid = 0,
            MsStateNormal = 1,
            MsStateMs = 2,
            MsStateMax = 3
        }

        // PacketData union
        [StructLayout(LayoutKind.Explicit)]
        public struct PacketData
        {
            /// <summary>
            /// Command and Response share offset 0, so PacketData is as large as the bigger of the
            /// two unions.
            /// </summary>
            [FieldOffset(0)] public CommandPacket Command;
            [FieldOffset(0)] public ResponsePacket Response;
        }

        // ResponsePacket union
        [StructLayout(LayoutKind.Explicit)]
        public struct ResponsePacket
        {
            /// <summary>
            /// Reply payloads overlap at offset 0, as in CommandPacket; both profile replies share
            /// the Profile layout, and three members reuse RpmTrippoint.
            /// </summary>
            [FieldOffset(0)] public ushort GetCurrentSpeed;
            [FieldOffset(0)] public CtrlParams GetCtrlParams;
            [FieldOffset(0)] public byte GetNumFans;
            [FieldOffset(0)] public Profile GetFanProfile;
            [FieldOffset(0)] public Profile GetOverrideFanProfile;
            [FieldOffset(0)] public Limits GetFanLimits;
            [FieldOffset(0)] public GetTelemetryData GetFanTelemetry;
            [FieldOffset(0)] public SetTrippointResponse SetRpmTrippoint;
            [FieldOffset(0)] public RpmTrippoint GetRpmTrippoint;
            [FieldOffset(0)] public RpmTrippoint NotifyRpmTrippointCrossed;
            [FieldOffset(0)] public double GetMaxFanSpl;
            [FieldOffset(0)] public MsState GetFanMsRequest;
            /// <summary>
            /// The duty cycle comes back as a single byte, while the duty cycle fields in Limits
            /// are ushorts.
            /// </summary>
            [FieldOffset(0)] public byte GetFanPwmDutyCycle;
            [FieldOffset(0)] public double GetSystemSpl;
            [FieldOffset(0)] public AcousticParams GetAllFanAcoustics;
            [FieldOffset(0)] public CriticalModeControlParams GetCriticalFanParams;
        }

        // RpmTrippoint structure
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RpmTrippoint
        {
            /// <summary>
            /// Minimum and maximum RPM thresholds, 4 bytes in all.
            /// </summary>
            public ushort MinRpmTripPoint;
            public ushort MaxRpmTripPoint;
        }

        // SetModeParams structure
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SetModeParams
        {
            /// <summary>
            /// A byte-sized Mode followed by a ushort gives 3 bytes with Pack = 1, so Value sits at
            /// offset 1.
            /// </summary>
            public Mode Mode;
            public ushort Value;
        }

        // SetTrippointResponse enum
        public enum SetTrippointResponse : byte
        {
            /// <summary>
            /// Success is zero, so a zeroed SetRpmTrippoint reply reads as success.
            /// </summary>
            SetTrippointResponseSuccess = 0,
            SetTrippointResponseFail = 1
        }
    }
}
