/*
 * Defines the binary formats for secure terminal commands and their replies: numeric command ids,
 * size limits, a byte-backed feature-state enum, and sequential structs packed to one byte so each
 * field sits at a fixed offset with no padding. Fixed-length buffers are written as nested structs
 * with one field per element. Each has a Length() capacity and an array property that converts
 * through GetArrayFromStruct and AssignArrayToStruct. Request structs overlay at offset zero in
 * CommandPacket, reply structs in ResponsePacket, and PacketData overlays both, so one block of
 * bytes is read through whichever view fits the command.
 */
using System;
using System.Runtime.InteropServices;
using static SurfaceCommonHeaders.StandardTypes;

namespace SurfaceCommonHeaders
{
  /// <summary>
  /// Acts only as a container: it declares nested types and a constants class but no fields or
  /// methods of its own, so there is no shared state and no call order to respect; each struct
  /// below is used on its own or through the packet unions at the end.
  /// </summary>
  public class SecureTerminal
  {
    /// <summary>
    /// Sizes and counts returned by the Length() methods of the nested array structs. Each constant
    /// must agree with the number of ValN fields in the struct that returns it; changing a value
    /// here without adding or removing fields makes Length() report a capacity that differs from
    /// the real layout, while the marshaled size still follows the fields.
    /// </summary>
    public static class Constants
    {
      /// <summary>
      /// Capacity of ShortDataTemplate's payload: Val0 to Val92 is 93 fields, and with the 4-byte
      /// header (2-byte Length, DataId, SessionId) the packed struct comes to 97 bytes.
      /// </summary>
      public const ushort SecureTerminalShortPayloadSize = 93;
      /// <summary>
      /// Capacity of MediumDataTemplate's payload: Val0 to Val124 is 125 fields, giving 4 + 125 =
      /// 129 bytes for the packed struct.
      /// </summary>
      public const ushort SecureTerminalMediumPayloadSize = 125;
      /// <summary>
      /// Shared capacity of three 512-byte arrays: the DataTemplate payload, the
      /// HealthReportFragmentResponse fragment and the DeviceIdCertificate payload. All three
      /// Length() methods return this one value, so it cannot be changed for one of them alone.
      /// </summary>
      public const ushort SecureTerminalPayloadSize = 512;
      /// <summary>
      /// Held as a byte, like the NumberOfFragments and FragmentIndex fields of DataTemplate, so
      /// any fragment count those fields carry lies in 0 to 255; this value of 8 multiplied by the
      /// 512-byte payload gives the 4096 of SecureTerminalMaxDataSize.
      /// </summary>
      public const byte SecureTerminalMaxNumberOfFragments = 8;
      /// <summary>
      /// Equals SecureTerminalMaxNumberOfFragments times SecureTerminalPayloadSize: 8 × 512 = 4096.
      /// It is a literal, not computed from those two, so a change to either of them has to be
      /// carried over here by hand.
      /// </summary>
      public const ushort SecureTerminalMaxDataSize = 4096;
      /// <summary>
      /// Counts UInt32 elements, not bytes: NonceArray has four 4-byte fields, so the nonce
      /// occupies 16 bytes and HealthReportRequest totals 4 + 16 = 20 bytes.
      /// </summary>
      public const uint SecureTerminalHealthReportHostNonceLen = 4;
      /// <summary>
      /// Number of TelemetryStateEntry slots in TelemetryResponse.StateEntryArray, matching its
      /// fields Val0 to Val3.
      /// </summary>
      public const byte SecureTerminalNumberOfStates = 4;
    }

    /// <summary>
    /// Identifiers of the secure terminal commands, backed by a 32-bit signed integer. No struct in
    /// this class contains a CommandId field, so the id is not part of any packet body defined here
    /// and travels beside it; the id is also what tells a reader which CommandPacket or
    /// ResponsePacket view holds meaningful bytes. Values fall in groups: 0x00 to 0x04, 0x10 to
    /// 0x12, 0x20 to 0x21, and 0x80 and above.
    /// </summary>
    public enum CommandId : Int32
    {
      CommandIdSecureTerminalHidInput                      = 0x00,
      /// <summary>
      /// The three write ids pair with payload templates of three capacities: ShortWrite with
      /// ShortDataTemplate (93 bytes), MediumWrite with MediumDataTemplate (125 bytes) and Write
      /// with DataTemplate (512 bytes plus fragment fields), each through the CommandPacket field
      /// of the same name.
      /// </summary>
      CommandIdSecureTerminalShortWrite                    = 0x01,
      CommandIdSecureTerminalMediumWrite                   = 0x02,
      CommandIdSecureTerminalWrite                         = 0x03,
      /// <summary>
      /// Read sends a 4-byte ReceiveRequest, and its reply is read through
      /// ResponsePacket.SecureTerminalRead, which is the 520-byte DataTemplate, so request and
      /// reply have different layouts.
      /// </summary>
      CommandIdSecureTerminalRead                          = 0x04,
      /// <summary>
      /// HealthReport sends a 20-byte HealthReportRequest and receives a 5-byte
      /// HealthReportResponse; the fragment id that follows uses a 1-byte
      /// HealthReportFragmentRequest and a 513-byte HealthReportFragmentResponse.
      /// </summary>
      CommandIdSecureTerminalHealthReport                  = 0x10,
      CommandIdSecureTerminalHealthReportFragment          = 0x11,
      /// <summary>
      /// GetTelemetry's reply is read through TelemetryResponse; the two query ids after it reply
      /// with a 4-byte StatusRsp and a 1-byte GetFeatureStateRsp respectively.
      /// </summary>
      CommandIdSecureTerminalGetTelemetry                  = 0x12,
      CommandIdSecureTerminalGetDiceState                  = 0x20,
      CommandIdSecureTerminalGetFeatureEnState             = 0x21,
      /// <summary>
      /// PufEnroll, SecureBootEnable and WriteDeviceCert all reply with the same 4-byte StatusRsp,
      /// so their response views read identical bytes; SecureBootEnable sends a 32-byte
      /// SecureBootEnRequest and WriteDeviceCert a 516-byte DeviceIdCertificate.
      /// </summary>
      CommandIdSecureTerminalPufEnroll                     = 0x80,
      CommandIdSecureTerminalSecureBootEnable              = 0x81,
      CommandIdSecureTerminalWriteDeviceCert               = 0x83,
      /// <summary>
      /// SetFactoryEn sends SetFactoryEnCmd, whose single field is a StandardBoolStatus.
      /// </summary>
      CommandIdSecureTerminalSetFactoryEn                  = 0x88,
    }

