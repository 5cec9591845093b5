/*
 * Declares byte-exact layouts for HID messages: enums for report IDs, protocol versions, command
 * and descriptor IDs and device states, plus sequential Pack = 1 structs whose field order fixes
 * every offset. Fixed-size byte runs are written out as ValN fields, each with a hand-kept
 * Length() and a byte[] property that copies through StandardTypes helpers. Bit flags live in one
 * integer field and are reached through StandardTypes.BitField accessors. Explicit-layout unions
 * (PacketData, WirelessBladeFeatureReport) overlay a request and reply, or two feature report
 * shapes, on the same bytes, so the caller decides which view to read. No field is validated or
 * converted here; values are read exactly as the bytes hold them.
 */
using System;
using System.Runtime.InteropServices;

namespace SurfaceCommonHeaders
{
    public class Hid
    {
        /// <summary>
        /// Byte-sized identifiers running from 0x00 to 0x0A with no gaps; since this is a byte
        /// enum, casting an unlisted byte such as 0x0B still succeeds and simply matches no named
        /// member.
        /// </summary>
        public enum UsbHostInstanceId : byte
        {
            UsbHostInstanceIdUsb = 0x00,
            UsbHostInstanceIdKeyboard = 0x01,
            UsbHostInstanceIdPen = 0x02,
            UsbHostInstanceIdTouchpad = 0x03,
            UsbHostInstanceIdComposite = 0x04,
            UsbHostInstanceIdMcu = 0x05,
            UsbHostInstanceIdSensors = 0x06,
            UsbHostInstanceIdUcsi = 0x07,
            UsbHostInstanceIdSystemControlPower = 0x08,
            UsbHostInstanceIdOutOfBandPairing = 0x09,
            UsbHostInstanceIdTypeCoverInfo = 0x0A,
        };
        
        /// <summary>
        /// Size limits for the inline byte arrays below: Descriptor.DataArray.Length() returns the
        /// 128 and Report.DataArray.Length() returns the 64, each equal to the ValN field count of
        /// its struct, so changing a constant without adding or removing fields makes Length()
        /// disagree with the real size.
        /// </summary>
        public static class Constants
        {
            /// <summary>
            /// Both constants are const byte, so any value above 255 fails to compile.
            /// </summary>
            public const byte MaxHidOverSshDataSizeBytes = 128;
            public const byte MaxHidOverSshReportSizeBytes = 64;
        }

