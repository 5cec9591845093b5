/*
 * Defines the byte layout of backlight command and response payloads: enums for command ids,
 * status codes, LEDs and user mode, plus small packed structs holding one value or a status with a
 * value. CommandPacket and ResponsePacket place every per-command payload at offset 0. The same
 * bytes are read through whichever field matches the CommandId in use, and reading any other field
 * reinterprets those bytes. PacketData overlays the two packets again, so one buffer can be viewed
 * as either a command or a response.
 */
using System;
using System.Runtime.InteropServices;

namespace SurfaceCommonHeaders
{
    public class Backlight
    {
        public enum UserMode : byte
        {
            UserModeDefault = 0,
            UserModeDisabled = 1,
        }

        public enum ButtonLed : byte
        {
            ButtonLedCapsLock = 0,
            ButtonLedFunctionLock = 1,
        }

        /// <summary>
        /// Flag form of ButtonLed, where each bit can be set independently, so a status with both
        /// LEDs lit reads 0x03.
        /// </summary>
        public enum ButtonLedBits : byte
        {
            ButtonLedBitsCapsLockBit = 0x01, // 1 << ButtonLedCapsLock
            ButtonLedBitsFunctionLockBit = 0x02 // 1 << ButtonLedFunctionLock
        }

        /// <summary>
        /// Unlike the other enums this one declares no byte base type, so it is int-sized. Ids from
        /// 128 upward sit in the manufacturing group, and no ids are defined between 137 and 144.
        /// </summary>
        public enum CommandId
        {
            CommandIdKeyboardSetUserMode = 1,

            CommandIdDisplayGetCurrent = 2,
            CommandIdDisplayGetBrightness = 3,
            CommandIdDisplaySetCurrent = 4,
            CommandIdDisplaySetBrightness = 5,
            CommandIdDisplayGetScaling = 6,
            CommandIdDisplaySetScaling = 7,
            CommandIdDisplaySetCurrentNonpersistent = 8,
            CommandIdDisplaySetBrightnessNonpersistent = 9,

            CommandIdKeyboardGetFunctionPwm = 10,
            CommandIdKeyboardGetCapsPwm = 11,
            CommandIdBacklightSetCapsPwm = 12,

            // Manufacturing test related commands
            CommandIdKeyboardSetBrightness = 128,
            CommandIdKeyboardSetTestMode = 129,
            CommandIdKeyboardSetButtonLed = 130,
            CommandIdDeprecatedGetIcFaultStatus = 131,
            CommandIdDeprecatedGetIcVersion = 132,
            CommandIdKeyboardGetBrightness = 133,
            CommandIdKeyboardGetLedStatus = 134,
            CommandIdDisplaySetCurrentMfg = 135,
            CommandIdDisplaySetBrightnessMfg = 136,
            CommandIdKeyboardSetFunctionPwm = 137,
            CommandIdKeyboardSetCapsPwm = 144,
            CommandIdDisplayTriggerProgramNvm = 145,
        }

        /// <summary>
        /// Byte-sized so it fills exactly the first byte of CurrentResponse and BrightnessResponse.
        /// </summary>
        public enum Status : byte
        {
            StatusSuccess = 0,
            StatusFailBlcCurrentOutOfBounds = 1,
            StatusFailBlcDefault = 2,
            StatusFailNvm = 3,
            StatusCurrentAlreadySet = 4,
            StatusBrightnessAlreadySet = 5,
        }

        public static class Constants
        {
            /// <summary>
            /// All sixteen bits set (65535), the largest UInt16 value.
            /// </summary>
            public const UInt16 BacklightResponseInvalidValue = 0xFFFF;
        }