    //==============================================//
    //            Device State Structures          //
    //==============================================//
    public enum FeatureEnState : byte
    {
        /// <summary>
        /// Backed by a byte so it fits the one-byte Status field of GetFeatureStateRsp. The three
        /// values are distinct single bits (1, 2, 4), but the enum has no Flags attribute, so a
        /// combined value such as 0x03 prints as the number 3 rather than as names. C# accepts any
        /// byte cast to this enum, so a value read from a reply is not checked against these names
        /// unless Enum.IsDefined or an explicit comparison does so.
        /// </summary>
        FeatureEnStateReady                               = 0x01,
        FeatureEnStateFactory                             = 0x02,
        FeatureEnStateFuse                                = 0x04,
    }

    //==============================================//
    //             Commands Structures              //
    //==============================================//
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ShortDataTemplate
    {
      /// <summary>
      /// Packed layout of the short write template: Length at offset 0 (2 bytes), DataId at 2,
      /// SessionId at 3, payload from 4 to 96, 97 bytes in all. This Length field is a value
      /// carried in the packet and is separate from PayloadArray.Length(), which returns the fixed
      /// 93-byte capacity. Multi-byte fields are laid out in host byte order when marshaled, so on
      /// a little-endian host a Length of 300 (0x012C) is stored as bytes 2C 01.
      /// </summary>
      public ushort Length;
      /// <summary>
      /// Single byte at offset 2; in DataTemplate the field of the same name sits at offset 4 and
      /// in ReceiveRequest at offset 1, so reading DataId through the wrong overlay view returns a
      /// different byte.
      /// </summary>
      public byte DataId;
      /// <summary>
      /// Single byte at offset 3, directly after DataId; ReceiveRequest puts its SessionId first,
      /// at offset 0.
      /// </summary>
      public byte SessionId;
      /// <summary>
      /// The 93-byte inline buffer. Because this field and the array property on PayloadArray are
      /// both named Payload, the bytes are reached as template.Payload.Payload.
      /// </summary>
      public PayloadArray Payload;
      /// <summary>
      /// Inline fixed buffer: 93 separate byte fields that marshal back to back as one 93-byte
      /// block. A byte[] field would instead be a reference stored in the struct, would not place
      /// the bytes inline, and could not share offset 0 with the value-type views in the
      /// explicit-layout CommandPacket. The same pattern is used by each array struct below.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, Pack = 1)]
      public struct PayloadArray
      {
          /// <summary>
          /// First payload byte, at offset 4 of ShortDataTemplate; ValN lies at offset 4 + N.
          /// </summary>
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
          /// <summary>
          /// Last payload byte, at offset 96; the field count from Val0 to Val92 must stay equal to
          /// SecureTerminalShortPayloadSize.
          /// </summary>
          public byte Val92;

          /// <summary>
          /// Gets the size of the array that this struct represents
          /// </summary>
          public uint Length() { return Constants.SecureTerminalShortPayloadSize; }

          /// <summary>
          /// The getter passes a copy of this struct to GetArrayFromStruct and gets back an array
          /// that is separate storage, since the struct holds no array, so editing that array
          /// leaves Val0 to Val92 unchanged until it is assigned back. The setter passes the struct
          /// by reference so this instance's fields are written. That reaches the packet only when
          /// the path is all fields from a variable, as in
          /// packet.Command.SecureTerminalShortWrite.Payload.Payload = data; setting it on a copied
          /// local changes only the copy.
          /// </summary>
          public byte[] Payload { get => GetArrayFromStruct<PayloadArray, Byte>(this); set => AssignArrayToStruct<PayloadArray, Byte>(ref this, value); }
      }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MediumDataTemplate
    {
      /// <summary>
      /// Same header as ShortDataTemplate: Length at offset 0, DataId at 2, SessionId at 3, then a
      /// 125-byte payload from offset 4 to 128, 129 bytes in total. As in the short form, this
      /// Length is a packet value, not the fixed capacity returned by PayloadArray.Length().
      /// </summary>
      public ushort Length;
      public byte DataId;
      public byte SessionId;
      /// <summary>
      /// Reached as template.Payload.Payload, like the short template; the two templates share
      /// offsets 0 to 3 in CommandPacket, so their header fields read the same bytes through either
      /// view.
      /// </summary>
      public PayloadArray Payload;
        /// <summary>
        /// 125 inline byte fields, Val0 to Val124, forming one contiguous 125-byte block; Length()
        /// returns SecureTerminalMediumPayloadSize to match.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PayloadArray
        {
            /// <summary>
            /// ValN sits at offset 4 + N in MediumDataTemplate, so Val0 is at 4 and Val124 at 128.
            /// </summary>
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
            /// <summary>
            /// Last payload byte, at offset 128; the field count must stay at 125 to match
            /// SecureTerminalMediumPayloadSize.
            /// </summary>
            public byte Val124;

            /// <summary>
            /// Gets the size of the array that this struct represents
            /// </summary>
            public uint Length() { return Constants.SecureTerminalMediumPayloadSize; }

            /// <summary>
            /// Same copy rules as the short template's property: the returned array is detached
            /// from the fields, and only the setter, reached through a path of fields from a
            /// variable, writes back into the packet.
            /// </summary>
            public byte[] Payload { get => GetArrayFromStruct<PayloadArray, Byte>(this); set => AssignArrayToStruct<PayloadArray, Byte>(ref this, value); }
        }
    }

    /// <summary>
    /// Full-size template with an 8-byte header: Length at 0 (2 bytes), NumberOfFragments at 2,
    /// FragmentIndex at 3, DataId at 4, SessionId at 5, Reserved at 6 (2 bytes), and the payload
    /// from 8 to 519, 520 bytes in all. It serves as both the Write request view and the Read reply
    /// view, and at 520 bytes it is the largest struct here whose size is fully known, so both
    /// packet unions are at least that large.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DataTemplate
    {
      /// <summary>
      /// Packet-carried length, separate from the 512 returned by PayloadArray.Length(); as a
      /// ushort it can express values up to 65535, larger than both the 512-byte buffer and the
      /// 4096 of SecureTerminalMaxDataSize.
      /// </summary>
      public ushort Length;
      /// <summary>
      /// Byte count of fragments; with SecureTerminalMaxNumberOfFragments at 8 and 512 payload
      /// bytes per template, 8 fragments cover 8 × 512 = 4096 bytes.
      /// </summary>
      public byte NumberOfFragments;
      /// <summary>
      /// Byte at offset 3. In the CommandPacket overlay the short and medium templates read offset
      /// 2 as DataId and offset 3 as SessionId, so this struct's NumberOfFragments and
      /// FragmentIndex occupy the bytes those views call DataId and SessionId.
      /// </summary>
      public byte FragmentIndex;
      /// <summary>
      /// DataId and SessionId here sit at offsets 4 and 5, two bytes later than in the short and
      /// medium templates, because the fragment fields come first.
      /// </summary>
      public byte DataId;
      public byte SessionId;
      /// <summary>
      /// Two bytes at offset 6 that place the payload at offset 8; removing them would shift each
      /// payload byte two places down and shrink the struct to 518 bytes.
      /// </summary>
      public ushort Reserved;
      /// <summary>
      /// 512-byte payload at offsets 8 to 519, reached as template.Payload.Payload.
      /// </summary>
      public PayloadArray Payload;
      /// <summary>
      /// 512 inline byte fields, Val0 to Val511; Length() returns SecureTerminalPayloadSize, the
      /// constant shared with two other 512-byte arrays.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, Pack = 1)]
      public struct PayloadArray
      {
          /// <summary>
          /// ValN sits at offset 8 + N in DataTemplate.
          /// </summary>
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
          public byte Val255;
          public byte Val256;
          public byte Val257;
          public byte Val258;
          public byte Val259;
          public byte Val260;
          public byte Val261;
          public byte Val262;
          public byte Val263;
          public byte Val264;
          public byte Val265;
          public byte Val266;
          public byte Val267;
          public byte Val268;
          public byte Val269;
          public byte Val270;
          public byte Val271;
          public byte Val272;
          public byte Val273;
          public byte Val274;
          public byte Val275;
          public byte Val276;
          public byte Val277;
          public byte Val278;
          public byte Val279;
          public byte Val280;
          public byte Val281;
          public byte Val282;
          public byte Val283;
          public byte Val284;
          public byte Val285;
          public byte Val286;
          public byte Val287;
          public byte Val288;
          public byte Val289;
          public byte Val290;
          public byte Val291;
          public byte Val292;
          public byte Val293;
          public byte Val294;
          public byte Val295;
          public byte Val296;
          public byte Val297;
          public byte Val298;
          public byte Val299;
          public byte Val300;
          public byte Val301;
          public byte Val302;
          public byte Val303;
          public byte Val304;
          public byte Val305;
          public byte Val306;
          public byte Val307;
          public byte Val308;
          public byte Val309;
          public byte Val310;
          public byte Val311;
          public byte Val312;
          public byte Val313;
          public byte Val314;
          public byte Val315;
          public byte Val316;
          public byte Val317;
          public byte Val318;
          public byte Val319;
          public byte Val320;
          public byte Val321;
          public byte Val322;
          public byte Val323;
          public byte Val324;
          public byte Val325;
          public byte Val326;
          public byte Val327;
          public byte Val328;
          public byte Val329;
          public byte Val330;
          public byte Val331;
          public byte Val332;
          public byte Val333;
          public byte Val334;
          public byte Val335;
          public byte Val336;
          public byte Val337;
          public byte Val338;
          public byte Val339;
          public byte Val340;
          public byte Val341;
          public byte Val342;
          public byte Val343;
          public byte Val344;
          public byte Val345;
          public byte Val346;
          public byte Val347;
          public byte Val348;
          public byte Val349;
          public byte Val350;
          public byte Val351;
          public byte Val352;
          public byte Val353;
          public byte Val354;
          public byte Val355;
          public byte Val356;
          public byte Val357;
          public byte Val358;
          public byte Val359;
          public byte Val360;
          public byte Val361;
          public byte Val362;
          public byte Val363;
          public byte Val364;
          public byte Val365;
          public byte Val366;
          public byte Val367;
          public byte Val368;
          public byte Val369;
          public byte Val370;
          public byte Val371;
          public byte Val372;
          public byte Val373;
          public byte Val374;
          public byte Val375;
          public byte Val376;
          public byte Val377;
          public byte Val378;
          public byte Val379;
          public byte Val380;
          public byte Val381;
          public byte Val382;
          public byte Val383;
          public byte Val384;
          public byte Val385;
          public byte Val386;
          public byte Val387;
          public byte Val388;
          public byte Val389;
          public byte Val390;
          public byte Val391;
          public byte Val392;
          public byte Val393;
          public byte Val394;
          public byte Val395;
          public byte Val396;
          public byte Val397;
          public byte Val398;
          public byte Val399;
          public byte Val400;
          public byte Val401;
          public byte Val402;
          public byte Val403;
          public byte Val404;
          public byte Val405;
          public byte Val406;
          public byte Val407;
          public byte Val408;
          public byte Val409;
          public byte Val410;
          public byte Val411;
          public byte Val412;
          public byte Val413;
          public byte Val414;
          public byte Val415;
          public byte Val416;
          public byte Val417;
          public byte Val418;
          public byte Val419;
          public byte Val420;
          public byte Val421;
          public byte Val422;
          public byte Val423;
          public byte Val424;
          public byte Val425;
          public byte Val426;
          public byte Val427;
          public byte Val428;
          public byte Val429;
          public byte Val430;
          public byte Val431;
          public byte Val432;
          public byte Val433;
          public byte Val434;
          public byte Val435;
          public byte Val436;
          public byte Val437;
          public byte Val438;
          public byte Val439;
          public byte Val440;
          public byte Val441;
          public byte Val442;
          public byte Val443;
          public byte Val444;
          public byte Val445;
          public byte Val446;
          public byte Val447;
          public byte Val448;
          public byte Val449;
          public byte Val450;
          public byte Val451;
          public byte Val452;
          public byte Val453;
          public byte Val454;
          public byte Val455;
          public byte Val456;
          public byte Val457;
          public byte Val458;
          public byte Val459;
          public byte Val460;
          public byte Val461;
          public byte Val462;
          public byte Val463;
          public byte Val464;
          public byte Val465;
          public byte Val466;
          public byte Val467;
          public byte Val468;
          public byte Val469;
          public byte Val470;
          public byte Val471;
          public byte Val472;
          public byte Val473;
          public byte Val474;
          public byte Val475;
          public byte Val476;
          public byte Val477;
          public byte Val478;
          public byte Val479;
          public byte Val480;
          public byte Val481;
          public byte Val482;
          public byte Val483;
          public byte Val484;
          public byte Val485;
          public byte Val486;
          public byte Val487;
          public byte Val488;
          public byte Val489;
          public byte Val490;
          public byte Val491;
          public byte Val492;
          public byte Val493;
          public byte Val494;
          public byte Val495;
          public byte Val496;
          public byte Val497;
          public byte Val498;
          public byte Val499;
          public byte Val500;
          public byte Val501;
          public byte Val502;
          public byte Val503;
          public byte Val504;
          public byte Val505;
          public byte Val506;
          public byte Val507;
          public byte Val508;
          public byte Val509;
          public byte Val510;
          /// <summary>
          /// Last payload byte, at offset 519; Val0 to Val511 must remain 512 fields to match
          /// SecureTerminalPayloadSize.
          /// </summary>
          public byte Val511;

          /// <summary>
          /// Gets the size of the array that this struct represents
          /// </summary>
          public uint Length() { return Constants.SecureTerminalPayloadSize; }

          /// <summary>
          /// Array conversion for the 512-byte payload; the getter works on a copy and the setter
          /// writes into this instance by reference, so assign the whole array back after editing
          /// it.
          /// </summary>
          public byte[] Payload { get => GetArrayFromStruct<PayloadArray, Byte>(this); set => AssignArrayToStruct<PayloadArray, Byte>(ref this, value); }
      }
    }

    /// <summary>
    /// Four-byte request for Read: SessionId at offset 0, DataId at 1, Length at 2. The field order
    /// differs from the write templates, which start with Length, so filling a read request through
    /// a template view, or the reverse, puts values in the wrong bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ReceiveRequest
    {
      public byte SessionId;
      public byte DataId;
      /// <summary>
      /// 16-bit, ranging 0 to 65535, at offset 2, where the short and medium templates keep DataId
      /// and SessionId.
      /// </summary>
      public ushort Length;
    }

    /// <summary>
    /// 20-byte HealthReport request: a 4-byte Timestamp at offset 0 followed by four 32-bit nonce
    /// words at offsets 4, 8, 12 and 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct HealthReportRequest
    {
      /// <summary>
      /// Unsigned 32-bit value at offset 0, laid out in host byte order when marshaled.
      /// </summary>
      public UInt32 Timestamp;
      /// <summary>
      /// Read and set as a UInt32[] through NonceArray.Nonce, that is request.Nonce.Nonce.
      /// </summary>
      public NonceArray Nonce;
          /// <summary>
          /// Four UInt32 fields; Length() returns SecureTerminalHealthReportHostNonceLen (4), a
          /// count of elements, so the array form is a UInt32[] of length 4, not a 16-byte byte
          /// array.
          /// </summary>
          [StructLayout(LayoutKind.Sequential, Pack = 1)]
          public struct NonceArray
          {
              /// <summary>
              /// Val0 sits at offset 4 of HealthReportRequest and Val3 at offset 16; each word is
              /// stored in host byte order.
              /// </summary>
              public UInt32 Val0;
              public UInt32 Val1;
              public UInt32 Val2;
              public UInt32 Val3;

              /// <summary>
              /// Gets the size of the array that this struct represents
              /// </summary>
              public uint Length() { return Constants.SecureTerminalHealthReportHostNonceLen; }

              /// <summary>
              /// Converts with UInt32 as the element type, so the getter yields four words rather
              /// than bytes; like the byte-array properties, the returned array is detached and
              /// edits must be assigned back through the setter.
              /// </summary>
              public UInt32[] Nonce { get => GetArrayFromStruct<NonceArray, UInt32>(this); set => AssignArrayToStruct<NonceArray, UInt32>(ref this, value); }
          }
    }

    /// <summary>
    /// Five-byte reply to HealthReport: McuStatus at offset 0 and NumberOfFragments at 4. In
    /// ResponsePacket its first four bytes are the same bytes read as McuStatus by StatusRsp and
    /// TelemetryResponse.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct HealthReportResponse
    {
      public UInt32 McuStatus;
      /// <summary>
      /// Byte fragment count; because HealthReportFragmentRequest.ReportFragmentIndex is also a
      /// byte, fragment indices lie in 0 to 255.
      /// </summary>
      public byte NumberOfFragments;
    }

    /// <summary>
    /// One-byte request for HealthReportFragment carrying only the fragment index; in CommandPacket
    /// it overlays the first byte of each other request view.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct HealthReportFragmentRequest
    {
      public byte ReportFragmentIndex;
    }

    /// <summary>
    /// 513-byte reply: ReportFragmentIndex at offset 0, then 512 fragment bytes from offset 1 to
    /// 512. The index byte leaves the fragment unaligned, which Pack = 1 allows without inserting
    /// padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct HealthReportFragmentResponse
    {
      /// <summary>
      /// Index byte at offset 0, the same offset and width as ReportFragmentIndex in the request,
      /// so the two can be compared directly.
      /// </summary>
      public byte ReportFragmentIndex;
      public ReportFragmentArray ReportFragment;
          /// <summary>
          /// 512 inline bytes; Length() uses SecureTerminalPayloadSize, the same constant as the
          /// DataTemplate and DeviceIdCertificate payloads.
          /// </summary>
          [StructLayout(LayoutKind.Sequential, Pack = 1)]
          public struct ReportFragmentArray
          {
              /// <summary>
              /// ValN lies at offset 1 + N in HealthReportFragmentResponse, so Val511 is at 512.
              /// </summary>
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
              public byte Val255;
              public byte Val256;
              public byte Val257;
              public byte Val258;
              public byte Val259;
              public byte Val260;
              public byte Val261;
              public byte Val262;
              public byte Val263;
              public byte Val264;
              public byte Val265;
              public byte Val266;
              public byte Val267;
              public byte Val268;
              public byte Val269;
              public byte Val270;
              public byte Val271;
              public byte Val272;
              public byte Val273;
              public byte Val274;
              public byte Val275;
              public byte Val276;
              public byte Val277;
              public byte Val278;
              public byte Val279;
              public byte Val280;
              public byte Val281;
              public byte Val282;
              public byte Val283;
              public byte Val284;
              public byte Val285;
              public byte Val286;
              public byte Val287;
              public byte Val288;
              public byte Val289;
              public byte Val290;
              public byte Val291;
              public byte Val292;
              public byte Val293;
              public byte Val294;
              public byte Val295;
              public byte Val296;
              public byte Val297;
              public byte Val298;
              public byte Val299;
              public byte Val300;
              public byte Val301;
              public byte Val302;
              public byte Val303;
              public byte Val304;
              public byte Val305;
              public byte Val306;
              public byte Val307;
              public byte Val308;
              public byte Val309;
              public byte Val310;
              public byte Val311;
              public byte Val312;
              public byte Val313;
              public byte Val314;
              public byte Val315;
              public byte Val316;
              public byte Val317;
              public byte Val318;
              public byte Val319;
              public byte Val320;
              public byte Val321;
              public byte Val322;
              public byte Val323;
              public byte Val324;
              public byte Val325;
              public byte Val326;
              public byte Val327;
              public byte Val328;
              public byte Val329;
              public byte Val330;
              public byte Val331;
              public byte Val332;
              public byte Val333;
              public byte Val334;
              public byte Val335;
              public byte Val336;
              public byte Val337;
              public byte Val338;
              public byte Val339;
              public byte Val340;
              public byte Val341;
              public byte Val342;
              public byte Val343;
              public byte Val344;
              public byte Val345;
              public byte Val346;
              public byte Val347;
              public byte Val348;
              public byte Val349;
              public byte Val350;
              public byte Val351;
              public byte Val352;
              public byte Val353;
              public byte Val354;
              public byte Val355;
              public byte Val356;
              public byte Val357;
              public byte Val358;
              public byte Val359;
              public byte Val360;
              public byte Val361;
              public byte Val362;
              public byte Val363;
              public byte Val364;
              public byte Val365;
              public byte Val366;
              public byte Val367;
              public byte Val368;
              public byte Val369;
              public byte Val370;
              public byte Val371;
              public byte Val372;
              public byte Val373;
              public byte Val374;
              public byte Val375;
              public byte Val376;
              public byte Val377;
              public byte Val378;
              public byte Val379;
              public byte Val380;
              public byte Val381;
              public byte Val382;
              public byte Val383;
              public byte Val384;
              public byte Val385;
              public byte Val386;
              public byte Val387;
              public byte Val388;
              public byte Val389;
              public byte Val390;
              public byte Val391;
              public byte Val392;
              public byte Val393;
              public byte Val394;
              public byte Val395;
              public byte Val396;
              public byte Val397;
              public byte Val398;
              public byte Val399;
              public byte Val400;
              public byte Val401;
              public byte Val402;
              public byte Val403;
              public byte Val404;
              public byte Val405;
              public byte Val406;
              public byte Val407;
              public byte Val408;
              public byte Val409;
              public byte Val410;
              public byte Val411;
              public byte Val412;
              public byte Val413;
              public byte Val414;
              public byte Val415;
              public byte Val416;
              public byte Val417;
              public byte Val418;
              public byte Val419;
              public byte Val420;
              public byte Val421;
              public byte Val422;
              public byte Val423;
              public byte Val424;
              public byte Val425;
              public byte Val426;
              public byte Val427;
              public byte Val428;
              public byte Val429;
              public byte Val430;
              public byte Val431;
              public byte Val432;
              public byte Val433;
              public byte Val434;
              public byte Val435;
              public byte Val436;
              public byte Val437;
              public byte Val438;
              public byte Val439;
              public byte Val440;
              public byte Val441;
              public byte Val442;
              public byte Val443;
              public byte Val444;
              public byte Val445;
              public byte Val446;
              public byte Val447;
              public byte Val448;
              public byte Val449;
              public byte Val450;
              public byte Val451;
              public byte Val452;
              public byte Val453;
              public byte Val454;
              public byte Val455;
              public byte Val456;
              public byte Val457;
              public byte Val458;
              public byte Val459;
              public byte Val460;
              public byte Val461;
              public byte Val462;
              public byte Val463;
              public byte Val464;
              public byte Val465;
              public byte Val466;
              public byte Val467;
              public byte Val468;
              public byte Val469;
              public byte Val470;
              public byte Val471;
              public byte Val472;
              public byte Val473;
              public byte Val474;
              public byte Val475;
              public byte Val476;
              public byte Val477;
              public byte Val478;
              public byte Val479;
              public byte Val480;
              public byte Val481;
              public byte Val482;
              public byte Val483;
              public byte Val484;
              public byte Val485;
              public byte Val486;
              public byte Val487;
              public byte Val488;
              public byte Val489;
              public byte Val490;
              public byte Val491;
              public byte Val492;
              public byte Val493;
              public byte Val494;
              public byte Val495;
              public byte Val496;
              public byte Val497;
              public byte Val498;
              public byte Val499;
              public byte Val500;
              public byte Val501;
              public byte Val502;
              public byte Val503;
              public byte Val504;
              public byte Val505;
              public byte Val506;
              public byte Val507;
              public byte Val508;
              public byte Val509;
              public byte Val510;
              public byte Val511;

              /// <summary>
              /// Gets the size of the array that this struct represents
              /// </summary>
              public uint Length() { return Constants.SecureTerminalPayloadSize; }

              /// <summary>
              /// Array view of the fragment bytes, reached as
              /// response.ReportFragment.ReportFragment; like the other properties it returns
              /// detached data and writes back only through the setter.
              /// </summary>
              public byte[] ReportFragment { get => GetArrayFromStruct<ReportFragmentArray, Byte>(this); set => AssignArrayToStruct<ReportFragmentArray, Byte>(ref this, value); }
          }
    }

    /// <summary>
    /// One telemetry slot: a 32-bit StateCount at offset 0 followed by a Seconds value at offset 4;
    /// Seconds comes from StandardTypes, so each entry is 4 bytes plus the size of that type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TelemetryStateEntry
    {
      public uint StateCount;
      public Seconds SessionTime;
    }

    /// <summary>
    /// Telemetry reply: McuStatus at offset 0, DiceState at 4, then four TelemetryStateEntry slots
    /// from offset 8, each following the previous with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TelemetryResponse
    {
      public uint McuStatus;
      /// <summary>
      /// 32-bit value at offset 4. The GetDiceState reply is read through StatusRsp instead, whose
      /// only field is McuStatus at offset 0, so the two views place their words at different
      /// offsets.
      /// </summary>
      public uint DiceState;
      public StateEntryArray StateEntry;
          /// <summary>
          /// Four inline TelemetryStateEntry values; Length() returns SecureTerminalNumberOfStates
          /// (4), counting entries, not bytes.
          /// </summary>
          [StructLayout(LayoutKind.Sequential, Pack = 1)]
          public struct StateEntryArray
          {
              /// <summary>
              /// Entry N begins at offset 8 + N × (size of TelemetryStateEntry) within
              /// TelemetryResponse.
              /// </summary>
              public TelemetryStateEntry Val0;
              public TelemetryStateEntry Val1;
              public TelemetryStateEntry Val2;
              public TelemetryStateEntry Val3;

              /// <summary>
              /// Gets the size of the array that this struct represents
              /// </summary>
              public uint Length() { return Constants.SecureTerminalNumberOfStates; }

              /// <summary>
              /// Converts to a TelemetryStateEntry[] held in separate storage, so changing an
              /// element's StateCount in that array alters nothing in the reply until the array is
              /// assigned back through the setter.
              /// </summary>
              public TelemetryStateEntry[] StateEntry { get => GetArrayFromStruct<StateEntryArray, TelemetryStateEntry>(this); set => AssignArrayToStruct<StateEntryArray, TelemetryStateEntry>(ref this, value); }
          }
    }

    /// <summary>
    /// Four-byte reply holding one McuStatus word; ResponsePacket uses it for GetDiceState,
    /// PufEnroll, SecureBootEnable and WriteDeviceCert, so those four views read exactly the same
    /// bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StatusRsp
    {
      public uint McuStatus;
    }

    /// <summary>
    /// One-byte reply; Status is typed as FeatureEnState, and because that enum is byte-backed the
    /// struct stays one byte long. In ResponsePacket it overlays offset 0, the first byte of the
    /// McuStatus word in the StatusRsp views.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GetFeatureStateRsp
    {
        public SecureTerminal.FeatureEnState Status;
    }

    /// <summary>
    /// Request body of one StandardBoolStatus field, whose size and values are defined in
    /// StandardTypes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SetFactoryEnCmd
    {
      public StandardBoolStatus Enable;
    }

    /// <summary>
    /// 32-byte request holding a single array, Val0 to Val31, at offsets 0 to 31.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SecureBootEnRequest
    {
      public SHA256Array SHA256;
          /// <summary>
          /// Length() here returns the literal 32 rather than a value from Constants; 32 bytes is
          /// the size of a SHA-256 digest.
          /// </summary>
          [StructLayout(LayoutKind.Sequential, Pack = 1)]
          public struct SHA256Array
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
              /// Gets the size of the array that this struct represents
              /// </summary>
              public uint Length() { return 32; }

              /// <summary>
              /// Byte-array view of the 32 bytes, reached as request.SHA256.SHA256, with the same
              /// detached-array rules as the other properties.
              /// </summary>
              public byte[] SHA256 { get => GetArrayFromStruct<SHA256Array, Byte>(this); set => AssignArrayToStruct<SHA256Array, Byte>(ref this, value); }
          }
    }