        /// <summary>
        /// Report IDs as single bytes. Several names share a value: Acs0 with Light0 (0x89), Hall0
        /// with Mechanical0 (0x99), Motion0 and Accel0 (both 0xA1), and DeviceOrientation0 with
        /// Orientation0 (0xB1). For such values, ToString and Enum.GetName return one of the
        /// sharing names and do not specify which, so compare by value, not by name; a switch also
        /// cannot list two aliases of one value as separate cases.
        /// </summary>
        public enum ReportId : byte
        {
            ReportIdKeyboard = 0x01,
            ReportIdMouse = 0x02,
            ReportIdHotkey = 0x03,
            ReportIdFwUpdate = 0x0C,
            ReportIdSamPassthru = 0x0D,
            ReportIdUspPassthru = 0x0E,
            ReportIdSensorQuaternion = 0x0F,
            ReportIdSensorGravity = 0x10,
            ReportIdSensorProximity = 0x11,
            ReportIdPenDeviceBattery = 0x14,
            ReportIdPenDeviceInRange = 0x54,
            ReportIdPenOobCouplingRequest = 0x55,
            ReportIdPenSetHostBthAddr = 0x56,
            ReportIdFnKeyState = 0x5B,
            ReportIdPenDockingHotkey = 0x5C,
            ReportIdSystemControlPower = 0x5D,
            ReportIdCallMute = 0x5E,
            ReportIdPenAbDeviceInRange = 0x6E,
            ReportIdPenOobTkRequest = 0x6F,
            ReportIdPenAbCapability = 0x70,
            ReportIdSensorhubBiometric0 = 0x71,
            ReportIdPenHostFhid = 0x73,
            ReportIdSensorhubElectrical0 = 0x79,
            ReportIdSensorhubEnvironmental0 = 0x81,
            ReportIdSensorhubLight0 = 0x89,
            ReportIdSensorhubAcs0 = ReportIdSensorhubLight0,
            ReportIdSensorhubAcs1 = 0x8A,
            ReportIdSensorhubLocation0 = 0x91,
            ReportIdSensorhubMechanical0 = 0x99,
            ReportIdSensorhubHall0 = ReportIdSensorhubMechanical0,
            ReportIdSensorhubMotion0 = 0xA1,
            /// <summary>
            /// Written as the literal 0xA1 rather than as a reference to ReportIdSensorhubMotion0,
            /// yet it has the same value, so editing one of the two leaves the other where it was.
            /// </summary>
            ReportIdSensorhubAccel0 = 0xA1,
            ReportIdSensorhubAccel1 = 0xA2,
            ReportIdSensorhubGyro0 = 0xA3,
            ReportIdSensorhubGyro1 = 0xA4,
            ReportIdSensorhubLinearAcceleration0 = 0xA5,
            ReportIdSensorhubGravity0 = 0xA6,
            ReportIdSensorhubOrientation0 = 0xB1,
            ReportIdSensorhubDeviceOrientation0 = ReportIdSensorhubOrientation0,
            ReportIdSensorhubCompass0 = 0xB2,
            ReportIdSensorhubInclinometer0 = 0xB3,
            ReportIdSensorhubGyrometer3D0 = 0xB4,
            ReportIdSensorhubScanner0 = 0xB9,
            ReportIdSensorhubVendorSpecific = 0xC1,
            ReportIdSensorhubAcsCustom0 = 0xC2,
            ReportIdSensorhubAcsCustom1 = 0xC3,
            ReportIdSensorhubAccelCustom0 = 0xC4,
            ReportIdSensorhubAccelCustom1 = 0xC5,
            ReportIdSensorhubMagCustom0 = 0xC6,
            ReportIdSensorhubMagCustom1 = 0xC7,
            ReportIdSensorhubGyroCustom0 = 0xC8,
            ReportIdSensorhubGyroCustom1 = 0xC9,
            ReportIdSensorhubPesCustom0 = 0xCA,
            ReportIdSensorhubMotionsar0 = 0xCB,
            /// <summary>
            /// The three wireless blade IDs 0xD1 to 0xD3 are the highest values; the report structs
            /// below each begin with a ReportId byte, but nothing here compares it with these
            /// values.
            /// </summary>
            ReportIdWirelessBladeInput = 0xD1,
            ReportIdWirelessBladeFeatureType1 = 0xD2,
            ReportIdWirelessBladeFeatureType2 = 0xD3,
        };

        /// <summary>
        /// Ushort values stepping by one from 0x0010 to 0x0015; this is the type of
        /// WirelessBladeFeatureReportType01.HidVersion, so it takes two bytes there.
        /// </summary>
        public enum Version : ushort
        {
            VersionV1P0 = 0x0010,
            VersionV1P1 = 0x0011,
            VersionV1P2 = 0x0012,
            VersionV1P3 = 0x0013,
            VersionV1P4 = 0x0014,
            VersionV1P5 = 0x0015,
        };

        /// <summary>
        /// No underlying type is given, so this is an int enum numbered by position: Input 0,
        /// Output 1, GetFeature 2, SetFeature 3, GetDescriptor 4; inserting or reordering members
        /// renumbers every later one.
        /// </summary>
        public enum CommandId
        {
            CommandIdInput,
            CommandIdOutput,
            CommandIdGetFeature,
            CommandIdSetFeature,
            CommandIdGetDescriptor,
        };

        /// <summary>
        /// Byte enum numbered by position from 0 (Class) to 5 (Serial); it is the first byte of
        /// DescriptorHeader, so member order fixes the values in the header.
        /// </summary>
        public enum DescriptorId : byte
        {
            DescriptorIdClass,
            DescriptorIdReport,
            DescriptorIdDeviceAttribute,
            DescriptorIdStringMfg,
            DescriptorIdStringProd,
            DescriptorIdSerial
        };

