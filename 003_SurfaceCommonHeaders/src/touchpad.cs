/*
 * Defines the byte layouts for talking to the touchpad controller: command codes, status and mode
 * enumerations, and byte-packed structs whose field order and widths fix the wire format. Small
 * payload structs nest inside request and reply structs. Those are overlaid at offset zero in the
 * CommandPacket and ResponsePacket unions, and PacketData overlays both, so one buffer serves as
 * request and then as reply. Fixed arrays are written out as numbered ValN fields so their bytes
 * sit inline. Each array wrapper reports its count through Length() and exposes the fields as an
 * array through StandardTypes helpers, so the counts in Constants must agree with those field
 * lists.
 */
using System.Runtime.InteropServices;
using System;

namespace SurfaceCommonHeaders
{
/// <summary>
/// Only a container: it declares no fields or methods of its own, so every type below is named as
/// Touchpad.X. With Pack = 1 on the structs, the enum base types and field widths chosen here fix
/// every byte offset. Changing one underlying type shifts every later field in each struct that
/// uses it.
/// </summary>
public class Touchpad 
{
  /// <summary>
  /// Element counts for the fixed arrays below. Each count is repeated by the number of ValN fields
  /// in the matching array struct. Raising a constant without adding fields makes Length() report
  /// more elements than the struct actually holds.
  /// </summary>
  public static class Constants
  {
    /// <summary>
    /// Matches the eight ushort fields of ThresholdGramsArray, a 16-byte array; ThresholdParams
    /// puts a 2-byte Count in front of it for 18 bytes in all.
    /// </summary>
    public const byte TouchpadThresholdsCount = 8;
    /// <summary>
    /// Matches the six short fields in both ChannelDataArray structs, 12 bytes each, and that one
    /// count serves the raw, force and calibration channel layouts.
    /// </summary>
    public const byte ForceSensorChannelsCount = 6;

    /// <summary>
    /// Matches the 116 byte fields of CapacitanceDataRsp.DataArray. With the 4-byte status and the
    /// 8-byte CapacitanceData header, a full capacitance reply is 4 + 8 + 116 = 128 bytes.
    /// </summary>
    public const byte TouchpadBufferSize = 116;
    /// <summary>
    /// Typed ushort because 512 does not fit in a byte like the other constants; it matches the
    /// Val0 to Val511 fields of TchpdRxBufferArray.
    /// </summary>
    public const ushort MaxTchpdPostBootRxBufferLen = 512;
  }

  /// <summary>
  /// Backed by int, so every Status field takes four bytes and any payload after it starts at
  /// offset 4. For example, ForceSensorAverage puts ForceGrams at bytes 4 and 5, six bytes in all.
  /// </summary>
  public enum ResponseStatus : int // FW allows 'char' here, cannot convert that to enum due to byte alignment
  {
      /// <summary>
      /// Zero is success, so a zero-filled reply buffer also reads as success.
      /// </summary>
      ResponseStatusSuccess = 0,
      ResponseStatusFailure = 1,
  };

  /// <summary>
  /// Wire codes for every touchpad request, grouped in ranges 0x10 to 0x1A, 0x40 to 0x4E, 0x80 to
  /// 0x84, 0x90 to 0x9F, 0xA0 to 0xA8 and 0xB0 to 0xBC, with no gaps inside a range. The member
  /// comments in CommandPacket and ResponsePacket cite these codes in hex, so renumbering an entry
  /// means updating those comments too.
  /// </summary>
  public enum CommandId
  {
    CommandIdGetForceSensorFwVersion = 0x10, //!< Force Sensor Command ID
    CommandIdGetHapticDriverFwVersion = 0x11,
    /// <summary>
    /// The replies to 0x12 and 0x13 are four raw bytes and a bare ushort, neither preceded by a
    /// status. The replies to 0x10 and 0x11 share the status-led VersionMajor8Minor16Revision8
    /// layout.
    /// </summary>
    CommandIdGetFirmwareVersion = 0x12,
    CommandIdGetHardwareVersion = 0x13,
    CommandIdSetHapticDriverPressWaveform = 0x14,
    CommandIdSetHapticDriverReleaseWaveform = 0x15,
    CommandIdGetHapticDriverStatus = 0x16,
    CommandIdGetThresholds = 0x17,
    CommandIdSetThresholds = 0x18,
    CommandIdGetHapticDriverIntensityPct = 0x19,
    CommandIdSetHapticDriverIntensityPct = 0x1A,

    CommandIdRxExitPostModeCmd = 0x40,//!< Set Command Id
    CommandIdGetKeyboardInformation = 0x41,
    CommandIdGetThermalInfo = 0x42,
    CommandIdRxTriggerSystemWakeCmd = 0x43,
    CommandIdTriggerQualifiedKeyPress = 0x44,
    /// <summary>
    /// Returns the 515-byte TchpdPostBuffer, which has no status field ahead of its size.
    /// </summary>
    CommandIdGetTchpdPostCodeBuffer = 0x45,
    CommandIdSetKeyboardInformation = 0x46, //!< rx Touchpad
    CommandIdSendPostureInformation = 0x47, //!< Keyboard to Touchpad
    CommandIdSendWakeDetectCmd = 0x48,  //!< EC to Touchpad and hsmstate change command
    CommandIdUserActivityState = 0x49, //!< SAM to Touchpad
    CommandIdGetHapticEnable = 0x4A,
    CommandIdSetHapticEnable = 0x4B,
    CommandIdGetMaxHapticScale = 0x4C,
    CommandIdSetMaxHapticScale = 0x4D,
    CommandIdGetHidDescriptorInfo = 0x4E,

