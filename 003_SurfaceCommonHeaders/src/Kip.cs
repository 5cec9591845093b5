/*
 * Describes the Kip payloads: command codes, enums carried inside payloads, fixed-size payload
 * structs, and two unions, CommandPacket for outgoing data and ResponsePacket for replies, which
 * PacketData overlays again. Every payload struct uses sequential layout with Pack = 1, so fields
 * sit back to back with no padding. Fixed byte arrays are written as separate byte fields inside
 * nested structs, which keeps the bytes inline, and their array properties go through
 * StandardTypes helpers. The CommandId in use decides which union member holds meaningful data.
 */
using System;
using System.Runtime.InteropServices;

namespace SurfaceCommonHeaders
{
    public class Kip
    {
        /// <summary>
        /// Three codes each carry two names, one per direction. 29 is both LidStatus, the
        /// ResponsePacket field, and SetLidStatus, the CommandPacket field. 33 pairs
        /// AccelSubscriptionInfo with AccelSubscribe, and 35 pairs GetAccelXyz with AccelXyzData.
        /// Turning 29, 33 or 35 back into a name therefore cannot tell which of the pair was meant.
        /// Codes from 128 (0x80) upward form a separate block after the gap that follows 55.
        /// </summary>
        public enum CommandId : int
        {
            CommandIdGetFwVersion = 1, // 0x01
            CommandIdReset = 2, // 0x02
            CommandIdUsbBootStatus = 3, // 0x03
            CommandIdUefiMenuStatus = 4, // 0x04
            CommandIdClearButtonStatus = 5, // 0x05
            CommandIdSetModeManufacturing = 6, // 0x06
            CommandIdSetModeCustomer = 7, // 0x07
            CommandIdLidClosed = 8, // 0x08
            CommandIdLidOpen = 9, // 0x09
            CommandIdDisplayOff = 10, // 0x0A
            CommandIdDisplayOn = 11, // 0x0B
            CommandIdGetBlVersion = 12, // 0x0C
            CommandIdNotifyPendingShutdown = 13, // 0x0D
            CommandIdSetUtcTime = 14, // 0x0E
            CommandIdNotifyOsRestart = 15, // 0x0F
            CommandIdEnterCs = 16, // 0x10
            CommandIdExitCs = 17, // 0x11
            CommandIdGetCsPowerState = 18, // 0x12
            CommandIdGetDisplayState = 20, // 0x14
            CommandIdUefiDone = 21, // 0x15
            CommandIdGetRuntimeMode = 22, // 0x16
            CommandIdGetFlashSecurityMode = 23, // 0x17
            CommandIdSetDebugMode = 24, // 0x18
            CommandIdGetDebugMode = 25, // 0x19
            CommandIdGetProductInfo = 26, // 0x1A
            CommandIdCommEvent = 27, // 0x1b
            CommandIdSetPowerLimit = 28, // 0x1C
            CommandIdLidStatus = 29, // 0x1D
            CommandIdSetLidStatus = 29, // 0x1D
            CommandIdGetKipStat = 31, // 0x1F
            CommandIdGetKipLog = 32, // 0x20
            CommandIdAccelSubscriptionInfo = 33, // 0x21
            CommandIdAccelSubscribe = 33, // 0x21
            CommandIdGetAccelChipId = 34, // 0x22
            CommandIdGetAccelXyz = 35, // 0x23
            CommandIdAccelXyzData = 35, // 0x23
            CommandIdRegisterEvent = 39, // 0x27
            CommandIdUnregisterEvent = 40, // 0x28
            CommandIdLogData = 43, // 0x2B
            CommandIdConnectState = 44, // 0x2C
            CommandIdHostSysPwrStatus = 45, // 0x2D
            CommandIdClientOperational = 46, // 0x2E
            CommandIdSetWlcTargetPrc = 48, // 0x30
            CommandIdClientCompletedShutdown = 49, // 0x31
            CommandIdGetBoardId = 50, // 0x32
            CommandIdUefiRunningState = 51, // 0x33
            CommandIdToggleLidState = 53, // 0x35
            CommandIdAllowPenChargingInDisconnectedKip = 54, // 0x36
            CommandIdPlatformReset = 55, // 0x37
            CommandIdForceBreak = 128, // 0x80
            CommandIdUartLoopBackTest = 129, // 0x81
            CommandIdPrintInfo = 131, // 0x83
            CommandIdGetKipIoState = 132, // 0x84
            CommandIdAccelSelfTest = 133, // 0x85
            CommandIdBladeDetectSimAttach = 134, // 0x86
            CommandIdSetPowerMode = 135, // 0x87
        }

