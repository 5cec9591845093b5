/*
 * Defines how host commands and their replies are laid out in bytes. HostCommandId names each
 * command. The enums and one-field Pack = 1 structs fix the width and units of single values.
 * PacketData overlays a CommandPacket and a ResponsePacket on the same bytes. A caller writes the
 * CommandPacket member named for the command and, after the exchange, reads the ResponsePacket
 * member of that name; nothing in the structs records which member is valid, so the id must travel
 * with the data.
 */
using System;
using System.Runtime.InteropServices;

namespace SurfaceCommonHeaders
{
    public class Surflink
    {
        /// <summary>
        /// No underlying type is given, so these values are int. Commands without a packet member
        /// of matching name, such as TriggerAdc, carry no payload in these structs.
        /// </summary>
        public enum HostCommandId
        {
            HostCommandIdInvalid = 0,
            HostCommandIdGetRidBin = 0x37,
            HostCommandIdGetRidAdc = 0x38,
            HostCommandIdGetPowerVoltageMv = 0x39,
            HostCommandIdGetPsuCurrentMa = 0x3A,
            HostCommandIdGetPsuVoltageMv = 0x3B,
            HostCommandIdGetPsuPowerMw = 0x3C,
            HostCommandIdGetUartBreakCount = 0x3D,
            HostCommandIdPrintIoStatus = 0x3E,
            HostCommandIdAdcReadExPowerEnable = 0x3F,
            HostCommandIdTriggerAdc = 0x40,
            HostCommandIdTriggerBreak = 0x41,
            HostCommandIdTriggerPrintUartGpio = 0x42,
            HostCommandIdSetForceDisconnect = 0x43,
            HostCommandIdSetUtcTime = 0x44,
            HostCommandIdGetUtcTime = 0x45,
            HostCommandIdSetReconnectStress = 0x81,
            HostCommandIdSetConnectionAttemptTimeout = 0x82,
            HostCommandIdSetDetectionDebounceTimeout = 0x83,
            HostCommandIdSetGetOrientationTimeout = 0x84,
            HostCommandIdSetGetCapabilitiesTimeout = 0x85,
            HostCommandIdSetGetPowerContractTimeout = 0x86,
            HostCommandIdSetIdentifyingTimeout = 0x87,
            HostCommandIdSetValidatePassivePowerTimeout = 0x88,
            HostCommandIdSetConnectionDebounceTimeout = 0x89,
            HostCommandIdGetConfig = 0x8A,

            HostCommandIdResetBrkCount = 0x90,
            HostCommandIdSet5V = 0xBD,
        }

        /// <summary>
        /// Read as a two-byte value through ResponsePacket.GetRidBin. Codes 0 to 11 name the bins
        /// and NumSlIds (12) is their count. Each under-range error sits at 13 plus the bin number,
        /// so UnderRid5Error is 13 + 5 = 18.
        /// </summary>
        public enum RidBin : ushort
        {
            RidBinRid0Unknown = 0,
            RidBinRid124W15VPsu = 1,
            RidBinRid2FutureUse = 2,
            RidBinRid360W15VPsu = 3,
            RidBinRid4HostPowered = 4,
            RidBinRid5Smart = 5,
            RidBinRid6120W15VPsu = 6,
            RidBinRid795W15VPsu = 7,
            RidBinRid831W38VPsu = 8,
            RidBinRid924W12VDock = 9,
            RidBinRid10IctDev = 10,
            RidBinRid11FutureUse = 11,
            RidBinNumSlIds = 12,
            RidBinUnderRid0Error = 13,
            RidBinUnderRid1Error = 14,
            RidBinUnderRid2Error = 15,
            RidBinUnderRid3Error = 16,
            RidBinUnderRid4Error = 17,
            RidBinUnderRid5Error = 18,
            RidBinUnderRid6Error = 19,
            RidBinUnderRid7Error = 20,
            RidBinUnderRid8Error = 21,
            RidBinUnderRid9Error = 22,
            RidBinUnderRid10Error = 23,
            RidBinUnderRid11Error = 24,
        }

        /// <summary>
        /// Two-byte value read through GetConfig. ConfigMax (7) is one past ActiveUnknown (6), so a
        /// reading in range is below 7.
        /// </summary>
        public enum Config : ushort
        {
            ConfigUnknown = 0,
            ConfigDetached = 1,
            ConfigPassiveStraight = 2,
            ConfigPassiveReversed = 3,
            ConfigActiveStraight = 4,
            ConfigActiveReversed = 5,
            ConfigActiveUnknown = 6,
            ConfigConfigMax = 7,
        }

        /// <summary>
        /// One byte wide, and 0 selects enable while 1 selects disable: the reverse of
        /// StandardBoolStatus, where 0 is Success.
        /// </summary>
        public enum RecnctStress : byte
        {
            RecnctStressReconnectStressEnable = 0,
            RecnctStressReconnectStressDisable = 1
        }

