/*
 * Lays out, as fixed-size value types, the binary command and reply messages of a firmware update
 * protocol, along with the enums, bit-field words and size constants they use. A caller fills one
 * member of CommandPacket, whose member names mirror CommandId entries, and reads the reply
 * through the member of ResponsePacket with the same name. PacketData overlays both at offset 0,
 * so one buffer serves as request and as reply. Fixed arrays are written out as Val0..ValN fields,
 * each with a Length() count and an array property that goes through StandardTypes helpers. Packed
 * words keep a uint Backing that StandardTypes.BitField reads with a width and a starting bit.
 */
using SurfaceCommonHeaders;
//ComponentID is usually a number between 0-7
//255(uint8_t-1) is usually info programming component
//254(uint8_t-2) is usually host programming component
//Otherwise component numbers start at 0x00

namespace SurfaceCommonHeaders
{
    /// <summary>
    /// Every protocol type is a nested member, so outside code names them as
    /// FwUpdate.CfuOfferCommand and so on; the class itself declares no fields or instance members.
    /// </summary>
    public class FwUpdate
    {
        /// <summary>
        /// Command selector values. They are not contiguous: 0x07 and 0x0F are unused, and 0x10,
        /// 0x40, 0x80, 0xA0-0xA2, 0xB0 and 0xC0 stand apart from the low run. Only the matching
        /// names tie a selector to a CommandPacket or ResponsePacket member; no code here maps one
        /// to the other.
        /// </summary>
        public enum CommandId
        {
            /// <summary>
            /// Of these two, only ExtensionCommandData has a request member in CommandPacket (an
            /// ExtensionPacket) and a reply member in ResponsePacket (an ExtensionRsp);
            /// BlCommandData has neither.
            /// </summary>
            CommandIdExtensionCommandData = 0x00,
            CommandIdBlCommandData = 0x01,

            /// <summary>
            /// GetFwVersion, GetLastUpdateStatus and GetLowestSupportedVersion have no request
            /// member in CommandPacket, and all three read their reply through the same
            /// CfuFwVersionResponse type.
            /// </summary>
            CommandIdCfuGetFwVersion = 0x02,
            /// <summary>
            /// Offer pairs CfuOfferCommand with CfuOfferResponse, and Content pairs CfuDataCommand
            /// with CfuDataResponse; each of these is 16 bytes except the 60-byte CfuDataCommand.
            /// </summary>
            CommandIdCfuOffer = 0x03,
            CommandIdCfuContent = 0x04,
            CommandIdCfuGetLastUpdateStatus = 0x05,  //no data will be transfered over smbal or spb but a response packet will still be sent containing informations.
            CommandIdCfuGetLowestSupportedVersion = 0x06, //no data will be transfered over smbal or spb but a response packet will still be sent containing informations
            /// <summary>
            /// ExtensionVerify reuses the ExtensionPacket request shape and the ExtensionRsp reply
            /// shape of ExtensionCommandData.
            /// </summary>
            CommandIdExtensionVerify = 0x08,

            /// <summary>
            /// GetInfo sends no request fields and replies with StorageInfo. Read, Write and Erase
            /// each have their own params struct. ClearPeripheralFwCache also sends no request
            /// fields and shares the StorageEraseRsp reply type with StorageErase.
            /// </summary>
            CommandIdStorageGetInfo = 0x09,
            CommandIdStorageRead = 0x0A,
            CommandIdStorageWrite = 0x0B,
            CommandIdStorageErase = 0x0C,
            CommandIdClearPeripheralFwCache = 0x0D,

            /// <summary>
            /// The request is a HashInfo; the reply is a StandardTypes.StandardBoolStatus, the only
            /// ResponsePacket member whose type is declared outside this class.
            /// </summary>
            CommandIdSetComponentHash = 0x0E,

            /// <summary>
            /// The 0x10 and 0x40 block markers and the 0xA0-0xA2 commands have no CommandPacket
            /// member but reply through ExtensionRsp; SwapBank has a member in neither union.
            /// </summary>
            CommandIdExtensionFirstBlock = 0x10,  //First block of an extension package
            CommandIdExtensionLastBlock = 0x40,   //Last block of an extension package

            CommandIdSwapBank = 0x80,

            CommandIdExtensionInstall = 0xA0,  //install prepared FW image
            CommandIdExtensionUninstall = 0xA1,  //uninstall prepared FW image
            CommandIdExtensionIdentify = 0xA2,  //send the info to identify uPDI addon 

            //SpeedFlasher Commands
            CommandIdCfuSetFlashSecurityMode = 0xB0,  //send security mode
            /// <summary>
            /// CheckProtocolVersion has a member in neither union. CfuSetFlashSecurityMode has a
            /// one-byte FlashSecurityModeReq request but no reply member.
            /// </summary>
            CommandIdCfuCheckProtocolVersion = 0xC0, //send CDC Protocol Version for speedflasher device
        }


        /// <summary>
        /// Request union: every member starts at offset 0, so the struct is as large as its biggest
        /// member, StorageWriteParams at 4 + 4 + 256 = 264 bytes. Writing one member overwrites the
        /// leading bytes of all the others. Bytes beyond the member just written keep whatever they
        /// held before, so fill only the member that matches the command being sent.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        public struct CommandPacket
        {
            /// <summary>
            /// ExtensionCommandData and ExtensionVerify are both ExtensionPacket at offset 0, so
            /// they are two names for the same 216 bytes; a write through either is seen by both.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public ExtensionPacket ExtensionCommandData;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public CfuOfferCommand CfuOffer;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public CfuDataCommand CfuContent;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public ExtensionPacket ExtensionVerify;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public StorageReadParams StorageRead;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public StorageWriteParams StorageWrite;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public StorageEraseParams StorageErase;
            /// <summary>
            /// SetComponentHash covers 40 bytes and CfuSetFlashSecurityMode only 1, so writing
            /// either leaves the rest of the 264-byte union unchanged.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public HashInfo SetComponentHash;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public FlashSecurityModeReq CfuSetFlashSecurityMode;
        }

        /// <summary>
        /// Reply union, again with every member at offset 0. It spans at least the 256 bytes of
        /// StorageReadRsp. Several commands share one reply type, so members of the same type here
        /// always read back identical values from the same bytes.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        public struct ResponsePacket
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public ExtensionRsp ExtensionCommandData;
            /// <summary>
            /// Reading CfuGetFwVersion, CfuGetLastUpdateStatus or CfuGetLowestSupportedVersion
            /// gives identical field values, since all three are the same type at the same offset;
            /// the choice of member only records which command was sent.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public CfuFwVersionResponse CfuGetFwVersion;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public CfuOfferResponse CfuOffer;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public CfuDataResponse CfuContent;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public CfuFwVersionResponse CfuGetLastUpdateStatus;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public CfuFwVersionResponse CfuGetLowestSupportedVersion;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public ExtensionRsp ExtensionVerify;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public StorageInfo StorageGetInfo;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public StorageReadRsp StorageRead;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public StorageWriteRsp StorageWrite;
            /// <summary>
            /// StorageErase and ClearPeripheralFwCache both read a StorageEraseRsp whose 4-byte
            /// Status is 0 for failure, so an all-zero reply buffer reads as ExtFlashOpStatusFail.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public StorageEraseRsp StorageErase;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public StorageEraseRsp ClearPeripheralFwCache;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public StandardTypes.StandardBoolStatus SetComponentHash;
            /// <summary>
            /// The five members from here to the end share the ExtensionRsp layout with
            /// ExtensionCommandData and ExtensionVerify, so all seven ExtensionRsp members show the
            /// same bytes.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public ExtensionRsp ExtensionFirstBlock;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public ExtensionRsp ExtensionLastBlock;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public ExtensionRsp ExtensionInstall;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public ExtensionRsp Extensionuninstall;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public ExtensionRsp Extensionidentify;
        }

