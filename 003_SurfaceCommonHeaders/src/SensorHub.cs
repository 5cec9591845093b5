/*
 * Defines the fixed binary layouts for an exchange of numbered commands and replies. The CommandId
 * enum numbers each command. Request payloads are overlaid in CommandPacket and reply payloads in
 * ResponsePacket, and PacketData overlays the two so one buffer holds either form. Every
 * sequential struct uses Pack = 1, so each field's offset is the running sum of the sizes before
 * it, with no padding. Fixed-length arrays are written out as ValN fields. Each holder reports its
 * count through Length() from Constants and converts to and from an ordinary array through
 * StandardTypes helpers. SensorHub holds no state and only serves as the container for these
 * nested types.
 */
using System;
using System.Runtime.InteropServices;

namespace SurfaceCommonHeaders
{
    /// <summary>
    /// Has no fields and no instance members; everything useful is a nested type, reached as
    /// SensorHub.Name.
    /// </summary>
    public class SensorHub
    {
        public SensorHub()
        {
        }

        /// <summary>
        /// Laid out as a 9-byte header followed by 55 payload bytes. The header is ReportId, four
        /// one-byte enums and the 4-byte ReportIntervalMs, so 1+1+1+1+1+4 = 9, matching
        /// Constants.MaxFeatureReportBaseSizeBytes. The total 9 + 55 = 64 matches
        /// MaxHidReportSizeBytes. Changing any of those enums away from a byte base type would
        /// shift every later offset and break both sums.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack  = 1)]
        public struct HidFeatureReport
        {
            public byte ReportId;                 
            /// <summary>
            /// These four enums are byte-backed, so each takes one byte. Their first named values
            /// start at 1 or 2, so a field left at zero holds a value none of them names.
            /// </summary>
            public HidConnectionType ConnectionType;       
            public HidReportingState ReportingState;       
            public HidPowerState PowerState;           
            public HidSensorState SensorState;          

            /// <summary>
            /// Sits at offset 5; Pack = 1 keeps it there, unaligned, instead of moving it to offset
            /// 8.
            /// </summary>
            public UInt32 ReportIntervalMs;           
            public DataArray Data;
            /// <summary>
            /// The 55 payload bytes are separate fields Val0 to Val54, so the struct stays a plain
            /// value type of fixed size with no array reference inside. The overlapping layouts in
            /// CommandPacket and ResponsePacket depend on this.
            /// </summary>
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
                /// <summary>
                /// Returns 55, the same as the number of ValN fields above; adding or removing a
                /// field without changing the constant makes the two disagree.
                /// </summary>
                public UInt32 Length() { return Constants.MaxFeatureReportSizeBytes; }
                /// <summary>
                /// The getter hands a copy of this struct to StandardTypes.GetArrayFromStruct. The
                /// setter passes this by ref, so StandardTypes.AssignArrayToStruct writes into this
                /// instance. Because DataArray is a value type, assigning through a copy changes
                /// only that copy, not the report it came from.
                /// </summary>
                public byte[] Data
                {
                    get
                    {
                        return StandardTypes.GetArrayFromStruct<DataArray, byte>(this);
                    }
                    set
                    {
                        StandardTypes.AssignArrayToStruct<DataArray, byte>(ref this, value);
                    }
                }
            }
        };

