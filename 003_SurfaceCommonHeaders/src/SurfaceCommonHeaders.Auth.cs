/*
 * Describes, as byte-exact packed structs, the command and response messages exchanged with a
 * secure element, together with the enums and size constants their fields use. Every message that
 * has a Header starts with it, and the Header is 7 bytes; after it comes either a status byte or a
 * one-byte sub-command field. Fixed-length payloads are written as runs of ValN fields inside
 * small structs, whose Length() reports the field count and whose property hands the fields to
 * StandardTypes helpers to get or set them as an array. CommandPacket and ResponsePacket overlay
 * each request or reply shape at offset 0, and PacketData overlays those two, so one block of
 * bytes can be viewed as any message. Nothing in the unions records which view is current, so the
 * reader must pick the member that matches the command in use.
 */
using System;
using System.Runtime.InteropServices;

namespace SurfaceCommonHeaders
{
    public class Auth
    {
        // AUTH Interface Structs
        // These structs are used to invoke the AUTH interface with payload containing secure element data

        #region AUTH INTERFACE - Payload - Get Digest Payload

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public unsafe struct Digest
        {
            /// <summary>
            /// With Pack=1 Digest lays out as 40 bytes: Header at 0–6, Status at 7 and the 32 hash
            /// bytes at 8–39.
            /// </summary>
            public Header Header;
            public SecureElementStatus Status;
            public HashArray Hash;

            /// <summary>
            /// A byte[] field would be a reference rather than inline bytes, so the hash is spelled
            /// out as 32 byte fields whose declaration order is their order in memory.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct HashArray
            {
                public byte Val0, Val1, Val2, Val3, Val4, Val5, Val6, Val7, Val8, Val9;
                public byte Val10, Val11, Val12, Val13, Val14, Val15, Val16, Val17, Val18, Val19;
                public byte Val20, Val21, Val22, Val23, Val24, Val25, Val26, Val27, Val28, Val29;
                public byte Val30, Val31;
                /// <summary>
                /// Returns 0x20 (32), which equals the count of Val fields; adding or removing a
                /// field without changing the constant puts the two out of step.
                /// </summary>
                public uint Length() { return Constants.AuthSha256DigestLengthBytes; }
                /// <summary>
                /// The getter passes this instance to GetArrayFromStruct, and the setter passes it
                /// by ref so that AssignArrayToStruct can write into these fields.
                /// </summary>
                public byte[] Hash
                {
                    get { return StandardTypes.GetArrayFromStruct<HashArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct<HashArray, byte>(ref this, value); }
                }
            }
        }

        #endregion AUTH INTERFACE - Payload - Get Digest Payload