    /// <summary>
    /// 516-byte request: Offset at 0, Length at 2, then a 512-byte payload from offset 4 to 515.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DeviceIdCertificate
    {
      /// <summary>
      /// Offset and Length are both 16-bit, each ranging 0 to 65535, while the payload buffer in
      /// one struct holds 512 bytes.
      /// </summary>
      public ushort Offset;
      public ushort Length;
      public PayloadArray Payload;
          /// <summary>
          /// 512 inline bytes with Length() bound to SecureTerminalPayloadSize; ValN is at offset 4
          /// + N.
          /// </summary>
          [StructLayout(LayoutKind.Sequential, Pack = 1)]
          public struct PayloadArray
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
              public byte Val255;
              public byte Val256;
              public byte Val257;
              public byte Val258;
              public byte Val259;
              public byte Val260;
              public byte Val261;
              public byte Val262;
              public byte Val263;
              public byte Val264;
              public byte Val265;
              public byte Val266;
              public byte Val267;
              public byte Val268;
              public byte Val269;
              public byte Val270;
              public byte Val271;
              public byte Val272;
              public byte Val273;
              public byte Val274;
              public byte Val275;
              public byte Val276;
              public byte Val277;
              public byte Val278;
              public byte Val279;
              public byte Val280;
              public byte Val281;
              public byte Val282;
              public byte Val283;
              public byte Val284;
              public byte Val285;
              public byte Val286;
              public byte Val287;
              public byte Val288;
              public byte Val289;
              public byte Val290;
              public byte Val291;
              public byte Val292;
              public byte Val293;
              public byte Val294;
              public byte Val295;
              public byte Val296;
              public byte Val297;
              public byte Val298;
              public byte Val299;
              public byte Val300;
              public byte Val301;
              public byte Val302;
              public byte Val303;
              public byte Val304;
              public byte Val305;
              public byte Val306;
              public byte Val307;
              public byte Val308;
              public byte Val309;
              public byte Val310;
              public byte Val311;
              public byte Val312;
              public byte Val313;
              public byte Val314;
              public byte Val315;
              public byte Val316;
              public byte Val317;
              public byte Val318;
              public byte Val319;
              public byte Val320;
              public byte Val321;
              public byte Val322;
              public byte Val323;
              public byte Val324;
              public byte Val325;
              public byte Val326;
              public byte Val327;
              public byte Val328;
              public byte Val329;
              public byte Val330;
              public byte Val331;
              public byte Val332;
              public byte Val333;
              public byte Val334;
              public byte Val335;
              public byte Val336;
              public byte Val337;
              public byte Val338;
              public byte Val339;
              public byte Val340;
              public byte Val341;
              public byte Val342;
              public byte Val343;
              public byte Val344;
              public byte Val345;
              public byte Val346;
              public byte Val347;
              public byte Val348;
              public byte Val349;
              public byte Val350;
              public byte Val351;
              public byte Val352;
              public byte Val353;
              public byte Val354;
              public byte Val355;
              public byte Val356;
              public byte Val357;
              public byte Val358;
              public byte Val359;
              public byte Val360;
              public byte Val361;
              public byte Val362;
              public byte Val363;
              public byte Val364;
              public byte Val365;
              public byte Val366;
              public byte Val367;
              public byte Val368;
              public byte Val369;
              public byte Val370;
              public byte Val371;
              public byte Val372;
              public byte Val373;
              public byte Val374;
              public byte Val375;
              public byte Val376;
              public byte Val377;
              public byte Val378;
              public byte Val379;
              public byte Val380;
              public byte Val381;
              public byte Val382;
              public byte Val383;
              public byte Val384;
              public byte Val385;
              public byte Val386;
              public byte Val387;
              public byte Val388;
              public byte Val389;
              public byte Val390;
              public byte Val391;
              public byte Val392;
              public byte Val393;
              public byte Val394;
              public byte Val395;
              public byte Val396;
              public byte Val397;
              public byte Val398;
              public byte Val399;
              public byte Val400;
              public byte Val401;
              public byte Val402;
              public byte Val403;
              public byte Val404;
              public byte Val405;
              public byte Val406;
              public byte Val407;
              public byte Val408;
              public byte Val409;
              public byte Val410;
              public byte Val411;
              public byte Val412;
              public byte Val413;
              public byte Val414;
              public byte Val415;
              public byte Val416;
              public byte Val417;
              public byte Val418;
              public byte Val419;
              public byte Val420;
              public byte Val421;
              public byte Val422;
              public byte Val423;
              public byte Val424;
              public byte Val425;
              public byte Val426;
              public byte Val427;
              public byte Val428;
              public byte Val429;
              public byte Val430;
              public byte Val431;
              public byte Val432;
              public byte Val433;
              public byte Val434;
              public byte Val435;
              public byte Val436;
              public byte Val437;
              public byte Val438;
              public byte Val439;
              public byte Val440;
              public byte Val441;
              public byte Val442;
              public byte Val443;
              public byte Val444;
              public byte Val445;
              public byte Val446;
              public byte Val447;
              public byte Val448;
              public byte Val449;
              public byte Val450;
              public byte Val451;
              public byte Val452;
              public byte Val453;
              public byte Val454;
              public byte Val455;
              public byte Val456;
              public byte Val457;
              public byte Val458;
              public byte Val459;
              public byte Val460;
              public byte Val461;
              public byte Val462;
              public byte Val463;
              public byte Val464;
              public byte Val465;
              public byte Val466;
              public byte Val467;
              public byte Val468;
              public byte Val469;
              public byte Val470;
              public byte Val471;
              public byte Val472;
              public byte Val473;
              public byte Val474;
              public byte Val475;
              public byte Val476;
              public byte Val477;
              public byte Val478;
              public byte Val479;
              public byte Val480;
              public byte Val481;
              public byte Val482;
              public byte Val483;
              public byte Val484;
              public byte Val485;
              public byte Val486;
              public byte Val487;
              public byte Val488;
              public byte Val489;
              public byte Val490;
              public byte Val491;
              public byte Val492;
              public byte Val493;
              public byte Val494;
              public byte Val495;
              public byte Val496;
              public byte Val497;
              public byte Val498;
              public byte Val499;
              public byte Val500;
              public byte Val501;
              public byte Val502;
              public byte Val503;
              public byte Val504;
              public byte Val505;
              public byte Val506;
              public byte Val507;
              public byte Val508;
              public byte Val509;
              public byte Val510;
              public byte Val511;

              /// <summary>
              /// Gets the size of the array that this struct represents
              /// </summary>
              public uint Length() { return Constants.SecureTerminalPayloadSize; }

              /// <summary>
              /// Same array conversion as the other payload properties, reached as
              /// cert.Payload.Payload.
              /// </summary>
              public byte[] Payload { get => GetArrayFromStruct<PayloadArray, Byte>(this); set => AssignArrayToStruct<PayloadArray, Byte>(ref this, value); }
          }
    }