        /// <summary>
        /// Every field starts at byte 0, so the struct is as large as its largest member, and
        /// writing one field overwrites the bytes of all the others.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct CommandPacket
        {
            [FieldOffset(0)] public UserMode KeyboardSetUserMode;
            [FieldOffset(0)] public Current DisplaySetCurrent;
            [FieldOffset(0)] public Brightness DisplaySetBrightness;
            [FieldOffset(0)] public Scaling DisplaySetScaling;
            [FieldOffset(0)] public Current DisplaySetCurrentNonpersistent;
            [FieldOffset(0)] public Brightness DisplaySetBrightnessNonpersistent;
            [FieldOffset(0)] public LedPwmCommand BacklightSetCapsPwm;

            // Manufacturing test related commands
            [FieldOffset(0)] public ManufacturingBrightness KeyboardSetBrightness;
            [FieldOffset(0)] public StandardTypes.StandardBoolStatus KeyboardSetTestMode;
            [FieldOffset(0)] public ButtonLedCommand KeyboardSetButtonLed;
            [FieldOffset(0)] public Current DisplaySetCurrentMfg;
            [FieldOffset(0)] public Brightness DisplaySetBrightnessMfg;
            [FieldOffset(0)] public Pwm KeyboardSetFunctionPwm;
            [FieldOffset(0)] public Pwm KeyboardSetCapsPwm;
        }

        /// <summary>
        /// For Get commands the value starts at byte 0. For Set commands the response structs put a
        /// one-byte Status first. For example, DisplayGetCurrent holds its UInt32 in bytes 0–3,
        /// while DisplaySetCurrent has Status in byte 0 and the UInt32 in bytes 1–4.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct ResponsePacket
        {
            [FieldOffset(0)] public Current DisplayGetCurrent;
            [FieldOffset(0)] public Brightness DisplayGetBrightness;
            [FieldOffset(0)] public CurrentResponse DisplaySetCurrent;
            [FieldOffset(0)] public BrightnessResponse DisplaySetBrightness;
            [FieldOffset(0)] public Scaling DisplayGetScaling;
            [FieldOffset(0)] public CurrentResponse DisplaySetCurrentNonpersistent;
            [FieldOffset(0)] public BrightnessResponse DisplaySetBrightnessNonpersistent;
            [FieldOffset(0)] public Pwm KeyboardGetFunctionPwm;
            [FieldOffset(0)] public Pwm KeyboardGetCapsPwm;

            // Manufacturing test related commands
            [FieldOffset(0)] public ManufacturingBrightness KeyboardGetBrightness;
            /// <summary>
            /// A single byte of ButtonLedBits flags rather than a ButtonLed index.
            /// </summary>
            [FieldOffset(0)] public ButtonLedBits KeyboardGetLedStatus;
            [FieldOffset(0)] public CurrentResponse DisplaySetCurrentMfg;
            [FieldOffset(0)] public BrightnessResponse DisplaySetBrightnessMfg;
        }

        /// <summary>
        /// Command and Response share offset 0, so a response view read after filling the command
        /// view sees the command's bytes until they are overwritten.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct PacketData
        {
            [FieldOffset(0)] public CommandPacket Command;
            [FieldOffset(0)] public ResponsePacket Response;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ManufacturingBrightness
        {
            public byte BacklightManufacturingBrightnessPct;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Pwm
        {
            public byte BacklightPwmPct;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Current
        {
            public UInt32 BacklightCurrentUa;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Brightness
        {
            public UInt32 BacklightBrightnessMillipct;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Scaling
        {
            public UInt32 ScalingDecipct;
        }

        /// <summary>
        /// Pack = 1 places Current directly after the one-byte Status, for five bytes in total.
        /// Without it, default alignment of the UInt32 would insert three padding bytes and shift
        /// the value to offset 4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CurrentResponse
        {
            public Status Status;
            public Current Current;
        }

        /// <summary>
        /// Same five-byte layout as CurrentResponse: Status at byte 0 and the UInt32 brightness at
        /// bytes 1–4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BrightnessResponse
        {
            public Status Status;
            public Brightness Brightness;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ButtonLedCommand
        {
            public ButtonLed ButtonLedId;
            public StandardTypes.StandardBoolStatus Enabled;
        }

        /// <summary>
        /// Extends the ButtonLedCommand layout with two trailing single-byte fields, so its first
        /// two fields line up with ButtonLedCommand.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LedPwmCommand
        {
            public ButtonLed ButtonLedId;
            public StandardTypes.StandardBoolStatus Enabled;
            public byte IntervalMs;
            public byte BrightnessStep;
        }
    }
}