        #region AUTH INTERFACE - Payload - Get Certificate Payload

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public unsafe struct CertificateData
        {
            /// <summary>
            /// CertificateData spans 264 bytes: Header 0–6, Status 7, then a 256-byte block at
            /// 8–263.
            /// </summary>
            public Header Header;
            public SecureElementStatus Status;
            public SecureElemDataArray SecureElemData;

            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct SecureElemDataArray
            {
                public byte Val0, Val1, Val2, Val3, Val4, Val5, Val6, Val7, Val8, Val9, Val10, Val11, Val12, Val13, Val14, Val15;
                public byte Val16, Val17, Val18, Val19, Val20, Val21, Val22, Val23, Val24, Val25, Val26, Val27, Val28, Val29, Val30, Val31;
                public byte Val32, Val33, Val34, Val35, Val36, Val37, Val38, Val39, Val40, Val41, Val42, Val43, Val44, Val45, Val46, Val47;
                public byte Val48, Val49, Val50, Val51, Val52, Val53, Val54, Val55, Val56, Val57, Val58, Val59, Val60, Val61, Val62, Val63;
                public byte Val64, Val65, Val66, Val67, Val68, Val69, Val70, Val71, Val72, Val73, Val74, Val75, Val76, Val77, Val78, Val79;
                public byte Val80, Val81, Val82, Val83, Val84, Val85, Val86, Val87, Val88, Val89, Val90, Val91, Val92, Val93, Val94, Val95;
                public byte Val96, Val97, Val98, Val99, Val100, Val101, Val102, Val103, Val104, Val105, Val106, Val107, Val108, Val109, Val110, Val111;
                public byte Val112, Val113, Val114, Val115, Val116, Val117, Val118, Val119, Val120, Val121, Val122, Val123, Val124, Val125, Val126, Val127;
                public byte Val128, Val129, Val130, Val131, Val132, Val133, Val134, Val135, Val136, Val137, Val138, Val139, Val140, Val141, Val142, Val143;
                public byte Val144, Val145, Val146, Val147, Val148, Val149, Val150, Val151, Val152, Val153, Val154, Val155, Val156, Val157, Val158, Val159;
                public byte Val160, Val161, Val162, Val163, Val164, Val165, Val166, Val167, Val168, Val169, Val170, Val171, Val172, Val173, Val174, Val175;
                public byte Val176, Val177, Val178, Val179, Val180, Val181, Val182, Val183, Val184, Val185, Val186, Val187, Val188, Val189, Val190, Val191;
                public byte Val192, Val193, Val194, Val195, Val196, Val197, Val198, Val199, Val200, Val201, Val202, Val203, Val204, Val205, Val206, Val207;
                public byte Val208, Val209, Val210, Val211, Val212, Val213, Val214, Val215, Val216, Val217, Val218, Val219, Val220, Val221, Val222, Val223;
                public byte Val224, Val225, Val226, Val227, Val228, Val229, Val230, Val231, Val232, Val233, Val234, Val235, Val236, Val237, Val238, Val239;
                public byte Val240, Val241, Val242, Val243, Val244, Val245, Val246, Val247, Val248, Val249, Val250, Val251, Val252, Val253, Val254, Val255;
                /// <summary>
                /// 0x100 is 256, the count of Val0..Val255; the constant has to be a ushort because
                /// 256 does not fit in a byte.
                /// </summary>
                public uint Length() { return Constants.AuthDataBlockMaxSizeBytes; }
                public byte[] SecureElemData
                {
                    get { return StandardTypes.GetArrayFromStruct<SecureElemDataArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct<SecureElemDataArray, byte>(ref this, value); }
                }
            }
        }

        #endregion AUTH INTERFACE - Payload - Get Certificate Payload