    /// <summary>
    /// Union of request bodies: each field starts at offset 0, so they share bytes and the union is
    /// as large as its largest member, at least DataTemplate's 520 bytes. Writing through one view
    /// overwrites what the others show, and bytes past the end of the chosen view keep whatever an
    /// earlier write left there.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct CommandPacket
    {
      /// <summary>
      /// Short and medium write views share the 4-byte header layout at offsets 0 to 3, and both
      /// payloads start at offset 4.
      /// </summary>
      [FieldOffset(0)]
      public SecureTerminal.ShortDataTemplate SecureTerminalShortWrite;
      [FieldOffset(0)]
      public SecureTerminal.MediumDataTemplate SecureTerminalMediumWrite;
      /// <summary>
      /// Full write view; its bytes 2 and 3 are NumberOfFragments and FragmentIndex, which the
      /// short and medium views read as DataId and SessionId.
      /// </summary>
      [FieldOffset(0)]
      public SecureTerminal.DataTemplate SecureTerminalWrite;
      /// <summary>
      /// Read request view, 4 bytes with SessionId first.
      /// </summary>
      [FieldOffset(0)]
      public SecureTerminal.ReceiveRequest SecureTerminalRead;
      /// <summary>
      /// HealthReport request view, 20 bytes: timestamp then four nonce words.
      /// </summary>
      [FieldOffset(0)]
      public SecureTerminal.HealthReportRequest SecureTerminalHealthReport;
      [FieldOffset(0)]
      public SecureTerminal.HealthReportFragmentRequest SecureTerminalHealthReportFragment;
      /// <summary>
      /// 32-byte view for SecureBootEnable.
      /// </summary>
      [FieldOffset(0)]
      public SecureTerminal.SecureBootEnRequest SecureTerminalSecureBootEnable;
      /// <summary>
      /// WriteDeviceCert view, 516 bytes; its Offset and Length occupy the same four bytes as the
      /// templates' header.
      /// </summary>
      [FieldOffset(0)]
      public SecureTerminal.DeviceIdCertificate SecureTerminalWriteDeviceCert;
      /// <summary>
      /// SetFactoryEn view, as wide as StandardBoolStatus.
      /// </summary>
      [FieldOffset(0)]
      public SecureTerminal.SetFactoryEnCmd SecureTerminalSetFactoryEn;
    }

