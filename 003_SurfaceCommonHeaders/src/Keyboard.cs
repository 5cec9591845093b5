/*
 * Defines the byte layouts of keyboard command and response payloads, along with the enums for
 * command codes, keys, statuses and feature report bytes. PacketData lays a CommandPacket and a
 * ResponsePacket over the same bytes. Each of those is itself a union whose members all start at
 * offset zero, so one buffer is read as whichever payload matches the CommandId in use. Nothing in
 * these structs records which member holds valid data, and writing any member overwrites the bytes
 * of every other.
 */
using System.Runtime.InteropServices;

namespace SurfaceCommonHeaders
{
    public class Keyboard
    {
        #region Packet marshall definitions

        /// <summary>
        /// Command and Response share offset 0, so the struct is as large as the larger of the two.
        /// Filling one side replaces the other, so read Response only after the reply bytes are in
        /// place.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct PacketData
        {
            [FieldOffset(0)] public CommandPacket Command;
            [FieldOffset(0)] public ResponsePacket Response;
        }
        #endregion

        /// <summary>
        /// Codes run from 12 to 24 with 16 absent, then continue from 128 upward. Each hex comment
        /// repeats the decimal value (for example 128 is 0x80), so keep both in step when editing.
        /// </summary>
        public enum CommandId : int
        {
            CommandIdRegisterKeys = 12, // 0x0C
            CommandIdUnregisterKeys = 13, // 0x0D
            CommandIdGetKeyboardLayout = 14, // 0x0E
            CommandIdGetKeyboardLegend = 15, // 0x0F
            CommandIdEnableTelemetry = 17, // 0x11
            CommandIdDisableTelemetry = 18, // 0x12
            CommandIdSetTelemetryInterval = 19, // 0x13
            CommandIdTelemetryData = 20, // 0x14
            CommandIdGetRegistration = 21, // 0x15
            CommandIdGetKeyboardPid = 22, // 0x16
            CommandIdGetKeyboardVid = 23, // 0x17
            CommandIdGetKeyboardInputLockState = 24, // 0x18
            CommandIdSetKeyboardLayout = 128, // 0x80
            CommandIdSetKeyboardLegend = 129, // 0x81
            CommandIdGetKeyreportStatus = 132, // 0x84
            CommandIdGetKeyindexStatus = 133, // 0x85
            CommandIdSetDebugKeyMode = 142, // 0x8E
            CommandIdGetDebugKeystrokes = 143, // 0x8F
            CommandIdGetDebugHotkeystrokes = 154, // 0x9A
            CommandIdEnableKeysetScanning = 155, // 0x9B
            CommandIdDisableKeysetScanning = 156, // 0x9C
            CommandIdSetFnkeyState = 157, // 0x9D
            CommandIdSetKeyboardInputLockState = 158, // 0x9E
        }

        public enum FeatureReportByte : byte
        {
            FeatureReportByteRptFormFactorByte = 1,
            FeatureReportByteRptKeyTypeByte = 2,
            FeatureReportByteRptLayoutByte = 3,
            FeatureReportByteRptVsLayoutByte = 4,
            FeatureReportByteRptLangStringIdxByte = 5,
            FeatureReportByteRptImplementedAssistsByte = 6,
        }

        public enum Key : byte
        {
            KeyBacklightBrightnessKey = 2,
            KeyFnLockKey = 3,
        }

        public enum KeyStatus : byte
        {
            KeyStatusNotPressed = 0,
            KeyStatusPressed = 1,
        }

        /// <summary>
        /// Zero means success, so an all-zero ResponsePacket reads as CommandStatusSuccess in both
        /// SetKeyboardLayout and SetKeyboardLegend.
        /// </summary>
        public enum CommandStatus : byte
        {
            CommandStatusSuccess = 0,
            CommandStatusInvalidParameter = 1,
        }

        /// <summary>
        /// GetKeyreportStatus and GetKeyindexStatus sit on the same bytes and so always hold the
        /// same Key. Only the CommandId tells the two requests apart, and only Key values 2 and 3
        /// have names.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct CommandPacket
        {
            [FieldOffset(0)] public ushort SetTelemetryInterval;
            [FieldOffset(0)] public Hid.KeyboardLayout SetKeyboardLayout;
            [FieldOffset(0)] public StandardTypes.KeyboardLegend SetKeyboardLegend;
            [FieldOffset(0)] public Keyboard.Key GetKeyreportStatus;
            [FieldOffset(0)] public Keyboard.Key GetKeyindexStatus;
            [FieldOffset(0)] public StandardTypes.StandardBoolStatus SetDebugKeyMode;
            [FieldOffset(0)] public Keyboard.FnkeyState SetFnkeystate;
            [FieldOffset(0)] public Keyboard.InputLockState SetKeyboardInputLockState;
        }

        /// <summary>
        /// Set commands get back only a one-byte CommandStatus, while Get commands return full
        /// structures. The union is at least two bytes, because ProductId and VendorId each wrap a
        /// ushort.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct ResponsePacket
        {
            [FieldOffset(0)] public Hid.KeyboardLayout GetKeyboardLayout;
            [FieldOffset(0)] public StandardTypes.KeyboardLegend GetKeyboardLegend;
            [FieldOffset(0)] public Keyboard.ProductId GetKeyboardPid;
            [FieldOffset(0)] public Keyboard.VendorId GetKeyboardVid;
            [FieldOffset(0)] public Keyboard.InputLockState GetKeyboardInputLockState;
            [FieldOffset(0)] public Keyboard.CommandStatus SetKeyboardLayout;
            [FieldOffset(0)] public Keyboard.CommandStatus SetKeyboardLegend;
            [FieldOffset(0)] public Keyboard.KeyStatus GetKeyreportStatus;
            [FieldOffset(0)] public Keyboard.KeyStatus GetKeyindexStatus;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ProductId
        {
            public ushort KeyboardProductId;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VendorId
        {
            public ushort KeyboardVendorId;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct InputLockState
        {
            public StandardTypes.StandardBoolStatus Enabled;
        }

        /// <summary>
        /// With Pack = 1 the two status fields sit back to back, ManualControl first, with no
        /// padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FnkeyState
        {
            public StandardTypes.StandardBoolStatus ManualControl;
            public StandardTypes.StandardBoolStatus Pressed;
        }
    }
}