        /// <summary>
        /// One ReportId byte plus 63 payload bytes makes 64, the value of
        /// Constants.MaxHidReportSizeBytes. Unlike HidFeatureReport, there is no header beyond the
        /// id.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct HidInputOutputReport
        {
            public byte ReportId;
            public DataArray Data;
            /// <summary>
            /// Val0 to Val62 give exactly 63 slots, kept as fields for the same reason as in
            /// HidFeatureReport.DataArray.
            /// </summary>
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
                /// <summary>
                /// Returns 63, the count of ValN fields above; the two must change together.
                /// </summary>
                public UInt32 Length() { return Constants.MaxInputOutputReportSizeBytes; }
                /// <summary>
                /// Same copy-out and write-back pattern as HidFeatureReport.DataArray.Data, here
                /// over 63 bytes.
                /// </summary>
                public byte[] Data
                {
                    get
                    {
                        return StandardTypes.GetArrayFromStruct<DataArray, byte>(this);
                    }
                    set
                    {
                        StandardTypes.AssignArrayToStruct<DataArray, byte>(ref this, value);
                    }
                }
            }
        };

        /// <summary>
        /// A 4-byte SensorErrorCode followed by 128 signed bytes of text, 132 bytes in all. It
        /// answers both the customer and the hardware type-string commands in ResponsePacket.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SensorType
        {
            /// <summary>
            /// Occupies the first four bytes, the same bytes the bare SensorErrorCode members of
            /// ResponsePacket read.
            /// </summary>
            public SensorErrorCode SuccessCode;                                   
            public TypeStringArray TypeString;
            /// <summary>
            /// Val0 to Val127 give exactly 128 slots, matching Constants.MaxTypeStringSizeBytes.
            /// They are sbyte, so any byte above 127 reads as a negative number when inspected
            /// alone.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct TypeStringArray
            {
                public sbyte Val0;
                public sbyte Val1;
                public sbyte Val2;
                public sbyte Val3;
                public sbyte Val4;
                public sbyte Val5;
                public sbyte Val6;
                public sbyte Val7;
                public sbyte Val8;
                public sbyte Val9;
                public sbyte Val10;
                public sbyte Val11;
                public sbyte Val12;
                public sbyte Val13;
                public sbyte Val14;
                public sbyte Val15;
                public sbyte Val16;
                public sbyte Val17;
                public sbyte Val18;
                public sbyte Val19;
                public sbyte Val20;
                public sbyte Val21;
                public sbyte Val22;
                public sbyte Val23;
                public sbyte Val24;
                public sbyte Val25;
                public sbyte Val26;
                public sbyte Val27;
                public sbyte Val28;
                public sbyte Val29;
                public sbyte Val30;
                public sbyte Val31;
                public sbyte Val32;
                public sbyte Val33;
                public sbyte Val34;
                public sbyte Val35;
                public sbyte Val36;
                public sbyte Val37;
                public sbyte Val38;
                public sbyte Val39;
                public sbyte Val40;
                public sbyte Val41;
                public sbyte Val42;
                public sbyte Val43;
                public sbyte Val44;
                public sbyte Val45;
                public sbyte Val46;
                public sbyte Val47;
                public sbyte Val48;
                public sbyte Val49;
                public sbyte Val50;
                public sbyte Val51;
                public sbyte Val52;
                public sbyte Val53;
                public sbyte Val54;
                public sbyte Val55;
                public sbyte Val56;
                public sbyte Val57;
                public sbyte Val58;
                public sbyte Val59;
                public sbyte Val60;
                public sbyte Val61;
                public sbyte Val62;
                public sbyte Val63;
                public sbyte Val64;
                public sbyte Val65;
                public sbyte Val66;
                public sbyte Val67;
                public sbyte Val68;
                public sbyte Val69;
                public sbyte Val70;
                public sbyte Val71;
                public sbyte Val72;
                public sbyte Val73;
                public sbyte Val74;
                public sbyte Val75;
                public sbyte Val76;
                public sbyte Val77;
                public sbyte Val78;
                public sbyte Val79;
                public sbyte Val80;
                public sbyte Val81;
                public sbyte Val82;
                public sbyte Val83;
                public sbyte Val84;
                public sbyte Val85;
                public sbyte Val86;
                public sbyte Val87;
                public sbyte Val88;
                public sbyte Val89;
                public sbyte Val90;
                public sbyte Val91;
                public sbyte Val92;
                public sbyte Val93;
                public sbyte Val94;
                public sbyte Val95;
                public sbyte Val96;
                public sbyte Val97;
                public sbyte Val98;
                public sbyte Val99;
                public sbyte Val100;
                public sbyte Val101;
                public sbyte Val102;
                public sbyte Val103;
                public sbyte Val104;
                public sbyte Val105;
                public sbyte Val106;
                public sbyte Val107;
                public sbyte Val108;
                public sbyte Val109;
                public sbyte Val110;
                public sbyte Val111;
                public sbyte Val112;
                public sbyte Val113;
                public sbyte Val114;
                public sbyte Val115;
                public sbyte Val116;
                public sbyte Val117;
                public sbyte Val118;
                public sbyte Val119;
                public sbyte Val120;
                public sbyte Val121;
                public sbyte Val122;
                public sbyte Val123;
                public sbyte Val124;
                public sbyte Val125;
                public sbyte Val126;
                public sbyte Val127;
                /// <summary>
                /// Returns 128; Constants is byte-typed, and 128 still fits below its 255 limit.
                /// </summary>
                public UInt32 Length() { return Constants.MaxTypeStringSizeBytes; }
                /// <summary>
                /// Exposes the slots as sbyte[]; nothing here turns them into a .NET string, so
                /// conversion and any trimming are left to the caller.
                /// </summary>
                public sbyte[] TypeString
                {
                    get
                    {
                        return StandardTypes.GetArrayFromStruct<TypeStringArray, sbyte>(this);
                    }
                    set
                    {
                        StandardTypes.AssignArrayToStruct<TypeStringArray, sbyte>(ref this, value);
                    }
                }
            }
        };

        /// <summary>
        /// Carries one chunk of calibration data for the sensor at HwIndex, with OffsetBytes,
        /// SizeBytes and EndOfData describing the chunk. The payload holds at most 64 bytes, so a
        /// 150-byte blob needs at least three packets, because two chunks cover only 128. It is the
        /// payload of two commands in CommandPacket.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AcsCalibration
        {
            public SensorIndex HwIndex;                     
            public UInt32 OffsetBytes;                   
            public UInt32 SizeBytes;                     
            public StandardTypes.StandardBoolStatus EndOfData; 
            /// <summary>
            /// Starts at offset 12 plus the size of StandardBoolStatus, which is set in
            /// StandardTypes.
            /// </summary>
            public CalibrationDataArray CalibrationData;
            /// <summary>
            /// Sixty-four ValN fields, matching Constants.MaxAcsCalibrationChunkSizeBytes.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct CalibrationDataArray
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
                /// Returns 64, the per-chunk maximum shared with AcsCalibrationTx.
                /// </summary>
                public UInt32 Length() { return Constants.MaxAcsCalibrationChunkSizeBytes; }
                /// <summary>
                /// Same copy-out and write-back pattern as the other holders, here over 64 bytes.
                /// </summary>
                public byte[] CalibrationData
                {
                    get
                    {
                        return StandardTypes.GetArrayFromStruct<CalibrationDataArray, byte>(this);
                    }
                    set
                    {
                        StandardTypes.AssignArrayToStruct<CalibrationDataArray, byte>(ref this, value);
                    }
                }
            }
        }; 

        /// <summary>
        /// The reply form of a calibration chunk: SuccessCode, then SizeBytes, then 64 bytes, for 4
        /// + 4 + 64 = 72 bytes. Its CalibrationDataArray is a separate nested type from
        /// AcsCalibration's, although both hold 64 bytes. Values therefore cannot be assigned from
        /// one to the other directly, only through the byte[] properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AcsCalibrationTx
        {
            /// <summary>
            /// Offset 0, so the reply status can also be read through a SensorErrorCode view of
            /// ResponsePacket.
            /// </summary>
            public SensorErrorCode SuccessCode;          
            public UInt32 SizeBytes;                     
            public CalibrationDataArray CalibrationData;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct CalibrationDataArray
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
                /// Returns 64, the same constant as AcsCalibration's holder.
                /// </summary>
                public UInt32 Length() { return Constants.MaxAcsCalibrationChunkSizeBytes; }
                /// <summary>
                /// Copies the 64 chunk bytes out to, or in from, an ordinary array.
                /// </summary>
                public byte[] CalibrationData
                {
                    get
                    {
                        return StandardTypes.GetArrayFromStruct<CalibrationDataArray, byte>(this);
                    }
                    set
                    {
                        StandardTypes.AssignArrayToStruct<CalibrationDataArray, byte>(ref this, value);
                    }
                }
            }
        };

        /// <summary>
        /// A 4-byte HwIndex plus 8 config bytes, 12 bytes in all. MotionFusionJitterRsp has the
        /// same size with SuccessCode in place of HwIndex, so the eight config bytes sit at offset
        /// 4 in both.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MotionFusionJitterCmd
        {
            public SensorIndex HwIndex;                  
            public ConfigArray Config;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct ConfigArray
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
                /// Returns 8, the count of ValN fields.
                /// </summary>
                public UInt32 Length() { return Constants.MotionFusionJrConfigSizeBytes; }
                /// <summary>
                /// Converts the eight config bytes to and from a byte array.
                /// </summary>
                public byte[] Config
                {
                    get
                    {
                        return StandardTypes.GetArrayFromStruct<ConfigArray, byte>(this);
                    }
                    set
                    {
                        StandardTypes.AssignArrayToStruct<ConfigArray, byte>(ref this, value);
                    }
                }
            }
        };

        /// <summary>
        /// Serves as the reply to both the get and the set jitter-restrictor commands in
        /// ResponsePacket, so a set reply also has room for the eight config bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MotionFusionJitterRsp
        {
            /// <summary>
            /// SensorErrorCode is UInt32-backed, so the config bytes begin at offset 4, exactly as
            /// after HwIndex in the request.
            /// </summary>
            public SensorErrorCode SuccessCode;          
            public ConfigArray Config;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct ConfigArray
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
                /// Returns 8, the same constant as the request form.
                /// </summary>
                public UInt32 Length() { return Constants.MotionFusionJrConfigSizeBytes; }
                /// <summary>
                /// Same conversion pattern as the request holder.
                /// </summary>
                public byte[] Config
                {
                    get
                    {
                        return StandardTypes.GetArrayFromStruct<ConfigArray, byte>(this);
                    }
                    set
                    {
                        StandardTypes.AssignArrayToStruct<ConfigArray, byte>(ref this, value);
                    }
                }
            }
        };

        /// <summary>
        /// Field order sets the layout, not where the nested BufferArray type is declared. HwIndex
        /// is at 0, the 64-byte Buffer at 4, ReadLengthBytes at 68, WriteLengthBytes at 72 and
        /// Status at 76, for 80 bytes in all. A nested type declaration takes no space.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SensorTestData
        {
            public SensorIndex HwIndex;                  
            public BufferArray Buffer;
            /// <summary>
            /// Sixty-four ValN fields, matching Constants.MaxTestDataSizeBytes.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct BufferArray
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
                /// Returns 64, the count of ValN fields.
                /// </summary>
                public UInt32 Length() { return Constants.MaxTestDataSizeBytes; }
                /// <summary>
                /// Converts the 64 buffer bytes to and from a byte array.
                /// </summary>
                public byte[] Buffer
                {
                    get
                    {
                        return StandardTypes.GetArrayFromStruct<BufferArray, byte>(this);
                    }
                    set
                    {
                        StandardTypes.AssignArrayToStruct<BufferArray, byte>(ref this, value);
                    }
                }
            }
            /// <summary>
            /// Declared after the nested type but still placed after the Buffer field in memory.
            /// Moving these fields above Buffer would change every offset in the request.
            /// </summary>
            public UInt32 ReadLengthBytes;               
            public UInt32 WriteLengthBytes;              
            /// <summary>
            /// A status field at the end of a request struct, at offset 76 rather than offset 0.
            /// </summary>
            public SensorErrorCode Status;                     
        };

        /// <summary>
        /// SuccessCode, SensorArraySampleMs and NumberOfSensors take 12 bytes, followed by a fixed
        /// list of 17 VirtualSensorStatus entries of 22 bytes each. That gives 12 + 17*22 = 386
        /// bytes, the largest member of ResponsePacket. All 17 slots are always reserved, whatever
        /// NumberOfSensors says, and nothing here limits reads to the first NumberOfSensors
        /// entries.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GetImuVirtualSensorsStatus
        {
            public SensorErrorCode SuccessCode;                            
            public UInt32 SensorArraySampleMs;           
            public UInt32 NumberOfSensors;               
            public VirtualSensorsListArray VirtualSensorsList;
            /// <summary>
            /// Holds struct-typed slots instead of bytes. The helpers are given VirtualSensorStatus
            /// as the element type, so the array property works in whole entries.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct VirtualSensorsListArray
            {
                public VirtualSensorStatus Val0;
                public VirtualSensorStatus Val1;
                public VirtualSensorStatus Val2;
                public VirtualSensorStatus Val3;
                public VirtualSensorStatus Val4;
                public VirtualSensorStatus Val5;
                public VirtualSensorStatus Val6;
                public VirtualSensorStatus Val7;
                public VirtualSensorStatus Val8;
                public VirtualSensorStatus Val9;
                public VirtualSensorStatus Val10;
                public VirtualSensorStatus Val11;
                public VirtualSensorStatus Val12;
                public VirtualSensorStatus Val13;
                public VirtualSensorStatus Val14;
                public VirtualSensorStatus Val15;
                public VirtualSensorStatus Val16;
                /// <summary>
                /// Returns 17, the count of ValN fields.
                /// </summary>
                public UInt32 Length() { return Constants.MaxNumberOfVirtualImuSensors; }
                /// <summary>
                /// Converts the 17 entries to and from a VirtualSensorStatus array.
                /// </summary>
                public VirtualSensorStatus[] VirtualSensorsList
                {
                    get
                    {
                        return StandardTypes.GetArrayFromStruct<VirtualSensorsListArray, VirtualSensorStatus>(this);
                    }
                    set
                    {
                        StandardTypes.AssignArrayToStruct<VirtualSensorsListArray, VirtualSensorStatus>(ref this, value);
                    }
                }
            }
        };

        /// <summary>
        /// A 16-byte request made of four 4-byte fields. CalibrationType is UInt32-backed, so it
        /// takes four bytes here rather than one. OffsetBytes and RequestedSizeBytes describe a
        /// range within the section that CalibrationType picks.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AcsCalibrationRx
        {
            public SensorIndex HwIndex;
            public SensorAcsCalibrationType CalibrationType;
            public UInt32 OffsetBytes;
            public UInt32 RequestedSizeBytes;
        };

        /// <summary>
        /// 4 + 6 + 2 = 12 bytes: SuccessCode, three unsigned 16-bit values in Vec, then Ir1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AcsRawSample
        {
            public SensorErrorCode SuccessCode;
            public Vector3Uint16 Vec;
            public UInt16 Ir1;
        };

        /// <summary>
        /// Five 4-byte fields, 20 bytes. It answers both the customer and the hardware
        /// calibration-version commands.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AcsSensorCalibVersion
        {
            public SensorErrorCode SuccessCode;
            public UInt32 GenericSizeBytes;
            public UInt32 FactorySizeBytes;
            public UInt32 CrcSizeBytes;
            public UInt32 CalibrationVersion;
        };

        /// <summary>
        /// Six bytes: the 4-byte SuccessCode, the one-byte IntegrationTimeIndex and the one-byte
        /// AGain. The same struct is the payload of SetHwSensorAcsSettings in CommandPacket, so a
        /// request also carries four SuccessCode bytes ahead of the settings.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AcsSettings
        {
            public SensorErrorCode SuccessCode;
            public byte IntegrationTimeIndex;
            /// <summary>
            /// Holds the HwSensorAGain index (0 to 4), not the multiplier itself.
            /// </summary>
            public HwSensorAGain AGain;
        };

        /// <summary>
        /// 28 bytes: HwIndex plus two steps of three UInt32 values each. Chromaticity travels as
        /// integers here but as float in AcsTdmFruGetSamplesResponse, so moving values between the
        /// two needs an explicit conversion.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AcsTdmFruData
        {
            public SensorIndex HwIndex;
            public UInt32 Step1IlluminanceLux;
            public UInt32 Step1ChromaticityX;
            public UInt32 Step1ChromaticityY;
            public UInt32 Step2IlluminanceLux;
            public UInt32 Step2ChromaticityX;
            public UInt32 Step2ChromaticityY;
        };

        /// <summary>
        /// 34 bytes. Pack = 1 puts the 8-byte TimeStamp at offset 4 and the two floats at 16 and
        /// 20, positions normal alignment would move. The five UInt16 counts fill offsets 24 to 33.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AcsTdmFruGetSamplesResponse
        {
            public SensorErrorCode SuccessCode;
            /// <summary>
            /// A double that starts at offset 4 right after the status, so it is not 8-byte
            /// aligned.
            /// </summary>
            public double TimeStamp;
            public UInt32 SampleTimeMillseconds;
            public float ChromaticityX;
            public float ChromaticityY;
            public UInt16 IlluminanceLux;
            public UInt16 RawXCounts;
            public UInt16 RawYCounts;
            public UInt16 RawZCounts;
            public UInt16 RawIrCounts;
        };

        /// <summary>
        /// 8 bytes: a SensorErrorCode and a TdmFruFailReason, both UInt32-backed. ResponsePacket
        /// uses it for three different commands.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AcsTdmFruResponse
        {
            public SensorErrorCode SuccessCode;
            public TdmFruFailReason FailReason;
        };

        /// <summary>
        /// HwIndex followed by a StandardBoolStatus, whose size comes from StandardTypes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AutoUpdateSettings
        {
            public SensorIndex HwIndex;
            public StandardTypes.StandardBoolStatus Enable;
        };

        /// <summary>
        /// Values count up from each explicit number: 0 to 6 for the first seven names, then 16,
        /// then 64 to 76, 128 to 151, and 153 to 164. Inserting or removing a name inside a run
        /// renumbers every later name in that run. New names therefore belong at the end of a run
        /// or need an explicit value.
        /// </summary>
        public enum CommandId : int
        {
            CommandIdGetNumSensorArrays,                              
            CommandIdGetNumSensors,                                   
            CommandIdGetSensorFeatureReport,                          
            CommandIdSetSensorFeatureReport,                          
            CommandIdGetInputReportingEnabled,                        
            CommandIdSetInputReportingEnabled,                        
            CommandIdSetSensorOutputReport,                           
            /// <summary>
            /// Explicitly 16, so 7 to 15 have no name.
            /// </summary>
            CommandIdGetSensorInputReport = 16,                       
            /// <summary>
            /// Starts the run that goes up to CommandIdSetAcsForceGoldenCalibrationCustomer at 76;
            /// CommandIdGetTypeStringCustomer is 65.
            /// </summary>
            CommandIdGetEnumerationCustomer = 64,                     
            CommandIdGetTypeStringCustomer,                           
            CommandIdGet3DCalibrationCustomer,                        
            CommandIdSet3DCalibrationUefi,                            
            CommandIdSetAcsCalibrationUefi,                           
            CommandIdGetAcsCalibrationCustomer,                       
            CommandIdGetAcsCalibrationVersionCustomer,                
            CommandIdSetAcsCalibrationInvalidUefi,                    
            CommandIdSetAcsTdmFruCustomer,                            
            CommandIdGetAcsTdmFruSamplesCustomer,                     
            CommandIdSetAcsTdmFruStartedSignalUefi,                   
            CommandIdSetAcsRestoreFactoryDefaultCustomer,             
            CommandIdSetAcsForceGoldenCalibrationCustomer,            
            /// <summary>
            /// Starts the run that ends with CommandIdGetPesSarReport at 151;
            /// CommandIdSetHwSensorAcsCalibration, for example, is 144.
            /// </summary>
            CommandIdGetHwSensorEnumerate = 128,                      
            CommandIdSetHwSensorPing,                                 
            CommandIdSetHwSensorSelfTest,                             
            CommandIdGetHwSensorTypeString,                           
            /// <summary>
            /// A deprecated name still holds its slot, 132. Removing it would lower every later
            /// value in this run by one.
            /// </summary>
            CommandIdGetHwSensorLastSampleDeprecated,                 
            CommandIdGetHwSensorChipId,                               
            CommandIdSetHwSensor3DSampleBegin,                        
            CommandIdGetHwSensor3DCalibration,                        
            CommandIdSetHwSensor3DCalibration,                        
            CommandIdSetHwSensorCalibrationFlush,                     
            /// <summary>
            /// Deprecated names at 138 and 139 keep the following values in place in the same way.
            /// </summary>
            CommandIdDeprecatedGetHwSensorRegister,                   
            CommandIdDeprecatedSetHwSensorRegister,                   
            CommandIdGetHwSensor3DSample,                             
            CommandIdSetHwSensor3DSampleEnd,                          
            CommandIdSetHwSensorStartGyroIntegration,                 
            CommandIdSetHwSensorStopGyroIntegration,                  
            CommandIdSetHwSensorAcsCalibration,                       
            CommandIdSetHwSensorAcsSettings,                          
            CommandIdGetHwSensorAcsSettings,                          
            CommandIdGetHwSensorAcsRawSample,                         
            CommandIdGetHwSensorAcsCalibration,                       
            CommandIdGetHwSensorAcsCalibrationVersion,                
            CommandIdSetAcsCalibrationInvalid,                        
            CommandIdGetPesSarReport,                                 
            /// <summary>
            /// Explicit 153, so 152 has no name; the names that follow count on from here up to
            /// CommandIdGetImuSensorsStatus at 164.
            /// </summary>
            CommandIdSetAutoUpdateSettings = 153,                     
            CommandIdGetFusionLibJitterRestrictorConfig,              
            CommandIdSetFusionLibJitterRestrictorConfig,              
            CommandIdSetSensorTestingTestMode,                        
            CommandIdSetSensorTestingData,                            
            CommandIdGetAcsTdmFruMultiplier,                          
            CommandIdSetAcsTdmFruMultiplier,                          
            CommandIdHwSensor3DReport,                                
            CommandIdSetMotionSarAlgorithmParameters,                 
            CommandIdGetMotionSarAlgorithmDetails,                    
            CommandIdGetMotionSarAlgorithmParameters,                 
            CommandIdGetImuSensorsStatus,                             
        };

        /// <summary>
        /// Every member sits at offset 0, so this is a union. Its size is that of the largest
        /// member, and writing any member changes the bytes seen through all the others. The
        /// runtime refuses to load an explicit layout that overlaps an object reference with other
        /// fields. Members must therefore stay plain value types, which the ValN array holders
        /// ensure.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct CommandPacket
        {
            [FieldOffset(0)] public SensorArrayIndex GetNumSensors;                        
            /// <summary>
            /// A single byte at offset 0 that overlays the first byte of every other member, such
            /// as ReportId in SetSensorFeatureReport.
            /// </summary>
            [FieldOffset(0)] public byte GetSensorFeatureReport;                         
            [FieldOffset(0)] public HidFeatureReport SetSensorFeatureReport;                    
            [FieldOffset(0)] public StandardTypes.Standard32BoolStatus SetInputReportingEnabled;             
            [FieldOffset(0)] public HidInputOutputReport SetSensorOutputReport;                     
            [FieldOffset(0)] public SensorIndex GetTypeStringCustomer;                         
            /// <summary>
            /// Get3DCalibration also serves GetHwSensor3DCalibration below. Likewise
            /// Set3DCalibration and AcsCalibration each appear twice.
            /// </summary>
            [FieldOffset(0)] public Get3DCalibration Get3dCalibrationCustomer;                  
            [FieldOffset(0)] public Set3DCalibration Set3dCalibrationUefi;                   
            [FieldOffset(0)] public AcsCalibration SetAcsCalibrationUefi;               
            [FieldOffset(0)] public AcsCalibrationRx GetAcsCalibrationCustomer;             
            [FieldOffset(0)] public SensorIndex GetAcsCalibrationVersionCustomer;              
            [FieldOffset(0)] public SensorIndex SetAcsCalibrationInvalidUefi;                 
            [FieldOffset(0)] public AcsTdmFruData SetAcsTdmFruCustomer;                  
            [FieldOffset(0)] public SensorIndex GetAcsTdmFruSamplesCustomer;                   
            [FieldOffset(0)] public SensorIndex SetAcsRestoreFactoryDefaultCustomer;                   
            [FieldOffset(0)] public SensorIndex SetAcsForceGoldenCalibrationCustomer;                  
            /// <summary>
            /// Members typed SensorIndex write only the first four bytes. Bytes past offset 4 keep
            /// whatever an earlier member left there.
            /// </summary>
            [FieldOffset(0)] public SensorIndex SetHwSensorPing;                            
            [FieldOffset(0)] public SelfTest SetHwSensorSelfTest;                           
            [FieldOffset(0)] public SensorIndex GetHwSensorTypeString;                     
            [FieldOffset(0)] public SensorIndex GetHwSensorChipId;                           
            [FieldOffset(0)] public Sample3DBegin SetHwSensor3DSampleBegin;                     
            [FieldOffset(0)] public Get3DCalibration GetHwSensor3DCalibration;                  
            [FieldOffset(0)] public Set3DCalibration SetHwSensor3DCalibration;                  
            [FieldOffset(0)] public SensorIndex GetHwSensor3DSample;                          
            [FieldOffset(0)] public SensorIndex SetHwSensor3DSampleEnd;                       
            [FieldOffset(0)] public SensorIndex SetHwSensorStartGyroIntegration;              
            [FieldOffset(0)] public SensorIndex SetHwSensorStopGyroIntegration;               
            [FieldOffset(0)] public AcsCalibration SetHwSensorAcsCalibration;                    
            [FieldOffset(0)] public AcsSettings SetHwSensorAcsSettings;                     
            [FieldOffset(0)] public SensorIndex GetHwSensorAcsSettings;                    
            [FieldOffset(0)] public SensorIndex GetHwSensorAcsRawSample;                   
            [FieldOffset(0)] public AcsCalibrationRx GetHwSensorAcsCalibration;            
            [FieldOffset(0)] public SensorIndex GetHwSensorAcsCalibrationVersion;          
            [FieldOffset(0)] public SensorIndex SetAcsCalibrationInvalid;                     
            [FieldOffset(0)] public SensorIndex GetPesSarReport;                              
            [FieldOffset(0)] public AutoUpdateSettings SetAutoUpdateSettings;         
            [FieldOffset(0)] public SensorIndex GetFusionLibJitterRestrictorConfig;              
            [FieldOffset(0)] public MotionFusionJitterCmd SetFusionLibJitterRestrictorConfig;
            [FieldOffset(0)] public SensorSubsystemMode SetSensorTestingTestMode;             
            /// <summary>
            /// At 80 bytes this is among the largest request members and helps set the size of the
            /// union.
            /// </summary>
            [FieldOffset(0)] public SensorTestData SetSensorTestingData;                 
            [FieldOffset(0)] public SensorIndex GetAcsTdmFruMultiplier;                    
            /// <summary>
            /// 8 bytes: HwIndex and the float multiplier.
            /// </summary>
            [FieldOffset(0)] public SetFruMultiplierData SetAcsTdmFruMultiplier;               
            [FieldOffset(0)] public SensorIndex HwSensor3DReport;                          
            [FieldOffset(0)] public MotionSarParameters SetMotionSarAlgorithmParameters;
            [FieldOffset(0)] public SensorIndex GetMotionSarAlgorithmDetails;                 
            [FieldOffset(0)] public SensorIndex GetMotionSarAlgorithmParameters;              
        };

        /// <summary>
        /// All byte-typed, so each must stay at or below 255; the Length() methods widen them to
        /// UInt32. Each sizing constant equals the ValN count of the holder that returns it, and
        /// nothing in these types checks that match.
        /// </summary>
        public static class Constants
        {
            public const byte MaxInputOutputReportSizeBytes = 63;   
            public const byte MaxFeatureReportSizeBytes = 55;   
            /// <summary>
            /// 64 is both 1 + 63 for an input/output report and 9 + 55 for a feature report.
            /// </summary>
            public const byte MaxHidReportSizeBytes = 64;   
            public const byte MaxTestDataSizeBytes = 64;   
            /// <summary>
            /// The header bytes of HidFeatureReport before its payload: ReportId, four one-byte
            /// enums and a 4-byte interval.
            /// </summary>
            public const byte MaxFeatureReportBaseSizeBytes = 9;   
            public const byte MaxAcsCalibrationChunkSizeBytes = 64;   
            public const byte MaxTypeStringSizeBytes = 128;  
            public const byte MotionFusionJrConfigSizeBytes = 8;   
            /// <summary>
            /// 17 entries of 22 bytes make the 374-byte list inside GetImuVirtualSensorsStatus.
            /// </summary>
            public const byte MaxNumberOfVirtualImuSensors = 17;   
        };

        /// <summary>
        /// 5 bytes: a 4-byte HwIndex then the one-byte _3DSensorType. SelfTest has the identical
        /// layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Get3DCalibration
        {
            public SensorIndex HwIndex;
            public _3DSensorType SensorType;         
        };

        /// <summary>
        /// SuccessCode and the float multiplier take 8 bytes, followed by the StandardBoolStatus
        /// validity field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GetFruMultiplierData
        {
            public SensorErrorCode SuccessCode;
            public float FruMultiplier;
            public StandardTypes.StandardBoolStatus MultiplierValid;
        };

        /// <summary>
        /// 24 bytes: SuccessCode, a 12-byte Vector3Int32, then two UInt32 counters. It is the reply
        /// to SetHwSensorStopGyroIntegration, while the start command replies with a bare
        /// SensorErrorCode.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GyroIntegration
        {
            public SensorErrorCode SuccessCode;                        
            public Vector3Int32 StMilliDeg;              
            public UInt32 USampleCount;                  
            public UInt32 UIntegrationTimeMs;            
        };

        /// <summary>
        /// Byte-backed and numbered from 1, so Attached is 2 and External is 3.
        /// </summary>
        public enum HidConnectionType : byte
        {
            HidConnectionTypeIntegrated = 1,
            HidConnectionTypeAttached,
            HidConnectionTypeExternal,
        };

        /// <summary>
        /// LowPower follows FullPower and so is 3; Off is set explicitly to 6, leaving 4 and 5
        /// unnamed.
        /// </summary>
        public enum HidPowerState : byte
        {
            HidPowerStateFullPower = 2,
            HidPowerStateLowPower,
            HidPowerStateOff = 6,
        };

        public enum HidReportingState : byte
        {
            HidReportingStateDisabled = 1,
            HidReportingStateEnabled = 2,
        };

        /// <summary>
        /// One name for each value 1 to 7; 0 has no name.
        /// </summary>
        public enum HidSensorState : byte
        {
            HidSensorStateUnknown = 1,
            HidSensorStateReady = 2,
            HidSensorStateUnavailable = 3,
            HidSensorStateNoData = 4,
            HidSensorStateInitializing = 5,
            HidSensorStateAccessDenied = 6,
            HidSensorStateError = 7,
        };

        /// <summary>
        /// Byte-backed; NotDetected is 0, so an all-zero SarReport reads as not detected.
        /// </summary>
        public enum HumanPresenceState : byte
        {
            HumanPresenceStateNotDetected = 0,
            HumanPresenceStateDetected = 1,
        };

        /// <summary>
        /// The stored byte is an index, not the gain factor: 2 means 16X and 4 means 128X, so
        /// arithmetic on the raw value does not give the multiplier.
        /// </summary>
        public enum HwSensorAGain : byte
        {
            HwSensorAGain1X = 0,
            HwSensorAGain4X = 1,
            HwSensorAGain16X = 2,
            HwSensorAGain64X = 3,
            HwSensorAGain128X = 4,
        };

        /// <summary>
        /// 36 bytes: HwIndex, two UInt32 counts, five floats and a UInt32 time, each four bytes. It
        /// is both the request for SetMotionSarAlgorithmParameters and the reply to
        /// GetMotionSarAlgorithmParameters, so that reply begins with HwIndex instead of a
        /// SensorErrorCode.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MotionSarParameters
        {
            public SensorIndex HwIndex;
            public UInt32 ActivityCount;                 
            public UInt32 DecayCount;                    
            public float SensitivityDdps;                
            public float FilterSensitivity;              
            public float FilterSensitivityUpperBound;    
            public float FilterSensitivityLowerBound;    
            public float FilterSensitivityDelta;         
            public UInt32 FilterHysterisisTimeMs;        
        };

        /// <summary>
        /// 56 bytes. MotionState and four 4-byte scalars fill offsets 0 to 19, then three 12-byte
        /// Vector3Float values start at 20, 32 and 44. It has no SuccessCode field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MotionSarReportDetailed
        {
            public SensorMotionState MotionState;                    
            public float MeanValueDdps;                  
            public float FilteredGyroValueDdps;          
            public UInt32 ActivityCount;                 
            public float FilterSensitivity;              
            public Vector3Float GyroAfterDCDdps;         
            public Vector3Float GyroBeforeDCDdps;        
            public Vector3Float GyroDCDdps;              
        };

        /// <summary>
        /// Overlays the command union and the response union at offset 0, so one buffer can be
        /// written as a request and read as a reply. Its size is the larger of the two, at least
        /// the 386 bytes of GetImuVirtualSensorsStatus. Reading Response right after writing
        /// Command shows the request bytes until they are overwritten.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct PacketData
        {
            [FieldOffset(0)] public CommandPacket Command;
            [FieldOffset(0)] public ResponsePacket Response;
        };

        /// <summary>
        /// UInt16-backed. PesErrorCodeDefault is listed first but equals 0xbeef, while a
        /// zero-initialised field equals PesErrorCodeSuccess. Named codes run 0xE001 to 0xE019 and
        /// then 0xE01D and 0xE01E; any other raw value formats as a plain number.
        /// </summary>
        public enum PesErrorCode : UInt16
        {
            PesErrorCodeDefault = 0xbeef,                            
            PesErrorCodeSuccess = 0,                                      
            PesErrorCodeIncorrectChannelNum = 0xE001,                          
            PesErrorCodeMoreThanMaxIterations = 0xE002,                        
            PesErrorCodeLessThanMaxIterations = 0xE003,                        
            PesErrorCodeStateNotSupported = 0xE004,                            
            PesErrorCodeStateUndefined = 0xE005,                               
            PesErrorCodeRealityMissed = 0xE006,                                
            PesErrorCodeI2CReadError = 0xE007,                                 
            PesErrorCodeI2CWriteError = 0xE008,                                
            PesErrorCodeIncorrectParameter = 0xE009,                           
            PesErrorCodeWindowSizeUndefined = 0xE00A,                          
            PesErrorCodeIncorrectChipId = 0xE00B,                              
            PesErrorCodeIncorrectProductId = 0xE00C,                           
            PesErrorCodeCalibrationInProgress = 0xE00D,                        
            PesErrorCodeTriggerStateInvalid = 0xE00E,                          
            PesErrorCodeDeviceBootInitFail = 0xE00F,                           
            PesErrorCodeSampleConversionInProgress = 0xE010,                   
            PesErrorCodeIncorrectInstanceId = 0xE011,                          
            PesErrorCodeInvalidByteCount = 0xE012,                             
            PesErrorCodeSoftwareFilterReInit = 0xE013,                         
            PesErrorCodeRawCountAtRealityOutOfBounds = 0xE014,                 
            PesErrorCodeCriticalTemperatureOvershoot = 0xE015,                 
            PesErrorCodeCriticalRawCountInvalid = 0xE016,                      
            PesErrorCodeTriggerHoldOff = 0xE017,                               
            PesErrorCodeNotCalibrated = 0xE018,                                
            PesErrorCodeReserved = 0xE019,                                     
            PesErrorCodeFailSafeRecoveryError = 0xE01D,                        
            PesErrorCodeFailSafeTriggerLock = 0xE01E,                          
        };

        /// <summary>
        /// The reply union, read through the member that matches the command sent. Replies whose
        /// struct begins with SuccessCode keep it in the first four bytes, the same bytes the bare
        /// SensorErrorCode members read, so the status can be read through either view. Several
        /// types serve more than one command; SensorsCount and AcsTdmFruResponse each serve three.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct ResponsePacket
        {
            /// <summary>
            /// SensorArrays and SensorsCount are bare 4-byte counts with no status field.
            /// </summary>
            [FieldOffset(0)] public SensorArrays GetNumSensorArrays;                       
            [FieldOffset(0)] public SensorsCount GetNumSensors;                             
            [FieldOffset(0)] public HidFeatureReport GetSensorFeatureReport;                    
            [FieldOffset(0)] public StandardTypes.Standard32BoolStatus GetInputReportingEnabled;             
            [FieldOffset(0)] public HidInputOutputReport GetSensorInputReport;                      
            [FieldOffset(0)] public SensorsCount GetEnumerationCustomer;                    
            [FieldOffset(0)] public SensorType GetTypeStringCustomer;                          
            [FieldOffset(0)] public _3DCalibrationResponse Get3dCalibrationCustomer;               
            [FieldOffset(0)] public SensorErrorCode Set3dCalibrationUefi;                
            [FieldOffset(0)] public SensorErrorCode SetAcsCalibrationUefi;               
            [FieldOffset(0)] public AcsCalibrationTx GetAcsCalibrationCustomer;            
            [FieldOffset(0)] public AcsSensorCalibVersion GetAcsCalibrationVersionCustomer;     
            [FieldOffset(0)] public SensorErrorCode SetAcsCalibrationInvalidUefi;        
            [FieldOffset(0)] public AcsTdmFruResponse SetAcsTdmFruCustomer;              
            [FieldOffset(0)] public AcsTdmFruGetSamplesResponse GetAcsTdmFruSamplesCustomer;   
            [FieldOffset(0)] public SensorErrorCode SetAcsTdmFruStartedSignalUefi;       
            [FieldOffset(0)] public AcsTdmFruResponse SetAcsRestoreFactoryDefaultCustomer;         
            [FieldOffset(0)] public AcsTdmFruResponse SetAcsForceGoldenCalibrationCustomer;        
            [FieldOffset(0)] public SensorsCount GetHwSensorEnumerate;                     
            [FieldOffset(0)] public SensorErrorCode SetHwSensorPing;                     
            [FieldOffset(0)] public SensorErrorCode SetHwSensorSelfTest;                 
            [FieldOffset(0)] public SensorType GetHwSensorTypeString;                          
            [FieldOffset(0)] public SensorChipId GetHwSensorChipId;                            
            [FieldOffset(0)] public SensorErrorCode SetHwSensor3DSampleBegin;            
            [FieldOffset(0)] public _3DCalibrationResponse GetHwSensor3DCalibration;               
            [FieldOffset(0)] public SensorErrorCode SetHwSensor3DCalibration;            
            [FieldOffset(0)] public SensorErrorCode SetHwSensorCalibrationFlush;         
            [FieldOffset(0)] public SensorErrorCode DeprecatedgetHwSensorRegister;       
            [FieldOffset(0)] public SensorErrorCode DeprecatedsetHwSensorRegister;       
            [FieldOffset(0)] public Sample3DResponse GetHwSensor3DSample;                   
            [FieldOffset(0)] public SensorErrorCode SetHwSensor3DSampleEnd;              
            [FieldOffset(0)] public SensorErrorCode SetHwSensorStartGyroIntegration;     
            /// <summary>
            /// The only reply here that uses GyroIntegration; the matching start command gets just
            /// a status.
            /// </summary>
            [FieldOffset(0)] public GyroIntegration SetHwSensorStopGyroIntegration;               
            [FieldOffset(0)] public SensorErrorCode SetHwSensorAcsCalibration;           
            [FieldOffset(0)] public SensorErrorCode SetHwSensorAcsSettings;              
            [FieldOffset(0)] public AcsSettings GetHwSensorAcsSettings;                         
            [FieldOffset(0)] public AcsRawSample GetHwSensorAcsRawSample;                     
            [FieldOffset(0)] public AcsCalibrationTx GetHwSensorAcsCalibration;            
            [FieldOffset(0)] public AcsSensorCalibVersion GetHwSensorAcsCalibrationVersion;     
            [FieldOffset(0)] public SensorErrorCode SetAcsCalibrationInvalid;            
            /// <summary>
            /// SarReport starts with a one-byte State, not a SensorErrorCode; its own PesErrorCode
            /// sits at offset 2.
            /// </summary>
            [FieldOffset(0)] public SarReport GetPesSarReport;                           
            [FieldOffset(0)] public SensorErrorCode SetAutoUpdateSettings;               
            [FieldOffset(0)] public MotionFusionJitterRsp GetFusionLibJitterRestrictorConfig;    
            /// <summary>
            /// Same type as the get reply above, so both replies have the same 12-byte shape.
            /// </summary>
            [FieldOffset(0)] public MotionFusionJitterRsp SetFusionLibJitterRestrictorConfig;    
            [FieldOffset(0)] public SensorErrorCode SetSensorTestingTestMode;            
            [FieldOffset(0)] public SensorErrorCode SetSensorTestingData;                
            [FieldOffset(0)] public GetFruMultiplierData GetAcsTdmFruMultiplier;               
            [FieldOffset(0)] public SensorErrorCode SetAcsTdmFruMultiplier;              
            [FieldOffset(0)] public Sample3DResponse HwSensor3DReport;                     
            [FieldOffset(0)] public SensorErrorCode SetMotionSarAlgorithmParameters;     
            [FieldOffset(0)] public MotionSarReportDetailed GetMotionSarAlgorithmDetails;       
            [FieldOffset(0)] public MotionSarParameters GetMotionSarAlgorithmParameters;  
            /// <summary>
            /// At 386 bytes this member sets the minimum size of the whole union.
            /// </summary>
            [FieldOffset(0)] public GetImuVirtualSensorsStatus GetImuSensorsStatus;               
        };

        /// <summary>
        /// HwIndex at 0, the 2-byte SamplesCount at 4, and the 4-byte SampleIntervalMs at 6 because
        /// Pack = 1. The StandardBoolStatus flag follows, then the one-byte SensorType last.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Sample3DBegin
        {
            public SensorIndex HwIndex;
            public UInt16 SamplesCount;                  
            public UInt32 SampleIntervalMs;              
            public StandardTypes.StandardBoolStatus IsCalibrated;          
            public _3DSensorType SensorType;         
        };

        /// <summary>
        /// A 12-byte union that gives two Vector3Int32 names to the same bytes. Which name applies
        /// depends on the kind of sensor that produced the sample, and the bytes themselves do not
        /// record it.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 1)]
        public struct Sample3DCalibData
        {
            [FieldOffset(0)] public Vector3Int32 DataCalibUg;            
            [FieldOffset(0)] public Vector3Int32 DataCalib100Udps;       
        };

        /// <summary>
        /// 30 bytes: SuccessCode at 0, the 8-byte TimeStampMs at 4, the Int16 triple at 12 and the
        /// 12-byte Calib union at 18. It serves both GetHwSensor3DSample and HwSensor3DReport.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Sample3DResponse
        {
            public SensorErrorCode SuccessCode;                 
            public UInt64 TimeStampMs;                   
            public Vector3Int16 Data;                    
            public Sample3DCalibData Calib;              
        };

        /// <summary>
        /// 32 bytes: State, ChTriggerBitmap, the UInt16 ErrorCode, then seven UInt32 fields from
        /// offset 4 to 31. ChTriggerBitmap is one byte, so it offers eight bits.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SarReport
        {
            public HumanPresenceState State;                         
            public byte ChTriggerBitmap;                 
            public PesErrorCode ErrorCode;                         
            public UInt32 RawdataTimestampMs;            
            public UInt32 RawCountph01;                  
            public UInt32 RawCountph23;                  
            public UInt32 Baseline;                      
            public UInt32 Diff;                          
            public UInt32 OffsetBytes;                   
            public UInt32 SmartSar;                      
        };

        /// <summary>
        /// Same 5-byte layout as Get3DCalibration, but a separate type, so the two cannot be
        /// assigned to each other directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SelfTest
        {
            public SensorIndex HwIndex;
            public _3DSensorType SensorType;         
        };

        /// <summary>
        /// UInt32-backed, values 0 to 3 in declaration order; it travels as four bytes in
        /// AcsCalibrationRx.
        /// </summary>
        public enum SensorAcsCalibrationType : UInt32
        {
            SensorAcsCalibrationTypeGeneric = 0,
            SensorAcsCalibrationTypeFactory,
            SensorAcsCalibrationTypeCrc,
            SensorAcsCalibrationTypeTdmFru,
        };

        /// <summary>
        /// Wrapping one UInt32 in a struct keeps the 4-byte layout of a bare integer but gives the
        /// field its own type. SensorIndex, SensorArrays and SensorsCount follow the same pattern.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SensorArrayIndex
        {
            public UInt32 _SensorArrayIndex;            
        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SensorArrays
        {
            public UInt32 SensorArrayCount;              
        };

        /// <summary>
        /// 6 bytes: SuccessCode then a 16-bit ChipId.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SensorChipId
        {
            public SensorErrorCode SuccessCode;          
            public UInt16 ChipId;                        
        };

        /// <summary>
        /// UInt32-backed. Past Success at 0, each value is a single bit (1, 2, 4 up to 128). The
        /// enum has no Flags attribute, so a combined raw value such as 6 formats as the number 6
        /// rather than as two names.
        /// </summary>
        public enum SensorErrorCode : UInt32
        {
            SensorErrorCodeSuccess = 0,                                   
            SensorErrorCodeFailure = 1,                                   
            SensorErrorCodeFailureUnknownCmdId = 2,                       
            SensorErrorCodeCommunicationFailed = 4,                       
            SensorErrorCodeInvalidForType = 8,                            
            SensorErrorCodeInvalidId = 16,                                
            SensorErrorCodeNvmFailed = 32,                                
            SensorErrorCodeUnsupported = 64,                              
            SensorErrorCodeTimeout = 128                                  
        };

        /// <summary>
        /// Four bytes, laid out like a bare UInt32; most request members of CommandPacket are this
        /// type alone.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SensorIndex
        {
            public UInt32 _SensorIndex;                 
        };

        /// <summary>
        /// Invalid is 0, so an all-zero MotionSarReportDetailed reads as Invalid; InMotion is 1 and
        /// Stationary is 2.
        /// </summary>
        public enum SensorMotionState : UInt32
        {
            SensorMotionStateInvalid,                               
            SensorMotionStateInMotion,                              
            SensorMotionStateStationary,                            
        };

        /// <summary>
        /// HwIndex followed by StandardTypes.Standard32BoolStatus, a different type from the
        /// StandardBoolStatus used in other structs; the two are not interchangeable.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SensorSubsystemMode
        {
            public SensorIndex HwIndex;
            public StandardTypes.Standard32BoolStatus SensorModeEnabled;         
        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SensorsCount
        {
            public UInt32 _SensorsCount;                
        };

        /// <summary>
        /// 41 bytes: HwIndex, then Transform, Gain1E3 and Offset1E3 at offsets 4, 16 and 28, then
        /// the one-byte SensorType at 40. _3DCalibrationResponse puts the same three vectors at the
        /// same offsets behind a SuccessCode but has no SensorType.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Set3DCalibration
        {
            public SensorIndex HwIndex;
            public Vector3Int32 Transform;               
            public Vector3Uint32 Gain1E3;                
            public Vector3Int32 Offset1E3;               
            public _3DSensorType SensorType;         
        };

        /// <summary>
        /// 8 bytes: HwIndex and the float multiplier; the reply form GetFruMultiplierData adds a
        /// validity flag after the multiplier.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SetFruMultiplierData
        {
            public SensorIndex HwIndex;
            public float FruMultiplier;
        };

        /// <summary>
        /// UInt32-backed: Success is 0 and the seven failure reasons take 1 to 7 in declaration
        /// order, so inserting a name shifts the later codes.
        /// </summary>
        public enum TdmFruFailReason : UInt32
        {
            TdmFruFailReasonSuccess = 0,                             
            TdmFruFailReasonCmdTimingNotAllowed,                     
            TdmFruFailReasonMultiplierZero,                          
            TdmFruFailReasonMultiplierOutOfLimit,                    
            TdmFruFailReasonMultiplierNvmFailed,                     
            TdmFruFailReasonGoldenCalibNvmFailed,                    
            TdmFruFailReasonRestoreCalibNvmFailed,                   
            TdmFruFailReasonDxyOutOfLimits,                          
        };

        /// <summary>
        /// 12 bytes, X, Y and Z in that order; the three gyro vectors in MotionSarReportDetailed
        /// use it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Vector3Float
        {
            public float X;
            public float Y;
            public float Z;
        };

        /// <summary>
        /// 6 bytes; holds the raw sample in Sample3DResponse.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Vector3Int16
        {
            public Int16 X;
            public Int16 Y;
            public Int16 Z;
        };

        /// <summary>
        /// 12 bytes; used by the 3D calibration, calibration data and gyro integration structs.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Vector3Int32
        {
            public Int32 X;
            public Int32 Y;
            public Int32 Z;
        };

        /// <summary>
        /// 6 bytes; holds Vec in AcsRawSample.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Vector3Uint16
        {
            public UInt16 X;
            public UInt16 Y;
            public UInt16 Z;
        };

        /// <summary>
        /// 12 bytes. The Gain1E3 vectors use this unsigned form, while Transform and Offset1E3 use
        /// Vector3Int32.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Vector3Uint32
        {
            public UInt32 X;
            public UInt32 Y;
            public UInt32 Z;
        };

        /// <summary>
        /// 22 bytes: five UInt32 fields take 20, then the byte-backed PowerState and the one-byte
        /// Id. With Pack = 1 each list entry follows the previous one directly, so entry n begins
        /// at 12 + 22*n inside GetImuVirtualSensorsStatus, and entry 16 begins at 364.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VirtualSensorStatus
        {
            public UInt32 TicksUntilReport;              
            public UInt32 TicksUntilFusion;              
            public UInt32 FusionPeriodMs;                
            public UInt32 SamplePeriodMs;                
            public UInt32 ReportIntervalMs;              
            public HidPowerState PowerState;         
            public byte Id;                              
        };

        /// <summary>
        /// 40 bytes: SuccessCode then three 12-byte vectors; it answers both the customer and the
        /// hardware calibration-read commands.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct _3DCalibrationResponse
        {
            public SensorErrorCode SuccessCode;            
            public Vector3Int32 Transform;               
            public Vector3Uint32 Gain1E3;                
            public Vector3Int32 Offset1E3;               
        };

        /// <summary>
        /// Byte-backed: Accelerometer is 0, Gyrometer 1 and Magnetometer 2. MaxCount is 3, one past
        /// the last sensor type, so a valid type is below MaxCount.
        /// </summary>
        public enum _3DSensorType : byte
        {
            _3DSensorTypeAccelerometer = 0,                            
            _3DSensorTypeGyrometer,                                   
            _3DSensorTypeMagnetometer,                                
            _3DSensorTypeMaxCount                                     
        };
    }
}