        /// <summary>
        /// Overlays one CommandPacket and one ResponsePacket at offset 0, so a single buffer can be
        /// filled as a request and then read as the reply. Any write through Response changes what
        /// Command shows, and the reverse. If request fields are still needed, read them before the
        /// reply is stored.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        public struct PacketData
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public CommandPacket Command;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public ResponsePacket Response;
        }


        /// <summary>
        /// One-byte result code for extension replies, numbered 0 to 11 in declaration order.
        /// Values 0 to 5 carry the same suffixes and numbers as CfuDataStatusCodes 0 to 5. From 6
        /// on the two enums diverge (6 is ResponseApp1 here and ErrorSignature there), so a cast
        /// between them keeps its meaning only up to 5.
        /// </summary>
        public enum ExtStatus : byte
        {
            ExtStatusOk = 0,
            ExtStatusErrorPrepare,
            ExtStatusErrorWrite,
            ExtStatusErrorComplete,
            ExtStatusErrorVerify,
            ExtStatusErrorCrc,
            ExtStatusResponseApp1,
            ExtStatusResponseApp2,
            ExtStatusComplete,
            ExtStatusErrorInvalidId,
            ExtStatusErrorExtension,
            /// <summary>
            /// ValError is 11, the highest named value; any result byte above 11 has no name in
            /// this enum.
            /// </summary>
            ExtStatusValError,
        }


        /// <summary>
        /// Extension request: a 4-byte Address, a 4-byte LengthBytes, then 52 uint words of data, 4
        /// + 4 + 208 = 216 bytes with Pack = 1. This struct does not check LengthBytes against the
        /// 208-byte capacity.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct ExtensionPacket
        {
            public uint Address;
            public uint LengthBytes;
            public PDataArray PData;

            /// <summary>
            /// Holds 52 consecutive uint fields. Because they are inline fields and not a reference
            /// to a managed array, the data sits inside the struct itself, and that is what allows
            /// the struct to be overlaid at offset 0 in CommandPacket.
            /// </summary>
            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct PDataArray
            {
                public uint Val0;
                public uint Val1;
                public uint Val2;
                public uint Val3;
                public uint Val4;
                public uint Val5;
                public uint Val6;
                public uint Val7;
                public uint Val8;
                public uint Val9;
                public uint Val10;
                public uint Val11;
                public uint Val12;
                public uint Val13;
                public uint Val14;
                public uint Val15;
                public uint Val16;
                public uint Val17;
                public uint Val18;
                public uint Val19;
                public uint Val20;
                public uint Val21;
                public uint Val22;
                public uint Val23;
                public uint Val24;
                public uint Val25;
                public uint Val26;
                public uint Val27;
                public uint Val28;
                public uint Val29;
                public uint Val30;
                public uint Val31;
                public uint Val32;
                public uint Val33;
                public uint Val34;
                public uint Val35;
                public uint Val36;
                public uint Val37;
                public uint Val38;
                public uint Val39;
                public uint Val40;
                public uint Val41;
                public uint Val42;
                public uint Val43;
                public uint Val44;
                public uint Val45;
                public uint Val46;
                public uint Val47;
                public uint Val48;
                public uint Val49;
                public uint Val50;
                public uint Val51;
                /// <summary>
                /// Returns 52, taken from Constants.PacketMaxSize, which equals the number of Val
                /// fields above. It counts uint elements, so the data spans 52 × 4 = 208 bytes.
                /// Adding or removing a Val field without changing that constant makes the count
                /// disagree with the layout.
                /// </summary>
                public uint Length() { return Constants.PacketMaxSize; }


                 /// <summary>
                 /// Array view of the 52 words. The getter returns a uint[] filled from the fields,
                 /// and an array never shares storage with a struct's fields, so editing its
                 /// elements leaves the struct unchanged; assign a whole array instead. The setter
                 /// writes through ref this into this instance only, so if the struct was reached
                 /// as a local copy, the change stays in that copy. Since this property has the
                 /// same name as the outer field, code reads packet.PData.PData.
                 /// </summary>
                 public uint[] PData { get { return StandardTypes.GetArrayFromStruct<PDataArray, uint>(this); } set { StandardTypes.AssignArrayToStruct<PDataArray, uint>(ref this, value); } }
}

}

/// <summary>
/// Extension reply. Pack = 1 puts the one-byte Result at offset 0, so TargetVersion, TargetApp and
/// TargetMcu sit unaligned at offsets 1, 5 and 9, followed by the 32-element Name at 13.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct ExtensionRsp
        {
            /// <summary>
            /// ExtStatus is byte-backed, which is what keeps Result to a single byte and shifts the
            /// following uints off 4-byte boundaries.
            /// </summary>
            public ExtStatus Result;
            public uint TargetVersion;
            public uint TargetApp;
            public uint TargetMcu;
            public NameArray Name;

            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct NameArray
            {
                public char Val0;
                public char Val1;
                public char Val2;
                public char Val3;
                public char Val4;
                public char Val5;
                public char Val6;
                public char Val7;
                public char Val8;
                public char Val9;
                public char Val10;
                public char Val11;
                public char Val12;
                public char Val13;
                public char Val14;
                public char Val15;
                public char Val16;
                public char Val17;
                public char Val18;
                public char Val19;
                public char Val20;
                public char Val21;
                public char Val22;
                public char Val23;
                public char Val24;
                public char Val25;
                public char Val26;
                public char Val27;
                public char Val28;
                public char Val29;
                public char Val30;
                public char Val31;
                /// <summary>
                /// Returns 32, a literal equal to the Val0..Val31 count rather than a value from
                /// Constants.
                /// </summary>
                public uint Length() { return 32; }


                 /// <summary>
                 /// Char array view of Name. As with the other array views, a change to the
                 /// returned char[] reaches the struct only when the whole array is assigned back
                 /// through the setter.
                 /// </summary>
                 public char[] Name { get { return StandardTypes.GetArrayFromStruct<NameArray, char>(this); } set { StandardTypes.AssignArrayToStruct<NameArray, char>(ref this, value); } }
}

}

/// <summary>
/// Read request: a start Address and a LengthBytes, 8 bytes in all. The matching StorageReadRsp has
/// room for 256 bytes, so a LengthBytes above 256 asks for more than one reply payload can hold.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct StorageReadParams
        {
            public uint Address;
            /// <summary>
            /// LengthBytes is a full uint, and this struct puts no range on it.
            /// </summary>
            public uint LengthBytes;
        }

        /// <summary>
        /// Read reply: 256 payload bytes with no length or status field, so the struct alone does
        /// not say how many of those bytes are meaningful.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct StorageReadRsp
        {
            public PayloadArray Payload;

            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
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
                /// <summary>
                /// Returns 256, written as a literal, equal to the Val0..Val255 count.
                /// </summary>
                public uint Length() { return 256; }


                 /// <summary>
                 /// Byte array view of the read payload. Editing the returned byte[] does not
                 /// change the struct; assigning an array through the setter does.
                 /// </summary>
                 public byte[] Payload { get { return StandardTypes.GetArrayFromStruct<PayloadArray, byte>(this); } set { StandardTypes.AssignArrayToStruct<PayloadArray, byte>(ref this, value); } }
}

}