        /// <summary>
        /// Status byte of DescriptorHeader with explicit values 0x00, 0x01 and 0xFF, so reordering
        /// these members does not change them.
        /// </summary>
        public enum DescriptorStatus : byte
        {
            DescriptorStatusSuccess = 0x00,
            DescriptorStatusEnd = 0x01,
            DescriptorStatusError = 0xFF
        };

        /// <summary>
        /// Positional byte values 0 (Paired) through 4 (PairingFailed), stored in the single byte
        /// WirelessBladeInputReport.BtPairStatus.
        /// </summary>
        public enum WirelessBladeBtPairStatus : byte
        {
            WirelessBladeBtPairStatusPaired,
            WirelessBladeBtPairStatusBonded,
            WirelessBladeBtPairStatusNotPaired,
            WirelessBladeBtPairStatusPairingInProgress,
            WirelessBladeBtPairStatusPairingFailed,
        };

        /// <summary>
        /// Positional byte values 0 (Disconnected) through 5 (Bonded) for
        /// WirelessBladeInputReport.BlePairStatus; appending a member keeps existing values, while
        /// inserting one shifts them.
        /// </summary>
        public enum WirelessBladeBlePairStatus : byte
        {
            WirelessBladeBlePairStatusDisconnected,
            WirelessBladeBlePairStatusConnecting,
            WirelessBladeBlePairStatusConnected,
            WirelessBladeBlePairStatusAdvertising,
            WirelessBladeBlePairStatusScanning,
            WirelessBladeBlePairStatusBonded,
        };

        /// <summary>
        /// Byte stored in WirelessBladeFeatureReportType01.KeyboardLayout: 0 for Standard, 1 for
        /// Legacy.
        /// </summary>
        public enum KeyboardLayout : byte
        {
            KeyboardLayoutStandard,
            KeyboardLayoutLegacy,
        };

        /// <summary>
        /// Two-byte status word: Base at offset 0 is the only stored field, so the struct is 2
        /// bytes and every property below is a view onto Base. Each accessor passes Base and two
        /// numbers to StandardTypes.BitField: 1 for each flag and 3 for Reserved, starting at
        /// positions 0 to 12 and then 13, so together they cover 13 × 1 + 3 = 16 bits. Setting a
        /// flag on a copy, such as BasicInfo read into a local, leaves the report unchanged until
        /// the copy is assigned back.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 1)]
        public struct WirelessBladeBasicInfo
        {
            [FieldOffset(0)]
            public ushort Base;
            /// <summary>
            /// Position 0 of Base; the following flags move up one position each, in declaration
            /// order, to PenDcChargingisEnabled at 12.
            /// </summary>
            public ushort BladeIsDocked
            {
                get { return StandardTypes.BitField(Base, 1, 0); }
                set { StandardTypes.BitField(ref Base, value, 1, 0); }
            }
            public ushort BacklightIsOn
            {
                get { return StandardTypes.BitField(Base, 1, 1); }
                set { StandardTypes.BitField(ref Base, value, 1, 1); }
            }
            public ushort CapsLedIsOn
            {
                get { return StandardTypes.BitField(Base, 1, 2); }
                set { StandardTypes.BitField(ref Base, value, 1, 2); }
            }
            public ushort FnLedIsOn
            {
                get { return StandardTypes.BitField(Base, 1, 3); }
                set { StandardTypes.BitField(ref Base, value, 1, 3); }
            }
            public ushort KeyboardIsLocked
            {
                get { return StandardTypes.BitField(Base, 1, 4); }
                set { StandardTypes.BitField(ref Base, value, 1, 4); }
            }
            public ushort KeyboardResetIsRequired
            {
                get { return StandardTypes.BitField(Base, 1, 5); }
                set { StandardTypes.BitField(ref Base, value, 1, 5); }
            }
            public ushort BluetoothRadioIsOn
            {
                get { return StandardTypes.BitField(Base, 1, 6); }
                set { StandardTypes.BitField(ref Base, value, 1, 6); }
            }
            public ushort BatteryIsCharging
            {
                get { return StandardTypes.BitField(Base, 1, 7); }
                set { StandardTypes.BitField(ref Base, value, 1, 7); }
            }
            public ushort BatteryIsLow
            {
                get { return StandardTypes.BitField(Base, 1, 8); }
                set { StandardTypes.BitField(ref Base, value, 1, 8); }
            }
            public ushort PenIsDocked
            {
                get { return StandardTypes.BitField(Base, 1, 9); }
                set { StandardTypes.BitField(ref Base, value, 1, 9); }
            }
            public ushort PenChargingIsEnabled
            {
                get { return StandardTypes.BitField(Base, 1, 10); }
                set { StandardTypes.BitField(ref Base, value, 1, 10); }
            }
            public ushort PenIsCharging
            {
                get { return StandardTypes.BitField(Base, 1, 11); }
                set { StandardTypes.BitField(ref Base, value, 1, 11); }
            }
            public ushort PenDcChargingisEnabled
            {
                get { return StandardTypes.BitField(Base, 1, 12); }
                set { StandardTypes.BitField(ref Base, value, 1, 12); }
            }
            /// <summary>
            /// Positions 13 through 15 carry no named flag but can still be read and written
            /// through this accessor.
            /// </summary>
            public ushort Reserved
            {
                get { return StandardTypes.BitField(Base, 3, 13); }
                set { StandardTypes.BitField(ref Base, value, 3, 13); }
            }
        };