        public enum DebugBladeDetectCmdAction : byte
        {
            DebugBladeDetectCmdActionDetach = 0,
            DebugBladeDetectCmdActionAttach = 1,
        }

        /// <summary>
        /// The values run opposite to a boolean reading: 0 is InCsPowerStateTrue and 1 is
        /// InCsPowerStateFalse. Treating a nonzero byte as true gives the reverse answer.
        /// </summary>
        public enum InCsPowerState : byte
        {
            InCsPowerStateTrue = 0,
            InCsPowerStateFalse = 1,
        }

        public enum AccelSelfTestResponse : byte
        {
            AccelSelfTestResponsePass = 0,
            AccelSelfTestResponseFail = 1,
        }

        public enum ConnectedStatus : byte
        {
            ConnectedStatusNotConnected = 0,
            ConnectedStatusConnected = 1,
        }

        public enum DisplayState : byte
        {
            DisplayStateOff = 0,
            DisplayStateOn = 1,
        }

        /// <summary>
        /// Members after HostPwrTransitionS0ToS5 count on implicitly from 4: S5ToDeepDoze is 5,
        /// DeepDozeToG3 6, DeepDozeToS5 7, G3ToDeepDoze 8, DdSubstatePsu 9 and DdSubstateNoPsu 10.
        /// Inserting a member among them renumbers every later one. HostPwrTransitionNone is
        /// 0xFFFFFFFF, the largest UInt32.
        /// </summary>
        public enum HostPwrTransition : UInt32
        {
            HostPwrTransitionS5ToS0 = 0,
            HostPwrTransitionOsRestart = 1,
            HostPwrTransitionS0ToCs = 2,
            HostPwrTransitionCsToS0 = 3,
            HostPwrTransitionS0ToS5 = 4,
            HostPwrTransitionS5ToDeepDoze,
            HostPwrTransitionDeepDozeToG3,
            HostPwrTransitionDeepDozeToS5,
            HostPwrTransitionG3ToDeepDoze,
            HostPwrTransitionDdSubstatePsu,
            HostPwrTransitionDdSubstateNoPsu,
            HostPwrTransitionNone = 0xFFFFFFFF,
        }

        public enum RegistrationStatus : byte
        {
            RegistrationStatusSuccess = 0,
            RegistrationStatusFail = 1,
        }

        /// <summary>
        /// Being UInt32-backed, this enum takes four bytes wherever it appears. A status whose four
        /// bytes are all 0xFF reads as CmdNotSupported, and all-zero bytes read as success.
        /// </summary>
        public enum StatusCodes : UInt32
        {
            StatusCodesSuccess = 0x0,
            StatusCodesInvalidState = 0x1,
            StatusCodesCmdNotSupported = 0xFFFFFFFF,
        }

        public enum UefiMenuBoot : byte
        {
            UefiMenuBootNotRequested = 0,
            UefiMenuBootRequested = 1,
        }

        public enum UsbBoot : byte
        {
            UsbBootNotRequested = 0,
            UsbBootRequested = 1,
        }

        /// <summary>
        /// KipPayloadSize is a UInt16 because 512 lies beyond the byte range of 0 to 255.
        /// </summary>
        public static class Constants
        {
            public const byte KipSerialNumberLength = 16;
            public const UInt16 KipPayloadSize = 512;
        }

        public enum PowerLimitState : byte
        {
            PowerLimitStateLowPwr = 0,
            PowerLimitStateFullPwr = 1,
        }