    /// <summary>
    /// Union of reply bodies, again all at offset 0 and at least 520 bytes because of the Read
    /// view's DataTemplate. Four fields are the same StatusRsp type over the same bytes, so which
    /// one to read is decided only by the command that was issued.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct ResponsePacket
    {
      /// <summary>
      /// Read reply as the full DataTemplate, so returned data arrives behind the 8-byte header
      /// with its fragment fields.
      /// </summary>
      [FieldOffset(0)]
      public SecureTerminal.DataTemplate SecureTerminalRead;
      [FieldOffset(0)]
      public SecureTerminal.HealthReportResponse SecureTerminalHealthReport;
      [FieldOffset(0)]
      public SecureTerminal.HealthReportFragmentResponse SecureTerminalHealthReportFragment;
      /// <summary>
      /// Telemetry reply; its first word overlaps McuStatus in the StatusRsp and
      /// HealthReportResponse views.
      /// </summary>
      [FieldOffset(0)]
      public SecureTerminal.TelemetryResponse SecureTerminalGetTelemetry;
      [FieldOffset(0)]
      public SecureTerminal.StatusRsp SecureTerminalGetDiceState;
      /// <summary>
      /// One-byte view over the first byte of the union.
      /// </summary>
      [FieldOffset(0)]
      public SecureTerminal.GetFeatureStateRsp SecureTerminalGetFeatureEnState;
      [FieldOffset(0)]
      public SecureTerminal.StatusRsp SecureTerminalPufEnroll;
      [FieldOffset(0)]
      public SecureTerminal.StatusRsp SecureTerminalSecureBootEnable;
      [FieldOffset(0)]
      public SecureTerminal.StatusRsp SecureTerminalWriteDeviceCert;
    }

    /// <summary>
    /// Top-level overlay of the command and response unions at offset 0, so one buffer holds either
    /// a request or a reply. Filling in the Response side overwrites the Command bytes and the
    /// reverse, so a request must be used or copied out before the same PacketData is reused for
    /// its reply.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct PacketData
    {
      [FieldOffset(0)]
      public SecureTerminal.CommandPacket Command;
      /// <summary>
      /// Response also starts at offset 0, so the size of PacketData is the larger of the two
      /// unions.
      /// </summary>
      [FieldOffset(0)]
      public SecureTerminal.ResponsePacket Response;
    }
  }
}