/// <summary>
/// Write request: Address and LengthBytes followed by a 256-byte payload, 264 bytes in all. That
/// makes it the largest CommandPacket member, so it sets the size of that union and of PacketData's
/// command view.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct StorageWriteParams
        {
            public uint Address;
            /// <summary>
            /// LengthBytes is a uint and is not bounded by the 256-byte Payload; a value of 300,
            /// for example, would describe 44 more bytes than the struct carries.
            /// </summary>
            public uint LengthBytes;
            public PayloadArray Payload;

            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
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
                /// <summary>
                /// Returns 256 as a literal, separate from the identical literal in StorageReadRsp,
                /// so changing one leaves the other as it is.
                /// </summary>
                public uint Length() { return 256; }


                 /// <summary>
                 /// Array view of the write payload. Assign a full array to store new data, because
                 /// writes into a returned array stay in that array.
                 /// </summary>
                 public byte[] Payload { get { return StandardTypes.GetArrayFromStruct<PayloadArray, byte>(this); } set { StandardTypes.AssignArrayToStruct<PayloadArray, byte>(ref this, value); } }
}

}

/// <summary>
/// Erase request: Address and LengthBytes only, 8 bytes, with no payload.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct StorageEraseParams
        {
            public uint Address;
            public uint LengthBytes;
        }

        /// <summary>
        /// Erase reply, also read for ClearPeripheralFwCache: one 4-byte ExtFlashOpStatus.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct StorageEraseRsp
        {
            public ExtFlashOpStatus Status;
        }

        /// <summary>
        /// Write reply, with the same 4-byte status shape as StorageEraseRsp but declared as a
        /// separate type.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct StorageWriteRsp
        {
            public ExtFlashOpStatus Status;
        }

        /// <summary>
        /// Storage geometry reply for StorageGetInfo: four uints, 16 bytes. No code in these types
        /// checks StorageReadParams, StorageWriteParams or StorageEraseParams against the capacity
        /// or alignments reported here.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct StorageInfo
        {
            public uint CapacityBytes;
            public uint ReadAlignmentBytes;
            public uint WriteAlignmentBytes;
            public uint EraseAlignmentBytes;
        }

        
        /// <summary>
        /// uint-backed, so the status fills 4 bytes in the storage replies. Only 0 and 1 are named,
        /// with 0 meaning failure; any other value has no name here.
        /// </summary>
        public enum ExtFlashOpStatus : uint
        {
            ExtFlashOpStatusFail = 0x00,
            ExtFlashOpStatusSuccess = 0x01,
        }

        /// <summary>
        /// One-byte hash algorithm selector for HashInfo. Only 0 and SHA-256 are defined, and a
        /// SHA-256 digest is 32 bytes, the size of HashBuffer.
        /// </summary>
        public enum HashType : byte
        {
            HashTypeUnknown = 0x00,
            HashTypeSha256 = 0x01,
        }

        /// <summary>
        /// Storage target selector. StorageTargetNumTargets equals the count of the four targets
        /// before it (0 to 3), so it works as an exclusive upper bound rather than as a target. No
        /// struct in this class has a StorageTarget field.
        /// </summary>
        public enum StorageTarget : byte
        {
            StorageTargetUefi = 0x00,
            StorageTargetMcuExternalStorage = 0x01,
            StorageTargetMcuInactiveApp = 0x02,
            StorageTargetMcuBootloader = 0x03,
            StorageTargetNumTargets = 0x04,
        }

                /// <summary>
                /// One-byte authentication choice with values 0 to 2. These fit in the 2-bit Auth
                /// field of CfuInfoOptions, which holds 0 to 3.
                /// </summary>
                public enum CfuAuthenticationOpts : byte { CfuAuthenticationOptsCrc16 = 0x00000000, CfuAuthenticationOptsCrc32 = 0x00000001, CfuAuthenticationOptsPki = 0x00000002 }
        /// <summary>
        /// Has no StructLayout attribute, so it takes C#'s default sequential layout with natural
        /// alignment instead of Pack = 1. The one-byte StructId at offset 4 is followed by 3
        /// padding bytes, which puts Version at 8, CfuInfoOffsetBytes at 12 and CfuLenBytes at 16,
        /// for 20 bytes in all.
        /// </summary>
        public struct CfuHeader
        {
            public uint Size;
            public CfuStructIds StructId;
            public uint Version;
            public uint CfuInfoOffsetBytes;
            public uint CfuLenBytes;
        }

        /// <summary>
        /// Also default-aligned: padding follows both StructId at offset 4 and ComponentId at
        /// offset 20. That gives field offsets 0, 4, 8, 12, 16, 20, 24, 28, 32, 36, 40 and 44 and a
        /// 48-byte size. Options and Auth are 4-byte overlays, each read through its own struct.
        /// </summary>
        public struct CfuInfo
        {
            public uint Size;
            public CfuStructIds StructId;
            public uint Version;
            public uint CfuVersion;
            public uint PlatformId;
            /// <summary>
            /// ComponentId is the one-byte CfuComponentIds enum, which names only 0xFE and 0xFF;
            /// ordinary component numbers are stored as unnamed values of that type.
            /// </summary>
            public CfuComponentIds ComponentId;
            public uint FwVersion;
            public uint PrivFWVer;
            public uint HwCompatOffsetBytes;
            public CfuInfoOptions Options;
            public uint Extension;
            public CfuInfoAuth Auth;
        }

        /// <summary>
        /// Packs the info options into one uint. Bit positions from low to high are
        /// DeprecatedReserved 0, ResetAfterFwUpdate 1, Auth 2-3, Fill 4-5, ChallengeRespType 6-9
        /// and Padding 10-31; the widths 1+1+2+2+4+22 add up to exactly 32.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        public struct CfuInfoOptions
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public uint Backing;
            /// <summary>
            /// Each property passes StandardTypes.BitField the Backing word, then a bit width, then
            /// a starting bit, as the running offsets in this group show. Setters pass Backing by
            /// ref, so they change only this instance.
            /// </summary>
            public uint DeprecatedReserved { get { return StandardTypes.BitField(Backing, 1, 0);  } set { StandardTypes.BitField(ref Backing, value, 1, 0); } }
            public uint ResetAfterFwUpdate { get { return StandardTypes.BitField(Backing, 1, 1);  } set { StandardTypes.BitField(ref Backing, value, 1, 1); } }
            /// <summary>
            /// Auth's 2 bits hold 0 to 3, which covers the three CfuAuthenticationOpts values;
            /// Fill's 2 bits likewise cover CfuFillingOpts 0 to 3.
            /// </summary>
            public uint Auth { get { return StandardTypes.BitField(Backing, 2, 2);  } set { StandardTypes.BitField(ref Backing, value, 2, 2); } }
            public uint Fill { get { return StandardTypes.BitField(Backing, 2, 4);  } set { StandardTypes.BitField(ref Backing, value, 2, 4); } }
            /// <summary>
            /// ChallengeRespType's 4 bits hold 0 to 15, enough for the six CfuChallengeType values
            /// 0 to 5.
            /// </summary>
            public uint ChallengeRespType { get { return StandardTypes.BitField(Backing, 4, 6);  } set { StandardTypes.BitField(ref Backing, value, 4, 6); } }
            public uint Padding { get { return StandardTypes.BitField(Backing, 22, 10);  } set { StandardTypes.BitField(ref Backing, value, 22, 10); } }
        }



        /// <summary>
        /// Three names for the same 4 bytes at offset 0. The CRC, hash and PKI offsets overlap, so
        /// setting one changes all three, and the struct can hold only one offset at a time.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit, Pack = 1)]
        public struct CfuInfoAuth
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public uint CfuCRCOffsetBytes;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public uint CfuHashOffsetBytes;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public uint CfuPKIOffsetBytes;
        }

        /// <summary>
        /// Five 4-byte fields with no StructLayout attribute. Since every field is 4 bytes, default
        /// alignment adds no padding and the struct is 20 bytes.
        /// </summary>
        public struct CfuMileStone
        {
            public uint HwMilestone;
            /// <summary>
            /// HwVariantsMask uses the one-bit-per-variant enum, so several variants combine with a
            /// bitwise OR: Variant1 | Variant3 gives 0x00000005.
            /// </summary>
            public CfuHwCompatibilityVariantMask HwVariantsMask;
            public uint SourceOffsetBytes;
            public uint DestOffsetBytes;
            public uint LengthBytes;
        }

        /// <summary>
        /// Default-aligned like CfuHeader: the byte StructId at offset 4 is padded out to 8.
        /// Version, HashAlgorithmId, SigningCipherId and SignatureOffsetBytes then land at 8, 12,
        /// 16 and 20, for 24 bytes in all.
        /// </summary>
        public struct CfuPki
        {
            public uint Size;
            public CfuStructIds StructId;
            public uint Version;
            public uint HashAlgorithmId;
            public uint SigningCipherId;
            public uint SignatureOffsetBytes;
        }

        /// <summary>
        /// Version word: Signer bits 0-1, BuildType 2-3, Reserved0 4-6, OfficialBuild 7, Minor
        /// 8-23, Major 24-31. For Major 3, Minor 0x0102 and a zero low byte, Backing is 0x03000000
        /// + 0x00010200 = 0x03010200. Because Major holds the top byte and Minor the next 16 bits,
        /// comparing two Backing values as unsigned ranks them by Major, then Minor, then the low
        /// byte.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit, Pack = 1)]
        public struct CfuComponentVersion
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public uint Backing;
            public uint Signer { get { return StandardTypes.BitField(Backing, 2, 0);  } set { StandardTypes.BitField(ref Backing, value, 2, 0); } }
            public uint BuildType { get { return StandardTypes.BitField(Backing, 2, 2);  } set { StandardTypes.BitField(ref Backing, value, 2, 2); } }
            public uint Reserved0 { get { return StandardTypes.BitField(Backing, 3, 4);  } set { StandardTypes.BitField(ref Backing, value, 3, 4); } }
            public uint OfficialBuild { get { return StandardTypes.BitField(Backing, 1, 7);  } set { StandardTypes.BitField(ref Backing, value, 1, 7); } }
            public uint Minor { get { return StandardTypes.BitField(Backing, 16, 8);  } set { StandardTypes.BitField(ref Backing, value, 16, 8); } }
            public uint Major { get { return StandardTypes.BitField(Backing, 8, 24);  } set { StandardTypes.BitField(ref Backing, value, 8, 24); } }
        }


        /// <summary>
        /// Product word inside version replies: Bank bits 0-1, Reserved0 2-3, Milestone 4-7,
        /// ComponentId 8-15, ProductId 16-31. Bank and Milestone sit at different bits than in
        /// CfuOfferProductInfo, so copying Backing between the two keeps only ProductId's meaning.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit, Pack = 1)]
        public struct CfuProductInfo
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public uint Backing;
            public uint Bank { get { return StandardTypes.BitField(Backing, 2, 0);  } set { StandardTypes.BitField(ref Backing, value, 2, 0); } }
            public uint Reserved0 { get { return StandardTypes.BitField(Backing, 2, 2);  } set { StandardTypes.BitField(ref Backing, value, 2, 2); } }
            public uint Milestone { get { return StandardTypes.BitField(Backing, 4, 4);  } set { StandardTypes.BitField(ref Backing, value, 4, 4); } }
            public uint ComponentId { get { return StandardTypes.BitField(Backing, 8, 8);  } set { StandardTypes.BitField(ref Backing, value, 8, 8); } }
            public uint ProductId { get { return StandardTypes.BitField(Backing, 16, 16);  } set { StandardTypes.BitField(ref Backing, value, 16, 16); } }
        }

        
        /// <summary>
        /// One-byte challenge kinds 0 to 5. None is 0, so a zeroed field reads as no challenge.
        /// </summary>
        public enum CfuChallengeType : byte { CfuChallengeTypeNone = 0x00000000, CfuChallengeTypeFwu = 0x00000001, CfuChallengeTypeOnceOnly = 0x00000002, CfuChallengeTypeMfu = 0x00000003, CfuChallengeTypeDbu = 0x00000004, CfuChallengeTypeFsu = 0x00000005 }

        
        /// <summary>
        /// Only the two special component numbers are named, 0xFE and 0xFF, and these equal
        /// Constants.CfuSpecialOfferCmdComponentId and CfuSpecialOfferInfoComponentId.
        /// </summary>
        public enum CfuComponentIds : byte { CfuComponentIdsCommand = 0x000000FE, CfuComponentIdsInfo = 0x000000FF }
        
        /// <summary>
        /// Flags for CfuDataCommand.Flags. Each is a single bit (0x80, 0x40, 0x08), so they
        /// combine: a block that is both first and last uses 0x80 | 0x40 = 0xC0, which has no name
        /// of its own in the enum.
        /// </summary>
        public enum CfuDataFlags : byte { CfuDataFlagsFirstBlock = 0x00000080, CfuDataFlagsLastBlock = 0x00000040, CfuDataFlagsLastVerify = 0x00000008 }

        /// <summary>
        /// One-byte CfuDataResponse status from 0x00 to 0x0B. Success is 0, so an all-zero reply
        /// reads as success.
        /// </summary>
        public enum CfuDataStatusCodes : byte { CfuDataStatusCodesSuccess = 0x00000000, CfuDataStatusCodesErrorPrepare = 0x00000001, CfuDataStatusCodesErrorWrite = 0x00000002, CfuDataStatusCodesErrorComplete = 0x00000003, CfuDataStatusCodesErrorVerify = 0x00000004, CfuDataStatusCodesErrorCrc = 0x00000005, CfuDataStatusCodesErrorSignature = 0x00000006, CfuDataStatusCodesErrorVersion = 0x00000007, CfuDataStatusCodesSwapPending = 0x00000008, CfuDataStatusCodesErrorInvalidAddr = 0x00000009, CfuDataStatusCodesErrorNoOffer = 0x0000000A, CfuDataStatusCodesErrorInvalid = 0x0000000B }
        /// <summary>
        /// Four fill modes numbered 0 to 3, exactly the range of the 2-bit Fill field in
        /// CfuInfoOptions.
        /// </summary>
        public enum CfuFillingOpts : byte { CfuFillingOptsNone = 0x00000000, CfuFillingOptsSkip = 0x00000001, CfuFillingOpts00 = 0x00000002, CfuFillingOptsFf = 0x00000003 }
        
        /// <summary>
        /// One bit per variant. Variant1 is bit 0, so VariantN is at bit N-1.
        /// </summary>
        public enum CfuHwCompatibilityVariantMask : uint { CfuHwCompatibilityVariantMask000Variant1Bitmask = 0x00000001, CfuHwCompatibilityVariantMask000Variant2Bitmask = 0x00000002, CfuHwCompatibilityVariantMask000Variant3Bitmask = 0x00000004, CfuHwCompatibilityVariantMask000Variant4Bitmask = 0x00000008, CfuHwCompatibilityVariantMask000Variant5Bitmask = 0x00000010, CfuHwCompatibilityVariantMask000Variant6Bitmask = 0x00000020, CfuHwCompatibilityVariantMask000Variant7Bitmask = 0x00000040, CfuHwCompatibilityVariantMask000Variant8Bitmask = 0x00000080, CfuHwCompatibilityVariantMask000Variant9Bitmask = 0x00000100, CfuHwCompatibilityVariantMask000Variant10Bitmask = 0x00000200, CfuHwCompatibilityVariantMask000Variant11Bitmask = 0x00000400, CfuHwCompatibilityVariantMask000Variant12Bitmask = 0x00000800, CfuHwCompatibilityVariantMask000Variant13Bitmask = 0x00001000, CfuHwCompatibilityVariantMask000Variant14Bitmask = 0x00002000, CfuHwCompatibilityVariantMask000Variant15Bitmask = 0x00004000, CfuHwCompatibilityVariantMask000Variant16Bitmask = 0x00008000, CfuHwCompatibilityVariantMask000Variant17Bitmask = 0x00010000, CfuHwCompatibilityVariantMask000Variant18Bitmask = 0x00020000, CfuHwCompatibilityVariantMask000Variant19Bitmask = 0x00040000, CfuHwCompatibilityVariantMask000Variant20Bitmask = 0x00080000, CfuHwCompatibilityVariantMask000Variant21Bitmask = 0x00100000, CfuHwCompatibilityVariantMask000Variant22Bitmask = 0x00200000, CfuHwCompatibilityVariantMask000Variant23Bitmask = 0x00400000, CfuHwCompatibilityVariantMask000Variant24Bitmask = 0x00800000, CfuHwCompatibilityVariantMask000Variant25Bitmask = 0x01000000, CfuHwCompatibilityVariantMask000Variant26Bitmask = 0x02000000, CfuHwCompatibilityVariantMask000Variant27Bitmask = 0x04000000, CfuHwCompatibilityVariantMask000Variant28Bitmask = 0x08000000, CfuHwCompatibilityVariantMask000Variant29Bitmask = 0x10000000, CfuHwCompatibilityVariantMask000Variant30Bitmask = 0x20000000, CfuHwCompatibilityVariantMask000Variant31Bitmask = 0x40000000, CfuHwCompatibilityVariantMask000Variant32Bitmask = 0x80000000 }
        /// <summary>
        /// Reason codes run 0x00 to 0x0A, plus None at 0xFF. OldFw is 0, so a zero-filled
        /// CfuOfferResponse reports OldFw, not None; None appears only when the byte is 0xFF.
        /// </summary>
        public enum CfuOfferRejectReasonCodes : byte { CfuOfferRejectReasonCodesOldFw = 0x00000000, CfuOfferRejectReasonCodesInvCmpnt = 0x00000001, CfuOfferRejectReasonCodesSwapPending = 0x00000002, CfuOfferRejectReasonCodesMismatch = 0x00000003, CfuOfferRejectReasonCodesBank = 0x00000004, CfuOfferRejectReasonCodesPlatform = 0x00000005, CfuOfferRejectReasonCodesMilestone = 0x00000006, CfuOfferRejectReasonCodesInvPcolRev = 0x00000007, CfuOfferRejectReasonCodesVariant = 0x00000008, CfuOfferRejectReasonCodesUpdateLocked = 0x00000009, CfuOfferRejectReasonCodesBusy = 0x0000000A, CfuOfferRejectReasonCodesNone = 0x000000FF }
        /// <summary>
        /// Offer status, stored at byte 12 of both CfuOfferResponse and CfuChallengeReportResponse.
        /// Skip is 0, so a zero-filled reply reads as Skip. CmdNotSupported is 0xFF, outside the 0
        /// to 4 run.
        /// </summary>
        public enum CfuOfferStatusCodes : byte { CfuOfferStatusCodesSkip = 0x00000000, CfuOfferStatusCodesAccept = 0x00000001, CfuOfferStatusCodesReject = 0x00000002, CfuOfferStatusCodesBusy = 0x00000003, CfuOfferStatusCodesCommandReady = 0x00000004, CfuOfferStatusCodesCmdNotSupported = 0x000000FF }
        public enum CfuResetOpts : byte { CfuResetOptsNone = 0x00000000, CfuResetOptsReset = 0x00000001 }
        /// <summary>
        /// Codes run 1 to 4 with no 0 entry, so a zeroed CommandCode in
        /// CfuSpecialOfferComponentInfo matches no name here.
        /// </summary>
        public enum CfuSpecialOfferCommandCodes : byte { CfuSpecialOfferCommandCodesNotifyOnReady = 0x00000001, CfuSpecialOfferCommandCodesChallengeResponse = 0x00000002, CfuSpecialOfferCommandCodesGetStatus = 0x00000003, CfuSpecialOfferCommandCodesGetChallenge = 0x00000004 }
        /// <summary>
        /// Info codes 0 to 3 for CfuSpecialOfferInfoOnlyComponentInfo.InfoCode;
        /// StartEntireTransaction is 0, so a zeroed InfoCode reads as that value.
        /// </summary>
        public enum CfuSpecialOfferInfoCodes : byte { CfuSpecialOfferInfoCodesStartEntireTransaction = 0x00000000, CfuSpecialOfferInfoCodesStartOfferList = 0x00000001, CfuSpecialOfferInfoCodesEndOfferList = 0x00000002, CfuSpecialOfferInfoCodesEndEntireTransaction = 0x00000003 }
        /// <summary>
        /// Values for the StructId byte in CfuHeader (Header 1), CfuInfo (Info 2) and CfuPki (Pki
        /// 4). HwCompat is 3, and 0 has no name.
        /// </summary>
        public enum CfuStructIds : byte { CfuStructIdsHeader = 0x00000001, CfuStructIdsInfo = 0x00000002, CfuStructIdsHwCompat = 0x00000003, CfuStructIdsPki = 0x00000004 }
        /// <summary>
        /// Token byte values, used as Token in the special-offer structs and in both offer-style
        /// replies. Set into CfuOfferComponentInfo.Token, Driver 0xA0 lands in bits 24-31, giving
        /// Backing 0xA0000000 before any other field is set.
        /// </summary>
        public enum CfuTokens : byte { CfuTokensDriver = 0x000000A0, CfuTokensSpeedFlasher = 0x000000B0 }

        
        /// <summary>
        /// Protocol sizes and limits. The offer command and response, both special offers, the
        /// content response, the version response and the challenge report constants each equal the
        /// Pack = 1 byte total of the struct with the matching name: 16, 16, 16, 16, 16, 60 and 60.
        /// </summary>
        public static class Constants
        {
            /// <summary>
            /// Blob size of the version reply: (4 + 4) × 7 = 56 bytes, the seven
            /// CfuProductVersionData entries that follow the 4-byte header, 60 bytes with it. The
            /// int result 56 fits in a byte, so the constant converts implicitly. Raising
            /// CfuMaxComponents past 31 would give 8 × 32 = 256, which no longer fits, and
            /// compilation would fail.
            /// </summary>
            public const byte CfuFwVersionResponseBlobSizeBytes = ((Constants.CfuVersionInfoSizeBytes + Constants.CfuProductInfoSizeBytes) * (Constants.CfuMaxComponents));
            /// <summary>
            /// These two equal CfuComponentIds.CfuComponentIdsCommand and CfuComponentIdsInfo, 0xFE
            /// and 0xFF, the two highest byte values.
            /// </summary>
            public const byte CfuSpecialOfferCmdComponentId = 0x000000FE;
            public const byte CfuSpecialOfferInfoComponentId = 0x000000FF;
            /// <summary>
            /// Fits the 4-bit CFURevision field of CfuOfferProductInfo, which holds 0 to 15.
            /// </summary>
            public const byte CfuRevision = 0x00000004;
            public const byte CfuStructPkiVer = 0x00000001;
            public const byte CfuStructVersion = 0x00000001;
            public const byte CfuMilestoneCount = 0x00000001;
            /// <summary>
            /// Number of component slots in a version reply. VersionAndProductInfoBlobArray has
            /// exactly seven Val fields and returns this from Length(), so changing this value
            /// alone does not resize the struct.
            /// </summary>
            public const byte CfuMaxComponents = 0x00000007;
            public const byte CfuOfferCommandStructSizeBytes = 16;
            public const byte CfuSpecialOfferInfoOnlyStructSizeBytes = 16;
            public const byte CfuSpecialOfferCommandStructSizeBytes = 16;
            public const byte CfuOfferResponseStructSizeBytes = 16;
            /// <summary>
            /// ushort, since 263 is above a byte's maximum of 255; it is the only size constant
            /// here that needs more than one byte.
            /// </summary>
            public const ushort CfuContentCommandStructSizeBytes = 263;
            public const byte CfuContentResponseStructSizeBytes = 16;
            public const byte CfuFwVersionResponseStructSizeBytes = 60;
            public const byte CfuProductInformationStructSizeBytes = 4;
            public const byte CfuComponentVersionStructSizeBytes = 4;
            public const byte CfuChallengeReportStructSizeBytes = 60;
            public const byte CfuVersionInfoSizeBytes = 4;
            public const byte CfuProductInfoSizeBytes = 4;
            public const byte CfuChallengeSizeBytes = 32;
            /// <summary>
            /// Element count shared by two buffers: 52 uint words in ExtensionPacket (208 bytes)
            /// and 52 bytes in CfuDataCommand. It therefore counts elements, not bytes.
            /// </summary>
            public const byte PacketMaxSize = 52;
        }


        /// <summary>
        /// Offer request, 16 bytes made of four 4-byte words in order: component info at bytes 0-3,
        /// version at 4-7, variant mask at 8-11 and product info at 12-15.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct CfuOfferCommand
        {
            public CfuOfferComponentInfo ComponentInfo;
            public CfuComponentVersion Version;
            public CfuHwCompatibilityVariantMask HwVariantMask;
            public CfuOfferProductInfo ProductInfo;
        }


        /// <summary>
        /// Offer product word: CFURevision bits 0-3, Bank 4-5, Reserved0 6-7, Milestone 8-11,
        /// SFUAVersion 12-15, ProductId 16-31. With CFURevision 4 (Constants.CfuRevision) and
        /// ProductId 0x1234, Backing is 0x12340000 + 0x4 = 0x12340004.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit, Pack = 1)]
        public struct CfuOfferProductInfo
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public uint Backing;
            public uint CFURevision { get { return StandardTypes.BitField(Backing, 4, 0);  } set { StandardTypes.BitField(ref Backing, value, 4, 0); } }
            public uint Bank { get { return StandardTypes.BitField(Backing, 2, 4);  } set { StandardTypes.BitField(ref Backing, value, 2, 4); } }
            public uint Reserved0 { get { return StandardTypes.BitField(Backing, 2, 6);  } set { StandardTypes.BitField(ref Backing, value, 2, 6); } }
            public uint Milestone { get { return StandardTypes.BitField(Backing, 4, 8);  } set { StandardTypes.BitField(ref Backing, value, 4, 8); } }
            public uint SFUAVersion { get { return StandardTypes.BitField(Backing, 4, 12);  } set { StandardTypes.BitField(ref Backing, value, 4, 12); } }
            public uint ProductId { get { return StandardTypes.BitField(Backing, 16, 16);  } set { StandardTypes.BitField(ref Backing, value, 16, 16); } }
        }

        /// <summary>
        /// Offer component word: Reserved0 bits 0-7, Reserved1 8-13, ForceImmediateReset 14,
        /// ForceIgnoreVersion 15, ComponentId 16-23, Token 24-31. On a little-endian host,
        /// ComponentId is byte 2 and Token is byte 3 of the packet, the same bytes
        /// CfuSpecialOfferComponentInfo names directly, so byte 2 tells a 0xFE or 0xFF special
        /// offer apart from a normal one.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit, Pack = 1)]
        public struct CfuOfferComponentInfo
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public uint Backing;
            public uint Reserved0 { get { return StandardTypes.BitField(Backing, 8, 0);  } set { StandardTypes.BitField(ref Backing, value, 8, 0); } }
            public uint Reserved1 { get { return StandardTypes.BitField(Backing, 6, 8);  } set { StandardTypes.BitField(ref Backing, value, 6, 8); } }
            public uint ForceImmediateReset { get { return StandardTypes.BitField(Backing, 1, 14);  } set { StandardTypes.BitField(ref Backing, value, 1, 14); } }
            /// <summary>
            /// Example: ComponentId 0xFE, Token 0xA0 and ForceIgnoreVersion 1 give 0x00FE0000 +
            /// 0xA0000000 + 0x8000 = 0xA0FE8000.
            /// </summary>
            public uint ForceIgnoreVersion { get { return StandardTypes.BitField(Backing, 1, 15);  } set { StandardTypes.BitField(ref Backing, value, 1, 15); } }
            public uint ComponentId { get { return StandardTypes.BitField(Backing, 8, 16);  } set { StandardTypes.BitField(ref Backing, value, 8, 16); } }
            public uint Token { get { return StandardTypes.BitField(Backing, 8, 24);  } set { StandardTypes.BitField(ref Backing, value, 8, 24); } }
        }




        /// <summary>
        /// Offer reply, 16 bytes with Pack = 1: reserved bytes 0-2, Token at 3, reserved 4-7,
        /// RejectReasonCode at 8, reserved 9-11, Status at 12, reserved 13-15. Token and Status sit
        /// at the same offsets as in CfuChallengeReportResponse, so either type reads those two
        /// bytes alike from one buffer.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct CfuOfferResponse
        {
            public Reserved0Array Reserved0;
            public CfuTokens Token;
            public uint Reserved1;
            public CfuOfferRejectReasonCodes RejectReasonCode;
            public Reserved2Array Reserved2;
            public CfuOfferStatusCodes Status;
            public Reserved3Array Reserved3;

            /// <summary>
            /// Three-byte reserved span. Each nested array type repeats the Val, Length and
            /// property pattern with its own count, and its property name matches the outer field,
            /// as in response.Reserved0.Reserved0.
            /// </summary>
            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct Reserved0Array
            {
                public byte Val0;
                public byte Val1;
                public byte Val2;
                public uint Length() { return 3; }


                 public byte[] Reserved0 { get { return StandardTypes.GetArrayFromStruct<Reserved0Array, byte>(this); } set { StandardTypes.AssignArrayToStruct<Reserved0Array, byte>(ref this, value); } }
}

[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct Reserved2Array
            {
                public byte Val0;
                public byte Val1;
                public byte Val2;
                public uint Length() { return 3; }


                 public byte[] Reserved2 { get { return StandardTypes.GetArrayFromStruct<Reserved2Array, byte>(this); } set { StandardTypes.AssignArrayToStruct<Reserved2Array, byte>(ref this, value); } }
}

[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct Reserved3Array
            {
                public byte Val0;
                public byte Val1;
                public byte Val2;
                public uint Length() { return 3; }


                 public byte[] Reserved3 { get { return StandardTypes.GetArrayFromStruct<Reserved3Array, byte>(this); } set { StandardTypes.AssignArrayToStruct<Reserved3Array, byte>(ref this, value); } }
}

}

        /// <summary>
        /// Content request, 60 bytes with Pack = 1: Flags at 0, LengthBytes at 1, SequenceNumber at
        /// 2-3, OffsetBytes at 4-7 and 52 data bytes at 8-59.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct CfuDataCommand
        {
            public CfuDataFlags Flags;
            /// <summary>
            /// A byte can state up to 255, but PData holds only 52 bytes, so any LengthBytes above
            /// 52 describes data this struct does not carry.
            /// </summary>
            public byte LengthBytes;
            /// <summary>
            /// 16-bit counter; as a ushort it wraps from 65535 back to 0 under C#'s default
            /// unchecked arithmetic.
            /// </summary>
            public ushort SequenceNumber;
            public uint OffsetBytes;
            public PDataArray PData;

            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct PDataArray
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
                /// <summary>
                /// Returns 52 through Constants.PacketMaxSize. Here the elements are bytes, so the
                /// span is 52 bytes, a quarter of ExtensionPacket's 208.
                /// </summary>
                public uint Length() { return Constants.PacketMaxSize; }


                 public byte[] PData { get { return StandardTypes.GetArrayFromStruct<PDataArray, byte>(this); } set { StandardTypes.AssignArrayToStruct<PDataArray, byte>(ref this, value); } }
}

}

/// <summary>
/// Content reply, 16 bytes: SequenceNumber at 0-1, Reserved0 at 2-3, Status at 4, Reserved1 at 5-7
/// and two reserved uints at 8-15. SequenceNumber has the same 16-bit width as the request's field
/// of that name.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct CfuDataResponse
        {
            public ushort SequenceNumber;
            public ushort Reserved0;
            public CfuDataStatusCodes Status;
            public Reserved1Array Reserved1;
            public Reserved2Array Reserved2;

            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct Reserved1Array
            {
                public byte Val0;
                public byte Val1;
                public byte Val2;
                public uint Length() { return 3; }


                 public byte[] Reserved1 { get { return StandardTypes.GetArrayFromStruct<Reserved1Array, byte>(this); } set { StandardTypes.AssignArrayToStruct<Reserved1Array, byte>(ref this, value); } }
}

[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct Reserved2Array
            {
                public uint Val0;
                public uint Val1;
                /// <summary>
                /// Counts two uint elements, not 8 bytes; like the other Length() methods, it
                /// counts elements of the array's own type.
                /// </summary>
                public uint Length() { return 2; }


                 public uint[] Reserved2 { get { return StandardTypes.GetArrayFromStruct<Reserved2Array, uint>(this); } set { StandardTypes.AssignArrayToStruct<Reserved2Array, uint>(ref this, value); } }
}

}

        /// <summary>
        /// Four single-byte fields for special offers: CommandCode at byte 0, a reserved byte,
        /// ComponentId at byte 2 and Token at byte 3. It fills the first word of a 16-byte
        /// CfuSpecialOfferCommand where a normal offer has CfuOfferComponentInfo.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct CfuSpecialOfferComponentInfo
        {
            public CfuSpecialOfferCommandCodes CommandCode;
            public byte Reserved0;
            public CfuComponentIds ComponentId;
            public CfuTokens Token;
        }

        /// <summary>
        /// Information-only special offer, 16 bytes: a 4-byte component header plus three reserved
        /// uints, matching Constants.CfuSpecialOfferInfoOnlyStructSizeBytes.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct CfuSpecialOfferInformationOnly
        {
            public CfuSpecialOfferInfoOnlyComponentInfo ComponentInfo;
            public Reserved0Array Reserved0;

            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct Reserved0Array
            {
                public uint Val0;
                public uint Val1;
                public uint Val2;
                public uint Length() { return 3; }


                 public uint[] Reserved0 { get { return StandardTypes.GetArrayFromStruct<Reserved0Array, uint>(this); } set { StandardTypes.AssignArrayToStruct<Reserved0Array, uint>(ref this, value); } }
}

}

        /// <summary>
        /// Command special offer, 16 bytes with the same shape as the information-only one; only
        /// the enum read from the first byte differs (CommandCode versus InfoCode).
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct CfuSpecialOfferCommand
        {
            public CfuSpecialOfferComponentInfo ComponentInfo;
            public Reserved0Array Reserved0;

            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct Reserved0Array
            {
                public uint Val0;
                public uint Val1;
                public uint Val2;
                public uint Length() { return 3; }


                 public uint[] Reserved0 { get { return StandardTypes.GetArrayFromStruct<Reserved0Array, uint>(this); } set { StandardTypes.AssignArrayToStruct<Reserved0Array, uint>(ref this, value); } }
}

}

        /// <summary>
        /// Byte for byte the same layout as CfuSpecialOfferComponentInfo, with byte 0 read as a
        /// CfuSpecialOfferInfoCodes value instead.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct CfuSpecialOfferInfoOnlyComponentInfo
        {
            public CfuSpecialOfferInfoCodes InfoCode;
            public byte Reserved0;
            public CfuComponentIds ComponentId;
            public CfuTokens Token;
        }




        /// <summary>
        /// Version reply, 60 bytes: a 4-byte header word, then seven 8-byte CfuProductVersionData
        /// slots that make up the 56 bytes of Constants.CfuFwVersionResponseBlobSizeBytes.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct CfuFwVersionResponse
        {
            public CfuFwVersionRspHeader Header;
            public VersionAndProductInfoBlobArray VersionAndProductInfoBlob;

            /// <summary>
            /// Seven inline slots rather than a managed array keep the whole reply as one value
            /// type, which is what allows it to sit at offset 0 in ResponsePacket.
            /// </summary>
            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct VersionAndProductInfoBlobArray
            {
                public CfuProductVersionData Val0;
                public CfuProductVersionData Val1;
                public CfuProductVersionData Val2;
                public CfuProductVersionData Val3;
                public CfuProductVersionData Val4;
                public CfuProductVersionData Val5;
                public CfuProductVersionData Val6;
                /// <summary>
                /// Returns 7 through Constants.CfuMaxComponents, equal to the Val0..Val6 fields.
                /// </summary>
                public uint Length() { return Constants.CfuMaxComponents; }


                 /// <summary>
                 /// This nested property cannot see the header's ComponentCount, which lives in the
                 /// outer struct, so the count has to be read from Header separately.
                 /// </summary>
                 public CfuProductVersionData[] VersionAndProductInfoBlob { get { return StandardTypes.GetArrayFromStruct<VersionAndProductInfoBlobArray, CfuProductVersionData>(this); } set { StandardTypes.AssignArrayToStruct<VersionAndProductInfoBlobArray, CfuProductVersionData>(ref this, value); } }
}

}

/// <summary>
/// Header word: ComponentCount bits 0-7, Reserved0 8-15, Reserved1 16-23, FwUpdateRevision 24-27,
/// Reserved2 28-30, ExtensionFlag 31. ComponentCount can reach 255 but only seven slots follow, so
/// a count above 7 used directly as an index would run past the blob. Example: count 2 and revision
/// 4 give Backing 0x04000002.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit, Pack = 1)]
        public struct CfuFwVersionRspHeader
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            public uint Backing;
            public uint ComponentCount { get { return StandardTypes.BitField(Backing, 8, 0);  } set { StandardTypes.BitField(ref Backing, value, 8, 0); } }
            public uint Reserved0 { get { return StandardTypes.BitField(Backing, 8, 8);  } set { StandardTypes.BitField(ref Backing, value, 8, 8); } }
            public uint Reserved1 { get { return StandardTypes.BitField(Backing, 8, 16);  } set { StandardTypes.BitField(ref Backing, value, 8, 16); } }
            public uint FwUpdateRevision { get { return StandardTypes.BitField(Backing, 4, 24);  } set { StandardTypes.BitField(ref Backing, value, 4, 24); } }
            public uint Reserved2 { get { return StandardTypes.BitField(Backing, 3, 28);  } set { StandardTypes.BitField(ref Backing, value, 3, 28); } }
            public uint ExtensionFlag { get { return StandardTypes.BitField(Backing, 1, 31);  } set { StandardTypes.BitField(ref Backing, value, 1, 31); } }
        }






        /// <summary>
        /// Challenge reply, 60 bytes: reserved 0-2, Token at 3, reserved 4-11, Status at 12,
        /// reserved 13-15, the 32-byte Challenge at 16-47 and reserved 48-59. It is not a member of
        /// ResponsePacket.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct CfuChallengeReportResponse
        {
            public Reserved0Array Reserved0;
            public CfuTokens Token;
            public Reserved1Array Reserved1;
            public CfuOfferStatusCodes Status;
            public Reserved2Array Reserved2;
            public ChallengeArray Challenge;
            public Reserved3Array Reserved3;

            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct Reserved0Array
            {
                public byte Val0;
                public byte Val1;
                public byte Val2;
                public uint Length() { return 3; }


                 public byte[] Reserved0 { get { return StandardTypes.GetArrayFromStruct<Reserved0Array, byte>(this); } set { StandardTypes.AssignArrayToStruct<Reserved0Array, byte>(ref this, value); } }
}

[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct Reserved1Array
            {
                public byte Val0;
                public byte Val1;
                public byte Val2;
                public byte Val3;
                public byte Val4;
                public byte Val5;
                public byte Val6;
                public byte Val7;
                public uint Length() { return 8; }


                 public byte[] Reserved1 { get { return StandardTypes.GetArrayFromStruct<Reserved1Array, byte>(this); } set { StandardTypes.AssignArrayToStruct<Reserved1Array, byte>(ref this, value); } }
}

[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct Reserved2Array
            {
                public byte Val0;
                public byte Val1;
                public byte Val2;
                public uint Length() { return 3; }


                 public byte[] Reserved2 { get { return StandardTypes.GetArrayFromStruct<Reserved2Array, byte>(this); } set { StandardTypes.AssignArrayToStruct<Reserved2Array, byte>(ref this, value); } }
}

[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct ChallengeArray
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
                /// Returns 32 through Constants.CfuChallengeSizeBytes, matching Val0..Val31.
                /// </summary>
                public uint Length() { return Constants.CfuChallengeSizeBytes; }


                 public byte[] Challenge { get { return StandardTypes.GetArrayFromStruct<ChallengeArray, byte>(this); } set { StandardTypes.AssignArrayToStruct<ChallengeArray, byte>(ref this, value); } }
}

[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct Reserved3Array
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
                public uint Length() { return 12; }


                 public byte[] Reserved3 { get { return StandardTypes.GetArrayFromStruct<Reserved3Array, byte>(this); } set { StandardTypes.AssignArrayToStruct<Reserved3Array, byte>(ref this, value); } }
}

}

        /// <summary>
        /// One 8-byte version entry: the component version word followed by the product word, each
        /// read through its own bit-field properties.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct CfuProductVersionData
        {
            public CfuComponentVersion ComponentVersion;
            public CfuProductInfo ProductInfo;
        }

        /// <summary>
        /// One-byte request for CfuSetFlashSecurityMode, the smallest CommandPacket member.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct FlashSecurityModeReq
        {
            public FlashSecurityMode SecurityMode;
        }

        /// <summary>
        /// Disabled is 0, so a zero-initialised FlashSecurityModeReq asks for Disabled.
        /// </summary>
        public enum FlashSecurityMode : byte { FlashSecurityModeDisabled = 0x00000000, FlashSecurityModeEnabled = 0x00000001 }

        /// <summary>
        /// Hash request, 40 bytes with Pack = 1: HashType at 0, ComponentId at 1, two reserved
        /// ushorts at 2-5, HashSizeBytes at 6-7 and a 32-byte HashBuffer at 8-39. ComponentId is a
        /// plain byte here, not CfuComponentIds.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct HashInfo
        {
            public HashType HashType;
            public byte ComponentId;
            public ushort Reserved0;
            public ushort Reserved1;
            /// <summary>
            /// A ushort can state up to 65535, while HashBuffer holds 32 bytes; this struct does
            /// not tie the two together.
            /// </summary>
            public ushort HashSizeBytes;
            public HashBufferArray HashBuffer;

            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
            public struct HashBufferArray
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
                /// Returns 32, a literal equal to the Val0..Val31 count.
                /// </summary>
                public uint Length() { return 32; }


                 /// <summary>
                 /// As with the other array views, a change to the returned byte[] reaches the
                 /// struct only when the whole array is assigned back through the setter.
                 /// </summary>
                 public byte[] HashBuffer { get { return StandardTypes.GetArrayFromStruct<HashBufferArray, byte>(this); } set { StandardTypes.AssignArrayToStruct<HashBufferArray, byte>(ref this, value); } }
}

}
    }
}