        public enum PlatformResetType : byte
        {
            PlatformResetTypeEnterShipmode = 0,
            PlatformResetTypeGreenPackReset = 1,
            PlatformResetTypeMcuReset = 2,
            PlatformResetTypeGreenPackResetDisable = 3,
        }

        /// <summary>
        /// Numbering starts at 1, giving Active 1, Idle 2 and Sleep 3. Value 0 has no name, so
        /// default(PowerMode) is not any named mode.
        /// </summary>
        public enum PowerMode : byte
        {
            PowerModeActive = 1,
            PowerModeIdle,
            PowerModeSleep,
        }

        /// <summary>
        /// Only 0, 10, 75 and 100 are named. A cast from any other byte still yields a PenCharging
        /// without a name, and nothing here limits the value to 100.
        /// </summary>
        public enum PenCharging : byte
        {
            PenChargingTargetPrcDisablePct = 0,
            PenChargingTargetPrcNoPsuLowPct = 10,
            PenChargingTargetPrcNoPsuHighPct = 75,
            PenChargingTargetPrcFullPct = 100,
        }

        public enum PenChargingDprcRange : UInt16
        {
            PenChargingDprcRangeCritical = 100,
            PenChargingDprcRangeLow = 300,
        }

        /// <summary>
        /// Codes 6 to 8 are unassigned, so the values run from 1 to 5 and then from 9 to 17.
        /// </summary>
        public enum CommMsg : byte
        {
            CommMsgEnterConnectingState = 1,
            CommMsgConfirmConnectingState = 2,
            CommMsgAuthenticationGetDigest = 3,
            CommMsgAuthenticationSuccess = 4,
            CommMsgAuthenticationFailure = 5,
            CommMsgOperatingInitComplete = 9,
            CommMsgOperatingInitFail = 10,
            CommMsgOperatingEnumComplete = 11,
            CommMsgOperatingEnumFail = 12,
            CommMsgGoToOperatingState = 13,
            CommMsgConfirmOperatingState = 14,
            CommMsgTriggerSamRegistration = 15,
            CommMsgGoToConnectingState = 16,
            CommMsgConfirmGoToConnectingState = 17,
        }

        #region Kip packet definitions