    /// <summary>
    /// In this power and diagnostic range only GetInfo (0x83) has a ResponsePacket member, and none
    /// of these codes has a CommandPacket payload.
    /// </summary>
    CommandIdTriggerPowerOn = 0x80, //!<  Control Command ID
    CommandIdTriggerPowerOff = 0x81,
    CommandIdTriggerPowerReset = 0x82,
    CommandIdGetInfo = 0x83,
    CommandIdTriggerSideloadMode = 0x84,

    /// <summary>
    /// Of this range, 0x90, 0x91, 0x94 and 0x9F carry payloads in CommandPacket. 0x92 and 0x93
    /// carry none and reply with a bare ResponseStatus.
    /// </summary>
    CommandIdSetForceSensorCalibration = 0x90, //!< Force Sensor Command ID start
    CommandIdSetForceSensorThresholds = 0x91,
    CommandIdForceSensorEnterFactoryMode = 0x92,
    CommandIdForceSensorExitFactoryMode = 0x93,
    CommandIdForceSensorSetBaseAdc = 0x94,
    CommandIdGetForceSensorRawData = 0x95,
    CommandIdGetForceSensorForceData = 0x96,
    CommandIdGetForceSensorCalibration = 0x97,
    CommandIdGetForceSensorThresholds = 0x98,
    CommandIdGetForceSensorDacDataUnused = 0x99,
    CommandIdGetForceSensorFlashFlag = 0x9A,
    CommandIdGetForceSensorOutputState = 0x9B,
    CommandIdGetForceSensorAvgValue = 0x9C,
    CommandIdGetForceSensorBaseAdc = 0x9D,
    CommandIdGetForceSensorFactoryTemperature = 0x9E,
    CommandIdSetForceSensorFactoryTemperature = 0x9F,

    /// <summary>
    /// The legacy version queries reuse the layouts of 0x12 and 0x13: a four-byte FirmwareVersion
    /// and a bare ushort, both without status.
    /// </summary>
    CommandIdGetLegacyFirmwareVersion = 0xA0, //!< Legacy Firmware Command ID
    CommandIdGetLegacyHardwareVersion = 0xA1,
    /// <summary>
    /// 0xA2 returns row and column counts in DimensionsRsp. 0xA3 takes an offset and length in
    /// CapacitanceData and returns a fixed 116-byte data window after echoing that header.
    /// </summary>
    CommandIdGetCapacitance = 0xA2,
    CommandIdGetCapacitanceData = 0xA3,
    CommandIdSetPrecisionMode = 0xA4,
    CommandIdSetResetPin = 0xA5,
    CommandIdSetLidMode = 0xA6,
    CommandIdSetHapticOutputMode = 0xA7,
    CommandIdGetTouchpadTemperature = 0xA8,

    //!< Haptic Driver Command ID
    CommandIdGetHapticDriverMotorData = 0xB0,
    CommandIdTriggerHapticDriverWaveform = 0xB1,
    CommandIdDeprecatedHapticDriverSelfCalibrate = 0xB2,
    CommandIdGetHapticDriverCalibration = 0xB3,
    /// <summary>
    /// Set and get calibration both carry one uint CoilResistance. The get reply, like 0xB5, wraps
    /// it after a status in CoilDcResistance.
    /// </summary>
    CommandIdSetHapticDriverCalibration = 0xB4,
    CommandIdGetHapticDriverCoilDcResistance = 0xB5,

    //!< Hidspi Commands IDs
    CommandIdHidspiPassthroughWriteBytes = 0xB6,
    CommandIdHidspiPassthroughReadBytes = 0xB7,
    /// <summary>
    /// Its reply is the 24-byte HidspiDescriptorData with no status field.
    /// </summary>
    CommandIdHidspiGetDeviceDescriptor = 0xB8,
    CommandIdHidspiDebugmodeOn = 0xB9,
    CommandIdHidspiDebugmodeOff = 0xBA,
    CommandIdSetDebugTouchpadMode = 0xBB,
    CommandIdSendDebugTouchpadData = 0xBC,
  }

  /// <summary>
  /// Zero means triggered, the reverse of a usual false/true reading, so a zero-initialized
  /// ForceSensorOutputState reports TriggerState as triggered. Two bytes wide.
  /// </summary>
  public enum DomeSwitchState : ushort
  {
    DomeSwitchStateTriggered = 0,
    DomeSwitchStateNotTriggered = 1,
  }

  /// <summary>
  /// Bit values 1, 2 and 4 that may be set together in one ushort, so test each with a bitwise AND.
  /// For example, a value of 5 has SystemCoeffOk and ButtonThresholdOk set but not CustomerCoeffOk.
  /// </summary>
  public enum ForceSensorFlashFlags : ushort
  {
    ForceSensorFlashFlagsSystemCoeffOk = (1 << 0),
    ForceSensorFlashFlagsCustomerCoeffOk = (1 << 1),
    ForceSensorFlashFlagsButtonThresholdOk = (1 << 2),
  }

  /// <summary>
  /// Two-byte codes 0 to 6. InfoParams holds this type twice, as TouchpadHsmState and DebugState,
  /// each taking two bytes of the GetInfo reply.
  /// </summary>
  public enum HsmState : ushort
  {
    HsmStatePowerOff = 0,
    HsmStatePowerOn = 1,
    HsmStateInitialize = 2,
    HsmStateNormalMode = 3,
    HsmStateDeepSleepMode = 4,
    HsmStateError = 5,
    HsmStateFwUpdateMode = 6,
  }

