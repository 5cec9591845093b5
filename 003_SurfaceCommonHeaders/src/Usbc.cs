/*
 * Defines the byte layouts of a USB-C command channel. CommandId picks the request, CommandPacket
 * holds its one input byte, and ResponsePacket lays every possible reply over the same bytes.
 * PacketData then lays command and response over each other, so one buffer can be written as a
 * command and read back as a response. The structs use sequential layout with Pack = 1, so fields
 * sit back to back with no padding, and nearly every enum is byte-backed so it takes one byte.
 * Nothing in the types records which reply member is valid; the caller picks it from the CommandId
 * it sent.
 */
using System.Runtime.InteropServices;

namespace SurfaceCommonHeaders
{
    public class Usbc
    {
        /// <summary>
        /// Failed is 0, so a zero-filled reply buffer reads as a failure, not a success.
        /// </summary>
        public enum CmdStatus : byte
        {
            CmdStatusFailed = 0,

            CmdStatusSuccess = 1,
        }

        public enum CommandId
        {
            CommandIdPdGetVersion       = 0,   //!< No data associated with this ID.

            CommandIdRetimerFwUpdateSetState    = 4,   //!< INPUT:  UsbcRetimerFwUpdateState data byte.
                                                       //!< OUTPUT: UsbcCmdStatus data byte.

            CommandIdRetimerFwUpdateGet         = 5,   //!< INPUT: No data bytes.
                                                       //!< OUTPUT: UsbcRetimerFwUpdateState data byte.

            CommandIdPdPrintInfo                = 6, //!< No data bytes.

            CommandIdRetimerComplianceSetStatus = 8,   //!< INPUT: No data bytes.
                                                       //!< OUTPUT: UsbcCmdStatus data byte.

            CommandIdGetPortInfo                = 9,   //!< INPUT: No data bytes.
                                                       //!< OUTPUT: UsbcGetPortInfo data bytes.

            CommandIdGetPortPowerMonResults     = 10,  //!< INPUT: No data bytes.
                                                       //!< OUTPUT: UsbcGetPowerMonResults data bytes.

            CommandIdPdReset                    = 131, //!< No data bytes.
        }

        /// <summary>
        /// Zero maps to Unknown, so an unfilled field reads as Unknown.
        /// </summary>
        public enum ControllerMode : byte
        {
            ControllerModeUnknown = 0,

            ControllerModeApp = 1,

            ControllerModePatch = 2,

            ControllerModeBoot = 3,

            ControllerModeFw1 = 4,

            ControllerModeFw2 = 5,
        }

        /// <summary>
        /// Fields pack with no gaps: FwVersion fills bytes 0–3, ControllerId is byte 4, and the two
        /// switch maps are bytes 5 and 6.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ControllerParams
        {
            public uint FwVersion;          //!< Version bytes: build_num:feature_id:major:minor

            public byte ControllerId;

            //!< Bit field of matching PMICs and USBC controllers
            public byte InputPowerSwitchMap;

            //!< Bit field mapping USBC controllers to Thor sources
            public byte OutputPowerSwitchMap;

            public ControllerMode Mode;

            public ControllerPatchStatus PatchStatus;

            public StandardTypes.StandardBoolStatus IsPSUConnected;
        }

        public enum ControllerPatchStatus : byte
        {
            ControllerPatchStatusUnknown = 0,

            ControllerPatchStatusSuccess = 1,

            ControllerPatchStatusError = 2
        }

        /// <summary>
        /// Status comes first, so Params starts at byte offset 1 of the reply.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GetPortInfo
        {
            public CmdStatus Status;
            public PortInfoParams Params;
        }

        /// <summary>
        /// LiveCurrentMa is unsigned, while PortParams.ContractCurrentMa is signed.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GetPowerMonResults
        {
            public CmdStatus Status;
            public StandardTypes.StandardBoolStatus PowerProvider;
            public ushort LiveVoltageMv;
            public ushort LiveCurrentMa;
        }

        /// <summary>
        /// Both members start at offset 0, so writing Command changes the first bytes that Response
        /// reads. The struct is as large as its largest member.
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
        /// Each named mode except Unknown is one bit, and a map can combine them: Dp | Usb4 is 1 +
        /// 4 = 5. Unknown (0xFF) has every bit set, so it matches any bit test; compare against
        /// Unknown before testing single bits.
        /// </summary>
        public enum PortAltMode : byte
        {
            PortAltModeNone = 0,

            PortAltModeDp = (1 << 0),

            PortAltModeTbt = (1 << 1),

            PortAltModeUsb4 = (1 << 2),

            PortAltModeMsftAltMode = (1 << 3),

            PortAltModeUnknown = 0xFF,
        }

        public enum PortConnState : byte
        {
            PortConnStateUnknown = 0,

            PortConnStateNone = 1,

            PortConnStateDisabled = 2,

            PortConnStateAudioConnection = 3,

            PortConnStateDebugAccessoryRdRd = 4,

            PortConnStateDebugAccessoryRpRp = 5,

            PortConnStateConnectionPresent = 6,
        }

        public enum PortDataRole : byte
        {
            PortDataRoleUnknown = 0,

            PortDataRoleDfp = 1,

            PortDataRoleUfp = 2,
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PortInfoParams
        {
            public PortParams PortInfo;
            public ControllerParams ControllerInfo;
        }

        /// <summary>
        /// ContractVoltageMv fills bytes 0–1 and ContractCurrentMa fills bytes 2–3; the single-byte
        /// fields start at byte 4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PortParams
        {
            public ushort ContractVoltageMv;
            public short ContractCurrentMa;
            public byte PortId;
            public PortConnState ConnState;
            public PortPlugOrientation PlugOrientation;
            public PortPowerRole PowerRole;
            public PortDataRole DataRole;
            public PortAltMode AltModeMap;
            public StandardTypes.StandardBoolStatus IsUnconstrained;
        }

        public enum PortPlugOrientation : byte
        {
            PortPlugOrientationUnknown = 0,

            PortPlugOrientationNormal = 1,

            PortPlugOrientationFlipped = 2,
        }

        public enum PortPowerRole : byte
        {
            PortPowerRoleUnknown = 0,

            PortPowerRoleSource = 1,

            PortPowerRoleSink = 2,
        }

        /// <summary>
        /// Every member sits at offset 0, so setting one overwrites the others. PdGetVersion is
        /// four bytes wide and covers the single-byte status members.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct ResponsePacket
        {
            [FieldOffset(0)]
            public uint PdGetVersion;

            [FieldOffset(0)]
            public CmdStatus RetimerFwUpdateSetState;

            [FieldOffset(0)]
            public RetimerFwUpdateState RetimerFwUpdateGet;

            [FieldOffset(0)]
            public CmdStatus RetimerComplianceSetStatus;

            [FieldOffset(0)]
            public GetPortInfo GetPortInfo;

            [FieldOffset(0)]
            public GetPowerMonResults GetPortPowerMonResults;

            [FieldOffset(0)]
            public CmdStatus PdReset;
        }

        public enum RetimerFwUpdateState : byte
        {
            RetimerFwUpdateStateInactive = 0,

            RetimerFwUpdateStateActive = 1,
        }

        /// <summary>
        /// Only one command takes input, so this overlay has a single member at offset 0.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct CommandPacket
        {
            [FieldOffset(0)]
            public RetimerFwUpdateState RetimerFwUpdateSetState;
        }
    }
}
