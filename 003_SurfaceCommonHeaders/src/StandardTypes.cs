using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace SurfaceCommonHeaders
{
    /// <summary>
    /// Shared enums, constants and bit-field helpers that the per-controller packet types reuse.
    /// </summary>
    public class StandardTypes
    {
        /// <summary>
        /// % Standard status of a bool (section 3.3 U-SWICD-0027167)
        /// </summary>
        public enum StandardBoolStatus : byte
        {
            /// <summary>
            /// Zero means success here, which is the reverse of a C# bool. Do not cast this enum
            /// directly to or from bool.
            /// </summary>
            Success = 0,
            Failed = 1,
        }

        /// <summary>
        /// Standard ProductInfo Structure for use by any embedded project
        /// </summary>
        public struct ProductInfo
        {
            /// <summary>
            /// % Length of the Product Name String returned
            /// </summary>
            byte ProductNameLength;
            /// <summary>
            /// % Product name string
            /// </summary>
            byte[] ProductName;
        };

        /// <summary>
        /// Standard Patch Struc for use by any embedded project
        /// </summary>
        public struct FirmwarePatch
        {
            /// <summary>
            /// These fields are private and have no constructor, so a caller can only see them
            /// through marshalling or reflection.
            /// </summary>
            ulong PatchTime;               //!< Human Readable date and time
            byte PatchType;                   //!< Human Readable format if a patch was created by a developer or QA
            byte[] PatchString;                //!< Human readable string of what the patch is for in ASCII
        };

        /// <summary>
        /// Standard Firmware Version Structure for use by any embedded project
        /// </summary>
        public struct FirmwareVersion
        {
            ushort Major;           //!< Major FW version
            ushort Minor;           //!< Minor FW version
            uint Build;           //!< Build FW version
            byte[] Hash;       //!< Commit Sha
            FirmwarePatch Patch;            //!< Patch information
            byte[] Branch;     ///< Branch Name
        };

        /// <summary>
        /// Standard Board ID Structure for use any embedded project
        /// </summary>
        public class BoardId
        {
            /// <summary>
            /// % Used by boards where only a 5 bit sku field is provided
            /// </summary>
            public byte sku;                //!< See Board Register Maps in most recent System SWICD for semantic meaning of this field.
            /// <summary>
            /// % Used by boards with a 4 bit sku field
            /// </summary>
            public byte sku4;                //!< See Board Register Maps for your board.
            /// <summary>
            /// % Used by boards with a memory id field
            /// </summary>
            public byte memoryId;           //!< See Board Register Maps for your board.
            /// <summary>
            /// % Used by 4 bit sku field boards
            /// </summary>
            public byte revision;           //!< See Board Register Maps for your board.
            /// <summary>
            /// % Board program based use
            /// </summary>
            public byte programId;
        }

        /// <summary>
        /// Real Time Clock Structure for use by any embedded project
        /// </summary>
        public struct Seconds
        {
            /// <summary>
            /// % Number of seconds since January 1st 1970, 00:00 (UTC)
            /// </summary>
            ulong Time;                //!< Time in seconds since January 1st 1970, 00:00 (UTC)
        };

        /// <summary>
        /// Standard BL FW Version
        /// </summary>
        public enum BootloaderPresent
        {
            BootloaderPresentDisabled = 0,
            BootloaderPresentEnabled = 1,
        }

        /// <summary>
        /// % Standard BL FW Version
        /// </summary>
        public enum PanicStatusResponse
        {
            PanicStatusResponseNormal = 0,
            PanicStatusResponsePanic,
        }

        /// <summary>
        /// This enum has no explicit underlying type, so it is four bytes wide where it sits in a
        /// packet.
        /// </summary>
        public enum RuntimeMode
        {
            RuntimeModeNotRunning = 0,
            RuntimeModeNormal,
            RuntimeModeError,
            RuntimeModeFactory,
        }


        public enum SplitBytes
        {
            UpperByte,
            LowerByte
        }

        /// <summary>
        /// % Standard Debug mode (section 3.3 U-SWICD-0027167)
        /// </summary>
        public enum DebugMode: byte
        {
            DebugModeOFF = 0,
            DebugModeON = 1,
        }
        /// <summary>
        /// One-byte codes that the controllers' packets carry. Their values are defined by the
        /// firmware; these declarations fix only their width on the wire.
        /// </summary>
        public enum BatteryProtectionStatus : byte
        {
        }

        public enum BclDisengageCounter : byte
        {
        }

        public enum BclDisengageStatus : byte
        {
        }

        public enum DeviceConfigType : byte
        {
        }

        public enum DeviceId : byte
        {
        }

        public enum DeviceLock : byte
        {
        }

        public enum DeviceLockSetting : byte
        {
        }

        public enum DeviceLockValue : byte
        {
        }

        public enum DeviceScreenDynamicRange : byte
        {
        }

        public enum DeviceScreenType : byte
        {
        }

        public enum DeviceStorageCapacity : byte
        {
        }

        public enum DeviceStorageType : byte
        {
        }

        public enum DeviceStorageVendor : byte
        {
        }

        public enum DeviceTouchScreenCellType : byte
        {
        }

        public enum GpioPinState : byte
        {
        }

        public enum HallLidGpioState : byte
        {
        }

        public enum KeyboardLegend : byte
        {
        }

        public enum LidState : byte
        {
        }

        public enum PostureFormFactorFlags : byte
        {
        }

        public enum ProPostureState : byte
        {
        }

        public enum SkuKeyEntries : byte
        {
        }

        public enum SkuScreenSize : byte
        {
        }

        public enum SocHsmPowerState : byte
        {
        }

        public enum StandardResponseStatus : byte
        {
        }

        public enum SystemBootStatusFlags : byte
        {
        }

        public enum SystemPowerState : byte
        {
        }

        public enum SystemRestartReason : byte
        {
        }

        public enum TargetCategory : byte
        {
        }

        /// <summary>
        /// A form factor id. Four bytes wide, so that Posture.Constants.FormFactorInvalid
        /// (0xFFFFFFFF) fits.
        /// </summary>
        public enum PostureFormFactor : uint
        {
        }

        /// <summary>
        /// The four-byte form of StandardBoolStatus.
        /// </summary>
        public enum Standard32BoolStatus : uint
        {
        }

        /// <summary>
        /// % A delay or duration in milliseconds
        /// </summary>
        public struct MilliSeconds
        {
            public uint Time;
        };

        /// <summary>
        /// % A delay in seconds, 16 bits wide
        /// </summary>
        public struct Seconds16Bit
        {
            public ushort Time;
        };

        /// <summary>
        /// % Address of an 8-bit register to read
        /// </summary>
        public struct RegU8
        {
            public byte Reg;
        };

        /// <summary>
        /// % 16-bit value read from a register
        /// </summary>
        public struct RegDataU16
        {
            public ushort Data;
        };

        /// <summary>
        /// Has the same value as StandardIntPowerUpOff.
        /// </summary>
        public const byte StandardIntPowerUpMode = 0;

        public const byte StandardIntPowerUpOff = 0;
        public const byte StandardIntPowerUpOn = 1;
        public const byte StandardIntLock = 0;
        public const byte StandardIntUnLock = 1;
        public const byte StandardIntIlluminationOff = 0;
        public const byte StandardIntIlluminationOn = 1;
        /// <summary>
        /// Task ids 35 to 38 are consecutive, and new task ids must not reuse them.
        /// </summary>
        public const byte TaskIdButtonTask = 35;
        public const byte TaskIdClearpadTask = 36;
        public const byte TaskIdPwrbtnTask = 37;
        public const byte TaskIdIlluminationTask = 38;
        public static byte BitField(ushort input, byte sizeInBits, byte offset)
        {
            // Extracts sizeInBits bits starting at offset and shifts them down to bit 0. For
            // example, input 0x1234 with size 4 and offset 8 gives 0x2. The cast to byte keeps
            // only the low 8 bits, so a field wider than 8 bits is cut short.
            return (byte)((input & (((1 << sizeInBits) - 1) << (offset))) >> (offset));
        }


        /// <summary>
        /// Writes value into sizeInBits bits of destination starting at offset and leaves every
        /// other bit unchanged. A value that does not fit throws before destination is touched, so
        /// a failed call never leaves a half-written field.
        /// </summary>
        public static void BitField(ref ushort destination, ushort value, byte sizeInBits, byte offset)
        {
            // The limit is 2^sizeInBits, so with a 4-bit field values 0 to 15 are accepted and 16
            // throws.
            if (value >= (1 << sizeInBits))
            {
                throw new global::System.ArgumentException("Attempted to store a value larger than the bit field");
            }

            // Clears the target bits before they are ORed in. Without this step, old 1 bits would
            // survive. For example, 0xFF with value 0x3 at size 4 and offset 0 would stay 0xFF
            // instead of becoming 0xF3.
            destination = (ushort)(destination & ~(((1 << sizeInBits) - 1) << offset));
            destination = (ushort)(destination | (value << offset));
        }

        /// <summary>
        /// Shorthand that replaces the low byte and keeps the high byte, so values above 255 throw.
        /// </summary>
        public static void BitField(ref ushort destination, ushort value) => BitField(ref destination, value, 8, 0);

        /// <summary>
        /// The 32-bit form of BitField. Unlike the ushort overload it returns the whole field, so
        /// Backing 0x01020380 with size 16 and offset 8 gives 0x0203.
        /// </summary>
        public static uint BitField(uint input, byte sizeInBits, byte offset)
        {
            return (uint)((input & (((1UL << sizeInBits) - 1) << offset)) >> offset);
        }

        /// <summary>
        /// Writes value into sizeInBits bits of a 32-bit destination starting at offset and leaves
        /// every other bit unchanged. A value that does not fit throws before destination is touched.
        /// </summary>
        public static void BitField(ref uint destination, uint value, byte sizeInBits, byte offset)
        {
            if (value >= (1UL << sizeInBits))
            {
                throw new global::System.ArgumentException("Attempted to store a value larger than the bit field");
            }

            destination = (uint)((destination & ~(((1UL << sizeInBits) - 1) << offset)) | ((ulong)value << offset));
        }

        /// <summary>
        /// The 8-bit form of the setter, for byte-backed registers. A value that does not fit
        /// throws before destination is touched.
        /// </summary>
        public static void BitField(ref byte destination, byte value, byte sizeInBits, byte offset)
        {
            ushort wide = destination;
            BitField(ref wide, value, sizeInBits, offset);
            destination = (byte)wide;
        }

        /// <summary>
        /// Copies the Val0..ValN fields of an inline-array struct into a new array, so changing the
        /// array does not change the struct.
        /// </summary>
        public static TElement[] GetArrayFromStruct<TStruct, TElement>(TStruct source) where TStruct : struct
        {
            FieldInfo[] fields = ArrayFields(typeof(TStruct));
            TElement[] result = new TElement[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                result[i] = (TElement)fields[i].GetValue(source);
            }
            return result;
        }

        /// <summary>
        /// Copies values into the first Val fields of an inline-array struct and leaves the rest as
        /// they were. An array longer than the struct throws before the struct is touched.
        /// </summary>
        public static void AssignArrayToStruct<TStruct, TElement>(ref TStruct destination, TElement[] values) where TStruct : struct
        {
            FieldInfo[] fields = ArrayFields(typeof(TStruct));
            if (values.Length > fields.Length)
            {
                throw new global::System.ArgumentException("Attempted to store more elements than the array holds");
            }

            object boxed = destination;
            for (int i = 0; i < values.Length; i++)
            {
                fields[i].SetValue(boxed, values[i]);
            }
            destination = (TStruct)boxed;
        }

        /// <summary>
        /// The Val fields of an inline-array struct, ordered by their index.
        /// </summary>
        private static FieldInfo[] ArrayFields(Type arrayType)
        {
            return arrayType.GetFields(BindingFlags.Public | BindingFlags.Instance)
                .Where(field => Regex.IsMatch(field.Name, "^Val[0-9]+$"))
                .OrderBy(field => int.Parse(field.Name.Substring(3)))
                .ToArray();
        }
    }
}