  /// <summary>
  /// Four bytes wide because of the uint base, so as the SetHapticOutputMode payload it fills bytes
  /// 0 to 3 of CommandPacket.
  /// </summary>
  public enum HapticMode : uint
  {
    HapticModeDisabled = 0,
    HapticModeActive = 1,
    HapticModeForceIntegration = 2,
    HapticModeTDome = 3,
  }

  /// <summary>
  /// One byte; UserActivityState wraps it, so the 0x49 payload is a single byte holding 0 or 1.
  /// </summary>
  public enum UserActivity : byte
  {
    UserActivityStop = 0,
    UserActivityStart = 1,
  }

  /// <summary>
  /// Bits 0 to 2 may be set at once. HapticStatus carries this type as its last field, four bytes
  /// wide.
  /// </summary>
  public enum HapticAlertStatus : uint //ternary assignemnet in FW short datatype is assumed to be an int
  {
    HapticAlertStatusAlertBit = (1 << 0),///< Actuator Alert bit set
    HapticAlertStatusRedcErrorBit = (1 << 1),///< RTP open/close loop feedback error
    HapticAlertStatusBbFaultBit = (1 << 2),///< Boosterboot FSM Fault
  }

  /// <summary>
  /// Only bit 0 is named. Test it with AND rather than comparing the whole InfoParams.HidFlags
  /// byte, whose other bits have no meaning given here.
  /// </summary>
  public enum HidFlags : byte
  {
    HidFlagsPrecisionMode = (1 << 0),
  }

  /// <summary>
  /// One-byte tag that closes TchpdPostBuffer. It follows the 2-byte size and the 512-byte array,
  /// so it sits at offset 514.
  /// </summary>
  public enum PostbufferState : byte
  {
    PostbufferStateReadFromUartBuffer = 0,
    PostbufferStateReadFromLocalCopy = 1,
  }

  #region types

  /// <summary>
  /// Two uint counts, 8 bytes. Inside the GetCapacitance reply it follows the status, putting
  /// RowCount at offset 4 and ColumnCount at offset 8.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct Dimensions
  {
    public uint RowCount;
    public uint ColumnCount;
  }

  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct DimensionsRsp
  {
    public Touchpad.ResponseStatus Status;
    public Touchpad.Dimensions Dimensions;
  }

  /// <summary>
  /// Four raw version bytes with no status field, so the 0x12 and 0xA0 replies carry version data
  /// starting at byte 0.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct FirmwareVersion
  {
    public Touchpad.FirmwareVersion.VersionArray Version;

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct VersionArray
    {
      public byte Val0;
      public byte Val1;
      public byte Val2;
      public byte Val3;
      /// <summary>
      /// Returns a literal 4 rather than a constant, which must stay equal to the four Val fields.
      /// </summary>
      public uint Length() { return 4; }
      /// <summary>
      /// Both accessors pass the struct to StandardTypes helpers typed by element. The setter
      /// passes this by ref, so it writes into the variable it is called on. Reached purely through
      /// fields, as in packet.Response.GetFirmwareVersion.Version.Version, it updates the packet
      /// itself; called on a local copy, it changes only that copy.
      /// </summary>
      public byte[] Version
      {
        get { return StandardTypes.GetArrayFromStruct<Touchpad.FirmwareVersion.VersionArray, byte>(this); }
        set { StandardTypes.AssignArrayToStruct<Touchpad.FirmwareVersion.VersionArray, byte>(ref this, value); }
      }
    }
  }

  /// <summary>
  /// Status plus the 2-byte ForceSensorBaseAdcId, 6 bytes. The 0x94 request sends the same
  /// ForceSensorBaseAdcId bare in CommandPacket.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct ForceSensorAdc
  {
    public Touchpad.ResponseStatus Status;
    public Touchpad.ForceSensorBaseAdcId Adc;
  }

  /// <summary>
  /// ForceGrams is signed, so readings below zero are representable. With the status it is 6 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct ForceSensorAverage
  {
    public Touchpad.ResponseStatus Status;
    public short ForceGrams;
  }

  /// <summary>
  /// Status plus six signed shorts, 16 bytes, with channel 0 at offset 4. ResponsePacket uses this
  /// one layout for 0x95, 0x96 and 0x97, so the meaning of each short depends on which of those
  /// commands was sent.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct ForceSensorChannelData
  {
    public Touchpad.ResponseStatus Status;
    public Touchpad.ForceSensorChannelData.ChannelDataArray ChannelData;

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ChannelDataArray
    {
      public short Val0;
      public short Val1;
      public short Val2;
      public short Val3;
      public short Val4;
      public short Val5;
      /// <summary>
      /// Length follows ForceSensorChannelsCount, not the field list, so the constant and the Val
      /// fields have to change together.
      /// </summary>
      public uint Length() { return Constants.ForceSensorChannelsCount; }
      public short[] ChannelData
      {
        get { return StandardTypes.GetArrayFromStruct<Touchpad.ForceSensorChannelData.ChannelDataArray, short>(this); }
        set { StandardTypes.AssignArrayToStruct<Touchpad.ForceSensorChannelData.ChannelDataArray, short>(ref this, value); }
      }
    }
  }

  /// <summary>
  /// A ushort Count ahead of eight ushort thresholds, 18 bytes. It is the 0x18 payload as is; the
  /// 0x17 reply wraps it in Thresholds after a status, moving Count to offset 4 and the array to
  /// offset 6.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct ThresholdParams
  {
    public ushort Count;
    public Touchpad.ThresholdParams.ThresholdGramsArray ThresholdGrams;

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ThresholdGramsArray
    {
      public ushort Val0;
      public ushort Val1;
      public ushort Val2;
      public ushort Val3;
      public ushort Val4;
      public ushort Val5;
      public ushort Val6;
      public ushort Val7;
      public uint Length() { return Constants.TouchpadThresholdsCount; }
      public ushort[] ThresholdGrams
      {
        get { return StandardTypes.GetArrayFromStruct<Touchpad.ThresholdParams.ThresholdGramsArray, ushort>(this); }
        set { StandardTypes.AssignArrayToStruct<Touchpad.ThresholdParams.ThresholdGramsArray, ushort>(ref this, value); }
      }
    }
  }

