/*
 * Lays out the request and reply packets of the AccSec command set as packed value types, so that
 * each struct's memory image is the packet itself. The packets are built from a few fixed parts: a
 * two-byte AccsecStatus, one-byte enum flags, a six-byte multi-packet sub-header, and inline byte
 * buffers written out as numbered fields. Each buffer struct pairs its fields with a Length method
 * that gives the element count, and with an array property that converts between the fields and a
 * managed array through the StandardTypes helpers. CommandPacket and ResponsePacket overlay every
 * request or reply shape at offset zero, and PacketData overlays those two, so one value can be
 * viewed as any of them. Apart from the array properties, the file holds only declarations, whose
 * sizes and offsets both ends of a conversation must agree on.
 */
using System.Runtime.InteropServices;
namespace SurfaceCommonHeaders
{
/// <summary>
/// Holds only nested types: enums, constants and packet structs. The packet structs refer to each
/// other by AccSec-qualified names, so moving one out of this class means updating each reference.
/// </summary>
public class AccSec
{
    /// <summary>
    /// Backed by ushort, so every Status field takes exactly two bytes in the packed layouts below.
    /// Changing the underlying type would shift each field that follows a Status. Success is 0 and
    /// Failure is 1 by implicit numbering, so a zero-filled reply reads as Success.
    /// </summary>
    public enum AccsecStatus : ushort
    {
        AccsecStatusSuccess,
        AccsecStatusFailure,
    };            
    /// <summary>
    /// Command codes in two runs. The first run starts at 0x01, and each unnumbered member adds
    /// one, so GetAccSecCertificateAuthority is 0x07. The second run restarts at 0x80, which makes
    /// GetAccSecRandomNumber 0x81, SetAccSecNonce 0x82 and GetAccSecVersion 0x83. Inserting a
    /// member in the middle of either run renumbers every member after it. The enum keeps the
    /// default int backing and is not a field of any struct here, so its width has no effect on
    /// packet sizes.
    /// </summary>
    public enum AccsecCommandId
    {
        AccsecCommandIdGetAccSecProvisionStatus = 0x01,
        /// <summary>
        /// Implicitly 0x02. Its reply shape is the DeprecatedGetAccSecCurrentPolicy member of
        /// ResponsePacket.
        /// </summary>
        AccsecCommandIdDeprecatedGetAccSecCurrentPolicy,
        AccsecCommandIdGetAccSecHostAuthStatus,
        AccsecCommandIdGetAccSecNonce,
        AccsecCommandIdGetAccSecPackageVersion,
        /// <summary>
        /// Implicitly 0x06. Its request shape is the GetAccSecHostAuthentication member of
        /// CommandPacket, the largest request defined here.
        /// </summary>
        AccsecCommandIdGetAccSecHostAuthentication,
        AccsecCommandIdGetAccSecCertificateAuthority,
        /// <summary>
        /// The explicit 0x80 breaks the count, so no member has a value from 0x08 to 0x7F. Such a
        /// value cast to this enum is still legal in C#, but it matches no name.
        /// </summary>
        AccsecCommandIdSetAccSecRandomNumber = 0x80,
        AccsecCommandIdGetAccSecRandomNumber,
        AccsecCommandIdSetAccSecNonce,
        AccsecCommandIdGetAccSecVersion
    };    
    /// <summary>
    /// Sizes that the structs below depend on. Each constant must equal the number of Val fields in
    /// the structs it describes, because those fields are written out by hand and nothing compares
    /// the two.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Equals the six Val fields of AccsecPolicyResponse.UsbDataArray, and it is the value that
        /// struct's Length returns.
        /// </summary>
        public const byte LegacyNumUsbDataPorts = 6;
        /// <summary>
        /// Equals the 32 Val fields in both nonce array structs, the request one and the reply one.
        /// </summary>
        public const byte AuthenticationNonceSizeBytes = 32;
        /// <summary>
        /// Equals the 8 Val fields in both random-number array structs. Those structs always occupy
        /// 8 bytes in the layout, whatever length the value they carry has.
        /// </summary>
        public const byte AuthenticationRandomNumberMaxLengthBytes = 8;
        /// <summary>
        /// Matches MultiSshPacketSubHeaderV1 under Pack = 1: Metadata is 2 bytes, PacketSequenceNum
        /// 1, TotalPackets 1 and DataLength 2, which totals 6.
        /// </summary>
        public const byte MultiSshPacketSubHeaderLenBytesV1 = 6;
    }        
    /// <summary>
    /// Stored in one byte. Disable is 0 and Enable is 1, so any other byte read from a reply is
    /// still a legal C# enum value but matches neither name.
    /// </summary>
    public enum AccsecPolicyState : byte
    {
        AccsecPolicyStateDisable,
        AccsecPolicyStateEnable,
    }; 
    /// <summary>
    /// One-byte flag. Unauthorized is 0, so a zero-filled reply reads as unauthorized, and only the
    /// value 1 matches Authorized.
    /// </summary>
    public enum AccsecHostAuthStatus : byte
    {
        AccsecHostAuthStatusUnauthorized,
        AccsecHostAuthStatusAuthorized
    }
    /// <summary>
    /// Two-byte prefix of the sub-header, with Version at offset 0 and HeaderSize at offset 1. Pack
    /// = 1, used on every sequential struct in this class, removes alignment padding, so each
    /// field's offset is simply the running byte count of the fields before it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Metadata
    {
        public byte Version;
        public byte HeaderSize;
    };                  
    /// <summary>
    /// Six-byte header that sits at offset 0 of the host-authentication request and of both
    /// certificate-authority structs. Its size is the MultiSshPacketSubHeaderLenBytesV1 constant.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MultiSshPacketSubHeaderV1
    {
        /// <summary>
        /// Offsets 0 and 1: Version, then HeaderSize.
        /// </summary>
        public AccSec.Metadata Metadata;
        /// <summary>
        /// Offset 2. As a byte it ranges from 0 to 255.
        /// </summary>
        public byte PacketSequenceNum;
        /// <summary>
        /// Offset 3, also limited to 255 by its byte type.
        /// </summary>
        public byte TotalPackets;
        /// <summary>
        /// ushort at offsets 4 and 5, capped at 65535. In memory it uses the host's byte order, so
        /// on a little-endian host a value of 554 (0x022A) is stored as 0x2A followed by 0x02.
        /// </summary>
        public ushort DataLength;
    };                         
    /// <summary>
    /// Status fills bytes 0 and 1, and ProvisionStatus starts at byte 2. The width of
    /// Standard32BoolStatus comes from StandardTypes, so this struct's total size is 2 plus that
    /// width.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AccsecProvisionStatusResponse
    {
        public AccSec.AccsecStatus Status;
        public StandardTypes.Standard32BoolStatus ProvisionStatus;
    };                        
    /// <summary>
    /// Fourteen bytes in total: Status at 0-1, VersionInfo at 2-5, the six port states at 6-11,
    /// AudioJack at 12 and Ethernet at 13. Without Pack = 1, the uint VersionInfo would be aligned
    /// to offset 4, which would push every later field two bytes along.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AccsecPolicyResponse
    {
        public AccSec.AccsecStatus Status;
        /// <summary>
        /// A nested type declaration adds no bytes, even though it sits between Status and
        /// VersionInfo. The array enters the layout only through the UsbData field below.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UsbDataArray
        {
            /// <summary>
            /// Val0 to Val5 are separate one-byte fields, so the six states lie inline. Element i
            /// sits at offset 6 + i of the reply, so Val5 is at byte 11.
            /// </summary>
            public AccSec.AccsecPolicyState Val0;
            public AccSec.AccsecPolicyState Val1;
            public AccSec.AccsecPolicyState Val2;
            public AccSec.AccsecPolicyState Val3;
            public AccSec.AccsecPolicyState Val4;
            public AccSec.AccsecPolicyState Val5;
            /// <summary>
            /// Returns the constant instead of counting fields, so adding or removing a Val field
            /// without updating LegacyNumUsbDataPorts puts the two out of step.
            /// </summary>
            public uint Length(){ return Constants.LegacyNumUsbDataPorts; }
            /// <summary>
            /// The getter receives this by value and returns a managed array, which is separate
            /// storage, so changing its elements leaves Val0-Val5 as they were; write changes back
            /// through the setter. The setter passes ref this, so it updates the struct variable it
            /// is called on, for example
            /// packet.Response.DeprecatedGetAccSecCurrentPolicy.UsbData.UsbData, where each step is
            /// a field.
            /// </summary>
            public AccSec.AccsecPolicyState[] UsbData { get { return StandardTypes.GetArrayFromStruct<UsbDataArray, AccSec.AccsecPolicyState>(this); } set {StandardTypes.AssignArrayToStruct<UsbDataArray, AccSec.AccsecPolicyState>(ref this, value);}  }
        };                   
        /// <summary>
        /// uint at offsets 2 to 5, held in the host's byte order. It is unaligned because of Pack =
        /// 1.
        /// </summary>
        public uint VersionInfo;
        /// <summary>
        /// Six port states inline at offsets 6 to 11, taken from the nested array struct.
        /// </summary>
        public AccSec.AccsecPolicyResponse.UsbDataArray UsbData;
        /// <summary>
        /// Single byte at offset 12, using the same Disable = 0 and Enable = 1 values.
        /// </summary>
        public AccSec.AccsecPolicyState AudioJack;
        /// <summary>
        /// Single byte at offset 13, the last byte of the reply.
        /// </summary>
        public AccSec.AccsecPolicyState Ethernet;
    };                              
    /// <summary>
    /// Three bytes: Status at 0-1 and AuthenticationStatus at 2. AccsecAuthStatusResponse below has
    /// the same field types in the same order, so the two layouts match byte for byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AccsecHostAuthStatusResponse
    {
        public AccSec.AccsecStatus Status;
        public AccSec.AccsecHostAuthStatus AuthenticationStatus;
    };      
    /// <summary>
    /// Thirty-two bytes with no status field, so the nonce starts at offset 0. It is the shape of
    /// the SetAccSecNonce member of CommandPacket.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AccsecAuthenticationNonceRequest
    {
        /// <summary>
        /// The 32 bytes are separate fields so that they lie inline. A byte[] field would be an
        /// object reference, and an object reference may not overlap other fields in the
        /// explicit-layout unions further down.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AuthenticationNonceArray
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
            /// Returns AuthenticationNonceSizeBytes, which must stay equal to the 32 Val fields
            /// above.
            /// </summary>
            public uint Length(){ return Constants.AuthenticationNonceSizeBytes; }
            /// <summary>
            /// Converts between the fields and an array. As with the other buffers, the returned
            /// array is separate from the fields, so edits take effect only when the array is
            /// assigned back.
            /// </summary>
            public byte[] AuthenticationNonce { get { return StandardTypes.GetArrayFromStruct<AuthenticationNonceArray, byte>(this); } set {StandardTypes.AssignArrayToStruct<AuthenticationNonceArray, byte>(ref this, value);}  }
        };                   
        /// <summary>
        /// The only field, so the request is exactly the nonce bytes at offsets 0 to 31.
        /// </summary>
        public AccSec.AccsecAuthenticationNonceRequest.AuthenticationNonceArray AuthenticationNonce;
    };                                       
    /// <summary>
    /// Thirty-four bytes: Status at 0-1, then the nonce at 2-33. Its nested array type is a
    /// different type from the request's array of the same name, even though the layouts match.
    /// Values therefore move between the two only through the array properties or field by field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AccsecAuthNonceResponse
    {
        public AccSec.AccsecStatus Status;
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AuthenticationNonceArray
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
            /// Also reads AuthenticationNonceSizeBytes, so a change to that constant affects both
            /// nonce structs at once, while their Val field counts still have to be edited by hand.
            /// </summary>
            public uint Length(){ return Constants.AuthenticationNonceSizeBytes; }
            public byte[] AuthenticationNonce { get { return StandardTypes.GetArrayFromStruct<AuthenticationNonceArray, byte>(this); } set {StandardTypes.AssignArrayToStruct<AuthenticationNonceArray, byte>(ref this, value);}  }
        };                   
        /// <summary>
        /// Follows Status, so nonce byte N is at reply offset 2 + N.
        /// </summary>
        public AccSec.AccsecAuthNonceResponse.AuthenticationNonceArray AuthenticationNonce;
    };                     
    /// <summary>
    /// Six bytes: Status at 0-1 and the uint Version at 2-5, unaligned because of Pack = 1.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AccsecProvisioningPackageVersion
    {
        public AccSec.AccsecStatus Status;
        public uint Version;
    };                      
    /// <summary>
    /// Eight bytes with no status, holding only the random-number buffer. It is the shape of the
    /// SetAccSecRandomNumber member of CommandPacket.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AccsecProvisioningRandomNumberRequest
    {
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RandomNumberArray
        {
            public byte Val0;
            public byte Val1;
            public byte Val2;
            public byte Val3;
            public byte Val4;
            public byte Val5;
            public byte Val6;
            public byte Val7;
            /// <summary>
            /// Always 8, the constant's value, whether or not every byte carries meaning.
            /// </summary>
            public uint Length(){ return Constants.AuthenticationRandomNumberMaxLengthBytes; }
            /// <summary>
            /// Array view of Val0 to Val7, with the same value-copy behaviour as the other buffer
            /// properties.
            /// </summary>
            public byte[] RandomNumber { get { return StandardTypes.GetArrayFromStruct<RandomNumberArray, byte>(this); } set {StandardTypes.AssignArrayToStruct<RandomNumberArray, byte>(ref this, value);}  }
        };                   
        public AccSec.AccsecProvisioningRandomNumberRequest.RandomNumberArray RandomNumber;
    };        
    /// <summary>
    /// Ten bytes: Status at 0-1 and the random bytes at 2-9. It is the reply shape for
    /// GetAccSecRandomNumber.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AccsecProvisioningRndNumRsp
    {
        public AccSec.AccsecStatus Status;
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RandomNumberArray
        {
            public byte Val0;
            public byte Val1;
            public byte Val2;
            public byte Val3;
            public byte Val4;
            public byte Val5;
            public byte Val6;
            public byte Val7;
            public uint Length(){ return Constants.AuthenticationRandomNumberMaxLengthBytes; }
            /// <summary>
            /// The getter copies from this struct's eight fields, not from the request struct's,
            /// even though the two share field names.
            /// </summary>
            public byte[] RandomNumber { get { return StandardTypes.GetArrayFromStruct<RandomNumberArray, byte>(this); } set {StandardTypes.AssignArrayToStruct<RandomNumberArray, byte>(ref this, value);}  }
        };                   
        /// <summary>
        /// Follows the two-byte status, so Val0 is at reply offset 2 and Val7 is at offset 9.
        /// </summary>
        public AccSec.AccsecProvisioningRndNumRsp.RandomNumberArray RandomNumber;
    }; 
    /// <summary>
    /// 560 bytes in total: the 6-byte sub-header at 0-5 and 554 challenge bytes at 6-559. It is the
    /// largest member of CommandPacket, so it fixes that union's size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AccsecHostAuthRequest
    {
        /// <summary>
        /// Comes first, so its Metadata bytes are the first two bytes of the request.
        /// </summary>
        public AccSec.MultiSshPacketSubHeaderV1 HostAuthReqSubHeader;
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ChallengeDataArray
        {
            /// <summary>
            /// Val0 lies at request offset 6, so ValN lies at 6 + N; the last field, Val553, is at
            /// offset 559.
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
            public byte Val512;
            public byte Val513;
            public byte Val514;
            public byte Val515;
            public byte Val516;
            public byte Val517;
            public byte Val518;
            public byte Val519;
            public byte Val520;
            public byte Val521;
            public byte Val522;
            public byte Val523;
            public byte Val524;
            public byte Val525;
            public byte Val526;
            public byte Val527;
            public byte Val528;
            public byte Val529;
            public byte Val530;
            public byte Val531;
            public byte Val532;
            public byte Val533;
            public byte Val534;
            public byte Val535;
            public byte Val536;
            public byte Val537;
            public byte Val538;
            public byte Val539;
            public byte Val540;
            public byte Val541;
            public byte Val542;
            public byte Val543;
            public byte Val544;
            public byte Val545;
            public byte Val546;
            public byte Val547;
            public byte Val548;
            public byte Val549;
            public byte Val550;
            public byte Val551;
            public byte Val552;
            public byte Val553;
            /// <summary>
            /// A literal with no named constant, so it has to be kept equal to the count of
            /// Val0-Val553 by hand.
            /// </summary>
            public uint Length(){ return 554; }
            /// <summary>
            /// Array view of the 554 challenge bytes. Assigning through the setter writes into the
            /// struct variable it is called on, as with the other buffers.
            /// </summary>
            public byte[] ChallengeData { get { return StandardTypes.GetArrayFromStruct<ChallengeDataArray, byte>(this); } set {StandardTypes.AssignArrayToStruct<ChallengeDataArray, byte>(ref this, value);}  }
        };                   
        /// <summary>
        /// Starts immediately after the six-byte sub-header.
        /// </summary>
        public AccSec.AccsecHostAuthRequest.ChallengeDataArray ChallengeData;
    };                                               
    /// <summary>
    /// Holds only the 6-byte sub-header, so its size equals MultiSshPacketSubHeaderLenBytesV1. It
    /// is the shape of the GetAccSecCertificateAuthority member of CommandPacket.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AccsecCertAuthRequest
    {
        public AccSec.MultiSshPacketSubHeaderV1 CaReqSubHeader;
    };                                                
    /// <summary>
    /// 564 bytes: the sub-header at 0-5 and 558 buffer bytes at 6-563. It has no AccsecStatus
    /// field, so its first two bytes are the sub-header's Version and HeaderSize, not a status.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AccsecCertAuthResponse
    {
        public AccSec.MultiSshPacketSubHeaderV1 CaRespSubHeader;
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CaBuffArray
        {
            /// <summary>
            /// CaBuff element N sits at reply offset 6 + N, so Val557 is at offset 563.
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
            public byte Val512;
            public byte Val513;
            public byte Val514;
            public byte Val515;
            public byte Val516;
            public byte Val517;
            public byte Val518;
            public byte Val519;
            public byte Val520;
            public byte Val521;
            public byte Val522;
            public byte Val523;
            public byte Val524;
            public byte Val525;
            public byte Val526;
            public byte Val527;
            public byte Val528;
            public byte Val529;
            public byte Val530;
            public byte Val531;
            public byte Val532;
            public byte Val533;
            public byte Val534;
            public byte Val535;
            public byte Val536;
            public byte Val537;
            public byte Val538;
            public byte Val539;
            public byte Val540;
            public byte Val541;
            public byte Val542;
            public byte Val543;
            public byte Val544;
            public byte Val545;
            public byte Val546;
            public byte Val547;
            public byte Val548;
            public byte Val549;
            public byte Val550;
            public byte Val551;
            public byte Val552;
            public byte Val553;
            public byte Val554;
            public byte Val555;
            public byte Val556;
            public byte Val557;
            /// <summary>
            /// A literal, four more than the challenge buffer's 554, so the two buffers cannot
            /// share one count. It must match Val0-Val557.
            /// </summary>
            public uint Length(){ return 558; }
            /// <summary>
            /// Array view of the 558 buffer bytes, separate from the fields in the same way as the
            /// other buffer properties.
            /// </summary>
            public byte[] CaBuff { get { return StandardTypes.GetArrayFromStruct<CaBuffArray, byte>(this); } set {StandardTypes.AssignArrayToStruct<CaBuffArray, byte>(ref this, value);}  }
        };                   
        /// <summary>
        /// The last field, ending the reply at byte 563.
        /// </summary>
        public AccSec.AccsecCertAuthResponse.CaBuffArray CaBuff;
    };                      
    /// <summary>
    /// Three bytes: Status at 0-1 and AuthenticationStatus at 2. This is the type that
    /// ResponsePacket uses for GetAccSecHostAuthStatus.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AccsecAuthStatusResponse
    {
        public AccSec.AccsecStatus Status;
        public AccSec.AccsecHostAuthStatus AuthenticationStatus;
    };                                    
    /// <summary>
    /// Only 32 bytes and, unlike most replies here, no Status field, so offset 0 holds the first
    /// version byte. Reading Status through another member of the same union would misread those
    /// first two bytes as a status.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AccsecVersionResponse
    {
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VersionBuffArray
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
            /// A literal 32. It equals AuthenticationNonceSizeBytes but is not tied to it, so
            /// changing that constant leaves this value as it is.
            /// </summary>
            public uint Length(){ return 32; }
            /// <summary>
            /// Array view of Val0 to Val31, separate storage like the other buffer properties.
            /// </summary>
            public byte[] VersionBuff { get { return StandardTypes.GetArrayFromStruct<VersionBuffArray, byte>(this); } set {StandardTypes.AssignArrayToStruct<VersionBuffArray, byte>(ref this, value);}  }
        };                           
        public AccSec.AccsecVersionResponse.VersionBuffArray VersionBuff;
    };                          
    /// <summary>
    /// Two bytes holding only the status. ResponsePacket uses it for both the SetAccSecRandomNumber
    /// and the SetAccSecNonce replies.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AccsecStatusResponse
    {
        public AccSec.AccsecStatus Status;
    };   
    /// <summary>
    /// Explicit layout with every member at offset 0, so the members share the same bytes and the
    /// struct is as large as the largest, AccsecHostAuthRequest at 560 bytes. Writing one member
    /// overwrites the leading bytes of the others. For example, setting SetAccSecRandomNumber
    /// changes bytes 0-7, which are the sub-header and the first two challenge bytes of
    /// GetAccSecHostAuthentication. The runtime allows this overlap only because every member is
    /// built from value fields; adding a reference-type field to any member struct would make the
    /// type fail to load.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct CommandPacket
    {
        /// <summary>
        /// Named after AccsecCommandIdGetAccSecHostAuthentication (0x06) without its prefix. The
        /// same naming runs through both unions.
        /// </summary>
        [FieldOffset(0)]
        public AccSec.AccsecHostAuthRequest GetAccSecHostAuthentication;
        /// <summary>
        /// Command 0x07. Its six bytes are just the sub-header, so writing it changes only bytes
        /// 0-5.
        /// </summary>
        [FieldOffset(0)]
        public AccSec.AccsecCertAuthRequest GetAccSecCertificateAuthority;
        /// <summary>
        /// Command 0x80; eight bytes at offsets 0-7.
        /// </summary>
        [FieldOffset(0)]
        public AccSec.AccsecProvisioningRandomNumberRequest SetAccSecRandomNumber;
        /// <summary>
        /// Command 0x82; 32 bytes at offsets 0-31.
        /// </summary>
        [FieldOffset(0)]
        public AccSec.AccsecAuthenticationNonceRequest SetAccSecNonce;
    };                      
    /// <summary>
    /// Overlays the reply shapes at offset 0. Its size is that of the largest member, which is at
    /// least the 564 bytes of AccsecCertAuthResponse. Each member whose first field is an
    /// AccsecStatus puts it at bytes 0-1, so SetAccSecRandomNumber.Status and GetAccSecNonce.Status
    /// read the same two bytes. GetAccSecVersion and GetAccSecCertificateAuthority begin with other
    /// data, so their bytes 0-1 are not a status.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct ResponsePacket
    {
        /// <summary>
        /// Reply to 0x01: the status, then the provision flag at byte 2.
        /// </summary>
        [FieldOffset(0)]
        public AccSec.AccsecProvisionStatusResponse GetAccSecProvisionStatus;
        /// <summary>
        /// Reply to 0x02; 14 bytes, with the port states at offsets 6-11.
        /// </summary>
        [FieldOffset(0)]
        public AccSec.AccsecPolicyResponse DeprecatedGetAccSecCurrentPolicy;
        /// <summary>
        /// Reply to 0x03; 3 bytes, with the authorization flag at byte 2.
        /// </summary>
        [FieldOffset(0)]
        public AccSec.AccsecAuthStatusResponse GetAccSecHostAuthStatus;
        /// <summary>
        /// Reply to 0x04; 34 bytes, with the nonce at offsets 2-33.
        /// </summary>
        [FieldOffset(0)]
        public AccSec.AccsecAuthNonceResponse GetAccSecNonce;
        /// <summary>
        /// Reply to 0x05; 6 bytes, with the version at offsets 2-5.
        /// </summary>
        [FieldOffset(0)]
        public AccSec.AccsecProvisioningPackageVersion GetAccSecPackageVersion;
        /// <summary>
        /// Reply to 0x07; 564 bytes, the largest member whose size is known here.
        /// </summary>
        [FieldOffset(0)]
        public AccSec.AccsecCertAuthResponse GetAccSecCertificateAuthority;
        /// <summary>
        /// Reply to 0x80; only the 2-byte status, the same type as SetAccSecNonce.
        /// </summary>
        [FieldOffset(0)]
        public AccSec.AccsecStatusResponse SetAccSecRandomNumber;
        /// <summary>
        /// Reply to 0x81; 10 bytes, with the random bytes at offsets 2-9.
        /// </summary>
        [FieldOffset(0)]
        public AccSec.AccsecProvisioningRndNumRsp GetAccSecRandomNumber;
        /// <summary>
        /// Reply to 0x82; only the 2-byte status.
        /// </summary>
        [FieldOffset(0)]
        public AccSec.AccsecStatusResponse SetAccSecNonce;
        /// <summary>
        /// Reply to 0x83; 32 bytes with no status, starting at offset 0.
        /// </summary>
        [FieldOffset(0)]
        public AccSec.AccsecVersionResponse GetAccSecVersion;
    };                      
    /// <summary>
    /// Places CommandPacket and ResponsePacket at the same offset, so one value holds either a
    /// request or a reply. Its size is that of the bigger one, ResponsePacket, at 564 bytes or
    /// more. Writing Response overwrites the request bytes seen through Command, and the reverse,
    /// so a request built in Command has to be used before Response is filled in the same value.
    /// Bytes beyond the member that was written keep their earlier contents. For example, writing
    /// only SetAccSecNonce's 2-byte status leaves bytes 2 onward holding whatever the request put
    /// there.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct PacketData
    {
        /// <summary>
        /// Request view of the shared bytes, 560 bytes long.
        /// </summary>
        [FieldOffset(0)]
        public AccSec.CommandPacket Command;
        /// <summary>
        /// Reply view of the same bytes, starting at the same offset 0.
        /// </summary>
        [FieldOffset(0)]
        public AccSec.ResponsePacket Response;
    };
}
}