        /// <summary>
        /// Each one-field struct below is Sequential with Pack = 1, so it takes exactly its field's
        /// bytes: four for the 32-bit readings and two for the 16-bit delay and timeouts.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RidAdc
        {
            public UInt32 RidMv;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PowerVoltage
        {
            public UInt32 PowerMv;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PsuCurrent
        {
            /// <summary>
            /// Signed, unlike the voltage readings, so a negative current in mA fits.
            /// </summary>
            public Int32 CurrentMa;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PsuVoltage
        {
            public UInt32 VoltageMv;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PsuPower
        {
            public Int32 PowerMw;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AdcDelay
        {
            /// <summary>
            /// Milliseconds in 16 bits, as in Timeout.TimeoutMs, so the longest value is 65535 ms,
            /// about 65.5 s.
            /// </summary>
            public UInt16 DelayMs;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Timeout
        {
            public UInt16 TimeoutMs;
        }

        /// <summary>
        /// With no underlying type this is a four-byte int, so ErrorPsuAttached (-1) fills all 32
        /// bits as 0xFFFFFFFF. It is the reply type for Set5V, whose request is a one-byte
        /// StandardBoolStatus.
        /// </summary>
        public enum HostPktStatus
        {
            HostPktStatusHostPktStatusSuccess = 0x00,
            HostPktStatusHostPktStatusErrorPsuAttached = -1,
        }

        /// <summary>
        /// Command and Response both start at offset 0 and share storage. Once a reply is written
        /// into these bytes, the Command view no longer holds what was sent.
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
        /// Every member sits at offset 0, so only the member for the current command is meaningful,
        /// and writing any member overwrites the leading bytes of the others. The widest member,
        /// Seconds with its 8-byte ulong, sets how many bytes the struct needs.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct CommandPacket
        {
            [FieldOffset(0)]
            public AdcDelay AdcReadExPowerEnable;

            [FieldOffset(0)]
            public StandardTypes.StandardBoolStatus Setforcedisconnect;

            [FieldOffset(0)]
            public StandardTypes.Seconds SetUtcTime;

            [FieldOffset(0)]
            public RecnctStress SetReconnectStress;

            /// <summary>
            /// All eight timeout commands send the same Timeout shape; only the HostCommandId tells
            /// them apart.
            /// </summary>
            [FieldOffset(0)]
            public Timeout SetConnectionAttemptTimeout;

            [FieldOffset(0)]
            public Timeout SetDetectionDebounceTimeout;

            [FieldOffset(0)]
            public Timeout SetGetOrientationTimeout;

            [FieldOffset(0)]
            public Timeout SetGetCapabilitiesTimeout;

            [FieldOffset(0)]
            public Timeout SetGetPowerContractTimeout;

            [FieldOffset(0)]
            public Timeout SetIdentifyingTimeout;

            [FieldOffset(0)]
            public Timeout SetValidatePassivePowerTimeout;

            [FieldOffset(0)]
            public Timeout SetConnectionDebounceTimeout;

            [FieldOffset(0)]
            public StandardTypes.StandardBoolStatus Set5V;
        }
        /// <summary>
        /// Uses the same overlay as CommandPacket. Reading a member other than the one the reply
        /// filled reinterprets its bytes: if GetUartBreakCount holds 0x00010002, GetRidBin on a
        /// little-endian host reads the low two bytes, 0x0002, which is RidBinRid2FutureUse.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct ResponsePacket
        {
            [FieldOffset(0)]
            public RidBin GetRidBin;

            [FieldOffset(0)]
            public RidAdc GetRidAdc;

            [FieldOffset(0)]
            public PowerVoltage GetPowerVoltageMv;

            [FieldOffset(0)]
            public PsuCurrent GetPsuCurrentMa;

            [FieldOffset(0)]
            public PsuVoltage GetPsuVoltageMv;

            [FieldOffset(0)]
            public PsuPower GetPsuPowerMw;

            [FieldOffset(0)]
            public UInt32 GetUartBreakCount;

            [FieldOffset(0)]
            public StandardTypes.StandardBoolStatus Setforcedisconnect;

            [FieldOffset(0)]
            public StandardTypes.Seconds GetUtcTime;
            [FieldOffset(0)]
            public RecnctStress SetReconnectStress;

            [FieldOffset(0)]
            public Timeout SetConnectionAttemptTimeout;

            [FieldOffset(0)]
            public Timeout SetDetectionDebounceTimeout;

            [FieldOffset(0)]
            public Timeout SetGetOrientationTimeout;

            [FieldOffset(0)]
            public Timeout SetGetCapabilitiesTimeout;

            [FieldOffset(0)]
            public Timeout SetGetPowerContractTimeout;

            [FieldOffset(0)]
            public Timeout SetIdentifyingTimeout;

            [FieldOffset(0)]
            public Timeout SetValidatePassivePowerTimeout;

            [FieldOffset(0)]
            public Timeout SetConnectionDebounceTimeout;

            [FieldOffset(0)]
            public Config GetConfig;

            [FieldOffset(0)]
            public UInt32 ResetBrkCount;

            [FieldOffset(0)]
            public HostPktStatus Set5V;
        }
    }
}