  /// <summary>
  /// Same six shorts as ForceSensorChannelData.ChannelDataArray but a distinct type with no status,
  /// used as the 0x90 payload. The two nested structs cannot be assigned to one another directly.
  /// Values move between them through their ChannelData array properties.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct ForceSensorCalibrationData
  {
    public Touchpad.ForceSensorCalibrationData.ChannelDataArray ChannelData;

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ChannelDataArray
    {
      public short Val0;
      public short Val1;
      public short Val2;
      public short Val3;
      public short Val4;
      public short Val5;
      public uint Length() { return Constants.ForceSensorChannelsCount; }
      public short[] ChannelData
      {
        get { return StandardTypes.GetArrayFromStruct<Touchpad.ForceSensorCalibrationData.ChannelDataArray, short>(this); }
        set { StandardTypes.AssignArrayToStruct<Touchpad.ForceSensorCalibrationData.ChannelDataArray, short>(ref this, value); }
      }
    }
  }

  /// <summary>
  /// Two signed shorts, 4 bytes, trigger first and release second. They are sent bare for 0x91 and
  /// returned after a status in ForceSensorThresholdsRsp for 0x98.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct ForceSensorThresholds
  {
    public short TriggerGrams;
    public short ReleaseGrams;
  }

  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct ForceSensorThresholdsRsp
  {
    public Touchpad.ResponseStatus Status;
    public Touchpad.ForceSensorThresholds Threshold;
  }

  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct ForceSensorBaseAdcId
  {
    public short BaseAdcId;
  }

  /// <summary>
  /// Status then the 2-byte flag set, 6 bytes, so the flags start at offset 4.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct ForceSensorFlashFlagsRsp
  {
    public Touchpad.ResponseStatus Status;
    public Touchpad.ForceSensorFlashFlags FlashFlags;
  }

  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct ForceSensorOutputState
  {
    public Touchpad.ResponseStatus Status;
    public Touchpad.DomeSwitchState TriggerState;
  }

  /// <summary>
  /// Signed two-byte value, sent bare for 0x9F and returned after a status in
  /// ForceSensorTemperatureRsp for 0x9E.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct ForceSensorTemperature
  {
    public short FactoryTemperatureC;
  }

  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct ForceSensorTemperatureRsp
  {
    public Touchpad.ResponseStatus Status;
    public Touchpad.ForceSensorTemperature Temperature;
  }

  /// <summary>
  /// Two uints, 8 bytes, forming the whole 0xA3 request. The reply carries the same two fields at
  /// offset 4, ahead of the data.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct CapacitanceData
  {
    public uint OffsetBytes;
    public uint BytesToRead;
  }

  /// <summary>
  /// Always 128 bytes whatever BytesToRead holds: status at 0 to 3, the echoed header at 4 to 11,
  /// and data at 12 to 127.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct CapacitanceDataRsp
  {
    public Touchpad.ResponseStatus Status;
    public Touchpad.CapacitanceData CapData;
    public Touchpad.CapacitanceDataRsp.DataArray Data;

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
      /// <summary>
      /// Tied to TouchpadBufferSize, 116, which must equal the number of fields Val0 through
      /// Val115.
      /// </summary>
      public uint Length() { return Constants.TouchpadBufferSize; }
      public byte[] Data
      {
        get { return StandardTypes.GetArrayFromStruct<Touchpad.CapacitanceDataRsp.DataArray, byte>(this); }
        set { StandardTypes.AssignArrayToStruct<Touchpad.CapacitanceDataRsp.DataArray, byte>(ref this, value); }
      }
    }
  }