        #region AUTH INTERFACE - Payload - Challenge Payload

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public unsafe struct HostChallenge
        {
            /// <summary>
            /// HostChallenge takes 41 bytes: Header 0–6, SubCmdId 7, UsbSlotNumber 8 and Nonce
            /// 9–40; it sits in CommandPacket and carries two one-byte fields where replies carry a
            /// status byte.
            /// </summary>
            public Header Header;
            public byte SubCmdId;
            public byte UsbSlotNumber;
            public NonceArray Nonce;

            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct NonceArray
            {
                public byte Val0, Val1, Val2, Val3, Val4, Val5, Val6, Val7, Val8, Val9;
                public byte Val10, Val11, Val12, Val13, Val14, Val15, Val16, Val17, Val18, Val19;
                public byte Val20, Val21, Val22, Val23, Val24, Val25, Val26, Val27, Val28, Val29;
                public byte Val30, Val31;
                /// <summary>
                /// Returns the literal 32 rather than a Constants entry; it matches the 32 Val
                /// fields and must be edited by hand if they change.
                /// </summary>
                public uint Length() { return 32; }
                public byte[] Nonce
                {
                    get { return StandardTypes.GetArrayFromStruct<NonceArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct<NonceArray, byte>(ref this, value); }
                }
            }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public unsafe struct Signature
        {
            /// <summary>
            /// Signature spans 84 bytes: Header 0–6, Status 7, LengthBytes 8–9 and the signature
            /// block 10–83.
            /// </summary>
            public Header Header;
            public SecureElementStatus Status;
            /// <summary>
            /// LengthBytes is separate from the block, and the block always occupies 74 bytes of
            /// the layout whatever value LengthBytes holds.
            /// </summary>
            public ushort LengthBytes;
            public _SignatureArray _Signature;

            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct _SignatureArray
            {
                public byte Val0, Val1, Val2, Val3, Val4, Val5, Val6, Val7, Val8, Val9;
                public byte Val10, Val11, Val12, Val13, Val14, Val15, Val16, Val17, Val18, Val19;
                public byte Val20, Val21, Val22, Val23, Val24, Val25, Val26, Val27, Val28, Val29;
                public byte Val30, Val31, Val32, Val33, Val34, Val35, Val36, Val37, Val38, Val39;
                public byte Val40, Val41, Val42, Val43, Val44, Val45, Val46, Val47, Val48, Val49;
                public byte Val50, Val51, Val52, Val53, Val54, Val55, Val56, Val57, Val58, Val59;
                public byte Val60, Val61, Val62, Val63, Val64, Val65, Val66, Val67, Val68, Val69;
                public byte Val70, Val71, Val72, Val73;
                /// <summary>
                /// 0x4A is 74, matching Val0..Val73.
                /// </summary>
                public uint Length() { return Constants.AuthNonceSignatureSizeBytes; }
                public byte[] _Signature
                {
                    get { return StandardTypes.GetArrayFromStruct<_SignatureArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct<_SignatureArray, byte>(ref this, value); }
                }
            }
        }

        #endregion AUTH INTERFACE - Payload - Challenge Payload

        #region AUTH INTERFACE - Payload - ApduCommand Payload

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public unsafe struct ApduCommand
        {
            /// <summary>
            /// ApduCommand is 264 bytes: Header 0–6, ApduCommandId 7 and data 8–263, which makes it
            /// the largest member of CommandPacket.
            /// </summary>
            public Header Header;
            public byte ApduCommandId;
            /// <summary>
            /// This SecureElemDataArray is a distinct nested type from
            /// CertificateData.SecureElemDataArray, though both hold 256 bytes and return the same
            /// Length().
            /// </summary>
            public SecureElemDataArray SecureElemData;

            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct SecureElemDataArray
            {
                public byte Val0, Val1, Val2, Val3, Val4, Val5, Val6, Val7, Val8, Val9, Val10, Val11, Val12, Val13, Val14, Val15;
                public byte Val16, Val17, Val18, Val19, Val20, Val21, Val22, Val23, Val24, Val25, Val26, Val27, Val28, Val29, Val30, Val31;
                public byte Val32, Val33, Val34, Val35, Val36, Val37, Val38, Val39, Val40, Val41, Val42, Val43, Val44, Val45, Val46, Val47;
                public byte Val48, Val49, Val50, Val51, Val52, Val53, Val54, Val55, Val56, Val57, Val58, Val59, Val60, Val61, Val62, Val63;
                public byte Val64, Val65, Val66, Val67, Val68, Val69, Val70, Val71, Val72, Val73, Val74, Val75, Val76, Val77, Val78, Val79;
                public byte Val80, Val81, Val82, Val83, Val84, Val85, Val86, Val87, Val88, Val89, Val90, Val91, Val92, Val93, Val94, Val95;
                public byte Val96, Val97, Val98, Val99, Val100, Val101, Val102, Val103, Val104, Val105, Val106, Val107, Val108, Val109, Val110, Val111;
                public byte Val112, Val113, Val114, Val115, Val116, Val117, Val118, Val119, Val120, Val121, Val122, Val123, Val124, Val125, Val126, Val127;
                public byte Val128, Val129, Val130, Val131, Val132, Val133, Val134, Val135, Val136, Val137, Val138, Val139, Val140, Val141, Val142, Val143;
                public byte Val144, Val145, Val146, Val147, Val148, Val149, Val150, Val151, Val152, Val153, Val154, Val155, Val156, Val157, Val158, Val159;
                public byte Val160, Val161, Val162, Val163, Val164, Val165, Val166, Val167, Val168, Val169, Val170, Val171, Val172, Val173, Val174, Val175;
                public byte Val176, Val177, Val178, Val179, Val180, Val181, Val182, Val183, Val184, Val185, Val186, Val187, Val188, Val189, Val190, Val191;
                public byte Val192, Val193, Val194, Val195, Val196, Val197, Val198, Val199, Val200, Val201, Val202, Val203, Val204, Val205, Val206, Val207;
                public byte Val208, Val209, Val210, Val211, Val212, Val213, Val214, Val215, Val216, Val217, Val218, Val219, Val220, Val221, Val222, Val223;
                public byte Val224, Val225, Val226, Val227, Val228, Val229, Val230, Val231, Val232, Val233, Val234, Val235, Val236, Val237, Val238, Val239;
                public byte Val240, Val241, Val242, Val243, Val244, Val245, Val246, Val247, Val248, Val249, Val250, Val251, Val252, Val253, Val254, Val255;
                public uint Length() { return Constants.AuthDataBlockMaxSizeBytes; }
                public byte[] SecureElemData
                {
                    get { return StandardTypes.GetArrayFromStruct<SecureElemDataArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct<SecureElemDataArray, byte>(ref this, value); }
                }
            }
        }

        #endregion AUTH INTERFACE - Payload - ApduCommand Payload

        #region AUTH INTERFACE - Payload - GetRandomNumbers Payload

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public unsafe struct GetRandomNumbers
        {
            /// <summary>
            /// Unlike the Header-framed replies, this one opens with a StandardResponseStatus, so
            /// inside ResponsePacket its first bytes overlay a Header rather than match one.
            /// </summary>
            public StandardTypes.StandardResponseStatus Status;
            public RandomNumbersArray RandomNumbers;

            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct RandomNumbersArray
            {
                /// <summary>
                /// Four uint fields make 16 bytes; Length() returns AuthRngSampleSizeN (4), and the
                /// property works in uint rather than byte elements.
                /// </summary>
                public uint Val0, Val1, Val2, Val3;
                public uint Length() { return Constants.AuthRngSampleSizeN; }
                public uint[] RandomNumbers
                {
                    get { return StandardTypes.GetArrayFromStruct<RandomNumbersArray, uint>(this); }
                    set { StandardTypes.AssignArrayToStruct<RandomNumbersArray, uint>(ref this, value); }
                }
            }
        }

        #endregion AUTH INTERFACE - Payload - GetRandomNumbers Payload

        #region AUTH INTERFACE - Payload - GetStatus Payload

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public unsafe struct ChipInfo
        {
            /// <summary>
            /// ChipInfo is 15 bytes: century byte 0, date 1–2, serial 3–5, batch id 6–8, fabricator
            /// 9–10, type 11–12, certificate chain version 13 and firmware version 14.
            /// </summary>
            public byte IcFabrictionCenturyData;
            public ushort IcFabrictionDate;
            public IcSerialNumberArray IcSerialNumber;
            public IcBatchIdArray IcBatchId;
            public ushort IcFabricator;
            public ushort IcType;
            public byte IcCertificateChainVersion;
            public byte IcFirmwareVersion;

            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct IcSerialNumberArray
            {
                /// <summary>
                /// Three inline bytes with a literal Length() of 3; IcBatchIdArray below has the
                /// same shape.
                /// </summary>
                public byte Val0, Val1, Val2;
                public uint Length() { return 3; }
                public byte[] IcSerialNumber
                {
                    get { return StandardTypes.GetArrayFromStruct<IcSerialNumberArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct<IcSerialNumberArray, byte>(ref this, value); }
                }
            }

            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct IcBatchIdArray
            {
                public byte Val0, Val1, Val2;
                public uint Length() { return 3; }
                public byte[] IcBatchId
                {
                    get { return StandardTypes.GetArrayFromStruct<IcBatchIdArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct<IcBatchIdArray, byte>(ref this, value); }
                }
            }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public unsafe struct GetStatus
        {
            /// <summary>
            /// Fields follow one another with no padding: after Status come Initialized (1 byte),
            /// PcbStatus (1 byte), ApduStatus (2 bytes) and CertChainLen (2 bytes), and moving any
            /// one shifts every later offset.
            /// </summary>
            public StandardTypes.StandardResponseStatus Status;
            public byte Initialized;
            public PcbStatus PcbStatus;
            public ApduStatusWord ApduStatus;
            public ushort CertChainLen;
            public StandardTypes.StandardBoolStatus IsChipInfoValid;
            /// <summary>
            /// ChipInfo is embedded inline, adding its 15 bytes, and the 10 reserved bytes follow
            /// it.
            /// </summary>
            public ChipInfo ChipInfo;
            public ReservedArray Reserved;

            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct ReservedArray
            {
                public byte Val0, Val1, Val2, Val3, Val4, Val5, Val6, Val7, Val8, Val9;
                /// <summary>
                /// Ten bytes, Val0..Val9, with a literal Length() of 10.
                /// </summary>
                public uint Length() { return 10; }
                public byte[] Reserved
                {
                    get { return StandardTypes.GetArrayFromStruct<ReservedArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct<ReservedArray, byte>(ref this, value); }
                }
            }
        }

        #endregion AUTH INTERFACE - Payload - GetStatus Payload

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public unsafe struct Certificate
        {
            /// <summary>
            /// Certificate is 12 bytes in total and is the shape used by three CommandPacket
            /// members: GetCertificateLength, GetCertificateData and GetChipUniqueId.
            /// </summary>
            public Header Header;            // 7 bytes
            public byte SubCmdId;           // 1 bytes
            /// <summary>
            /// OffsetBytes sits at offsets 8–9 and LengthBytes at 10–11.
            /// </summary>
            public ushort OffsetBytes;       // 2 bytes
            public ushort LengthBytes;       // 2 bytes
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public unsafe struct CertificateLength
        {
            /// <summary>
            /// CertificateLength is 12 bytes with the uint at 8–11; McuChipUniqueId has the
            /// identical layout, so inside ResponsePacket CertificateLengthBytes and ChipUniqueId
            /// read the same four bytes.
            /// </summary>
            public Header Header;            // 7 bytes
            public SecureElementStatus Status;              // 1 bytes
            public uint CertificateLengthBytes;     // 4 bytes
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public unsafe struct McuChipUniqueId
        {
            public Header Header;                    // 7 bytes
            public SecureElementStatus Status;      // 1 bytes
            public uint ChipUniqueId;       // 4 bytes
        }

        [StructLayout(LayoutKind.Explicit)]
        public unsafe struct CommandPacket
        {
            /// <summary>
            /// Explicit layout with every member at offset 0 makes this a union: all members share
            /// one block sized by the largest, ApduCommand at 264 bytes, and writing through one
            /// member changes what the others read.
            /// </summary>
            [FieldOffset(0)]
            public Certificate GetCertificateLength;

            /// <summary>
            /// GetCertificateLength, GetCertificateData and GetChipUniqueId are all Certificate, so
            /// they alias the same 12 bytes exactly; only the field values written, not the member
            /// chosen, end up in the bytes.
            /// </summary>
            [FieldOffset(0)]
            public Certificate GetCertificateData;

            [FieldOffset(0)]
            public HostChallenge Challenge;

            [FieldOffset(0)]
            public ApduCommand ApplicationProtocolDataUnit;

            [FieldOffset(0)]
            public Certificate GetChipUniqueId;
        }

        [StructLayout(LayoutKind.Explicit)]
        public unsafe struct ResponsePacket
        {
            /// <summary>
            /// The Header-framed replies, GetDigest through GetChipUniqueId, agree on the first 8
            /// bytes (Header plus status), so those bytes read the same through any of them.
            /// </summary>
            [FieldOffset(0)]
            public Digest GetDigest;

            [FieldOffset(0)]
            public CertificateLength GetCertificateLength;

            [FieldOffset(0)]
            public CertificateData GetCertificateData;

            [FieldOffset(0)]
            public Signature Challenge;

            [FieldOffset(0)]
            public McuChipUniqueId GetChipUniqueId;

            /// <summary>
            /// GetRandomNumbers and GetStatus share offset 0 but start with a
            /// StandardResponseStatus, so reading their Status through a Header view, or the
            /// reverse, reinterprets the bytes.
            /// </summary>
            [FieldOffset(0)]
            public GetRandomNumbers GetRandomNumbers;

            [FieldOffset(0)]
            public GetStatus GetStatus;
        }

        [StructLayout(LayoutKind.Explicit)]
        public unsafe struct PacketData
        {
            /// <summary>
            /// Command and Response overlap at offset 0, so the same bytes can be written as a
            /// request and then read as a reply; reading one view after writing the other returns
            /// whatever bytes are left there.
            /// </summary>
            [FieldOffset(0)]
            public CommandPacket Command;

            [FieldOffset(0)]
            public ResponsePacket Response;
        }

        /// <summary>
        /// In decimal 0x20 = 32, 0x100 = 256, 0x4A = 74 and 0x800 = 2048, which is eight 256-byte
        /// blocks; the digest, data block, signature and sample-count constants are returned by the
        /// Length() methods above and must equal those structs' field counts.
        /// </summary>
        public static class Constants
        {
            // Length of the hash when responding with the authentication digest
            public const byte AuthSha256DigestLengthBytes = 0x20;
            // Maximum length of any data block transferred to/from the secure element
            public const ushort AuthDataBlockMaxSizeBytes = 0x100;
            // Length of the signature response from the secure element to an authentication challenge
            public const byte AuthNonceSignatureSizeBytes = 0x4A;
            // Index of the secure element hardware slot of the leaf certificate
            public const byte AuthDeviceSlotNumber = 4;
            // Maximum expected size of the certificate chain stored on the secure element
            public const ushort AuthMaxCertChainSizeBytes = 0x800;
            // Number of 32 bit random values returned when sampling the secure element random number generator
            public const byte AuthRngSampleSizeN = 4;
        }

        // AUTH Enumerations

        #region AUTH STATE

        /// <summary>
        /// List of all defined AUTH state transitions.
        /// </summary>
        public enum State : Byte
        {
            /// <summary>
            /// The enum is byte-backed and only StateDisabled has an explicit value, so the rest
            /// number 1 to 7 in declaration order (StateAuthenticated is 4); Header.Session carries
            /// it as one byte, so inserting a member mid-list changes the byte of every later
            /// state.
            /// </summary>
            StateDisabled = 0,
            StateGetCertificates,
            StateSignChallenge,
            StateVerifyCertificates,
            StateAuthenticated,
            StateFailValidate,
            StateFailEcc,
            StateFailSendMessage
        }

        #endregion AUTH STATE

        // AUTH Interface Header Breakouts
        #region AUTH INTERFACE

        #region AUTH INTERFACE - CautAuthSecureElementVersion

        // ***** Command Version *****

        /// <summary>
        /// Version of the AUTH device protocol (for future extensibility).
        /// </summary>
        public enum SecureElementVersion : Byte
        {
            /// <summary>
            /// Byte-backed; V1 (0x01) is the only named version, and Header.Version holds it.
            /// </summary>
            SecureElementVersionV1 = 0x01
        }

        #endregion AUTH INTERFACE - SecureElementVersion

        #region AUTH INTERFACE - SecureElementFormat

        // ***** Command Format *****

        /// <summary>
        /// AUTH data framing is independent from transport layer.
        /// This defines the different framing format supported.
        /// </summary>
        public enum SecureElementFormat : Byte
        {
            SecureElementFormatApduIso78164 = 0,
            /// <summary>
            /// Max follows the only real format, so it equals 1, the number of defined formats.
            /// </summary>
            SecureElementFormatMax
        }

        #endregion AUTH INTERFACE - SecureElementFormat

        #region AUTH INTERFACE - SecureElementDirection

        // ***** Command direction *****

        /// <summary>
        /// Message direction.
        /// </summary>
        public enum SecureElementDirection : Byte
        {
            /// <summary>
            /// Stored in Header.Direction: 0 for host to secure element, 1 for the reverse.
            /// </summary>
            SecureElementDirectionHostToSecureElement = 0,
            SecureElementDirectionSecureElementToHost
        }

        #endregion AUTH INTERFACE - SecureElementDirection

        // ***** Command Session *****

        #region AUTH INTERFACE - CommandSubCmdId

        /// <summary>
        /// Marks the command identifier
        /// </summary>
        public enum CommandId : int
        {
            /// <summary>
            /// Int-backed, unlike the byte enums used in the headers, and no field in these structs
            /// is typed CommandId; the implicit values run from 0 to 11, for example GetDigest is 3
            /// and GetStatus is 11.
            /// </summary>
            CommandIdInvalidCommand = 0,
            CommandIdEnable,
            CommandIdDisable,
            CommandIdGetDigest,
            CommandIdGetCertificateLength,
            CommandIdGetCertificateData,
            CommandIdChallenge,
            CommandIdDumpRegisters,
            CommandIdApplicationProtocolDataUnit,
            CommandIdGetChipUniqueId,
            CommandIdGetRandomNumbers,
            CommandIdGetStatus
        }

        #endregion AUTH INTERFACE - CommandSubCmdId

        #region AUTH INTERFACE - CautAuthSecureElementStatus

        /// <summary>
        /// List of return codes supported by the secure element firmware
        /// </summary>
        public enum SecureElementStatus : Byte
        {
            /// <summary>
            /// Zero is success and the six error codes take 1 to 6 implicitly; this byte sits at
            /// offset 7 of each Header-framed reply.
            /// </summary>
            SecureElementStatusSuccess = 0,
            SecureElementStatusVersionError,
            SecureElementStatusFormatError,
            SecureElementStatusParameterError,
            SecureElementStatusPayloadError,
            SecureElementStatusCommunicationError,
            SecureElementStatusResponseError
        }

        #endregion AUTH INTERFACE - CautAuthSecureElementStatus

        #region AUTH INTERFACE - CautAuthHeader

        /// <summary>
        /// AUTH Command Header Format.
        /// Please avoid changing the structure packing (Pack=1). 
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Header
        {
            /// <summary>
            /// Offsets are Version 0, Format 1, Direction 2, Session 3, Sequence 4 and
            /// DataLengthBytes 5–6.
            /// </summary>
            public SecureElementVersion Version;       // 1 byte
            public SecureElementFormat Format;        // 1 byte
            public SecureElementDirection Direction;     // 1 byte
            public State Session;                       // 1 byte
            public byte Sequence;                        // 1 byte
            /// <summary>
            /// With Pack=1 the ushort stays at offset 5; default alignment would pad it to offset 6
            /// and make the header 8 bytes, shifting every payload behind it.
            /// </summary>
            public ushort DataLengthBytes;                // 2 bytes
            // 7 bytes
        }

        #endregion AUTH INTERFACE - CautAuthHeader

        #region AUTH INTERFACE - CautAuthSecureElementPcbStatus

        /// <summary>
        /// AUTH PCB status
        /// </summary>
        public enum PcbStatus : Byte
        {
            /// <summary>
            /// Values are explicit and sparse: 0x02–0x07 and 0x0E have no member, so a byte read
            /// into GetStatus.PcbStatus can hold a value with no name.
            /// </summary>
            PcbStatusSlaveReady = 0x00,
            PcbStatusSlaveBusy = 0x01,
            PcbStatusUnknownError = 0x08,
            PcbStatusOverClockError = 0x09,
            PcbStatusUnexpectedSeq = 0x0A,
            PcbStatusInvalidDataLen = 0x0B,
            PcbStatusUnexpectedCmd = 0x0C,
            PcbStatusInvalidDec = 0x0D,
            PcbStatusOtherException = 0x0F
        }

        /// <summary>
        /// AUTH APDU status
        /// </summary>
        public enum ApduStatusWord : UInt16
        {
            /// <summary>
            /// Occupies two bytes in GetStatus.ApduStatus; only 0x9000 is named, and any other
            /// status word still fits as an unnamed value.
            /// </summary>
            ApduStatusWordOk = 0x9000
        }

        #endregion AUTH INTERFACE - CautAuthSecureElementPcbStatus
        #endregion AUTH INTERFACE
    }
}