        /// <summary>
        /// Input report packed byte for byte: ReportId 1, BasicInfo 2, the two percentage bytes 1
        /// each, the two byte-enum pair statuses 1 each and BtSignalStrengthDbm 1, for 8 bytes in
        /// all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WirelessBladeInputReport
        {
            public byte ReportId;
            /// <summary>
            /// Occupies offsets 1 and 2; its flag properties add no storage.
            /// </summary>
            public WirelessBladeBasicInfo BasicInfo;
            public byte BladeBatteryRsocPct;
            public byte PenRsocPct;
            public WirelessBladeBtPairStatus BtPairStatus;
            public WirelessBladeBlePairStatus BlePairStatus;
            public byte BtSignalStrengthDbm;
        };

        /// <summary>
        /// Feature report whose fields add up to exactly 64 bytes with Pack = 1: 1 (ReportId) + 32
        /// (Name) + 2 (HidVersion) + 4 (HeroColor) + 5 × 4 (firmware versions) + 1 + 1 (language,
        /// layout) + 3 (Reserved) = 64, equal to Constants.MaxHidOverSshReportSizeBytes. Adding or
        /// widening a field shifts every later offset and breaks that total.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WirelessBladeFeatureReportType01
        {
            public byte ReportId;
            public NameArray Name;
            /// <summary>
            /// Two bytes at offset 33, since Version is a ushort enum.
            /// </summary>
            public Version HidVersion;
            public HeroColorArray HeroColor;
            /// <summary>
            /// First of five UInt32 fields, at offsets 39, 43, 47, 51 and 55; with Pack = 1 they
            /// sit unaligned.
            /// </summary>
            public UInt32 KipFwVersion;
            public UInt32 PenFwVersion;
            public UInt32 WlcFwVersion;
            public UInt32 TrackpadFwVersion;
            public UInt32 RadioFwVersion;
            /// <summary>
            /// Offset 59, a raw byte; KeyboardLayout follows at 60, and Reserved fills 61 to 63.
            /// </summary>
            public byte KeyboardLanguage;
            public KeyboardLayout KeyboardLayout;
            public ReservedArray Reserved;

            /// <summary>
            /// Holds 32 bytes as individual fields, keeping the storage inside the struct instead
            /// of in a separate array object that the layout would hold only as a reference.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct NameArray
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
                /// A fixed 32 rather than a computed value, so it must be edited by hand whenever
                /// ValN fields are added or removed.
                /// </summary>
                public uint Length() => 32;

                public byte[] Name
                {
                    // The getter passes this by value, so the result is built from a copy; editing
                    // the returned array does not change the struct until the array is assigned
                    // back through the setter.
                    get { return StandardTypes.GetArrayFromStruct<NameArray, byte>(this); }
                    // Takes ref this so the bytes land in this instance; on a local copy of the
                    // struct, only that copy is filled.
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }

            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct HeroColorArray
            {
                public byte Val0;
                public byte Val1;
                public byte Val2;
                public byte Val3;

                /// <summary>
                /// Four inline bytes, filling HeroColor's 4-byte share of the 64-byte total.
                /// </summary>
                public uint Length() => 4;

                public byte[] HeroColor
                {
                    get { return StandardTypes.GetArrayFromStruct<HeroColorArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }

            /// <summary>
            /// Three trailing bytes that bring the report to 64; Length() returns 3 to match Val0
            /// to Val2.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct ReservedArray
            {
                public byte Val0;
                public byte Val1;
                public byte Val2;

                public uint Length() => 3;

                public byte[] Reserved
                {
                    get { return StandardTypes.GetArrayFromStruct<ReservedArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
        };

        /// <summary>
        /// Second feature report shape. Apart from SetDormantMode and BladeRuntimeMode, its fields
        /// take 1 (ReportId) + 32 (SerialNumber) + 1 (Config) + 4
        /// (KeyboardManufacturingCustomization) + 24 (Reserved) = 62 bytes; the sizes of those two
        /// fields decide where KeyboardManufacturingCustomization and Reserved begin.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WirelessBladeFeatureReportType02
        {
            public byte ReportId;
            public SerialNumberArray SerialNumber;
            /// <summary>
            /// A one-byte bit-flag struct at offset 33, right after the serial bytes.
            /// </summary>
            public WirelessBladeConfig Config;
            public StandardTypes.StandardBoolStatus SetDormantMode;
            public StandardTypes.RuntimeMode BladeRuntimeMode;
            public UInt32 KeyboardManufacturingCustomization;
            public ReservedArray Reserved;

            /// <summary>
            /// 32 inline serial bytes using the same copy-in, copy-out accessors as NameArray;
            /// Length() returns 32.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct SerialNumberArray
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

                public byte[] SerialNumber
                {
                    get { return StandardTypes.GetArrayFromStruct<SerialNumberArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }

            /// <summary>
            /// A different type from the 3-byte ReservedArray in WirelessBladeFeatureReportType01,
            /// despite the shared name.
            /// </summary>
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

                /// <summary>
                /// Returns 24, matching Val0 through Val23.
                /// </summary>
                public uint Length() => 24;

                public byte[] Reserved
                {
                    get { return StandardTypes.GetArrayFromStruct<ReservedArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
        };

        /// <summary>
        /// Request side of a descriptor exchange: only the 10-byte DescriptorHeader (1 + 4 + 4 + 1)
        /// is placed at offset 0.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct CommandPacket
        {
            [FieldOffset(0)]
            public DescriptorHeader GetDescriptor;
        };

        /// <summary>
        /// Reply side: the same header followed by a fixed 128-byte data block, 138 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct ResponsePacket
        {
            [FieldOffset(0)]
            public Descriptor GetDescriptor;
        };

        /// <summary>
        /// Overlays request and reply at offset 0, so the union is as large as the 138-byte
        /// Descriptor. The reply's Header sits on exactly the bytes of the request header, so after
        /// Command.GetDescriptor is filled, those same ten bytes read back through
        /// Response.GetDescriptor.Header until a reply overwrites them; the 128 data bytes after
        /// them are not touched by the request.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct PacketData
        {
            [FieldOffset(0)]
            public CommandPacket Command;
            [FieldOffset(0)]
            public ResponsePacket Response;
        };

        /// <summary>
        /// Ten packed bytes: DescriptorId at 0, OffsetBytes at 1, ByteCount at 5 and Status at 9;
        /// the UInt32 fields are unaligned, and any change in field order or type shifts these
        /// offsets.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DescriptorHeader
        {
            public DescriptorId DescriptorId;
            public UInt32 OffsetBytes;
            public UInt32 ByteCount;
            public DescriptorStatus Status;
        };

        /// <summary>
        /// Header followed by Data with no padding: Data starts at offset 10, and the struct totals
        /// 10 + 128 = 138 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Descriptor
        {
            public DescriptorHeader Header;
            public DataArray Data;

            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct DataArray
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

                /// <summary>
                /// Ties the length to the 128-byte constant; it stays correct only while Val0 to
                /// Val127 remain exactly that many fields.
                /// </summary>
                public uint Length() => Constants.MaxHidOverSshDataSizeBytes;

                public byte[] Data
                {
                    get { return StandardTypes.GetArrayFromStruct<DataArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
        }

        /// <summary>
        /// One report ID byte plus a 64-byte body, 65 bytes in total, so a body of the full
        /// Constants.MaxHidOverSshReportSizeBytes fits after the ID.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Report
        {
            public byte ReportId;
            public DataArray Data;  // ReportId preceeds actual dataset

            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct DataArray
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
                /// Returns 64 from the shared constant, matching Val0 to Val63.
                /// </summary>
                public uint Length() => Constants.MaxHidOverSshReportSizeBytes;

                public byte[] Data
                {
                    get { return StandardTypes.GetArrayFromStruct<DataArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct(ref this, value); }
                }
            }
        }

        /// <summary>
        /// One stored byte, Control, with eight single-bit properties at positions 0 through 7 that
        /// cover every bit; this is the Config field of WirelessBladeFeatureReportType02, so it
        /// must stay 1 byte to keep the later offsets of that report in place.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 1)]
        public struct WirelessBladeConfig
        {
            [FieldOffset(0)]
            public byte Control;
            /// <summary>
            /// Position 0 of Control; the following properties move up one position each, in
            /// declaration order, to ResetKeyboard at 7.
            /// </summary>
            public byte EnableBacklight
            {
                get { return StandardTypes.BitField(Control, 1, 0); }
                set { StandardTypes.BitField(ref Control, value, 1, 0); }
            }
            public byte EnableCapsLed
            {
                get { return StandardTypes.BitField(Control, 1, 1); }
                set { StandardTypes.BitField(ref Control, value, 1, 1); }
            }
            public byte EnableFnLed
            {
                get { return StandardTypes.BitField(Control, 1, 2); }
                set { StandardTypes.BitField(ref Control, value, 1, 2); }
            }
            public byte EnableBladeCharging
            {
                get { return StandardTypes.BitField(Control, 1, 3); }
                set { StandardTypes.BitField(ref Control, value, 1, 3); }
            }
            public byte EnablePenDcCharging
            {
                get { return StandardTypes.BitField(Control, 1, 4); }
                set { StandardTypes.BitField(ref Control, value, 1, 4); }
            }
            public byte EnableRadio
            {
                get { return StandardTypes.BitField(Control, 1, 5); }
                set { StandardTypes.BitField(ref Control, value, 1, 5); }
            }
            public byte LockKeyboard
            {
                get { return StandardTypes.BitField(Control, 1, 6); }
                set { StandardTypes.BitField(ref Control, value, 1, 6); }
            }
            public byte ResetKeyboard
            {
                get { return StandardTypes.BitField(Control, 1, 7); }
                set { StandardTypes.BitField(ref Control, value, 1, 7); }
            }
        };

        /// <summary>
        /// Two views of the same feature report bytes at offset 0. Both begin with a ReportId byte,
        /// so that byte can be read through either Type1 or Type2 before choosing which view
        /// applies to the rest. Writing through one view overwrites the other, and the union takes
        /// the size of the larger shape.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 1)]
        public struct WirelessBladeFeatureReport
        {
            [FieldOffset(0)]
            public WirelessBladeFeatureReportType01 Type1;
            [FieldOffset(0)]
            public WirelessBladeFeatureReportType02 Type2;
        };

}
}