        /// <summary>
        /// The same layout serves both RegisterEvent and UnregisterEvent in CommandPacket. Pack = 1
        /// places RequestId directly after the two StandardTypes fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Registration
        {
            public StandardTypes.TargetCategory TargetCat;
            public StandardTypes.StandardBoolStatus IsSequenced;
            public UInt16 RequestId;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct IoState
        {
            public StandardTypes.StandardBoolStatus BladeEnabled;
            public StandardTypes.StandardBoolStatus BladeHighCurrentEnabled;
            public StandardTypes.StandardBoolStatus BladeIlimFaultEnabled;
            public StandardTypes.StandardBoolStatus BladeDetectionEnabled;
            public StandardTypes.StandardBoolStatus BladeUartEnabled;

            /// <summary>
            /// A byte[] field in a struct would hold a reference rather than the bytes. The three
            /// reserved bytes are therefore written out as Val0 to Val2 so they stay inline, and
            /// Length returns 3 to match.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct ReservedArray
            {
                public byte Val0;
                public byte Val1;
                public byte Val2;
                public UInt32 Length()
                {
                    return 3;
                }
                /// <summary>
                /// The setter passes ref this to StandardTypes.AssignArrayToStruct, so the helper
                /// writes into this instance. Reached through fields, as in
                /// resp.GetKipIoState.IoState.Reserved.Reserved, the write lands in resp; through a
                /// copy, it changes only the copy.
                /// </summary>
                public byte[] Reserved { get { return StandardTypes.GetArrayFromStruct<ReservedArray, byte>(this); } set { StandardTypes.AssignArrayToStruct(ref this, value); } }
                
            }
            public ReservedArray Reserved;
        } /* 8 bytes */

        /// <summary>
        /// Under Pack = 1 the size is 18 bytes: 4 for Status, 2 for the error count and 6 for each
        /// AccelData. Sending it as CommandPacket.AccelXyzData makes that union at least 18 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StatisticsInfo
        {
            public Kip.StatusCodes Status; /* 4 bytes */

            /// <summary>
            /// The error count travels as two separate bytes, which the property returns as a
            /// two-element array. Nothing here combines them into a number or fixes their byte
            /// order.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct NumRxChecksumErrorsCountArray
            {
                public byte Val0;
                public byte Val1;
                public UInt32 Length()
                {
                    return 2;
                }
                public byte[] NumRxChecksumErrorsCount { get { return StandardTypes.GetArrayFromStruct<NumRxChecksumErrorsCountArray, byte>(this); } set { StandardTypes.AssignArrayToStruct(ref this, value); } }
               

            }
            public NumRxChecksumErrorsCountArray NumRxChecksumErrorsCount; /* 2 bytes */
            public AccelData InternalAccelData; /* 6 bytes */
            public AccelData HostAccelData; /* 6 bytes */
        } /* 18 bytes */

        /// <summary>
        /// Pack = 1 gives 10 bytes. Default packing would align to the UInt32 fields and round the
        /// size up to 12, adding two trailing bytes to the marshalled size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AccelSubscriptionInfo
        {
            public Kip.StatusCodes Status; /* 4 bytes */
            public UInt32 IntervalMs; /* 4 bytes */
            public UInt16 SensitivityAngleDegrees; /* 2 bytes */
        } /* 10 bytes */

        /// <summary>
        /// Each axis is a signed 16-bit value from -32768 to 32767. The type appears twice inside
        /// StatisticsInfo and on its own as the Getaccelxyz reply.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AccelData
        {
            public Int16 X; /* 2 bytes */
            public Int16 Y; /* 2 bytes */
            public Int16 Z; /* 2 bytes */
        } /* 6 bytes */

        /// <summary>
        /// The four-byte Status plus the one-byte command make 5 bytes; without Pack = 1 the size
        /// would round up to 8. UartLoopBackTest uses this same layout in both CommandPacket and
        /// ResponsePacket.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LidLoopBack
        {
            public Kip.StatusCodes Status; /* 4 bytes */

            public Kip.LidLoopBackCmd LoopBackCmd; /* 1 byte */
        } /* 5 bytes */

        /// <summary>
        /// Implicit numbering starts at 1: Start is 1, Stop 2 and TestPacket 3.
        /// </summary>
        public enum LidLoopBackCmd : byte
        {
            LidLoopBackCmdStart = 1,
            LidLoopBackCmdStop,
            LidLoopBackCmdTestPacket,
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct IoStateResponse
        {
            public Kip.StatusCodes Status; /* 4 bytes */

            public Kip.IoState IoState; /* 8 bytes */
        } /* 12 bytes */

        /// <summary>
        /// McuStatus is a plain UInt32, so its values are not mapped onto StatusCodes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DebugBladeDetectRsp
        {
            public UInt32 McuStatus;
        } /* 4 bytes */

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DebugBladeDetectCmd
        {
            public Kip.DebugBladeDetectCmdAction BladeDetectSection;
        } /* 1 byte */

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Valueu8ChipId
        {
            public byte Id;
        } /* 1 byte */

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LogDataInfo
        {
            public UInt32 Event; /* 4 bytes */
            public UInt32 Data; /* 4 bytes */
        } /* 8 bytes */

        /// <summary>
        /// All members start at offset 0, so the union is as large as its largest member and at
        /// least the 18 bytes of AccelXyzData. Setting one member overwrites the leading bytes of
        /// the others, so set only the member that matches the CommandId being sent.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct CommandPacket
        {
            [FieldOffset(0)] public StandardTypes.DebugMode SetDebugMode;
            [FieldOffset(0)] public Kip.CommMsg CommEvent;
            [FieldOffset(0)] public Kip.PowerLimitState SetPowerLimit;
            [FieldOffset(0)] public StandardTypes.LidState SetLidStatus;
            [FieldOffset(0)] public Kip.StatisticsInfo AccelXyzData;
            [FieldOffset(0)] public Kip.Registration RegisterEvent;
            [FieldOffset(0)] public Kip.Registration UnregisterEvent;
            [FieldOffset(0)] public Kip.LogDataInfo LogData;
            [FieldOffset(0)] public StandardTypes.SystemPowerState HostSysPwrStatus;
            [FieldOffset(0)] public Kip.PenCharging SetWlcTargetPrc;
            [FieldOffset(0)] public StandardTypes.MilliSeconds ToggleLidState;
            [FieldOffset(0)] public StandardTypes.StandardBoolStatus AllowPenChargingInDisconnectedKip;
            [FieldOffset(0)] public Kip.PlatformResetType Platformreset;
            [FieldOffset(0)] public StandardTypes.MilliSeconds ForceBreak;
            [FieldOffset(0)] public Kip.LidLoopBack UartLoopBackTest;
            [FieldOffset(0)] public Kip.DebugBladeDetectCmd BladeDetectSimAttach;
            [FieldOffset(0)] public Kip.PowerMode SetPowerMode;
        }

        /// <summary>
        /// A reply read into Response replaces any command built in the same bytes. The matching
        /// CommandId decides which member to read back.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct PacketData
        {
            [FieldOffset(0)] public Kip.CommandPacket Command;
            [FieldOffset(0)] public Kip.ResponsePacket Response;
        }

        /// <summary>
        /// GetKipStat, GetKipLog, Platformreset, ForceBreak and SetPowerMode are bare StatusCodes,
        /// so only the first four bytes count for them. GetBoardId reads two bytes, and byte-sized
        /// replies such as UsbBootStatus read only the first byte of the buffer.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct ResponsePacket
        {
            [FieldOffset(0)] public StandardTypes.FirmwareVersion GetFwVersion;
            [FieldOffset(0)] public Kip.UsbBoot UsbBootStatus;
            [FieldOffset(0)] public Kip.UefiMenuBoot UefiMenuStatus;
            [FieldOffset(0)] public UInt32 GetBlVersion;
            [FieldOffset(0)] public StandardTypes.Seconds SetUtcTime;
            [FieldOffset(0)] public Kip.InCsPowerState GetCsPowerState;
            [FieldOffset(0)] public Kip.DisplayState GetDisplayState;
            [FieldOffset(0)] public StandardTypes.RuntimeMode GetRuntimeMode;
            [FieldOffset(0)] public byte GetFlashSecurityMode;
            [FieldOffset(0)] public StandardTypes.DebugMode GetDebugMode;
            [FieldOffset(0)] public StandardTypes.ProductInfo GetProductInfo;
            [FieldOffset(0)] public StandardTypes.LidState LidStatus;
            [FieldOffset(0)] public Kip.StatusCodes GetKipStat;
            [FieldOffset(0)] public Kip.StatusCodes GetKipLog;
            [FieldOffset(0)] public Kip.AccelSubscriptionInfo AccelSubscriptionInfo;
            [FieldOffset(0)] public Kip.Valueu8ChipId GetAccelChipId;
            [FieldOffset(0)] public Kip.AccelData Getaccelxyz;
            [FieldOffset(0)] public Kip.RegistrationStatus RegisterEvent;
            [FieldOffset(0)] public Kip.RegistrationStatus UnregisterEvent;
            [FieldOffset(0)] public Kip.ConnectedStatus ConnectState;
            [FieldOffset(0)] public UInt16 GetBoardId;
            [FieldOffset(0)] public StandardTypes.StandardBoolStatus UefiRunningState;
            [FieldOffset(0)] public Kip.StatusCodes Platformreset;
            [FieldOffset(0)] public Kip.StatusCodes ForceBreak;
            [FieldOffset(0)] public Kip.LidLoopBack UartLoopBackTest;
            [FieldOffset(0)] public Kip.IoStateResponse GetKipIoState;
            [FieldOffset(0)] public Kip.AccelSelfTestResponse AccelSelfTest;
            [FieldOffset(0)] public Kip.DebugBladeDetectRsp BladeDetectSimAttach;
            [FieldOffset(0)] public Kip.StatusCodes SetPowerMode;
        }

        #endregion
    }
}