  /// <summary>
  /// No status field, unlike most replies. BufferSizeBytes sits at 0 and 1, the array at 2 to 513,
  /// and BufferState at 514, 515 bytes in all.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct TchpdPostBuffer
  {
    public ushort BufferSizeBytes;
    public Touchpad.TchpdPostBuffer.TchpdRxBufferArray TchpdRxBuffer;
    public Touchpad.PostbufferState BufferState;

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TchpdRxBufferArray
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
      /// Reports the fixed capacity of 512 from MaxTchpdPostBootRxBufferLen, independent of the
      /// value in BufferSizeBytes.
      /// </summary>
      public uint Length() { return Constants.MaxTchpdPostBootRxBufferLen; }
      public byte[] TchpdRxBuffer
      {
        get { return StandardTypes.GetArrayFromStruct<Touchpad.TchpdPostBuffer.TchpdRxBufferArray, byte>(this); }
        set { StandardTypes.AssignArrayToStruct<Touchpad.TchpdPostBuffer.TchpdRxBufferArray, byte>(ref this, value); }
      }
    }
  }

  /// <summary>
  /// Eight bytes: status 0 to 3, Major at 4, Minor at 5 and 6, Revision at 7. Pack = 1 keeps Minor
  /// at the odd offset 5. Default alignment would insert a pad byte after Major and move Minor to 6
  /// and Revision to 8, misreading both.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct VersionMajor8Minor16Revision8
  {
    public Touchpad.ResponseStatus Status;
    public byte Major;
    public ushort Minor;
    public byte Revision;
  }

  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct HapticDriverStatus
  {
    public Touchpad.ResponseStatus Status;
    public Touchpad.HapticStatus HapticStatus;
  }

  /// <summary>
  /// LastPressMs and LastReleaseMs follow the pin state directly, and Status comes after both, so
  /// all three offsets shift with the width of StandardTypes.GpioPinState.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct HapticStatus
  {
    public StandardTypes.GpioPinState ActuateHapticPinState;
    public uint LastPressMs;
    public uint LastReleaseMs;
    public Touchpad.HapticAlertStatus Status;
  }

  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct Thresholds
  {
    public Touchpad.ResponseStatus Status;
    public Touchpad.ThresholdParams Params;
  }

  /// <summary>
  /// Status plus a ushort, 6 bytes, answering 0x42.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct ThermalData
  {
    public Touchpad.ResponseStatus Status;
    public ushort TempInDk;
  }

  /// <summary>
  /// A bare ushort, 2 bytes, making up the whole 0xA8 reply, with no status ahead of it unlike
  /// ThermalData.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct TemperatureData
  {
    public ushort TemperatureDK;
  }

  /// <summary>
  /// Status plus one byte, 5 bytes. The 0x1A request sends that byte alone, and nothing in the type
  /// limits it below 255.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct HapticIntensity
  {
    public Touchpad.ResponseStatus Status;
    public byte IntensityPct;
  }

  /// <summary>
  /// Status then a 4-byte single-precision float, 8 bytes. The 0x4D request sends the float alone
  /// at offset 0 of CommandPacket.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct MaxHapticScale
  {
    public Touchpad.ResponseStatus Status;
    public float Scale;
  }

  /// <summary>
  /// Status, then VoltageMv at offset 4 and CurrentMa at offset 8, 12 bytes in all.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct MotorData
  {
    public Touchpad.ResponseStatus Status;
    public uint VoltageMv;
    public uint CurrentMa;
  }

  /// <summary>
  /// Reply to 0x4A. The matching 0x4B request sends just the StandardBoolStatus, without a status.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct EnableState
  {
    public Touchpad.ResponseStatus Status;
    public StandardTypes.StandardBoolStatus Enable;
  }

  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct UserActivityState
  {
    public Touchpad.UserActivity State;
  }

  /// <summary>
  /// Whole payload of 0x48, power state first and then the enable flag. The flag's offset equals
  /// the width of StandardTypes.SocHsmPowerState.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct EnableWakeDetect
  {
    public StandardTypes.SocHsmPowerState SocHsmstate;
    public StandardTypes.StandardBoolStatus TouchpadEnableWakeDetect;
  }

  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct QualifiedKeyPressStatus
  {
    public StandardTypes.StandardBoolStatus QualKeypressState;
  }

  // hidspi passthrough starts
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct HidspiPassthroughData
  {
    /// <summary>
    /// A separate 2-byte count at offset 0. The array after it always occupies 560 bytes, 562 in
    /// total. The same layout is the 0xB6 request and the 0xB7 reply, which has no status field.
    /// </summary>
    public ushort NumBytes;
    public Touchpad.HidspiPassthroughData.BytesArray Bytes;

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BytesArray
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
      public byte Val558;
      public byte Val559;
      /// <summary>
      /// A literal 560 with no matching constant, which must equal the number of fields Val0
      /// through Val559.
      /// </summary>
      public uint Length() { return 560; }
      public byte[] Bytes
      {
        get { return StandardTypes.GetArrayFromStruct<Touchpad.HidspiPassthroughData.BytesArray, byte>(this); }
        set { StandardTypes.AssignArrayToStruct<Touchpad.HidspiPassthroughData.BytesArray, byte>(ref this, value); }
      }
    }
  }

  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct HidspiPassthroughReadBytesParam
  {
    /// <summary>
    /// The whole 0xB7 request is this single uint, bytes 0 to 3 of CommandPacket.
    /// </summary>
    public uint ReadTimeoutMs;
  }

  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct HidspiDescriptorData
  {
    /// <summary>
    /// 24 raw bytes forming the entire 0xB8 reply, with no status in front.
    /// </summary>
    public Touchpad.HidspiDescriptorData.BytesArray Bytes;

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BytesArray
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
      public uint Length() { return 24; }
      public byte[] Bytes
      {
        get { return StandardTypes.GetArrayFromStruct<Touchpad.HidspiDescriptorData.BytesArray, byte>(this); }
        set { StandardTypes.AssignArrayToStruct<Touchpad.HidspiDescriptorData.BytesArray, byte>(ref this, value); }
      }
    }
  }

  /// <summary>
  /// Two offset and size pairs, 8 bytes. Each value is a ushort, so none can exceed 65535.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct HidCollectionInfo
  {
    public ushort CommonDescriptorOffsetBytes;
    public ushort CommonDescriptorSizeBytes;
    public ushort CustomDescriptorOffsetBytes;
    public ushort CustomDescriptorSizeBytes;
  };

  /// <summary>
  /// Status plus the 8-byte HidCollectionInfo, 12 bytes, answering 0x4E.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct HidDescriptorInfo
  {
    public Touchpad.ResponseStatus Status;
    public Touchpad.HidCollectionInfo DescriptorInfo;
  };

  /// <summary>
  /// Whole payload of 0x47: form factor, posture state and enable flag in that order, each as wide
  /// as its StandardTypes type.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct PostureChangeState
  {
    public StandardTypes.PostureFormFactor FormFactor;
    public StandardTypes.ProPostureState CurrState;
    public StandardTypes.StandardBoolStatus TpadEnable;
  }

  /// <summary>
  /// One uint, sent bare for 0xB4 and returned after a status in CoilDcResistance for 0xB3 and
  /// 0xB5.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct CoilResistance
  {
    public uint DcCoilResistanceMohm;
  }

  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct CoilDcResistance
  {
    public Touchpad.ResponseStatus Status;
    public Touchpad.CoilResistance Resistance;
  }
  #endregion

  /// <summary>
  /// Explicit layout with every member at offset 0 makes this a union. Writing one member
  /// overwrites the leading bytes of all others, and the struct is as large as its largest member,
  /// at least the 562 bytes of HidspiPassthroughData. Fill only the member whose comment names the
  /// command being sent. Codes with no member here, such as most Get requests, have no payload
  /// layout in this union. SetKeyboardInformation sends a KeyboardInfo, so its Status field is part
  /// of the outgoing bytes too.
  /// </summary>
  [StructLayout(LayoutKind.Explicit)]
  public struct CommandPacket
  {
    #region commands
    //!< CommandIdSetHapticDriverPressWaveform (0x14)
    [FieldOffset(0)]
    public byte SetHapticDriverPressWaveform;

    //!< CommandIdSetHapticDriverReleaseWaveform (0x15)
    [FieldOffset(0)]
    public byte SetHapticDriverReleaseWaveform;

    //!< CommandIdSetThresholds (0x18)
    [FieldOffset(0)]
    public Touchpad.ThresholdParams SetThresholds;

    //!< CommandIdSetHapticDriverIntensityPct (0x1A)
    [FieldOffset(0)]
    public byte SetHapticDriverIntensityPct;

    //!< CommandIdTriggerQualifiedKeyPress (0x44)
    [FieldOffset(0)]
    public Touchpad.QualifiedKeyPressStatus TriggerQualifiedKeyPress;

    //!< CommandIdSetKeyboardInformation (0x46)
    [FieldOffset(0)]
    public Touchpad.KeyboardInfo SetKeyboardInformation;

    //!< CommandIdSendPostureInformation (0x47)
    [FieldOffset(0)]
    public Touchpad.PostureChangeState SendPostureInformation;

    //!< CommandIdSendWakeDetectCmd (0x48)
    [FieldOffset(0)]
    public Touchpad.EnableWakeDetect SendWakeDetectCmd;

    //!< CommandIdUserActivityState (0x49)
    [FieldOffset(0)]
    public Touchpad.UserActivityState UserActivityState;

    //!< CommandIdSetHapticEnable (0x4B)
    [FieldOffset(0)]
    public StandardTypes.StandardBoolStatus SetHapticEnable;

    //!< CommandIdSetMaxHapticScale (0x4D)
    [FieldOffset(0)]
    public float SetMaxHapticScale;

    //!< CommandIdSetForceSensorCalibration (0x90)
    [FieldOffset(0)]
    public Touchpad.ForceSensorCalibrationData SetForceSensorCalibration;

    //!< CommandIdSetForceSensorThresholds (0x91)
    [FieldOffset(0)]
    public Touchpad.ForceSensorThresholds SetForceSensorThresholds;

    //!< CommandIdForceSensorSetBaseAdc (0x94)
    [FieldOffset(0)]
    public Touchpad.ForceSensorBaseAdcId ForceSensorSetBaseAdc;

    //!< CommandIdSetForceSensorFactoryTemperature (0x9F)
    [FieldOffset(0)]
    public Touchpad.ForceSensorTemperature SetForceSensorFactoryTemperature;

    //!< CommandIdGetCapacitanceData (0xA3)
    [FieldOffset(0)]
    public Touchpad.CapacitanceData GetCapacitanceData;

    //!< CommandIdSetPrecisionMode (0xA4)
    [FieldOffset(0)]
    public StandardTypes.StandardBoolStatus SetPrecisionMode;

    //!< CommandIdSetResetPin (0xA5)
    [FieldOffset(0)]
    public StandardTypes.StandardBoolStatus SetResetPin;

    //!< CommandIdSetLidMode (0xA6)
    [FieldOffset(0)]
    public StandardTypes.StandardBoolStatus SetLidMode;

    //!< CommandIdSetHapticOutputMode (0xA7)
    [FieldOffset(0)]
    public Touchpad.HapticMode SetHapticOutputMode;

    //!< CommandIdTriggerHapticDriverWaveform (0xB1)
    [FieldOffset(0)]
    public byte TriggerHapticDriverWaveform;

    //!< CommandIdSetHapticDriverCalibration (0xB4)
    [FieldOffset(0)]
    public Touchpad.CoilResistance SetHapticDriverCalibration;

    //!< CommandIdHidspiPassthroughWriteBytes (0xB6)
    [FieldOffset(0)]
    public Touchpad.HidspiPassthroughData HidspiPassthroughWriteBytes;

    //!< CommandIdHidspiPassthroughReadBytes (0xB7)
    [FieldOffset(0)]
    public Touchpad.HidspiPassthroughReadBytesParam HidspiPassthroughReadBytes;

    //!< CommandIdSetDebugTouchpadMode (0xbb)
    [FieldOffset(0)]
    public StandardTypes.StandardBoolStatus SetDebugTouchpadMode;
    #endregion
  }

  /// <summary>
  /// Same union scheme for replies: every member starts at byte 0, and reading a member other than
  /// the one for the command sent reinterprets the same bytes. Most members begin with a 4-byte
  /// ResponseStatus. GetFirmwareVersion, GetHardwareVersion, both legacy version replies,
  /// GetTouchpadTemperature, GetTchpdPostCodeBuffer and the three Hidspi replies have no status, so
  /// their first bytes are data. Each Set command that has a member here answers with a bare
  /// ResponseStatus.
  /// </summary>
  [StructLayout(LayoutKind.Explicit)]
  public struct ResponsePacket
  {
    #region responses
    //!< CommandIdGetForceSensorFwVersion (0x10)
    [FieldOffset(0)]
    public Touchpad.VersionMajor8Minor16Revision8 GetForceSensorFwVersion;
    //!< CommandIdGetHapticDriverFwVersion (0x11)
    [FieldOffset(0)]
    public Touchpad.VersionMajor8Minor16Revision8 GetHapticDriverFwVersion;
    //!< CommandIdGetFirmwareVersion (0x12)
    [FieldOffset(0)]
    public Touchpad.FirmwareVersion GetFirmwareVersion;
    //!< CommandIdGetHardwareVersion (0x13)
    [FieldOffset(0)]
    public ushort GetHardwareVersion;
    //!< CommandIdSetHapticDriverPressWaveform (0x14)
    [FieldOffset(0)]
    public Touchpad.ResponseStatus SetHapticDriverPressWaveform;
    //!< CommandIdSetHapticDriverReleaseWaveform (0x15)
    [FieldOffset(0)]
    public Touchpad.ResponseStatus SetHapticDriverReleaseWaveform;
    //!< CommandIdGetHapticDriverStatus (0x16)
    [FieldOffset(0)]
    public Touchpad.HapticDriverStatus GetHapticDriverStatus;
    //!< CommandIdGetThresholds (0x17)
    [FieldOffset(0)]
    public Touchpad.Thresholds GetThresholds;
    //!< CommandIdSetThresholds (0x18)
    [FieldOffset(0)]
    public Touchpad.ResponseStatus SetThresholds;
    //!< CommandIdGetHapticDriverIntensityPct (0x19)
    [FieldOffset(0)]
    public Touchpad.HapticIntensity GetHapticDriverIntensityPct;
    //!< CommandIdSetHapticDriverIntensityPct (0x1A)
    [FieldOffset(0)]
    public Touchpad.ResponseStatus SetHapticDriverIntensityPct;
    //!< CommandIdGetKeyboardInformation (0x41)
    [FieldOffset(0)]
    public Touchpad.KeyboardInfo GetKeyboardInformation;
    //!< CommandIdGetThermalInfo (0x42)
    [FieldOffset(0)]
    public Touchpad.ThermalData GetThermalInfo;
    //!< CommandIdGetTchpdPostCodeBuffer (0x45)
    [FieldOffset(0)]
    public Touchpad.TchpdPostBuffer GetTchpdPostCodeBuffer;
    //!< CommandIdGetHapticEnable (0x4A)
    [FieldOffset(0)]
    public Touchpad.EnableState GetHapticEnable;
    //!< CommandIdGetMaxHapticScale (0x4C)
    [FieldOffset(0)]
    public Touchpad.MaxHapticScale GetMaxHapticScale;
    //!< CommandIdGetHidDescriptorInfo (0x4E)
    [FieldOffset(0)]
    public Touchpad.HidDescriptorInfo GetHidDescriptorInfo;
    //!< CommandIdGetInfo (0x83)
    [FieldOffset(0)]
    public Touchpad.Info GetInfo;
    /// Force sensor GetInfo responses START
    //!< CommandIdSetForceSensorCalibration (0x90)
    [FieldOffset(0)]
    public Touchpad.ResponseStatus SetForceSensorCalibration;
    //!< CommandIdSetForceSensorThresholds (0x91)
    [FieldOffset(0)]
    public Touchpad.ResponseStatus SetForceSensorThresholds;
    //!< CommandIdForceSensorEnterFactoryMode (0x92)
    [FieldOffset(0)]
    public Touchpad.ResponseStatus ForceSensorEnterFactoryMode;
    //!< CommandIdForceSensorExitFactoryMode (0x93)
    [FieldOffset(0)]
    public Touchpad.ResponseStatus ForceSensorExitFactoryMode;
    //!< CommandIdForceSensorSetBaseAdc (0x94)
    [FieldOffset(0)]
    public Touchpad.ResponseStatus ForceSensorSetBaseAdc;
    //!< CommandIdGetForceSensorRawData (0x95)
    [FieldOffset(0)]
    public Touchpad.ForceSensorChannelData GetForceSensorRawData;
    //!< CommandIdGetForceSensorForceData (0x96)
    [FieldOffset(0)]
    public Touchpad.ForceSensorChannelData GetForceSensorForceData;
    //!< CommandIdGetForceSensorCalibration (0x97)
    [FieldOffset(0)]
    public Touchpad.ForceSensorChannelData GetForceSensorCalibration;
    //!< CommandIdGetForceSensorThresholds (0x98)
    [FieldOffset(0)]
    public Touchpad.ForceSensorThresholdsRsp GetForceSensorThresholds;
    //!< CommandIdGetForceSensorFlashFlag (0x9A)
    [FieldOffset(0)]
    public Touchpad.ForceSensorFlashFlagsRsp GetForceSensorFlashFlag;
    //!< CommandIdGetForceSensorOutputState (0x9B)
    [FieldOffset(0)]
    public Touchpad.ForceSensorOutputState GetForceSensorOutputState;
    //!< CommandIdGetForceSensorAvgValue (0x9C)
    [FieldOffset(0)]
    public Touchpad.ForceSensorAverage GetForceSensorAvgValue;
    //!< CommandIdGetForceSensorBaseAdc (0x9D)
    [FieldOffset(0)]
    public Touchpad.ForceSensorAdc GetForceSensorBaseAdc;
    //!< CommandIdGetForceSensorFactoryTemperature (0x9E)
    [FieldOffset(0)]
    public Touchpad.ForceSensorTemperatureRsp GetForceSensorFactoryTemperature;
    //!< CommandIdSetForceSensorFactoryTemperature (0x9F)
    [FieldOffset(0)]
    public Touchpad.ResponseStatus SetForceSensorFactoryTemperature;
    /// Force sensor GetInfo responses END

    //!< CommandIdGetLegacyFirmwareVersion (0xA0)
    [FieldOffset(0)]
    public Touchpad.FirmwareVersion GetLegacyFirmwareVersion;
    //!< CommandIdGetLegacyHardwareVersion (0xA1)
    [FieldOffset(0)]
    public ushort GetLegacyHardwareVersion;
    //!< CommandIdGetCapacitance (0xA2)
    [FieldOffset(0)]
    public Touchpad.DimensionsRsp GetCapacitance;
    //!< CommandIdGetCapacitanceData (0xA3)
    [FieldOffset(0)]
    public Touchpad.CapacitanceDataRsp GetCapacitanceData;
    //!< CommandIdSetPrecisionMode (0xA4)
    [FieldOffset(0)]
    public Touchpad.ResponseStatus SetPrecisionMode;
    //!< CommandIdSetResetPin (0xA5)
    [FieldOffset(0)]
    public Touchpad.ResponseStatus SetResetPin;
    //!< CommandIdSetLidMode (0xA6)
    [FieldOffset(0)]
    public Touchpad.ResponseStatus SetLidMode;
    //!< CommandIdSetHapticOutputMode (0xA7)
    [FieldOffset(0)]
    public Touchpad.ResponseStatus SetHapticOutputMode;
    //!< CommandIdGetTouchpadTemperature (0xA8)
    [FieldOffset(0)]
    public Touchpad.TemperatureData GetTouchpadTemperature;

    //!< CommandIdGetHapticDriverMotorData (0xB0)
    [FieldOffset(0)]
    public Touchpad.MotorData GetHapticDriverMotorData;
    //!< CommandIdTriggerHapticDriverWaveform (0xB1)
    [FieldOffset(0)]
    public Touchpad.ResponseStatus TriggerHapticDriverWaveform;
    //!< CommandIdGetHapticDriverCalibration (0xB3)
    [FieldOffset(0)]
    public Touchpad.CoilDcResistance GetHapticDriverCalibration;
    //!< CommandIdSetHapticDriverCalibration (0xB4)
    [FieldOffset(0)]
    public Touchpad.ResponseStatus SetHapticDriverCalibration;
    //!< CommandIdGetHapticDriverCoilDcResistance (0xB5)
    [FieldOffset(0)]
    public Touchpad.CoilDcResistance GetHapticDriverCoilDcResistance;

    //!< CommandIdHidspiPassthroughWriteBytes (0xB6)
    [FieldOffset(0)]
    public uint HidspiPassthroughWriteBytes;
    //!< CommandIdHidspiPassthroughReadBytes (0xB7)
    [FieldOffset(0)]
    public Touchpad.HidspiPassthroughData HidspiPassthroughReadBytes;
    //!< CommandIdHidspiGetDeviceDescriptor (0xB8)
    [FieldOffset(0)]
    public Touchpad.HidspiDescriptorData HidspiGetDeviceDescriptor;
    #endregion
  }

  /// <summary>
  /// Overlays the whole CommandPacket and ResponsePacket at byte 0, so one buffer holds a request
  /// and then its reply in the same bytes. Writing either side overwrites the other, so copy any
  /// request field that is still needed before a reply is stored there. The struct is as large as
  /// the larger of the two unions.
  /// </summary>
  [StructLayout(LayoutKind.Explicit)]
  public struct PacketData
  {
    [FieldOffset(0)]
    public Touchpad.CommandPacket Command;

    [FieldOffset(0)]
    public Touchpad.ResponsePacket Response;
  }

  #region parameters

  /// <summary>
  /// Snapshot returned for 0x83 inside Info, after the status. Fields are packed in the listed
  /// order with no padding. HsmState takes two bytes and HidFlags one, while the StandardTypes
  /// fields take their own widths, so inserting or reordering a field shifts everything after it.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct InfoParams
  {
    public HsmState TouchpadHsmState;
    public HidFlags HidFlags;
    public StandardTypes.StandardBoolStatus IsDebugModeEnable;
    /// <summary>
    /// Uses the same HsmState codes, 0 to 6, as TouchpadHsmState.
    /// </summary>
    public HsmState DebugState;
    public StandardTypes.SystemPowerState CachedSystemPowerState;
    /// <summary>
    /// A plain byte with no enum, so its values are not named here. ErrorRecoverCount below is
    /// likewise a plain byte, holding 0 to 255.
    /// </summary>
    public byte CachedSystemLidState;
    public byte ErrorRecoverCount;
    public StandardTypes.StandardBoolStatus IsPowerEnableOk;
    public StandardTypes.StandardBoolStatus IsPowerEnabled;
    public StandardTypes.StandardBoolStatus IsInterruptEnabled;
    public StandardTypes.StandardBoolStatus IsInterruptSet;
  }

  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct Info
  {
    public Touchpad.ResponseStatus Status;
    public Touchpad.InfoParams Params;
  }

  /// <summary>
  /// Used in both directions: as the 0x41 reply and as the 0x46 request payload. In each case the
  /// layout starts at offset 4, after the status, and the legend follows directly after the
  /// layout's width.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct KeyboardInfo
  {
    public Touchpad.ResponseStatus Status;
    public Hid.KeyboardLayout Kblayout;
    public StandardTypes.KeyboardLegend Kblegend;
  }
  #endregion
}
}
