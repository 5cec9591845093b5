/*
 * Defines byte-exact wire layouts for a command and response exchange. Each struct is sequential
 * with Pack = 1, so its fields sit back to back in declared order with no padding, and its
 * marshalled size is the sum of its field sizes. Fixed-length byte arrays are written out as runs
 * of ValN byte fields. Each run is paired with a Length() that returns its count and a byte[]
 * property that hands conversion to StandardTypes helpers. CommandPacket and ResponsePacket
 * overlay their bodies at offset 0, and PacketData overlays those two again, so one buffer can be
 * read as whichever layout fits the exchange.
 */
using System;
using System.Runtime.InteropServices;

namespace SurfaceCommonHeaders
{
    /// <summary>
    /// Acts only as a container for the nested layouts and enums. It declares no instance fields,
    /// so other code names the nested types as Fpr.X.
    /// </summary>
    public class Fpr
    {
        /// <summary>
        /// Empty constructor. The class holds no fields, so an instance carries no data, and
        /// creating one is never needed to use the nested types.
        /// </summary>
        public Fpr()
        {
        }
        /// <summary>
        /// Marshalled as 5 bytes: status at offset 0, the two version bytes at offsets 1 and 2, the
        /// active bank at 3 and the release flag at 4. ResponseStatus is byte-backed and Pack = 1
        /// is set, so nothing pads between them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FwVersionRsp
        {
            public Fpr.ResponseStatus ResponseStatus;
            /// <summary>
            /// Held by value, so its two bytes are part of this struct's own layout rather than a
            /// separate allocation.
            /// </summary>
            public Fpr.FwVersionRsp.FwVersionArray FwVersion;
            public byte FwActiveBank;
            /// <summary>
            /// A byte rather than bool, so it occupies exactly one byte. The default marshalling of
            /// bool is four bytes, which would shift the layout.
            /// </summary>
            public byte FwIsReleaseVersion;
            /// <summary>
            /// Emulates a two-byte fixed array. Val0 and Val1 are the elements in order, and
            /// sequential layout with Pack = 1 places them next to each other.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct FwVersionArray
            {
                public byte Val0;
                public byte Val1;
                /// <summary>
                /// Returns the element count, 2, which matches Val0 and Val1. It is a constant, so
                /// adding or removing a ValN field means changing this number by hand.
                /// </summary>
                public UInt32 Length()
                {
                    return 2;
                }
                /// <summary>
                /// Converts between the field run and a byte[]. Get and set both go through
                /// StandardTypes generic helpers parameterized by this struct type and byte, so the
                /// conversion logic lives there and not here.
                /// </summary>
                public byte[] FwVersion
                {
                    get
                    {
                        // Passes this by value, so the helper receives a copy of the struct as it
                        // stands at the moment of the call.
                        return StandardTypes.GetArrayFromStruct<Fpr.FwVersionRsp.FwVersionArray, byte>(this);
                    }
                    set
                    {
                        // Passes ref this, which lets the helper write into this struct's own
                        // fields. The struct is a value type, so assigning through a copy, such as
                        // one returned from a property or method, changes only that copy. Assign
                        // through a chain of fields or a local variable instead.
                        StandardTypes.AssignArrayToStruct<Fpr.FwVersionRsp.FwVersionArray, byte>(ref this, value);
                    }
                }
            }
        }
        /// <summary>
        /// Marshalled as 5 bytes: the status byte at offset 0, followed by four checksum bytes at
        /// offsets 1 through 4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FwChecksumRsp
        {
            public Fpr.ResponseStatus ResponseStatus;
            public Fpr.FwChecksumRsp.FwChecksumArray FwChecksum;
            /// <summary>
            /// Four contiguous bytes exposed as one array. Length() gives 4, and FwChecksum
            /// round-trips the bytes through the same StandardTypes helpers as the version array.
            /// No integer interpretation or byte order is applied here.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct FwChecksumArray
            {
                public byte Val0;
                public byte Val1;
                public byte Val2;
                public byte Val3;
                public UInt32 Length()
                {
                    return 4;
                }
                public byte[] FwChecksum
                {
                    get
                    {
                        return StandardTypes.GetArrayFromStruct<Fpr.FwChecksumRsp.FwChecksumArray, byte>(this);
                    }
                    set
                    {
                        StandardTypes.AssignArrayToStruct<Fpr.FwChecksumRsp.FwChecksumArray, byte>(ref this, value);
                    }
                }
            }
        }
        /// <summary>
        /// Marshalled as 73 bytes: one byte selecting the test, then a 72-byte payload starting at
        /// offset 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ExecMfgCmd
        {
            /// <summary>
            /// A plain byte, so any value from 0 to 255 can be stored. MteTestId has byte backing,
            /// so its members convert into this field with a cast, for example
            /// (byte)MteTestIdFlashTest stores 4.
            /// </summary>
            public byte TestToExecute;
            public Fpr.ExecMfgCmd.TestCommandPayloadArray TestCommandPayload;
            /// <summary>
            /// Seventy-two contiguous bytes, Val0 through Val71, exposed as one array by the
            /// TestCommandPayload property.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct TestCommandPayloadArray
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
                /// <summary>
                /// Constant 72, which is the highest index 71 plus one. It is kept in step with the
                /// field list by hand.
                /// </summary>
                public UInt32 Length()
                {
                    return 72;
                }
                public byte[] TestCommandPayload
                {
                    get
                    {
                        return StandardTypes.GetArrayFromStruct<Fpr.ExecMfgCmd.TestCommandPayloadArray, byte>(this);
                    }
                    set
                    {
                        StandardTypes.AssignArrayToStruct<Fpr.ExecMfgCmd.TestCommandPayloadArray, byte>(ref this, value);
                    }
                }
            }
        }
        /// <summary>
        /// Marshalled as 73 bytes: a length byte at offset 0 and a 72-byte payload at offsets 1
        /// through 72.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PassThruCmd
        {
            /// <summary>
            /// Counts the CommandPayload bytes in use. As a byte it can hold up to 255, while the
            /// payload has 72 slots. Nothing in this struct compares the two, so the value has to
            /// be bounded by CommandPayloadArray.Length() wherever it is used.
            /// </summary>
            public byte PayloadLengthBytes;
            public Fpr.PassThruCmd.CommandPayloadArray CommandPayload;
            /// <summary>
            /// Same 72-byte shape as the ExecMfgCmd payload, but a separate type. The two cannot be
            /// assigned to each other without copying bytes across.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct CommandPayloadArray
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
                public UInt32 Length()
                {
                    return 72;
                }
                public byte[] CommandPayload
                {
                    get
                    {
                        return StandardTypes.GetArrayFromStruct<Fpr.PassThruCmd.CommandPayloadArray, byte>(this);
                    }
                    set
                    {
                        StandardTypes.AssignArrayToStruct<Fpr.PassThruCmd.CommandPayloadArray, byte>(ref this, value);
                    }
                }
            }
        }
        /// <summary>
        /// Marshalled as 74 bytes: status at offset 0, length at offset 1 and payload at offsets 2
        /// through 73. The payload sits one byte later than in PassThruCmd because the status byte
        /// comes first.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PassThruRsp
        {
            public Fpr.ResponseStatus ResponseStatus;
            /// <summary>
            /// Tells how many of the 72 payload bytes are counted. For example, 10 covers Val0
            /// through Val9 and leaves Val10 through Val71 outside the count.
            /// </summary>
            public byte PayloadLengthBytes;
            public Fpr.PassThruRsp.PayloadBytesArray PayloadBytes;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct PayloadBytesArray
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
                public UInt32 Length()
                {
                    return 72;
                }
                public byte[] PayloadBytes
                {
                    get
                    {
                        return StandardTypes.GetArrayFromStruct<Fpr.PassThruRsp.PayloadBytesArray, byte>(this);
                    }
                    set
                    {
                        StandardTypes.AssignArrayToStruct<Fpr.PassThruRsp.PayloadBytesArray, byte>(ref this, value);
                    }
                }
            }
        }
        /// <summary>
        /// Marshalled as 257 bytes: event type at offset 0, length at offset 1, then a 255-byte
        /// payload. This makes it the largest member of CommandPacket, so it sets that union's
        /// size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CmdUdeEvt
        {
            public byte EventType;
            /// <summary>
            /// The payload holds 255 bytes and a byte tops out at 255. Every value this field can
            /// take therefore names a count that fits the array, unlike the length bytes of the
            /// 72-byte bodies.
            /// </summary>
            public byte PayloadLengthBytes;
            public Fpr.CmdUdeEvt.CommandPayloadArray CommandPayload;
            /// <summary>
            /// 255 contiguous bytes, Val0 through Val254, exposed as one array by the
            /// CommandPayload property.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct CommandPayloadArray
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
                public byte Val128;
                public byte Val129;
                public byte Val130;
                public byte Val131;
                public byte Val132;
                public byte Val133;
                public byte Val134;
                public byte Val135;
                public byte Val136;
                public byte Val137;
                public byte Val138;
                public byte Val139;
                public byte Val140;
                public byte Val141;
                public byte Val142;
                public byte Val143;
                public byte Val144;
                public byte Val145;
                public byte Val146;
                public byte Val147;
                public byte Val148;
                public byte Val149;
                public byte Val150;
                public byte Val151;
                public byte Val152;
                public byte Val153;
                public byte Val154;
                public byte Val155;
                public byte Val156;
                public byte Val157;
                public byte Val158;
                public byte Val159;
                public byte Val160;
                public byte Val161;
                public byte Val162;
                public byte Val163;
                public byte Val164;
                public byte Val165;
                public byte Val166;
                public byte Val167;
                public byte Val168;
                public byte Val169;
                public byte Val170;
                public byte Val171;
                public byte Val172;
                public byte Val173;
                public byte Val174;
                public byte Val175;
                public byte Val176;
                public byte Val177;
                public byte Val178;
                public byte Val179;
                public byte Val180;
                public byte Val181;
                public byte Val182;
                public byte Val183;
                public byte Val184;
                public byte Val185;
                public byte Val186;
                public byte Val187;
                public byte Val188;
                public byte Val189;
                public byte Val190;
                public byte Val191;
                public byte Val192;
                public byte Val193;
                public byte Val194;
                public byte Val195;
                public byte Val196;
                public byte Val197;
                public byte Val198;
                public byte Val199;
                public byte Val200;
                public byte Val201;
                public byte Val202;
                public byte Val203;
                public byte Val204;
                public byte Val205;
                public byte Val206;
                public byte Val207;
                public byte Val208;
                public byte Val209;
                public byte Val210;
                public byte Val211;
                public byte Val212;
                public byte Val213;
                public byte Val214;
                public byte Val215;
                public byte Val216;
                public byte Val217;
                public byte Val218;
                public byte Val219;
                public byte Val220;
                public byte Val221;
                public byte Val222;
                public byte Val223;
                public byte Val224;
                public byte Val225;
                public byte Val226;
                public byte Val227;
                public byte Val228;
                public byte Val229;
                public byte Val230;
                public byte Val231;
                public byte Val232;
                public byte Val233;
                public byte Val234;
                public byte Val235;
                public byte Val236;
                public byte Val237;
                public byte Val238;
                public byte Val239;
                public byte Val240;
                public byte Val241;
                public byte Val242;
                public byte Val243;
                public byte Val244;
                public byte Val245;
                public byte Val246;
                public byte Val247;
                public byte Val248;
                public byte Val249;
                public byte Val250;
                public byte Val251;
                public byte Val252;
                public byte Val253;
                public byte Val254;
                /// <summary>
                /// Returns 255, the same as byte.MaxValue, so a count taken from PayloadLengthBytes
                /// never exceeds it.
                /// </summary>
                public UInt32 Length()
                {
                    return 255;
                }
                public byte[] CommandPayload
                {
                    get
                    {
                        return StandardTypes.GetArrayFromStruct<Fpr.CmdUdeEvt.CommandPayloadArray, byte>(this);
                    }
                    set
                    {
                        StandardTypes.AssignArrayToStruct<Fpr.CmdUdeEvt.CommandPayloadArray, byte>(ref this, value);
                    }
                }
            }
        }
        /// <summary>
        /// Marshalled as 74 bytes with the same shape as PassThruRsp: status, length, then 72
        /// payload bytes from offset 2. It is also the type of the UdeCmd member in both
        /// CommandPacket and ResponsePacket, so both views of that slot share this layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CmdRsp
        {
            public Fpr.ResponseStatus ResponseStatus;
            public byte PayloadLengthBytes;
            public Fpr.CmdRsp.CommandPayloadArray CommandPayload;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct CommandPayloadArray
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
                public UInt32 Length()
                {
                    return 72;
                }
                public byte[] CommandPayload
                {
                    get
                    {
                        return StandardTypes.GetArrayFromStruct<Fpr.CmdRsp.CommandPayloadArray, byte>(this);
                    }
                    set
                    {
                        StandardTypes.AssignArrayToStruct<Fpr.CmdRsp.CommandPayloadArray, byte>(ref this, value);
                    }
                }
            }
        }
        
        
        /// <summary>
        /// Has the default int backing, unlike the byte enums around it, and no struct here holds
        /// it. Storing a value in a one-byte field therefore takes an explicit cast. Every listed
        /// value is below 256, so the cast keeps each one intact.
        /// </summary>
        public enum CommandId
        {
            CommandIdUdeCmd = 0,
            CommandIdUdeEvt = 2,
            CommandIdGetFwVersion = 6,
            CommandIdSetPower = 128,
            CommandIdGetPower = 129,
            CommandIdReset = 130,
            CommandIdGetFwChecksum = 132,
            CommandIdExecMfgCmd = 133,
            CommandIdPassthruCmd = 134,
            CommandIdSetEmcTestMode = 135,
            CommandIdGetDeviceState = 136,
        }
        /// <summary>
        /// Explicit layout with every member at offset 0 makes this a union. All members share the
        /// same leading bytes, and its size is that of the largest member, CmdUdeEvt at 257 bytes.
        /// Nothing here records which member is current, so writing through one member and reading
        /// another reinterprets the same bytes. For example, setting SetPower.PowerStatus writes
        /// byte 0, which is also UdeEvt.EventType and ExecMfgCmd.TestToExecute.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct CommandPacket
        {
            [FieldOffset(0)]
            public Fpr.CmdRsp UdeCmd;
            [FieldOffset(0)]
            public Fpr.CmdUdeEvt UdeEvt;
            [FieldOffset(0)]
            public Fpr.SetPowerCmd SetPower;
            [FieldOffset(0)]
            public Fpr.ExecMfgCmd ExecMfgCmd;
            [FieldOffset(0)]
            public Fpr.PassThruCmd PassthruCmd;
            [FieldOffset(0)]
            public Fpr.SetEmcTestModeCmd SetEmcTestMode;
        }
        /// <summary>
        /// Zero is the invalid value, so a zero-filled GetDeviceStatusRsp reads as
        /// DeviceStatusInvalid rather than as either mode.
        /// </summary>
        public enum DeviceStatus : byte
        {
            DeviceStatusInvalid = 0,
            DeviceStatusSensingMode = 1,
            DeviceStatusIdleMode = 2,
        }
        /// <summary>
        /// Marshalled as 7 bytes: status at 0, test id at 1, failed step at 2 and a four-byte error
        /// code at offsets 3 through 6. Pack = 1 leaves ErrorCode unaligned. Default packing would
        /// move it to offset 4 and the struct would no longer span 7 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ExecMfgRsp
        {
            public Fpr.ResponseStatus ResponseStatus;
            public Fpr.MteTestId TestExecuted;
            public byte FailedStep;
            /// <summary>
            /// A raw UInt32 rather than MteTestErrorCode. Both are four bytes wide, so a cast to
            /// the enum gives a named member when the value is listed and an unnamed enum value
            /// otherwise.
            /// </summary>
            public UInt32 ErrorCode;
        }
        /// <summary>
        /// A status byte, a device mode byte, then a flag typed with
        /// StandardTypes.StandardBoolStatus, whose size comes from that type.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GetDeviceStatusRsp
        {
            public Fpr.ResponseStatus ResponseStatus;
            public Fpr.DeviceStatus DeviceStatus;
            public StandardTypes.StandardBoolStatus SpuriousIntDetected;
        }
        /// <summary>
        /// Two bytes: the status, then the power byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GetPowerRsp
        {
            public Fpr.ResponseStatus ResponseStatus;
            /// <summary>
            /// A plain byte. PowerStatus has byte backing, so a cast maps this field to a named
            /// state, such as 2 to sleep. Values with no member stay unnamed.
            /// </summary>
            public byte PowerStatus;
        }
        /// <summary>
        /// Backed by uint, which the listed values need: every non-zero one exceeds int.MaxValue.
        /// The width matches ExecMfgRsp.ErrorCode, and Success is 0, the default of the type.
        /// </summary>
        public enum MteTestErrorCode : uint
        {
            MteTestErrorCodeSuccess = 0,
            MteTestErrorCodeInvalidArgument = 2197815327,
            MteTestErrorCodeInvalidState = 2197815328,
            MteTestErrorCodeBusy = 2197815329,
            MteTestErrorCodeTimeout = 2197815332,
            MteTestErrorCodeTransactionFail = 2197880833,
            MteTestErrorCodeDmaFail = 2197880834,
            MteTestErrorCodeRtosSemError = 2198732801,
            MteTestErrorCodeEnableFtModeBusy = 2199519233,
            MteTestErrorCodeTestStartFail = 2199519234,
            MteTestErrorCodeFprInvalidData = 2199519235,
            MteTestErrorCodeWriteRegisterFail = 2199519239,
            MteTestErrorCodeSensorDefBaseMean = 2199519240,
            MteTestErrorCodeSensorDefBaseBlock = 2199519241,
            MteTestErrorCodeSenDefBaseBlockFailRate = 2199519242,
            MteTestErrorCodeSensorDefContinousPoint = 2199519243,
            MteTestErrorCodeSensorDefFailRate = 2199519244,
            MteTestErrorCodeFlashIdFail = 2199519245,
            MteTestErrorCodeFlashTestFail = 2199519246,
            MteTestErrorCodeFunctionTestNotSupported = 2199519247,
            MteTestErrorCodeFunctionTestFwVerFail = 2199519248,
            MteTestErrorCodeFunctionTestFwChksumFail = 2199519249,
            MteTestErrorCodeFunctionTestCommandFail = 2199519250,
            MteTestErrorCodeResetTestFail = 2199519251,
        }
        /// <summary>
        /// Byte-backed so it can sit directly in ExecMfgRsp.TestExecuted. Zero is the default test,
        /// so a zero-filled response reports that id.
        /// </summary>
        public enum MteTestId : byte
        {
            MteTestIdDefaultTest = 0,
            MteTestIdFunctionTest = 1,
            MteTestIdInterfaceTest = 2,
            MteTestIdSensorDefectTest = 3,
            MteTestIdFlashTest = 4,
        }
        /// <summary>
        /// Overlays a whole CommandPacket and a whole ResponsePacket at offset 0, so one value
        /// holds either view of the same bytes, and its size is at least 257. For example, reading
        /// Response after filling Command shows command byte 0 as the response status.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct PacketData
        {
            [FieldOffset(0)]
            public Fpr.CommandPacket Command;
            [FieldOffset(0)]
            public Fpr.ResponsePacket Response;
        }
        /// <summary>
        /// Byte-backed. Unknown takes 255, the top of the byte range, and 0 is Off, so a
        /// zero-filled power byte reads as off.
        /// </summary>
        public enum PowerStatus : byte
        {
            PowerStatusPowerStateOff = 0,
            PowerStatusPowerStateOn = 1,
            PowerStatusPowerStateSleep = 2,
            PowerStatusPowerStateUnknown = 255,
        }
        /// <summary>
        /// One byte holding only the status, for replies that carry no other data.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Response
        {
            public Fpr.ResponseStatus ResponseStatus;
        }
        /// <summary>
        /// Union of the reply bodies at offset 0. Byte 0 is the ResponseStatus for every member
        /// except UdeEvt, where it is EventType. Status can therefore be read through any
        /// status-bearing member once the buffer is filled. Its size is at least the 257 bytes of
        /// CmdUdeEvt.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct ResponsePacket
        {
            [FieldOffset(0)]
            public Fpr.CmdRsp UdeCmd;
            [FieldOffset(0)]
            public Fpr.CmdUdeEvt UdeEvt;
            [FieldOffset(0)]
            public Fpr.FwVersionRsp GetFwVersion;
            /// <summary>
            /// SetPower, Reset and SetEmcTestMode all use the same one-byte Response type at the
            /// same offset, so these three members are the same byte under different names.
            /// </summary>
            [FieldOffset(0)]
            public Fpr.Response SetPower;
            [FieldOffset(0)]
            public Fpr.GetPowerRsp GetPower;
            [FieldOffset(0)]
            public Fpr.Response Reset;
            [FieldOffset(0)]
            public Fpr.FwChecksumRsp GetFwChecksum;
            [FieldOffset(0)]
            public Fpr.ExecMfgRsp ExecMfgCmd;
            [FieldOffset(0)]
            public Fpr.PassThruRsp PassthruCmd;
            [FieldOffset(0)]
            public Fpr.Response SetEmcTestMode;
            [FieldOffset(0)]
            public Fpr.GetDeviceStatusRsp GetDeviceState;
        }
        /// <summary>
        /// Byte-backed, and the first field of Response and of each struct with Rsp in its name.
        /// Success is 0, so a zero-initialized response reads as success even if nothing was
        /// written into it.
        /// </summary>
        public enum ResponseStatus : byte
        {
            ResponseStatusSuccess = 0,
            ResponseStatusFail = 1,
            ResponseStatusNotSupported = 2,
        }
        /// <summary>
        /// One byte, overlaid at offset 0 of CommandPacket together with the other command bodies.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SetEmcTestModeCmd
        {
            public byte EmcTestMode;
        }
        /// <summary>
        /// One plain byte. The PowerStatus enum has byte backing, so a member converts into this
        /// field with a cast, for example (byte)PowerStatusPowerStateOn stores 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SetPowerCmd
        {
            public byte PowerStatus;
        }
    }
}
