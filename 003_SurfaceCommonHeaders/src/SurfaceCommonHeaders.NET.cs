/*
 * Defines fixed binary layouts for the command and response payloads of three subsystems, grouped
 * as nested types of Posture, Power and Radio. Each group pairs a CommandId enum with a
 * CommandPacket union and a ResponsePacket union whose members all start at offset 0. A PacketData
 * union overlays those two again, so one block of memory can be read as whichever payload the
 * current command id calls for. Sequential structs use Pack = 1, so fields sit back to back with
 * no padding. Inline arrays are spelled out as ValN fields and exposed as managed arrays through
 * StandardTypes helpers.
 */
using System;
using System.Runtime.InteropServices;

namespace SurfaceCommonHeaders
{
    public class Plc
    {
    }

    public class Posture
    {
        public Posture()
        {
        }

        /// <summary>
        /// A UInt32 count followed by five PostureFormFactor slots, laid out with no padding. All
        /// five slots are part of the layout whatever FormFactorsCount holds, so the struct's size
        /// does not depend on the count.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FormFactorsList
        {
            public UInt32 FormFactorsCount;

            /// <summary>
            /// The array property lives on this nested struct, so it is reached as
            /// list._FormFactorsList._FormFactorsList. Its setter writes through ref this, which
            /// changes list only when list is a variable, not a copy returned by a property or
            /// method.
            /// </summary>
            public _FormFactorsListArray _FormFactorsList;
            /// <summary>
            /// Five separate fields stand in for a fixed array because a Pack = 1 sequential struct
            /// keeps them contiguous in declaration order, with Val0 first.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct _FormFactorsListArray
            {
                public StandardTypes.PostureFormFactor Val0;

                public StandardTypes.PostureFormFactor Val1;

                public StandardTypes.PostureFormFactor Val2;

                public StandardTypes.PostureFormFactor Val3;

                public StandardTypes.PostureFormFactor Val4;

                /// <summary>
                /// Get the length of the array this structure represents.
                /// </summary>
                /// <returns>The array length.</returns>
                public uint Length() { return 5; }

                /// <summary>
                /// Get and set the array embedded into the structure.
                /// </summary>
                public StandardTypes.PostureFormFactor[] _FormFactorsList
                {
                    // The getter hands the helper a copy of this struct, while the setter passes
                    // ref this so the helper's writes land in this instance. Length returns a
                    // literal 5, which must be changed by hand if Val fields are added or removed.
                    get { return StandardTypes.GetArrayFromStruct<_FormFactorsListArray, StandardTypes.PostureFormFactor>(this); }
                    set { StandardTypes.AssignArrayToStruct<_FormFactorsListArray, StandardTypes.PostureFormFactor>(ref this, value); }
                }
            }
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ChangeFormFactor
        {
            public StandardTypes.PostureFormFactor FormFactor;

            public StandardTypes.PostureFormFactorFlags Flags;
        }
        /// <summary>
        /// With Pack = 1, OldState starts right after FormFactor and NewState four bytes later.
        /// Both are plain UInt32 values, so Constants.PostureStateInvalid compares against them
        /// without a cast.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ChangeState
        {
            public StandardTypes.PostureFormFactor FormFactor;

            public UInt32 OldState;

            public UInt32 NewState;
        }
        /// <summary>
        /// No underlying type is given, so the enum is int-backed. Ids run 0x00 to 0x05 in one
        /// range and 0x80 to 0x81 in another, and a value must be cast wherever a narrower field
        /// carries it.
        /// </summary>
        public enum CommandId
        {
            CommandIdGetFormFactorsSupported = 0x00,

            CommandIdGetFormFactorsActive = 0x01,

            CommandIdGetPostureState = 0x02,

            CommandIdNotifyChangePostureState = 0x03,

            CommandIdNotifyChangeFormFactor = 0x04,

            CommandIdGetFormFactorFlags = 0x05,

            CommandIdMfgSetFormFactorActive = 0x80,

            CommandIdMfgSetPostureState = 0x81,
        }
        /// <summary>
        /// Only commands that carry a request payload have a member here; GetFormFactorsSupported,
        /// GetFormFactorsActive and the two Notify ids have none. Every member starts at offset 0,
        /// so writing MfgSetPostureState overwrites the leading bytes that GetPostureState reads.
        /// Fill only the member that matches the command id.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct CommandPacket
        {
            /// <summary>
            /// GetPostureState and GetFormFactorFlags are the same type at the same offset, so
            /// either name yields identical bytes.
            /// </summary>
            [FieldOffset(0)]
            public StandardTypes.PostureFormFactor GetPostureState;

            [FieldOffset(0)]
            public StandardTypes.PostureFormFactor GetFormFactorFlags;

            [FieldOffset(0)]
            public MfgFormFactorActiveRx MfgSetFormFactorActive;

            [FieldOffset(0)]
            public MfgFormFactorPostureRx MfgSetPostureState;
        }

        /// <summary>
        /// Both markers equal UInt32.MaxValue, with all 32 bits set.
        /// </summary>
        public static class Constants
        {
            public const UInt32 FormFactorInvalid = 0xFFFFFFFF;

            public const UInt32 PostureStateInvalid = 0xFFFFFFFF;
        }
        /// <summary>
        /// Request payload overlaid as CommandPacket.MfgSetFormFactorActive. Its reply shape is
        /// MfgFormFactorActiveTx, held in ResponsePacket under the same name.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MfgFormFactorActiveRx
        {
            public StandardTypes.PostureFormFactor FormFactor;

            public StandardTypes.StandardBoolStatus SetActive;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MfgFormFactorActiveTx
        {
            public StandardTypes.StandardBoolStatus CommandSuccessful;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MfgFormFactorPostureRx
        {
            public StandardTypes.PostureFormFactor FormFactor;

            public UInt32 State;
        }
        /// <summary>
        /// Reply to MfgFormFactorPostureRx: the same OldState and NewState pair as ChangeState,
        /// without the leading form factor, eight bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MfgFormFactorPostureTx
        {
            public UInt32 OldState;

            public UInt32 NewState;
        }
        /// <summary>
        /// Command and Response share offset 0, so the union is as large as the bigger of the two.
        /// A buffer filled with a request and then reused for the reply loses the request bytes.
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
        /// GetFormFactorsSupported and GetFormFactorsActive are the same FormFactorsList type at
        /// the same offset, so they decode identically. Only the command id tells which list came
        /// back.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct ResponsePacket
        {
            [FieldOffset(0)]
            public FormFactorsList GetFormFactorsSupported;

            [FieldOffset(0)]
            public FormFactorsList GetFormFactorsActive;

            [FieldOffset(0)]
            public UInt32 GetPostureState;

            [FieldOffset(0)]
            public ChangeState NotifyChangePostureState;

            [FieldOffset(0)]
            public ChangeFormFactor NotifyChangeFormFactor;

            [FieldOffset(0)]
            public StandardTypes.PostureFormFactorFlags GetFormFactorFlags;

            [FieldOffset(0)]
            public MfgFormFactorActiveTx MfgSetFormFactorActive;

            [FieldOffset(0)]
            public MfgFormFactorPostureTx MfgSetPostureState;
        }
    }


    public class PowerMonitors
    {
    }

    public class Power
    {
        public Power()
        {
        }
        /// <summary>
        /// Each member is a distinct single bit, and together they fill the whole byte, so policies
        /// combine with bitwise OR. For example, AlwaysOn | WakeOnLidOpen gives 0x14. The enum has
        /// no Flags attribute, so ToString on such a combination prints the number rather than the
        /// names.
        /// </summary>
        public enum BootPolicy : byte
        {
            BootPolicyAfterPowerLossTurnOn = 0x01,
            BootPolicyBatteryAlwaysDisconnect = 0x02,
            BootPolicyAlwaysOn = 0x04,
            BootPolicyPowerOnPsuConnect = 0x08,
            BootPolicyWakeOnLidOpen = 0x10,
            BootPolicyWakeOnLanArmed = 0x20,
            BootPolicyBootToOutOfBoxExperience = 0x40,
            BootPolicyTestLabPowerMode = 0x80,
        }
        /// <summary>
        /// Two one-byte bitsets back to back, two bytes in all. The ChangeBootPolicyBits reply in
        /// ResponsePacket holds only a single BootPolicy byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BootPolicyBits
        {
            public Power.BootPolicy Mask;

            public Power.BootPolicy Value;
        }
        /// <summary>
        /// Int-backed like the other CommandId enums. Ids 0x01 to 0x0E form one range and 0x80 to
        /// 0x98 another, and no entry uses 0x00.
        /// </summary>
        public enum CommandId
        {
            CommandIdResetRtcToS0 = 0x01,

            CommandIdEnableUefiFlashProgrammingMode = 0x02,

            CommandIdCriticalLowPower = 0x03,

            CommandIdResetAfterDelay = 0x04,

            CommandIdGetRestartReason = 0x05,

            CommandIdChangeBootPolicyBits = 0x06,

            CommandIdGetBootStatusFlags = 0x07,

            CommandIdDeprecatedRequestReset = 0x08,

            CommandIdGetPcbaTestMode = 0x09,

            CommandIdPrintPowerPolicyInfo = 0x0A,

            CommandIdStartEdlModeCustomer = 0x0B,

            CommandIdWakeOnLidBlockTimeGet = 0x0C,

            CommandIdWakeOnLidBlockTimeSet = 0x0D,

            CommandIdGetRestartReasonExt = 0x0E,

            CommandIdGetPmicVersion = 0x80,

            CommandIdGetHallState = 0x81,

            CommandIdSetKbtp5VReg = 0x82,

            CommandIdGetPowerState = 0x83,

            CommandIdReadPmic = 0x84,

            CommandIdWritePmic = 0x85,

            CommandIdDumpPmic = 0x86,

            CommandIdSetInTargetProbeMode = 0x87,

            CommandIdSetPowerFloorS5 = 0x88,

            CommandIdEnableG3StateMode = 0x89,

            CommandIdGotoG3AfterDelay = 0x8A,

            CommandIdDeprecatedReset = 0x8B,

            CommandIdSimulateOsShutdown = 0x8C,

            CommandIdSimulatePowerButtonPress = 0x8D,

            CommandIdPrintSignalStatus = 0x8E,

            CommandIdEnterPowerFloor = 0x8F,

            CommandIdSetLowPowerModes = 0x90,

            CommandIdGetPowerModeProfile = 0x91,

            CommandIdSetPowerState = 0x92,

            CommandIdEnableSocDebug = 0x93,

            CommandIdStartEdlMode = 0x94,

            CommandIdGetPowerPolicyParams = 0x95,

            CommandIdSetPowerPolicyParams = 0x96,

            CommandIdStartEudMode = 0x97,

            CommandIdOverwriteLidState = 0x98,
        }
        /// <summary>
        /// Several ids take the same StandardBoolStatus at offset 0, among them
        /// EnableUefiFlashProgrammingMode, SetKbtp5VReg, SetInTargetProbeMode, SetPowerFloorS5,
        /// EnableG3StateMode, EnableSocDebug and OverwriteLidState. Their payload bytes look alike,
        /// so only the command id tells them apart.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct CommandPacket
        {
            [FieldOffset(0)]
            public StandardTypes.StandardBoolStatus EnableUefiFlashProgrammingMode;

            /// <summary>
            /// ResetAfterDelay and GotoG3AfterDelay use Seconds16Bit, while WakeOnLidBlockTimeSet
            /// uses Seconds, so the delay fields and the block time may differ in width.
            /// </summary>
            [FieldOffset(0)]
            public StandardTypes.Seconds16Bit ResetAfterDelay;

            [FieldOffset(0)]
            public Power.BootPolicyBits ChangeBootPolicyBits;

            [FieldOffset(0)]
            public StandardTypes.Seconds WakeOnLidBlockTimeSet;

            [FieldOffset(0)]
            public StandardTypes.StandardBoolStatus SetKbtp5VReg;

            /// <summary>
            /// ReadPmic is two bytes and WritePmic three, with PmicIndex and RegisterAddr at the
            /// same offsets in both. A write request is therefore a read request with RegisterValue
            /// appended.
            /// </summary>
            [FieldOffset(0)]
            public PmicReadCmd ReadPmic;

            [FieldOffset(0)]
            public PmicWriteCmd WritePmic;

            [FieldOffset(0)]
            public StandardTypes.StandardBoolStatus SetInTargetProbeMode;

            [FieldOffset(0)]
            public StandardTypes.StandardBoolStatus SetPowerFloorS5;

            [FieldOffset(0)]
            public StandardTypes.StandardBoolStatus EnableG3StateMode;

            [FieldOffset(0)]
            public StandardTypes.Seconds16Bit GotoG3AfterDelay;

            [FieldOffset(0)]
            public LowPowerModes SetLowPowerModes;

            [FieldOffset(0)]
            public StandardTypes.SocHsmPowerState SetPowerState;

            [FieldOffset(0)]
            public StandardTypes.StandardBoolStatus EnableSocDebug;

            [FieldOffset(0)]
            public PolicyPlatformParameters SetPowerPolicyParams;

            [FieldOffset(0)]
            public StandardTypes.StandardBoolStatus OverwriteLidState;
        }
        /// <summary>
        /// Zero is Disabled, so a default-initialized CommandPacket read as SetLowPowerModes gives
        /// LowPowerModesDisabled.
        /// </summary>
        public enum LowPowerModes : byte
        {
            LowPowerModesDisabled = 0x00,

            LowPowerModesEnabled = 0x01,
        }
        [StructLayout(LayoutKind.Explicit)]
        public struct PacketData
        {
            [FieldOffset(0)]
            public CommandPacket Command;

            [FieldOffset(0)]
            public ResponsePacket Response;
        }
        public enum PcbaTestMode : byte
        {
            PcbaTestModeDisabled = 0x00,

            PcbaTestModeEnabled = 0x01,
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PmicReadCmd
        {
            public byte PmicIndex;

            public byte RegisterAddr;
        }
        /// <summary>
        /// The status comes first, so RegisterValue sits directly after a StandardResponseStatus
        /// with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PmicReadRsp
        {
            public StandardTypes.StandardResponseStatus ReadStatus;

            public byte RegisterValue;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PmicWriteCmd
        {
            public byte PmicIndex;

            public byte RegisterAddr;

            public byte RegisterValue;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PmicWriteRsp
        {
            public StandardTypes.StandardResponseStatus WriteStatus;
        }
        /// <summary>
        /// Fourteen bytes with Pack = 1: a UInt32 at offset 0, then five UInt16 fields at offsets
        /// 4, 6, 8, 10 and 12. The same type serves as the SetPowerPolicyParams request, its reply
        /// and the GetPowerPolicyParams reply, so a value read with Get has exactly the shape Set
        /// takes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PolicyPlatformParameters
        {
            public UInt32 MinPsuPwrMw;

            public UInt16 MinEnhancedRsocForS0Dpct;

            public UInt16 MinEnhancedRsocNoThrottleDpct;

            public UInt16 MinEnhancedRsocToOsBootDpct;

            public UInt16 MinEnhancedRsocToOsBootWeakPsuDpct;

            public UInt16 MinEnhancedRsocCapsuleDpct;
        }
        /// <summary>
        /// Replies of very different sizes share offset 0, from the one-byte GetPmicVersion to the
        /// fourteen-byte PolicyPlatformParameters. Read only the member named for the command that
        /// was sent, since a longer member also spans bytes that a shorter reply leaves to other
        /// members.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct ResponsePacket
        {
            [FieldOffset(0)]
            public StandardTypes.SystemRestartReason GetRestartReason;

            [FieldOffset(0)]
            public BootPolicy ChangeBootPolicyBits;

            [FieldOffset(0)]
            public StandardTypes.SystemBootStatusFlags GetBootStatusFlags;

            [FieldOffset(0)]
            public PcbaTestMode GetPcbaTestMode;

            [FieldOffset(0)]
            public StandardTypes.Seconds WakeOnLidBlockTimeGet;

            /// <summary>
            /// The Set reply is a StandardBoolStatus, while the Get reply at the same offset
            /// carries a Seconds value.
            /// </summary>
            [FieldOffset(0)]
            public StandardTypes.StandardBoolStatus WakeOnLidBlockTimeSet;

            [FieldOffset(0)]
            public SystemRestartReasonExt GetRestartReasonExt;

            [FieldOffset(0)]
            public byte GetPmicVersion;

            [FieldOffset(0)]
            public StandardTypes.HallLidGpioState GetHallState;

            [FieldOffset(0)]
            public StandardTypes.SocHsmPowerState GetPowerState;

            [FieldOffset(0)]
            public PmicReadRsp ReadPmic;

            [FieldOffset(0)]
            public PmicWriteRsp WritePmic;

            [FieldOffset(0)]
            public SleepTimeProfile GetPowerModeProfile;

            [FieldOffset(0)]
            public PolicyPlatformParameters GetPowerPolicyParams;

            [FieldOffset(0)]
            public PolicyPlatformParameters SetPowerPolicyParams;

            [FieldOffset(0)]
            public StandardTypes.StandardBoolStatus OverwriteLidState;
        }
        /// <summary>
        /// Two UInt32 millisecond counts back to back, eight bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SleepTimeProfile
        {
            public UInt32 ActiveTimeMs;

            public UInt32 SleepTimeMs;
        }
        /// <summary>
        /// Pack = 1 leaves the one-byte BacklightState unpadded. If PostureState starts at offset
        /// s, BacklightState sits at s + 4 and LastSshCommunicationTime at s + 5, an unaligned
        /// UInt32. The three Reserved UInt32 fields add 12 bytes at the end and count toward the
        /// struct's size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SystemRestartReasonExt
        {
            public StandardTypes.SystemRestartReason RestartReason;

            public UInt32 PostureState;

            public byte BacklightState;

            public UInt32 LastSshCommunicationTime;

            public UInt32 LastPowerButtonTime;

            public UInt32 Reserved1;

            public UInt32 Reserved2;

            public UInt32 Reserved3;
        }
    }
    public class Proximity
    {
    }
    public class Radio
    {
        public Radio()
        {
        }
        /// <summary>
        /// A 32-byte name buffer with no separate length field. Its size comes from the Val0 to
        /// Val31 fields, which must stay in step with Constants.RadioNameStringLength, the value
        /// Length returns.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NameString
        {
            public DeviceNameArray DeviceName;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct DeviceNameArray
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
                /// Get the length of the array this structure represents.
                /// </summary>
                /// <returns>The array length.</returns>
                public uint Length() { return Constants.RadioNameStringLength; }

                /// <summary>
                /// Get and set the array embedded into the structure.
                /// </summary>
                public byte[] DeviceName
                {
                    // The getter passes a copy of this struct to the helper, and the setter passes
                    // ref this so changes land here. Through the outer field the path is
                    // name.DeviceName.DeviceName.
                    get { return StandardTypes.GetArrayFromStruct<DeviceNameArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct<DeviceNameArray, byte>(ref this, value); }
                }
            }
        }
        /// <summary>
        /// A one-byte address type followed by six address bytes, seven in all. The same struct is
        /// both the GetAddress reply and the RemoveBondedDevice request.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BluetoothAddress
        {
            public Radio.BluetoothAddressType Type;

            public AddressArray Address;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct AddressArray
            {
                public byte Val0;

                public byte Val1;

                public byte Val2;

                public byte Val3;

                public byte Val4;

                public byte Val5;

                /// <summary>
                /// Get the length of the array this structure represents.
                /// </summary>
                /// <returns>The array length.</returns>
                public uint Length() { return Constants.BluetoothAddressSize; }

                /// <summary>
                /// Get and set the array embedded into the structure.
                /// </summary>
                public byte[] Address
                {
                    // Length returns Constants.BluetoothAddressSize, which is 6 to match Val0 to
                    // Val5. Changing either one alone leaves Length out of step with the fields.
                    get { return StandardTypes.GetArrayFromStruct<AddressArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct<AddressArray, byte>(ref this, value); }
                }
            }
        }
        public enum BluetoothAddressType : byte
        {
            BluetoothAddressTypePublic = 0x00,

            BluetoothAddressTypeRandom = 0x01,

            BluetoothAddressTypePrivateResolvable = 0x02,

            BluetoothAddressTypePrivateNonResolvable = 0x03,
        }
        /// <summary>
        /// The same seven bytes as BluetoothAddress, but with a plain byte for TypeConnection and
        /// six named MAC fields instead of an array helper, so MacAddr0 to MacAddr5 are set one by
        /// one.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BluetoothConnection
        {
            public byte TypeConnection;

            public byte MacAddr0;

            public byte MacAddr1;

            public byte MacAddr2;

            public byte MacAddr3;

            public byte MacAddr4;

            public byte MacAddr5;
        }
        public enum BluetoothConnectionStatus : UInt32
        {
            BluetoothConnectionStatusNotConnected = 0,

            BluetoothConnectionStatusConnected = 1,
        }
        /// <summary>
        /// Success is 0 and Failure is 1, four bytes wide. Nine of the fifteen ResponsePacket
        /// members are this single status.
        /// </summary>
        public enum BluetoothStatus : UInt32
        {
            BluetoothStatusSuccess = 0,

            BluetoothStatusFailure = 1,
        }
        /// <summary>
        /// Ids run 0x00 to 0x02 in one range and 0x80 to 0x8C in the other. ResponsePacket spells
        /// ResetKeyIndex and RadioQualTestHook with different casing from CommandIdResetKeyindex
        /// and CommandIdRadioqualtesthook, so pair them by meaning, not exact text.
        /// </summary>
        public enum CommandId
        {
            CommandIdGetAddress = 0x00,

            CommandIdGetAnyConnectionStatus = 0x01,

            CommandIdGetKnownConnectionStatus = 0x02,

            CommandIdDirectTestMode = 0x80,

            CommandIdEnableCrystalTuning = 0x81,

            CommandIdIncrementCrystalTuningValue = 0x82,

            CommandIdDecrementCrystalTuningValue = 0x83,

            CommandIdWriteCrystalTuningValueInOtp = 0x84,

            CommandIdGetCrystalTuningValueFromOtp = 0x85,

            CommandIdSetRadioDeviceName = 0x86,

            CommandIdGetRadioDeviceName = 0x87,

            CommandIdRemoveBondedDevice = 0x88,

            CommandIdRemoveBondedDeviceAll = 0x89,

            CommandIdResetAddress = 0x8A,

            CommandIdResetKeyindex = 0x8B,

            CommandIdRadioqualtesthook = 0x8C,
        }
        /// <summary>
        /// The largest member is the 32-byte NameString. The others, from the one-byte
        /// SetTransportMode to the fourteen-byte QualTestHookCommand, cover only its leading bytes.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct CommandPacket
        {
            [FieldOffset(0)]
            public BluetoothConnection GetKnownConnectionStatus;

            [FieldOffset(0)]
            public SetTransportMode DirectTestMode;

            [FieldOffset(0)]
            public EnableCrystalTuningMode EnableCrystalTuning;

            [FieldOffset(0)]
            public NameString SetRadioDeviceName;

            [FieldOffset(0)]
            public BluetoothAddress RemoveBondedDevice;

            [FieldOffset(0)]
            public QualTestHookCommand RadioQualTestHook;
        }

        public static class Constants
        {
            public const byte RadioNameStringLength = 32;

            public const byte BluetoothAddressSize = 6;
        }
        /// <summary>
        /// Enable is 0 and Disable is 1, so a zeroed EnableCrystalTuningMode, such as
        /// default(EnableCrystalTuningMode), asks for enable.
        /// </summary>
        public enum CrystalTuningMode : UInt32
        {
            CrystalTuningModeEnable = 0,

            CrystalTuningModeDisable = 1,
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct EnableCrystalTuningMode
        {
            public CrystalTuningMode CrystalTuning;
        }
        /// <summary>
        /// Both views reach 32 bytes at their widest, the NameString used by SetRadioDeviceName and
        /// GetRadioDeviceName, so the union is 32 bytes as well.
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
        /// A four-byte sub-command id followed by the ten-byte parameter block, fourteen bytes in
        /// all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct QualTestHookCommand
        {
            public QualTestHookCommandEnum RadioQualTestHookCommandId;

            public QualTestHookCommandParameter RadioQualTestHookParam;
        }
        public enum QualTestHookCommandEnum : UInt32
        {
            QualTestHookCommandEnumSetBatteryRsoc = 0,

            QualTestHookCommandEnumOverrideAttribute = 1,
        }
        /// <summary>
        /// Fields for both sub-commands follow one another rather than overlapping: AttributeHandle
        /// at offset 0, AttributeValue at 4, NumBytesToWrite at 8 and BattRsoc at 9. All ten bytes
        /// are part of the struct whichever sub-command is chosen.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct QualTestHookCommandParameter
        {
            public UInt32 AttributeHandle;

            public UInt32 AttributeValue;

            public byte NumBytesToWrite;

            public byte BattRsoc;
        }
        /// <summary>
        /// An eight-byte reply: a UInt32 status, 0 for success, followed by one UInt32 of data.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct QualTestHookResponse
        {
            public QualTestHookResponseStatus RadioQualTestHookResponseStatus;

            public UInt32 RadioQualTestHookResponseData1;
        }
        public enum QualTestHookResponseStatus : UInt32
        {
            QualTestHookResponseStatusRadioQualTestHookSuccess = 0,

            QualTestHookResponseStatusRadioQualTestHookFailure = 1,
        }
        [StructLayout(LayoutKind.Explicit)]
        public struct ResponsePacket
        {
            [FieldOffset(0)]
            public BluetoothAddress GetAddress;

            [FieldOffset(0)]
            public BluetoothConnectionStatus GetAnyConnectionStatus;

            [FieldOffset(0)]
            public BluetoothConnectionStatus GetKnownConnectionStatus;

            [FieldOffset(0)]
            public BluetoothStatus EnableCrystalTuning;

            [FieldOffset(0)]
            public BluetoothStatus IncrementCrystalTuningValue;

            [FieldOffset(0)]
            public BluetoothStatus DecrementCrystalTuningValue;

            [FieldOffset(0)]
            public BluetoothStatus WriteCrystalTuningValueInOtp;

            [FieldOffset(0)]
            public byte GetCrystalTuningValueFromOtp;

            [FieldOffset(0)]
            public BluetoothStatus SetRadioDeviceName;

            [FieldOffset(0)]
            public NameString GetRadioDeviceName;

            [FieldOffset(0)]
            public BluetoothStatus RemoveBondedDevice;

            [FieldOffset(0)]
            public BluetoothStatus RemoveBondedDeviceAll;

            [FieldOffset(0)]
            public BluetoothStatus ResetAddress;

            [FieldOffset(0)]
            public BluetoothStatus ResetKeyIndex;

            [FieldOffset(0)]
            public QualTestHookResponse RadioQualTestHook;
        }
        /// <summary>
        /// A one-byte value in which 0 disables. SetTransportMode wraps this single byte as the
        /// DirectTestMode request.
        /// </summary>
        public enum SetDirectTestMode : byte
        {
            SetDirectTestModeDisable = 0,

            SetDirectTestModeEnable = 1,
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SetTransportMode
        {
            public SetDirectTestMode DirectTestMode;
        }
    }
}
