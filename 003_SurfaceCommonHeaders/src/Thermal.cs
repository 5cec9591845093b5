/*
 * Describes the byte layout of a thermal command protocol: numbered command IDs, a status byte,
 * bit-flag reason codes, and packed payload structs whose fields follow each other with no
 * padding. Requests and replies meet in PacketData, where CommandPacket and ResponsePacket overlay
 * their payloads at offset 0, so a caller writes or reads the member named after the CommandId
 * being sent. Fixed-length arrays are spelled out as Val0..ValN fields, each wrapped in a small
 * struct whose array property goes through the StandardTypes helpers and whose Length() returns
 * the number of those fields. Structs named GenericTelemetryBinary pair a uint Opcode with one
 * value and are concatenated into a larger notification record.
 */
using System;
using System.Runtime.InteropServices;

using static SurfaceCommonHeaders.StandardTypes;

namespace SurfaceCommonHeaders
{
    public class Thermal
    {
        /// <summary>
        /// Length() returns these constants rather than counting fields, so each array length here
        /// must stay equal to the number of ValN fields in the matching nested struct; for example
        /// SensorListMax is 51 and LogicalInstanceListArray declares Val0 through Val50.
        /// </summary>
        public static class Constants
        {
            public const byte SensorListMax = 51;
            public const byte SensorNameSizeBytes = 18;
            public const byte NumVtsSensor = 5;
            public const byte NumVtsOverrideProfile = 16;
            public const byte NumVtsFanSensor = 3;
            /// <summary>
            /// Each of these version constants is 2; they are bytes, while the Version fields in
            /// the payload structs are ushorts.
            /// </summary>
            public const byte SensorProfileMetadataVersion = 2;
            public const byte RtsProfileMetadataVersion = 2;
            public const byte VtsProfileMetadataVersion = 2;
            public const byte ThermalDescriptorVersion = 2;
            public const byte TripPointInstanceVersion = 2;
            /// <summary>
            /// Declared ushort, unlike the byte constants above, which matches the width of
            /// ProchotTelemetryBinaryVersion; its value 2 equals ProchotTelemetryBinaryV2.
            /// </summary>
            public const ushort ProchotReasonMinVersion = 2;
        }
        /// <summary>
        /// Values are explicit and travel as the command number, so members must never be
        /// renumbered. The enum keeps the default int base even though every value shown fits in a
        /// byte. Many names, with the CommandId prefix removed, match a field of CommandPacket,
        /// ResponsePacket or both, which is how the payload overlay for a command is found.
        /// </summary>
        public enum CommandId
        {
            CommandIdGetTemperature = 1,
            CommandIdGetActiveStatus = 2,
            CommandIdSetThermalMode = 3,
            CommandIdGetActiveSensors = 4,
            CommandIdSetSmfTripPoint = 9,
            CommandIdGetSmfTripPoint = 10,
            CommandIdSmfTripPointCrossedNotify = 11,
            CommandIdSetProcessorType = 12,
            CommandIdGetSensorsDescriptor = 13,
            CommandIdGetSensorInstanceDescriptor = 14,
            CommandIdGetSensorProfileMetadata = 15,
            CommandIdGetRtsProfileElement = 16,
            CommandIdGetVtsProfileElement = 17,
            CommandIdGetSwTripPointInstanceDescriptor = 18,
            CommandIdGetHwTripPointInstanceDescriptor = 19,
            CommandIdGetThermProfileSwTripPointElement = 20,
            CommandIdGetThermProfileHwTripPointElement = 21,
            CommandIdGetThermProfileFanElement = 22,
            CommandIdGetThermProfileVnext = 23,
            CommandIdGetSensorOverrideStatus = 24,
            CommandIdGetVirtualTempSensorProfile = 25,
            CommandIdGetProchotStatus = 26,
            CommandIdClrProchotPsuDetach = 27,
            CommandIdNotifyProchot = 28,
            CommandIdGetPtsTemp = 29,
            CommandIdClrProchot = 30,
            CommandIdGetVrChrgProchotStatus = 31,
            CommandIdGetSocTdp = 32,
            CommandIdGetSocMax = 33,
            CommandIdGetSocPeak = 34,
            CommandIdGetGpuTdp = 35,
            CommandIdSetTempSensorOffset = 36,
            CommandIdSetProchotTripPoint = 37,
            CommandIdSetChargeRateNormalTemp = 38,
            CommandIdSetChargeRateSlowTemp = 39,
            CommandIdSetChargeRateTrickleTemp = 40,
            CommandIdGetThermDescriptor = 131,
            CommandIdSetProchotState = 141,
            CommandIdSetVirtualTempSensorProfile = 142,
            CommandIdSetLogicalSensorFakeTemperature = 143,
            CommandIdSetRtsProfileElement = 144,
            CommandIdSetVtsProfileElement = 145,
            CommandIdSetThermProfile = 146,
            CommandIdSetThermProfileSwTripPointElement = 147,
            CommandIdSetThermProfileHwTripPointElement = 148,
            CommandIdSetThermProfileFanElement = 149,
            CommandIdSetPtsEnable = 150,
            CommandIdSetSensorOverrideEnable = 151,
            CommandIdGetThermalTripPoint = 164,
            CommandIdSetThermalTripPoint = 165,
            CommandIdSetThermalTesting = 166,
            CommandIdSetThermalTestingTripPoint = 167,
            CommandIdResetThermalTestingTripPoint = 168,
            CommandIdSetHwShutdownLimit = 169,
            CommandIdGetHwShutdownLimit = 170,
        };
        /// <summary>
        /// Single-byte reply code: zero is success and values 1 to 3 are the failure kinds.
        /// ResponsePacket.SetSmfTripPoint returns this type directly.
        /// </summary>
        public enum Status: byte
        {
            StatusSuccess = 0,
            StatusError = 1,
            StatusInvalidInstance = 2,
            StatusInvalidParams = 3,
        };
        /// <summary>
        /// One bit per reason, so several can be reported at once; for example VrHot plus PsuDetach
        /// is 0x21 here. The same names sit on different bits than in ProchotReason (VrHot is 0x1
        /// here but 0x8 there), so values must be translated name by name, never cast between the
        /// two enums. Without a Flags attribute, ToString on a combined value yields the plain
        /// number.
        /// </summary>
        public enum VrChrgProchotReason : uint
        {
            VrChrgProchotReasonNone = 0x0,
            VrChrgProchotReasonVrHot = 0x1,
            VrChrgProchotReasonChargerPeakCurrent = 0x2,
            VrChrgProchotReasonChargerAverageCurrent = 0x4,
            VrChrgProchotReasonChargerBattDischarge = 0x8,
            VrChrgProchotReasonChargerIcLowVoltage = 0x10,
            VrChrgProchotReasonPsuDetach = 0x20,
            VrChrgProchotReasonSetByHost = 0x40,
            VrChrgProchotReasonUnknown = 0x80,
            VrChrgProchotReason9 = 0x100,
            VrChrgProchotReason10 = 0x200
        };
        /// <summary>
        /// Full 32-bit reason mask: bits 0 to 12 carry named reasons and the numbered members fill
        /// the remaining bits up to 0x80000000, so every uint bit has a member. Values combine with
        /// bitwise OR, e.g. HighTemp | PsuDetach = 0x22. The mask appears in
        /// ProchotTelemetryBinaryV2, in two ResponsePacket replies and as the ClrProchot command
        /// argument.
        /// </summary>
        public enum ProchotReason : uint
        {
            ProchotReasonNone = 0x0,
            ProchotReasonUnknown = 0x1,
            ProchotReasonHighTemp = 0x2,
            ProchotReasonChargerIcLowVoltage = 0x4,
            ProchotReasonVrHot = 0x8,
            ProchotReasonBaseDetachEvent = 0x10,
            ProchotReasonPsuDetach = 0x20,
            ProchotReasonChargerPeakCurrent = 0x40,
            ProchotReasonChargerAverageCurrent = 0x80,
            ProchotReasonChargerBattDischarge = 0x100,
            ProchotReasonChargerOverPmax = 0x200,
            ProchotReasonSensorNonOperational = 0x400,
            ProchotReasonSetByHost = 0x800,
            ProchotReasonDeadBattery = 0x1000,
            ProchotReason14 = 0x2000,
            ProchotReason15 = 0x4000,
            ProchotReason16 = 0x8000,
            ProchotReason17 = 0x10000,
            ProchotReason18 = 0x20000,
            ProchotReason19 = 0x40000,
            ProchotReason20 = 0x80000,
            ProchotReason21 = 0x100000,
            ProchotReason22 = 0x200000,
            ProchotReason23 = 0x400000,
            ProchotReason24 = 0x800000,
            ProchotReason25 = 0x1000000,
            ProchotReason26 = 0x2000000,
            ProchotReason27 = 0x4000000,
            ProchotReason28 = 0x8000000,
            ProchotReason29 = 0x10000000,
            ProchotReason30 = 0x20000000,
            ProchotReason31 = 0x40000000,
            ProchotReason32 = 0x80000000,
        }
        /// <summary>
        /// Stored as a full uint, which makes EventTypeGenericTelemetryBinary 8 bytes.
        /// </summary>
        public enum EventType : uint
        {
            EventTypeEventCriticalFanStart = 0x01,
            EventTypeEventCriticalFanStop = 0x02,
        }
        /// <summary>
        /// Sequential mode index; ModeNumSupported is not a mode but the count of modes 0 through
        /// 8. Index n corresponds to bit 1 &lt;&lt; n in ModeMask, e.g. ModeQuiet = 2 maps to
        /// ModeMaskQuietMask = 0x04.
        /// </summary>
        public enum Mode: uint
        {
            ModeOverride = 0,
            ModeNominal = 0x1,
            ModeQuiet = 0x2,
            ModePerformance = 0x3,
            ModeMax = 0x4,
            ModeGaming = 0x5,
            ModeMixedReality = 0x6,
            ModeKiosk = 0x7,
            ModeFixed = 0x8,
            ModeNumSupported = 0x9,
        }
        /// <summary>
        /// Bit set of modes, as held in ProfileDesc.SupportedModeMask; a mode is present when (mask
        /// &amp; (ModeMask)(1u &lt;&lt; (int)mode)) is nonzero, e.g. ModeFixed = 8 tests bit 0x100.
        /// </summary>
        public enum ModeMask: uint
        {
            ModeMaskOverrideMask = 0x01,
            ModeMaskNominalMask = 0x02,
            ModeMaskQuietMask = 0x04,
            ModeMaskPerformanceMask = 0x08,
            ModeMaskMaxMask = 0x10,
            ModeMaskGamingMask = 0x20,
            ModeMaskMixedRealityMask = 0x40,
            ModeMaskKioskMask = 0x80,
            ModeMaskFixedMask = 0x100,
        };
        /// <summary>
        /// Values for ProchotTelemetryBinaryV2.Version. Both telemetry records hold a ushort
        /// Version at the same position after ProchotEnabled, so it reads the same through either
        /// struct.
        /// </summary>
        public enum ProchotTelemetryBinaryVersion: ushort
        {
            ProchotTelemetryBinaryVersionProchotTelemetryBinaryV1 = 0x01,
            ProchotTelemetryBinaryVersionProchotTelemetryBinaryV2 = 0x02,
        }
        /// <summary>
        /// One-byte argument of CommandPacket.SetProcessorType; zero marks the uninitialized state.
        /// </summary>
        public enum ProcessorType: byte
        {
            ProcessorTypeTypeUninitialized = 0,
            ProcessorTypeTypeCorem = 0x01,
            ProcessorTypeTypeI5U7 = 0x02,
            ProcessorTypeTypeI7U7 = 0x03,
            ProcessorTypeTypeI5U8 = 0x04,
            ProcessorTypeTypeI7U8 = 0x05,
        };
        /// <summary>
        /// Reported in SensorInstanceDescriptor.Type; SensorTypeMaxType equals the count of types 0
        /// to 2 and is not a sensor type itself.
        /// </summary>
        public enum SensorType: byte
        {
            SensorTypePhysicalTempSensor = 0x0,
            SensorTypeRelativeTempSensor = 0x1,
            SensorTypeVirtualTempSensor = 0x2,
            SensorTypeMaxType = 0x3,
        }
        /// <summary>
        /// Selects the trip point for SetTripPoint and CommandPacket.GetThermalTripPoint; its byte
        /// base keeps SetTripPoint at 3 bytes.
        /// </summary>
        public enum TripPointInstance: byte
        {
            TripPointInstanceTripPointNoBootSkinTemp = 0x0,
            TripPointInstanceTripPointNoCapsuleSkinTemp = 0x1,
            TripPointInstanceTripPointNoBootBatteryTemp = 0x2,
            TripPointInstanceTripPointHwShutdown = 0x3,
            TripPointInstanceTripPointSwShutdown = 0x4,
            TripPointInstanceTripPointProcHot = 0x5,
        }
        /// <summary>
        /// Two unsigned 16-bit temperatures, high then low, 4 bytes packed; serves as both the
        /// SetSmfTripPoint argument and the GetSmfTripPoint reply.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TripPoint
        {
            public ushort HighTempDk;
            public ushort LowTempDk;
        }
        /// <summary>
        /// 6 bytes with Pack = 1: a physical sensor instance, a slope and an intercept. The
        /// intercept is the only signed field, so it alone can hold a value below zero.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RtsCfg
        {
            public ushort PhysSensorInstance;
            public ushort SlopeX100;
            public short InterceptDc;
        }
        /// <summary>
        /// 7 bytes: one instance byte followed directly by the 6-byte RtsCfg, with no padding
        /// between them because of Pack = 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RtsProfileEntry
        {
            public byte LogicalInstance;
            public RtsCfg Config;
        }
        /// <summary>
        /// 10 bytes: ushort Version, a profile byte and the 7-byte entry. The same layout serves
        /// both the get and set RTS commands in both unions.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RtsProfileElement
        {
            public ushort Version;
            public byte ProfileInstance;
            public RtsProfileEntry Entry;
        }
        /// <summary>
        /// 41 bytes packed: a float bias, five sensor coefficients, three fan coefficients and five
        /// logical sensor bytes. The sensor coefficients and the logical sensor list are both sized
        /// by NumVtsSensor.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VtsCfg
        {
            public float Bias;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct SensorCoeffArray
            {
                public float Val0, Val1, Val2, Val3, Val4;
                /// <summary>
                /// The setter passes ref this, so whatever it writes lands on the instance the
                /// setter was called on; calling it on a copy of the struct leaves the stored
                /// original as it was.
                /// </summary>
                public float[] SensorCoeff
                {
                    get { return GetArrayFromStruct<SensorCoeffArray, float>(this); }
                    set { AssignArrayToStruct(ref this, value); }
                }
                /// <summary>
                /// Returns the constant, not a field count, so NumVtsSensor must stay equal to the
                /// five ValN fields above.
                /// </summary>
                public uint Length() { return Constants.NumVtsSensor; }
            }
            public SensorCoeffArray SensorCoeff;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct FanCoeffArray
            {
                public float Val0, Val1, Val2;
                public float[] FanCoeff
                {
                    get { return GetArrayFromStruct<FanCoeffArray, float>(this); }
                    set { AssignArrayToStruct(ref this, value); }
                }
                public uint Length() { return Constants.NumVtsFanSensor; }
            }
            public FanCoeffArray FanCoeff;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct LogicalSensorsArray
            {
                public byte Val0, Val1, Val2, Val3, Val4;
                public byte[] LogicalSensors
                {
                    get { return GetArrayFromStruct<LogicalSensorsArray, byte>(this); }
                    set { AssignArrayToStruct(ref this, value); }
                }
                public uint Length() { return Constants.NumVtsSensor; }
            }
            public LogicalSensorsArray LogicalSensors;
        }
        /// <summary>
        /// 43 bytes: instance byte, DefaultOverride byte, then the 41-byte VtsCfg.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VtsProfileEntry
        {
            public byte LogicalInstance;
            public byte DefaultOverride;
            public VtsCfg Config;
        }
        /// <summary>
        /// 46 bytes, the largest of the CommandPacket members whose size is fixed in this code. It
        /// is also returned in ResponsePacket for both the get and set VTS commands.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VtsProfileElement
        {
            public ushort Version;
            public byte ProfileInstance;
            public VtsProfileEntry Entry;
        }
        /// <summary>
        /// Two bytes naming a VTS instance and a sensor profile instance; used as both command and
        /// reply for the get and set commands.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VtsProfileSelection
        {
            public byte VtsInstance;
            public byte VtsSensorProfileInstance;
        }
        /// <summary>
        /// 6 bytes, shared by the software and hardware trip point commands, so only the command ID
        /// tells which kind is addressed.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TripPointElement
        {
            public ushort Version;
            public byte ThermalProfileInstance;
            public byte ThermalTripPointInstance;
            public ushort TripPointTempDk;
        }
        /// <summary>
        /// 6 bytes: version plus four instance bytes linking a fan and a fan profile to a logical
        /// sensor input within one thermal profile.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FanProfileElement
        {
            public ushort Version;
            public byte ThermalProfileInstance;
            public byte FanInstance;
            public byte FanProfileInstance;
            public byte SensorInputLogicalInstance;
        }
        /// <summary>
        /// 26 bytes: version, profile instance, 18-byte name and two trip values. The profile
        /// instance is a ushort here but a byte in TripPointElement and FanProfileElement, so
        /// values copied between them must fit in a byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Profile
        {
            public ushort Version;
            public ushort ThermalProfileInstance;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct ProfileNameArray
            {
                public sbyte Val0, Val1, Val2, Val3, Val4, Val5, Val6, Val7, Val8, Val9, Val10, Val11, Val12, Val13, Val14, Val15, Val16, Val17;
                public sbyte[] ProfileName
                {
                    get { return GetArrayFromStruct<ProfileNameArray, sbyte>(this); }
                    set { AssignArrayToStruct(ref this, value); }
                }
                public uint Length() { return Constants.SensorNameSizeBytes; }
            }
            public ProfileNameArray ProfileName;
            public ushort SocHotTripPointDk;
            public ushort SocHotHysteresisDk;
        }
        /// <summary>
        /// Command and Response share the same bytes at offset 0, so writing one overwrites the
        /// other, and the struct is as large as the bigger of the two. Overlaid fields must stay
        /// value types without references, because the runtime rejects explicit layouts that
        /// overlap a reference with other fields.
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
        /// Overlay of the reply payloads at offset 0; read only the field matching the command just
        /// sent, since the others reinterpret the same bytes. For example, reading GetTemperature
        /// after a GetSensorsDescriptor reply returns that descriptor's Version. The size is at
        /// least SensorDescriptor's 55 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct ResponsePacket
        {
            [FieldOffset(0)] public ushort GetTemperature;
            [FieldOffset(0)] public ActiveStatus GetActiveStatus;
            [FieldOffset(0)] public ushort GetActiveSensors;
            /// <summary>
            /// This reply is a single Status byte rather than a payload struct.
            /// </summary>
            [FieldOffset(0)] public Status SetSmfTripPoint;
            [FieldOffset(0)] public TripPoint GetSmfTripPoint;
            [FieldOffset(0)] public SensorDescriptor GetSensorsDescriptor;
            [FieldOffset(0)] public SensorInstanceDescriptor GetSensorInstanceDescriptor;
            [FieldOffset(0)] public SensorProfileMetadata GetSensorProfileMetadata;
            [FieldOffset(0)] public RtsProfileElement GetRtsProfileElement;
            [FieldOffset(0)] public VtsProfileElement GetVtsProfileElement;
            /// <summary>
            /// The software and hardware descriptor replies share TripPointInstanceDesc, and the
            /// two element replies below share TripPointElement, so each pair is told apart only by
            /// command ID.
            /// </summary>
            [FieldOffset(0)] public TripPointInstanceDesc GetSwTripPointInstanceDescriptor;
            [FieldOffset(0)] public TripPointInstanceDesc GetHwTripPointInstanceDescriptor;
            [FieldOffset(0)] public TripPointElement GetThermProfileSwTripPointElement;
            [FieldOffset(0)] public TripPointElement GetThermProfileHwTripPointElement;
            [FieldOffset(0)] public FanProfileElement GetThermProfileFanElement;
            [FieldOffset(0)] public Profile GetThermProfileVnext;
            [FieldOffset(0)] public ushort GetSensorOverrideStatus;
            [FieldOffset(0)] public VtsProfileSelection GetVirtualTempSensorProfile;
            /// <summary>
            /// Full 32-bit ProchotReason mask; the VR/charger reply two lines down uses a different
            /// bit assignment.
            /// </summary>
            [FieldOffset(0)] public ProchotReason GetProchotstatus;
            [FieldOffset(0)] public ushort GetPtsTemp;
            [FieldOffset(0)] public VrChrgProchotReason GetVrChrgProchotstatus;
            [FieldOffset(0)] public ProfileDesc GetThermDescriptor;
            /// <summary>
            /// SetProchotState replies with a ProchotReason mask, while its command argument in
            /// CommandPacket is a Standard32BoolStatus.
            /// </summary>
            [FieldOffset(0)] public ProchotReason SetProchotState;
            [FieldOffset(0)] public VtsProfileSelection SetVirtualTempSensorProfile;
            [FieldOffset(0)] public RtsProfileElement SetRtsProfileElement;
            [FieldOffset(0)] public VtsProfileElement SetVtsProfileElement;
            /// <summary>
            /// Signed reply, matching the short TripPointTempDc in SetTripPoint, unlike the
            /// unsigned Dk temperatures elsewhere.
            /// </summary>
            [FieldOffset(0)] public short GetThermalTripPoint;
            [FieldOffset(0)] public StandardBoolStatus SetThermalTripPoint;
            [FieldOffset(0)] public ushort GetHwShutdownLimit;
        }
        /// <summary>
        /// Eight ushorts, 16 bytes, sent together as the SetThermalTestingTripPoint argument; they
        /// are laid out in declaration order, so that order must not change.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TestingTripPoint
        {
            public ushort SwShutdownTripPointDk;
            public ushort HwShutdownTripPointDk;
            public ushort ProchotTripPointDk;
            public ushort NoBootSkinTempTripPointDk;
            public ushort NoBootBatteryTempTripPointDk;
            public ushort NoCapsuleSkinTempTripPointDk;
            public ushort FakeSkinTempDk;
            public ushort MinFanRpm;
        }
        /// <summary>
        /// 3 bytes: the one-byte TripPointInstance, then a signed temperature at offset 1 with no
        /// padding because of Pack = 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SetTripPoint
        {
            public TripPointInstance ThermalTripPointInstance;
            public short TripPointTempDc;
        }
        /// <summary>
        /// Reply to GetThermDescriptor. The offset of SupportedModeMask and of the byte counts
        /// after it depends on the size of DeviceConfigType, so they shift if that type changes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ProfileDesc
        {
            public ushort Version;
            public ushort ThermalProfileCount;
            public DeviceConfigType SupportedDeviceConfig;
            public ModeMask SupportedModeMask;
            public byte FanProfileCount;
            public byte FanCount;
            public byte SwTripPointCount;
            public byte HwTripPointCount;
        }
        /// <summary>
        /// Version followed by an 18-byte name, 20 bytes; used for both the software and hardware
        /// trip point descriptor replies.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TripPointInstanceDesc
        {
            public ushort Version;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct TripPointNameArray
            {
                public sbyte Val0, Val1, Val2, Val3, Val4, Val5, Val6, Val7, Val8, Val9, Val10, Val11, Val12, Val13, Val14, Val15, Val16, Val17;
                public sbyte[] TripPointName
                {
                    get { return GetArrayFromStruct<TripPointNameArray, sbyte>(this); }
                    set { AssignArrayToStruct(ref this, value); }
                }
                public uint Length() { return Constants.SensorNameSizeBytes; }
            }
            public TripPointNameArray TripPointName;
        }
        /// <summary>
        /// 8 bytes: the uint Mode first, then sensor and thermal instances as ushorts.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ActiveStatus
        {
            public Mode Mode;
            public ushort SensorInstance;
            public ushort ThermalInstance;
        }
        /// <summary>
        /// 55 bytes: version, profile count and a fixed list of 51 logical instance bytes. The list
        /// always occupies SensorListMax bytes, whatever NumProfile holds.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SensorDescriptor
        {
            public ushort Version;
            public ushort NumProfile;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct LogicalInstanceListArray
            {
                public byte Val0, Val1, Val2, Val3, Val4, Val5, Val6, Val7, Val8, Val9, Val10, Val11, Val12, Val13, Val14, Val15, Val16, Val17, Val18, Val19, Val20, Val21, Val22, Val23, Val24, Val25, Val26, Val27, Val28, Val29, Val30, Val31, Val32, Val33, Val34, Val35, Val36, Val37, Val38, Val39, Val40, Val41, Val42, Val43, Val44, Val45, Val46, Val47, Val48, Val49, Val50;
                public byte[] LogicalInstanceList
                {
                    get { return GetArrayFromStruct<LogicalInstanceListArray, byte>(this); }
                    set { AssignArrayToStruct(ref this, value); }
                }
                /// <summary>
                /// SensorListMax is 51, matching the Val0 to Val50 fields above.
                /// </summary>
                public uint Length() { return Constants.SensorListMax; }
            }
            public LogicalInstanceListArray LogicalInstanceList;
        }
        /// <summary>
        /// 21 bytes: version, one-byte SensorType, then an 18-byte name.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SensorInstanceDescriptor
        {
            public ushort Version;
            public SensorType Type;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct SensorNameArray
            {
                public sbyte Val0, Val1, Val2, Val3, Val4, Val5, Val6, Val7, Val8, Val9, Val10, Val11, Val12, Val13, Val14, Val15, Val16, Val17;
                public sbyte[] SensorName
                {
                    get { return GetArrayFromStruct<SensorNameArray, sbyte>(this); }
                    set { AssignArrayToStruct(ref this, value); }
                }
                public uint Length() { return Constants.SensorNameSizeBytes; }
            }
            public SensorNameArray SensorName;
        }
        /// <summary>
        /// Version plus an 18-byte name, 20 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SensorProfileMetadata
        {
            public ushort Version;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct SensorNameArray
            {
                public sbyte Val0, Val1, Val2, Val3, Val4, Val5, Val6, Val7, Val8, Val9, Val10, Val11, Val12, Val13, Val14, Val15, Val16, Val17;
                public sbyte[] SensorName
                {
                    get { return GetArrayFromStruct<SensorNameArray, sbyte>(this); }
                    set { AssignArrayToStruct(ref this, value); }
                }
                public uint Length() { return Constants.SensorNameSizeBytes; }
            }
            public SensorNameArray SensorName;
        }
        /// <summary>
        /// Holds the same bias and coefficient arrays as VtsCfg but starts with an extra float and
        /// has no logical sensor list, so the two are not layout-compatible: Bias sits at offset 4
        /// here but at 0 in VtsCfg. Its nested array structs are separate types from those in
        /// VtsCfg.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VtsOverrideProfile
        {
            public float RootMeanSquareErr;
            public float Bias;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct SensorCoeffArray
            {
                public float Val0, Val1, Val2, Val3, Val4;
                public float[] SensorCoeff
                {
                    get { return GetArrayFromStruct<SensorCoeffArray, float>(this); }
                    set { AssignArrayToStruct(ref this, value); }
                }
                public uint Length() { return Constants.NumVtsSensor; }
            }
            public SensorCoeffArray SensorCoeff;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct FanCoeffArray
            {
                public float Val0, Val1, Val2;
                public float[] FanCoeff
                {
                    get { return GetArrayFromStruct<FanCoeffArray, float>(this); }
                    set { AssignArrayToStruct(ref this, value); }
                }
                public uint Length() { return Constants.NumVtsFanSensor; }
            }
            public FanCoeffArray FanCoeff;
        }
        /// <summary>
        /// Each GenericTelemetryBinary pair is a uint Opcode followed by one value; these four
        /// battery pairs are 6 bytes each.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BatteryMaxPowerGenericTelemetryBinary
        {
            public uint Opcode;
            public ushort BatteryMaxPowerMw;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BatteryPeakPowerGenericTelemetryBinary
        {
            public uint Opcode;
            public ushort BatteryPeakPowerMw;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BatteryRsocGenericTelemetryBinary
        {
            public uint Opcode;
            public ushort BatteryRsocPct;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BatteryTempGenericTelemetryBinary
        {
            public uint Opcode;
            public ushort BatteryTempDk;
        }
        /// <summary>
        /// Overlay of the command arguments at offset 0; fill only the field for the command being
        /// sent. The size is at least VtsProfileElement's 46 bytes, so the buffer can be longer
        /// than a given command's argument.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct CommandPacket
        {
            [FieldOffset(0)]
            public Mode SetThermalMode;
            [FieldOffset(0)]
            public TripPoint SetSmfTripPoint;
            [FieldOffset(0)]
            public ProcessorType SetProcessorType;
            [FieldOffset(0)]
            public RtsProfileElement GetRtsProfileElement;
            [FieldOffset(0)]
            public VtsProfileElement GetVtsProfileElement;
            [FieldOffset(0)]
            public TripPointElement GetThermProfileSwTripPointElement;
            [FieldOffset(0)]
            public TripPointElement GetThermProfileHwTripPointElement;
            [FieldOffset(0)]
            public FanProfileElement GetThermProfileFanElement;
            [FieldOffset(0)]
            public VtsProfileSelection GetVirtualTempSensorProfile;
            /// <summary>
            /// Takes a ProchotReason mask, so several reasons can be named in one request by OR-ing
            /// their bits.
            /// </summary>
            [FieldOffset(0)]
            public ProchotReason ClrProchot;
            /// <summary>
            /// TempSensorOffset places its float at offset 1, unaligned, because of Pack = 1.
            /// </summary>
            [FieldOffset(0)]
            public TempSensorOffset SetTempSensorOffset;
            [FieldOffset(0)]
            public ushort SetProchotTripPoint;
            [FieldOffset(0)]
            public ushort SetChargeRateNormalTemp;
            [FieldOffset(0)]
            public ushort SetChargeRateSlowTemp;
            [FieldOffset(0)]
            public ushort SetChargeRateTrickleTemp;
            [FieldOffset(0)]
            public Standard32BoolStatus SetProchotState;
            [FieldOffset(0)]
            public VtsProfileSelection SetVirtualTempSensorProfile;
            [FieldOffset(0)]
            public FakeTemperature SetLogicalSensorFakeTemperature;
            [FieldOffset(0)]
            public RtsProfileElement SetRtsProfileElement;
            [FieldOffset(0)]
            public VtsProfileElement SetVtsProfileElement;
            [FieldOffset(0)]
            public Profile SetThermProfile;
            [FieldOffset(0)]
            public TripPointElement SetThermProfileSwTripPointElement;
            [FieldOffset(0)]
            public TripPointElement SetThermProfileHwTripPointElement;
            [FieldOffset(0)]
            public FanProfileElement SetThermProfileFanElement;
            /// <summary>
            /// PTS enable and sensor override enable carry the same PtsEnable struct; only the
            /// command ID tells them apart.
            /// </summary>
            [FieldOffset(0)]
            public PtsEnable SetPtsEnable;
            [FieldOffset(0)]
            public PtsEnable SetSensorOverrideEnable;
            /// <summary>
            /// The argument is only the one-byte TripPointInstance to query; the value comes back
            /// in ResponsePacket.GetThermalTripPoint.
            /// </summary>
            [FieldOffset(0)]
            public TripPointInstance GetThermalTripPoint;
            [FieldOffset(0)]
            public SetTripPoint SetThermalTripPoint;
            [FieldOffset(0)]
            public StandardBoolStatus SetThermalTesting;
            [FieldOffset(0)]
            public TestingTripPoint SetThermalTestingTripPoint;
            [FieldOffset(0)]
            public ushort SetHwShutdownLimit;
        }
        /// <summary>
        /// 8 bytes: the opcode, then the uint-based EventType.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct EventTypeGenericTelemetryBinary
        {
            public uint Opcode;
            public EventType EventType;
        }
        /// <summary>
        /// 3 bytes: a sensor instance byte, then a ushort at offset 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FakeTemperature
        {
            public byte LogicalSensorInstance;
            /// <summary>
            /// The leading underscore is required because C# forbids a member named the same as its
            /// enclosing type.
            /// </summary>
            public ushort _FakeTemperature;
        }
        /// <summary>
        /// 5 bytes: opcode plus one fan instance byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FanInstanceGenericTelemetryBinary
        {
            public uint Opcode;
            public byte FanInstance;
        }
        /// <summary>
        /// 10 bytes: opcode plus three ushort speeds.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FanSpeedGenericTelemetryBinary
        {
            public uint Opcode;

            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct FanSpeedRpmArray
            {
                public ushort Val0, Val1, Val2;
                public ushort[] FanSpeedRpm
                {
                    get { return GetArrayFromStruct<FanSpeedRpmArray, ushort>(this); }
                    set { AssignArrayToStruct(ref this, value); }
                }
                /// <summary>
                /// Hard-coded 3 rather than NumVtsFanSensor; both equal the three ValN fields, but
                /// changing the constant does not resize this struct.
                /// </summary>
                public uint Length() { return 3; }
            }
            public FanSpeedRpmArray FanSpeedRpm;
        }
        /// <summary>
        /// Name elements are C# char rather than sbyte as in the other name arrays, so the struct's
        /// marshaled size depends on the character set used when it is converted.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ActiveFanProfileNameGenericTelemetryBinary
        {
            public uint Opcode;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct ActiveFanProfileNameArray
            {
                public char Val0, Val1, Val2, Val3, Val4, Val5, Val6, Val7, Val8, Val9, Val10, Val11, Val12, Val13, Val14, Val15, Val16, Val17;

                public char[] ActiveFanProfileName
                {
                    get { return GetArrayFromStruct<ActiveFanProfileNameArray, char>(this); }
                    set { AssignArrayToStruct(ref this, value); }
                }
                public uint Length() { return Constants.SensorNameSizeBytes; }
            }
            public ActiveFanProfileNameArray ActiveFanProfileName;
        }
        /// <summary>
        /// Concatenates one of each telemetry pair in a fixed order: event, skin temperature, four
        /// battery values, fan speeds, fan instance and fan profile name. Every pair is always
        /// present in the layout, each led by its own Opcode.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AccessoryThermalGenericTelemetryBinary
        {
            public EventTypeGenericTelemetryBinary EventType;
            public SkinTempGenericTelemetryBinary SkinTemp;
            public BatteryTempGenericTelemetryBinary BatteryTemp;
            public BatteryRsocGenericTelemetryBinary BatteryRsoc;
            public BatteryPeakPowerGenericTelemetryBinary BatteryPeakPower;
            public BatteryMaxPowerGenericTelemetryBinary BatteryMaxPower;
            public FanSpeedGenericTelemetryBinary FanSpeeds;
            public FanInstanceGenericTelemetryBinary FanInstance;
            public ActiveFanProfileNameGenericTelemetryBinary ActiveFanProfileName;
        }
        /// <summary>
        /// A ushort pair count followed by the full payload; the layout reserves room for all nine
        /// pairs whatever the count says.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AccessoryThermalNotification
        {
            public ushort NumOpcodeValuePairsInPayload;
            public AccessoryThermalGenericTelemetryBinary Payload;
        }
        /// <summary>
        /// Record with an enabled flag, ushort version, uint event time, five ushort readings and
        /// three fan speeds.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ProchotTelemetryBinary
        {
            public Standard32BoolStatus ProchotEnabled;
            public ushort Version;
            public uint EventTimeUtcSec;
            public ushort SkinTempDk;
            public ushort BatteryTempDk;
            public ushort BatteryRsocPct;
            public ushort BatteryPeakPowerMw;
            public ushort BatteryMaxPowerMw;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct FanSpeedRpmArray
            {
                public ushort Val0, Val1, Val2;
                public ushort[] FanSpeedRpm
                {
                    get { return GetArrayFromStruct<FanSpeedRpmArray, ushort>(this); }
                    set { AssignArrayToStruct(ref this, value); }
                }
                public uint Length() { return 3; }
            }
            public FanSpeedRpmArray FanSpeedRpm;
        }
        /// <summary>
        /// Same field widths and order as ProchotTelemetryBinary up to FanSpeedRpm, with Version
        /// typed as the ushort enum, plus a trailing 4-byte ProchotReason. A V2 record is therefore
        /// 4 bytes longer, and its leading bytes have the V1 layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ProchotTelemetryBinaryV2
        {
            public Standard32BoolStatus ProchotEnabled;
            public ProchotTelemetryBinaryVersion Version;
            public uint EventTimeUtcSec;
            public ushort SkinTempDk;
            public ushort BatteryTempDk;
            public ushort BatteryRsocPct;
            public ushort BatteryPeakPowerMw;
            public ushort BatteryMaxPowerMw;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct FanSpeedRpmArray
            {
                public ushort Val0, Val1, Val2;
                public ushort[] FanSpeedRpm
                {
                    get { return GetArrayFromStruct<FanSpeedRpmArray, ushort>(this); }
                    set { AssignArrayToStruct(ref this, value); }
                }
                public uint Length() { return 3; }
            }
            public FanSpeedRpmArray FanSpeedRpm;
            public ProchotReason ProchotReason;
        }
        /// <summary>
        /// Instance byte followed directly by the Standard32BoolStatus, with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PtsEnable
        {
            public byte PtsInstance;
            public Standard32BoolStatus Status;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SkinTempGenericTelemetryBinary
        {
            public uint Opcode;
            public ushort SkinTempDk;
        }
        /// <summary>
        /// 5 bytes: sensor byte, then OffsetC as a float at offset 1. OffsetC is a float, unlike
        /// the ushort Dk temperatures elsewhere.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TempSensorOffset
        {
            public byte SensorInstance;
            public float OffsetC;
        }
    }
}
