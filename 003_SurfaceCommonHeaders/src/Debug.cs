/*
 * Describes, as blittable .NET types, the byte layout of a debug command channel. A 32-bit
 * CommandId selects the operation, the nested enums give the option and status codes each payload
 * carries, and packed sequential structs lay out each request and reply. Fixed-size buffers are
 * written as runs of ValN fields with a Length method and an array property that hands off to
 * StandardTypes helpers. CommandPacket and ResponsePacket overlay every payload at offset zero,
 * and PacketData overlays those two, so writing any member overwrites the bytes seen through all
 * the others.
 */
using System;
using System.Runtime.InteropServices;


namespace SurfaceCommonHeaders
{
	/// <summary>
	/// Holds no fields or methods of its own: every member is a nested type, reached as
	/// Debug.CommandId, Debug.PacketData and so on.
	/// </summary>
	public class Debug
	{
		/// <summary>
		/// Only this enum is backed by Int32; every other enum here is one byte wide. Values are
		/// sparse, for example nothing sits between 0x3 and 0xE, so each value is a fixed code and
		/// renumbering or reordering members changes what is sent.
		/// </summary>
		public enum CommandId : Int32
		{
			CommandIdInvalid = 0x0,
			CommandIdTriggerRtosDumpInfoGeneration = 0x3,
			CommandIdGetLoopbackSeq = 0xE,
			CommandIdGetLoopbackUnseq = 0xF,
			CommandIdGetFirmwareVersion = 0x11,
			CommandIdPrintlevel = 0x19,
			CommandIdPublishSubscriberProfiling = 0x1A,
			CommandIdTriggerWdog = 0x20,
			CommandIdGetRtMode = 0x30,
			CommandIdDisableDebugLed = 0x32,
			CommandIdSetDebugMuxSignals = 0x3F,
			CommandIdTriggerFlushLogs = 0x41,
			CommandIdPrintMsgEncodeStart = 0x43,
			CommandIdPrintMsgEncodeCont = 0x44,
			CommandIdPrintMsgEncodeEnd = 0x45,
			CommandIdPrintMsgSEncodeStart = 0x46,
			CommandIdPrintMsgSEncodeCont = 0x47,
			CommandIdPrintMsgSEncodeEnd = 0x48,
			CommandIdPrintTrace = 0x49,
			CommandIdPrintHex = 0x4A,
			CommandIdSetDebugTransport = 0x4B,
			CommandIdPeekMemory = 0x4D,
			CommandIdSetDiagnosticsMode = 0x4E,
			CommandIdI2CRead = 0x4F,
			CommandIdI2CWrite = 0x50,
			CommandIdI2CPing = 0x51,
			CommandIdSamSocJtagTargetReset = 0x53,
			CommandIdSpiRdWr = 0x55,
			CommandIdGetSpiTargetChipIdData = 0x56,
			CommandIdSendResetNotification = 0x59,
			CommandIdGpioGet = 0x5A,
			CommandIdGpioSet = 0x5B,
			CommandIdGpioClear = 0x5C,
			CommandIdTriggerGpioPrintAll = 0x61,
			CommandIdTriggerHardFault = 0x63,
			CommandIdTriggerBusFault = 0x64,
			CommandIdDeprecated0 = 0x65,
			CommandIdGpioResetPin = 0x66,
			CommandIdIoexpGet = 0x67,
			CommandIdIoexpSet = 0x68,
			CommandIdIoexpClear = 0x69,
			CommandIdIoexpResetPin = 0x6A,
			CommandIdEnableCrashLog = 0x6B,
			CommandIdFileLevelPrint = 0x6C,
			CommandIdGetRtosTraceLog = 0x6D,
			CommandIdWdogFreezeMcuExecution = 0x6E,
			CommandIdTriggerFaultType = 0x6F,
			CommandIdEnableOneShotRtosTrace = 0x70,
			CommandIdGetPower = 0x71,
			CommandIdGetPsuId = 0x72,
			CommandIdI2CReadExtendedAddress = 0x73,
			CommandIdGetMcuAdcValue = 0x74,
			CommandIdI2CRead4BytesAddress = 0x75,
			CommandIdFactoryReset = 0x80,
		}

		/// <summary>
		/// Byte-sized limits for the buffer structs below. Several are returned by Length methods
		/// and must equal the number of ValN fields in the matching array struct; for example
		/// DebugMaxI2CRdBytes is 16, and each I2C read response has Val0 to Val15.
		/// </summary>
		public static class Constants
		{
			public const byte DebugMaxSpiRxDebugLenBytes = 100;
			/// <summary>
			/// 94 data bytes plus the 4-byte Address and 2-byte LengthBytes in PeekMemoryRsp gives
			/// 100, the same as DebugPacketDataSizeBytes, so a peek response fills exactly that
			/// many bytes.
			/// </summary>
			public const byte DebugMaxPeekMemDataLengthBytes = 94;
			public const byte DebugPacketDataSizeBytes = 100;
			public const byte DebugMaxI2CRdBytes = 16;
			/// <summary>
			/// I2CWriteCmd carries two data bytes, Val0 and Val1, so one write command holds at
			/// most this many.
			/// </summary>
			public const byte DebugMaxI2CWrBytes = 2;
			public const byte DebugMaxSpiTxLenBytes = 16;
			public const byte DebugI2CPingAll = 255;
			/// <summary>
			/// Sets the number of ushort hash slots in FileLevelPrintCmd: 30 slots, taking 60
			/// bytes.
			/// </summary>
			public const byte DebugMaxFilesPrintElevation = 30;
			/// <summary>
			/// Equals the packed size of PeekMemoryCmd: a 4-byte uint Address plus a 2-byte ushort
			/// LengthBytes.
			/// </summary>
			public const byte DebugMaxPeekMemCmdLengthBytes = 6;
		}

		public enum FilePrintAction : byte
		{
			FilePrintActionClearAll = 0x0,
			FilePrintActionSetLevel = 0x1,
		}

		/// <summary>
		/// Values run from 0 to 3 in the order listed, so comparing the byte values compares the
		/// levels in that order.
		/// </summary>
		public enum PrintLevel : byte
		{
			PrintLevelNone = 0x0,
			PrintLevelInfo = 0x1,
			PrintLevelVerbose = 0x2,
			PrintLevelDetailed = 0x3,
		}

		public enum PrintAction : byte
		{
			PrintActionGetLevel = 0x0,
			PrintActionSetLevel = 0x1,
		}

		public enum ProfilingOption : byte
		{
			ProfilingOptionMapping = 0x0,
			ProfilingOptionTiming = 0x1,
		}

		/// <summary>
		/// The I2C read, write, extended-address and 4-byte-address status enums all use the same
		/// six names for codes 0 to 5, so a code names the same outcome whichever of them it is
		/// read through.
		/// </summary>
		public enum I2CReadStatus : byte
		{
			I2CReadStatusSuccess = 0x0,
			I2CReadStatusInvalidLength = 0x1,
			I2CReadStatusInvalidDeviceAddress = 0x2,
			I2CReadStatusFailure = 0x3,
			I2CReadStatusInvalidModule = 0x4,
			I2CReadStatusInvalidModuleState = 0x5,
		}

		public enum I2CWriteStatus : byte
		{
			I2CWriteStatusSuccess = 0x0,
			I2CWriteStatusInvalidLength = 0x1,
			I2CWriteStatusInvalidDeviceAddress = 0x2,
			I2CWriteStatusFailure = 0x3,
			I2CWriteStatusInvalidModule = 0x4,
			I2CWriteStatusInvalidModuleState = 0x5,
		}

		/// <summary>
		/// Each value is a distinct bit, so one status byte can carry several at once: FirstPacket
		/// together with LastPacket is 0x4 | 0x8 = 0xC. A combined byte equals none of the single
		/// members, so test bits with a bitwise AND rather than equality.
		/// </summary>
		public enum RtosTraceStatus : byte
		{
			RtosTraceStatusFailure = 0x1,
			RtosTraceStatusInProgress = 0x2,
			RtosTraceStatusFirstPacket = 0x4,
			RtosTraceStatusLastPacket = 0x8,
		}

		/// <summary>
		/// Eight ports, A0 to H7, numbered 0 to 7 with the digit in each name matching its value.
		/// </summary>
		public enum IoPortId : byte
		{
			IoPortIdA0 = 0x0,
			IoPortIdB1 = 0x1,
			IoPortIdC2 = 0x2,
			IoPortIdD3 = 0x3,
			IoPortIdE4 = 0x4,
			IoPortIdF5 = 0x5,
			IoPortIdG6 = 0x6,
			IoPortIdH7 = 0x7,
		}

		/// <summary>
		/// Pins 0 to 31 map one-to-one onto their values, 32 in all; a byte above 0x1F has no named
		/// pin.
		/// </summary>
		public enum IoPinId : byte
		{
			IoPinId0 = 0x0,
			IoPinId1 = 0x1,
			IoPinId2 = 0x2,
			IoPinId3 = 0x3,
			IoPinId4 = 0x4,
			IoPinId5 = 0x5,
			IoPinId6 = 0x6,
			IoPinId7 = 0x7,
			IoPinId8 = 0x8,
			IoPinId9 = 0x9,
			IoPinId10 = 0xA,
			IoPinId11 = 0xB,
			IoPinId12 = 0xC,
			IoPinId13 = 0xD,
			IoPinId14 = 0xE,
			IoPinId15 = 0xF,
			IoPinId16 = 0x10,
			IoPinId17 = 0x11,
			IoPinId18 = 0x12,
			IoPinId19 = 0x13,
			IoPinId20 = 0x14,
			IoPinId21 = 0x15,
			IoPinId22 = 0x16,
			IoPinId23 = 0x17,
			IoPinId24 = 0x18,
			IoPinId25 = 0x19,
			IoPinId26 = 0x1A,
			IoPinId27 = 0x1B,
			IoPinId28 = 0x1C,
			IoPinId29 = 0x1D,
			IoPinId30 = 0x1E,
			IoPinId31 = 0x1F,
		}

		public enum IoPinState : byte
		{
			IoPinStateLow = 0x0,
			IoPinStateHigh = 0x1,
		}

		/// <summary>
		/// Both this enum and OneShotRtosTraceRsp use 0 for success and 1 for failure.
		/// </summary>
		public enum CrashLogsEnabledRsp : byte
		{
			CrashLogsEnabledRspSuccess = 0x0,
			CrashLogsEnabledRspFailed = 0x1,
		}

		public enum OneShotRtosTraceRsp : byte
		{
			OneShotRtosTraceRspSuccess = 0x0,
			OneShotRtosTraceRspFailed = 0x1,
		}

		/// <summary>
		/// NumPrivilegeModes is not a mode: its value of 2 equals the count of the two modes listed
		/// before it.
		/// </summary>
		public enum WdogFreezePrivilegeMode : byte
		{
			WdogFreezePrivilegeModePrivilegedMode = 0x0,
			WdogFreezePrivilegeModeUserMode = 0x1,
			WdogFreezePrivilegeModeNumPrivilegeModes = 0x2,
		}

		/// <summary>
		/// Values 0 to 5 travel as a single byte through CommandPacket.TriggerFaultType.
		/// </summary>
		public enum FaultType : byte
		{
			FaultTypeUsage = 0x0,
			FaultTypeMemory = 0x1,
			FaultTypeNmi = 0x2,
			FaultTypeMpu = 0x3,
			FaultTypeBus = 0x4,
			FaultTypeHard = 0x5,
		}

		public enum I2CRead4BytesAddressStatus : byte
		{
			I2CRead4BytesAddressStatusSuccess = 0x0,
			I2CRead4BytesAddressStatusInvalidLength = 0x1,
			I2CRead4BytesAddressStatusInvalidDeviceAddress = 0x2,
			I2CRead4BytesAddressStatusFailure = 0x3,
			I2CRead4BytesAddressStatusInvalidModule = 0x4,
			I2CRead4BytesAddressStatusInvalidModuleState = 0x5,
		}

		public enum I2CReadExtendedAddressStatus : byte
		{
			I2CReadExtendedAddressStatusSuccess = 0x0,
			I2CReadExtendedAddressStatusInvalidLength = 0x1,
			I2CReadExtendedAddressStatusInvalidDeviceAddress = 0x2,
			I2CReadExtendedAddressStatusFailure = 0x3,
			I2CReadExtendedAddressStatusInvalidModule = 0x4,
			I2CReadExtendedAddressStatusInvalidModuleState = 0x5,
		}

		/// <summary>
		/// Unlike EraseSection, these values are not bits; 0x2 is SamReset alone, not a mix of
		/// other actions.
		/// </summary>
		public enum FactoryResetPostAction : byte
		{
			FactoryResetPostActionNone = 0x0,
			FactoryResetPostActionBatteryShutdown = 0x1,
			FactoryResetPostActionSamReset = 0x2,
		}

		/// <summary>
		/// Each section is its own bit, so one byte can select several: TraceLog plus HealthLog is
		/// 0x1 | 0x4 = 0x05, and all eight together make 0xFF. 0x80 uses the byte's top bit, so
		/// there is no room for another section.
		/// </summary>
		public enum FactoryResetEraseSection : byte
		{
			FactoryResetEraseSectionNone = 0x0,
			FactoryResetEraseSectionTraceLog = 0x1,
			FactoryResetEraseSectionCriticalLog = 0x2,
			FactoryResetEraseSectionHealthLog = 0x4,
			FactoryResetEraseSectionUserConfig = 0x8,
			FactoryResetEraseSectionMfgConfig = 0x10,
			FactoryResetEraseSectionCalibConfig = 0x20,
			FactoryResetEraseSectionTimerstatLog = 0x40,
			FactoryResetEraseSectionAnlgstatLog = 0x80,
		}

		public enum FactoryResetReturn : byte
		{
			FactoryResetReturnSuccess = 0x0,
			FactoryResetReturnFailed = 0x1,
		}

		/// <summary>
		/// Every struct here uses Pack = 1, so fields sit back to back with no padding and the size
		/// is the sum of the field sizes. This two-byte command has Action at offset 0 and Level at
		/// offset 1.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct PrintLevelCmd
		{
			public Debug.PrintAction Action;
			public Debug.PrintLevel Level;
		}

		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct PrintLevelRsp
		{
			public Debug.PrintLevel Level;
		}

		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct PublishSubsProfilingCmd
		{
			public Debug.ProfilingOption Option;
		}

		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct MuxControlCmd
		{
			public byte Mode;
		}

		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct LoopbackSeqRsp
		{
			public byte SeqNum;
		}

		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct LoopbackUnSeqRsp
		{
			public byte UnSeqNum;
		}

		/// <summary>
		/// Six bytes in all, matching DebugMaxPeekMemCmdLengthBytes. LengthBytes is a ushort and
		/// can ask for up to 65535 bytes, while PeekMemoryRsp holds 94, so a longer region does not
		/// fit in one response.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct PeekMemoryCmd
		{
			public uint Address;
			public ushort LengthBytes;
		}

		/// <summary>
		/// Repeats the command's Address and LengthBytes header, followed by the 94 data bytes at
		/// offset 6, for 100 bytes in total.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct PeekMemoryRsp
		{
			public uint Address;
			public ushort LengthBytes;
			public Debug.PeekMemoryRsp.DataBytesArray DataBytes;
			/// <summary>
			/// Stands in for a fixed byte[94]: with sequential layout and Pack = 1, Val0 to Val93
			/// fill 94 consecutive bytes. Adding or removing a ValN field changes the wire size and
			/// must go with a change to the constant that Length returns.
			/// </summary>
			[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
			public struct DataBytesArray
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

				/// <summary>
				/// Returns the count from the constant instead of counting fields, so it is right
				/// only while the ValN fields and DebugMaxPeekMemDataLengthBytes agree.
				/// </summary>
				public UInt32 Length() { return Constants.DebugMaxPeekMemDataLengthBytes; }
				/// <summary>
				/// Read as rsp.DataBytes.DataBytes: the outer name is the struct field and the
				/// inner one is this property. DataBytesArray is a value type, so setting this on a
				/// copy, such as a local taken from the response, leaves the response itself
				/// unchanged.
				/// </summary>
				public Byte[] DataBytes
				{
					// Passes the struct to the generic StandardTypes helper with byte as the
					// element type, which matches the ValN fields; FileNameHashArray passes ushort
					// for its ushort fields.
					get { return StandardTypes.GetArrayFromStruct<Debug.PeekMemoryRsp.DataBytesArray, byte>(this); }
					// Passes this by ref so the helper can write into this struct's own fields
					// rather than into a copy.
					set { StandardTypes.AssignArrayToStruct<Debug.PeekMemoryRsp.DataBytesArray, byte>(ref this, value); }
				}
			}
		}

		/// <summary>
		/// Four single-byte fields. The reply array holds DebugMaxI2CRdBytes (16), so a LengthBytes
		/// above 16 cannot be returned in one I2CReadRsp.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct I2CReadCmd
		{
			public byte ModuleId;
			public byte DeviceAddr;
			public byte RegisterAddr;
			public byte LengthBytes;
		}

		/// <summary>
		/// Status is at offset 0, LengthBytes at 1 and the 16 data bytes from offset 2, for 18
		/// bytes in total.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct I2CReadRsp
		{
			public Debug.I2CReadStatus Status;
			public byte LengthBytes;
			public Debug.I2CReadRsp.DataBytesArray DataBytes;
			[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
			public struct DataBytesArray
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

				/// <summary>
				/// 16, matching Val0 to Val15 above.
				/// </summary>
				public UInt32 Length() { return Constants.DebugMaxI2CRdBytes; }
				public Byte[] DataBytes
				{
					get { return StandardTypes.GetArrayFromStruct<Debug.I2CReadRsp.DataBytesArray, byte>(this); }
					set { StandardTypes.AssignArrayToStruct<Debug.I2CReadRsp.DataBytesArray, byte>(ref this, value); }
				}
			}
		}

		/// <summary>
		/// Same as I2CReadCmd except that RegisterAddr widens to a ushort, so with Pack = 1
		/// LengthBytes moves to offset 4 and the command is 5 bytes.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct I2CReadExtendedAddressCmd
		{
			public byte ModuleId;
			public byte DeviceAddr;
			public ushort RegisterAddr;
			public byte LengthBytes;
		}

		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct I2CReadExtendedAddressRsp
		{
			public Debug.I2CReadExtendedAddressStatus Status;
			public byte LengthBytes;
			public Debug.I2CReadExtendedAddressRsp.DataBytesArray DataBytes;
			[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
			public struct DataBytesArray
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

				public UInt32 Length() { return Constants.DebugMaxI2CRdBytes; }
				public Byte[] DataBytes
				{
					get { return StandardTypes.GetArrayFromStruct<Debug.I2CReadExtendedAddressRsp.DataBytesArray, byte>(this); }
					set { StandardTypes.AssignArrayToStruct<Debug.I2CReadExtendedAddressRsp.DataBytesArray, byte>(ref this, value); }
				}
			}
		}

		/// <summary>
		/// RegisterAddr is a 4-byte UInt32 at offset 2, followed by RegisterAddrLengthBytes at 6
		/// and LengthBytes at 7, for 8 bytes in total.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct I2CRead4BytesAddressCmd
		{
			public byte ModuleId;
			public byte DeviceAddr;
			public UInt32 RegisterAddr;
			public byte RegisterAddrLengthBytes;
			public byte LengthBytes;
		}

		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct I2CRead4BytesAddressRsp
		{
			public Debug.I2CRead4BytesAddressStatus Status;
			public byte LengthBytes;
			public Debug.I2CRead4BytesAddressRsp.DataBytesArray DataBytes;
			[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
			public struct DataBytesArray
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

				public UInt32 Length() { return Constants.DebugMaxI2CRdBytes; }
				public Byte[] DataBytes
				{
					get { return StandardTypes.GetArrayFromStruct<Debug.I2CRead4BytesAddressRsp.DataBytesArray, byte>(this); }
					set { StandardTypes.AssignArrayToStruct<Debug.I2CRead4BytesAddressRsp.DataBytesArray, byte>(ref this, value); }
				}
			}
		}

		/// <summary>
		/// Offsets 0 to 3 hold the four single-byte fields, then come two data bytes, for 6 bytes
		/// in total. A LengthBytes above DebugMaxI2CWrBytes (2) is larger than the array.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct I2CWriteCmd
		{
			public byte ModuleId;
			public byte DeviceAddr;
			public byte RegisterAddr;
			public byte LengthBytes;
			public Debug.I2CWriteCmd.DataBytesArray DataBytes;
			[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
			public struct DataBytesArray
			{
				public byte Val0;
				public byte Val1;

				public UInt32 Length() { return Constants.DebugMaxI2CWrBytes; }
				public Byte[] DataBytes
				{
					get { return StandardTypes.GetArrayFromStruct<Debug.I2CWriteCmd.DataBytesArray, byte>(this); }
					set { StandardTypes.AssignArrayToStruct<Debug.I2CWriteCmd.DataBytesArray, byte>(ref this, value); }
				}
			}
		}

		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct I2CPingCmd
		{
			public byte ModuleId;
		}

		/// <summary>
		/// Used unchanged as both a command and a reply payload. The uint count reaches at most
		/// 4,294,967,295 µs, about 71.6 minutes.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct JtagTargetReset
		{
			public UInt32 ResetTimeUs;
		}

		/// <summary>
		/// The same struct appears in CommandPacket and ResponsePacket. The target id is at 0,
		/// TxLengthBytes at 1, 16 transmit bytes at 2 to 17, the ushort RxLengthBytes at 18 and 4
		/// receive bytes at 20 to 23, for 24 bytes in all.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct SpiReadWrite
		{
			public byte SpiTargetId;
			public byte TxLengthBytes;
			public Debug.SpiReadWrite.TxDataBufferArray TxDataBuffer;
			public ushort RxLengthBytes;
			public Debug.SpiReadWrite.RxDataBufferArray RxDataBuffer;
			[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
			public struct TxDataBufferArray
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

				public UInt32 Length() { return Constants.DebugMaxSpiTxLenBytes; }
				public Byte[] TxDataBuffer
				{
					get { return StandardTypes.GetArrayFromStruct<Debug.SpiReadWrite.TxDataBufferArray, byte>(this); }
					set { StandardTypes.AssignArrayToStruct<Debug.SpiReadWrite.TxDataBufferArray, byte>(ref this, value); }
				}
			}
			[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
			public struct RxDataBufferArray
			{
				public byte Val0;
				public byte Val1;
				public byte Val2;
				public byte Val3;

				/// <summary>
				/// The literal 4 matches Val0 to Val3. RxLengthBytes is a ushort and can state more
				/// than these 4 bytes.
				/// </summary>
				public UInt32 Length() { return 4; }
				public Byte[] RxDataBuffer
				{
					get { return StandardTypes.GetArrayFromStruct<Debug.SpiReadWrite.RxDataBufferArray, byte>(this); }
					set { StandardTypes.AssignArrayToStruct<Debug.SpiReadWrite.RxDataBufferArray, byte>(ref this, value); }
				}
			}
		}

		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct SpiTargetId
		{
			public byte TargetId;
		}

		/// <summary>
		/// Explicit layout puts both fields at offset 0, so FlashMemoryManufacturerId reads the
		/// same byte as FprManufacturerId.Status. The struct is 17 bytes, the size of FprUid.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Explicit, Pack = 1)]
		public struct SpiTargetDeviceId
		{
			[FieldOffset(0)]
			public byte FlashMemoryManufacturerId;
			[FieldOffset(0)]
			public Debug.FprUid FprManufacturerId;
		}

		/// <summary>
		/// Seven bytes: a 4-byte offset, a 2-byte size and a one-byte status.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct RtosTraceCmd
		{
			public UInt32 OffsetBytes;
			public ushort DataSizeBytes;
			public Debug.RtosTraceStatus Status;
		}

		/// <summary>
		/// The same 7-byte header as RtosTraceCmd, with one data byte at offset 7.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct RtosTraceRsp
		{
			public UInt32 OffsetBytes;
			public ushort DataSizeBytes;
			public Debug.RtosTraceStatus Status;
			public Debug.RtosTraceRsp.DataBytesArray DataBytes;
			[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
			public struct DataBytesArray
			{
				public byte Val0;

				/// <summary>
				/// Only one data byte is laid out in the struct, whatever DataSizeBytes states.
				/// </summary>
				public UInt32 Length() { return 1; }
				public Byte[] DataBytes
				{
					get { return StandardTypes.GetArrayFromStruct<Debug.RtosTraceRsp.DataBytesArray, byte>(this); }
					set { StandardTypes.AssignArrayToStruct<Debug.RtosTraceRsp.DataBytesArray, byte>(ref this, value); }
				}
			}
		}

		/// <summary>
		/// A one-byte Status at offset 0 followed by a 16-byte Uid, for 17 bytes; Length is the
		/// literal 16.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct FprUid
		{
			public byte Status;
			public Debug.FprUid.UidArray Uid;
			[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
			public struct UidArray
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

				public UInt32 Length() { return 16; }
				public Byte[] Uid
				{
					get { return StandardTypes.GetArrayFromStruct<Debug.FprUid.UidArray, byte>(this); }
					set { StandardTypes.AssignArrayToStruct<Debug.FprUid.UidArray, byte>(ref this, value); }
				}
			}
		}

		/// <summary>
		/// ApplicationVersion comes first, so ResetCause, Deprecated and ActiveApp start after
		/// however many bytes StandardTypes.FirmwareVersion occupies.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct ResetNotification
		{
			public StandardTypes.FirmwareVersion ApplicationVersion;
			public ushort ResetCause;
			public byte Deprecated;
			public byte ActiveApp;
		}

		/// <summary>
		/// Port, Pin, a Reserved byte, then IsForced at offset 3. GpioWriteCmd has the same four
		/// fields in the same order, and CommandPacket uses that one type for both GpioSet and
		/// GpioClear.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct GpioReadCmd
		{
			public Debug.IoPortId Port;
			public Debug.IoPinId Pin;
			public byte Reserved;
			public StandardTypes.StandardBoolStatus IsForced;
		}

		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct GpioReadRsp
		{
			public Debug.IoPinState State;
		}

		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct GpioWriteCmd
		{
			public Debug.IoPortId Port;
			public Debug.IoPinId Pin;
			public byte Reserved;
			public StandardTypes.StandardBoolStatus IsForced;
		}

		/// <summary>
		/// Unlike the read and write commands there is no Reserved byte, so the bool lands at
		/// offset 2 rather than 3.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct GpioResetCmd
		{
			public Debug.IoPortId Port;
			public Debug.IoPinId Pin;
			public StandardTypes.StandardBoolStatus IsResetToOperating;
		}

		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct IoExpPinReadCmd
		{
			public byte Address;
			public Debug.IoPortId Port;
			public Debug.IoPinId Pin;
			public byte Reserved;
			public StandardTypes.StandardBoolStatus IsForced;
		}

		/// <summary>
		/// Carries Address, Port and Pin alongside State, four bytes in all.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct IoExpPinReadRsp
		{
			public byte Address;
			public Debug.IoPortId Port;
			public Debug.IoPinId Pin;
			public Debug.IoPinState State;
		}

		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct IoExpPinWriteCmd
		{
			public byte Address;
			public Debug.IoPortId Port;
			public Debug.IoPinId Pin;
			public byte Reserved;
			public StandardTypes.StandardBoolStatus IsForced;
		}

		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct IoExpPinResetCmd
		{
			public byte Address;
			public Debug.IoPortId Port;
			public Debug.IoPinId Pin;
			public StandardTypes.StandardBoolStatus IsResetToOperating;
		}

		/// <summary>
		/// Four header bytes followed by 30 ushort hashes, for 64 bytes in total.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct FileLevelPrintCmd
		{
			public Debug.FilePrintAction Action;
			public Debug.PrintLevel Level;
			public byte FileCount;
			public byte Reserved;
			public Debug.FileLevelPrintCmd.FileNameHashArray FileNameHash;
			[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
			public struct FileNameHashArray
			{
				public ushort Val0;
				public ushort Val1;
				public ushort Val2;
				public ushort Val3;
				public ushort Val4;
				public ushort Val5;
				public ushort Val6;
				public ushort Val7;
				public ushort Val8;
				public ushort Val9;
				public ushort Val10;
				public ushort Val11;
				public ushort Val12;
				public ushort Val13;
				public ushort Val14;
				public ushort Val15;
				public ushort Val16;
				public ushort Val17;
				public ushort Val18;
				public ushort Val19;
				public ushort Val20;
				public ushort Val21;
				public ushort Val22;
				public ushort Val23;
				public ushort Val24;
				public ushort Val25;
				public ushort Val26;
				public ushort Val27;
				public ushort Val28;
				public ushort Val29;

				/// <summary>
				/// 30, matching Val0 to Val29. The property uses UInt16 rather than byte to match
				/// those fields.
				/// </summary>
				public UInt32 Length() { return Constants.DebugMaxFilesPrintElevation; }
				public UInt16[] FileNameHash
				{
					get { return StandardTypes.GetArrayFromStruct<Debug.FileLevelPrintCmd.FileNameHashArray, ushort>(this); }
					set { StandardTypes.AssignArrayToStruct<Debug.FileLevelPrintCmd.FileNameHashArray, ushort>(ref this, value); }
				}
			}
		}

		/// <summary>
		/// Two bytes: an EraseSection bit set followed by one PostAction.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct FactoryResetCmd
		{
			public Debug.FactoryResetEraseSection EraseSection;
			public Debug.FactoryResetPostAction PostAction;
		}

		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct FactoryResetRsp
		{
			public Debug.FactoryResetReturn Status;
		}

		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct GetMcuAdcCmd
		{
			public byte AdcTarget;
		}

		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct GetMcuAdcRsp
		{
			public UInt32 AdcValue;
		}

		/// <summary>
		/// Sixteen ushorts, 32 bytes, in voltage-then-current pairs, each holding 0 to 65535.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct GetPowerRsp
		{
			public UInt16 DcInVoltageMv;
			public UInt16 DcInCurrentMa;
			public UInt16 UfpVoltageMv;
			public UInt16 UfpCurrentMa;
			public UInt16 PortA1VoltageMv;
			public UInt16 PortA1CurrentMa;
			public UInt16 PortA2VoltageMv;
			public UInt16 PortA2CurrentMa;
			public UInt16 PortA3VoltageMv;
			public UInt16 PortA3CurrentMa;
			public UInt16 PortC1VoltageMv;
			public UInt16 PortC1CurrentMa;
			public UInt16 PortC2VoltageMv;
			public UInt16 PortC2CurrentMa;
			public UInt16 PortC3VoltageMv;
			public UInt16 PortC3CurrentMa;
		}

		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		public struct GetPsuIdRsp
		{
			public byte Id;
		}

		/// <summary>
		/// Explicit layout with every member at FieldOffset 0 makes this a union, so writing one
		/// member overwrites any other written before it. Members are named after CommandId
		/// members, for example Printlevel for CommandIdPrintlevel. Commands such as
		/// CommandIdGetFirmwareVersion have no member. The union is at least 64 bytes because of
		/// FileLevelPrintCmd.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Explicit)]
		public struct CommandPacket
		{
			[FieldOffset(0)]
			public Debug.PrintLevelCmd Printlevel;
			[FieldOffset(0)]
			public Debug.PublishSubsProfilingCmd PublishSubscriberProfiling;
			[FieldOffset(0)]
			public Debug.MuxControlCmd SetDebugMuxSignals;
			[FieldOffset(0)]
			public StandardTypes.DeviceId SetDebugTransport;
			[FieldOffset(0)]
			public Debug.PeekMemoryCmd PeekMemory;
			[FieldOffset(0)]
			public StandardTypes.StandardBoolStatus SetDiagnosticsMode;
			[FieldOffset(0)]
			public Debug.I2CReadCmd I2cRead;
			[FieldOffset(0)]
			public Debug.I2CWriteCmd I2cWrite;
			[FieldOffset(0)]
			public Debug.I2CPingCmd I2cPing;
			[FieldOffset(0)]
			public Debug.JtagTargetReset SamSocJtagTargetReset;
			[FieldOffset(0)]
			public Debug.SpiReadWrite SpiRdWr;
			[FieldOffset(0)]
			public Debug.SpiTargetId GetSpiTargetChipIdData;
			[FieldOffset(0)]
			public Debug.ResetNotification SendResetNotification;
			[FieldOffset(0)]
			public Debug.GpioReadCmd GpioGet;
			[FieldOffset(0)]
			public Debug.GpioWriteCmd GpioSet;
			[FieldOffset(0)]
			public Debug.GpioWriteCmd GpioClear;
			[FieldOffset(0)]
			public Debug.GpioResetCmd GpioResetPin;
			[FieldOffset(0)]
			public Debug.IoExpPinReadCmd IoexpGet;
			[FieldOffset(0)]
			public Debug.IoExpPinWriteCmd IoexpSet;
			[FieldOffset(0)]
			public Debug.IoExpPinWriteCmd IoexpClear;
			[FieldOffset(0)]
			public Debug.IoExpPinResetCmd IoexpResetPin;
			[FieldOffset(0)]
			public StandardTypes.StandardBoolStatus EnableCrashLog;
			[FieldOffset(0)]
			public Debug.FileLevelPrintCmd FileLevelPrint;
			[FieldOffset(0)]
			public Debug.RtosTraceCmd GetRtosTraceLog;
			[FieldOffset(0)]
			public Debug.FaultType TriggerFaultType;
			[FieldOffset(0)]
			public StandardTypes.StandardBoolStatus EnableOneShotRtosTrace;
			[FieldOffset(0)]
			public Debug.I2CReadExtendedAddressCmd I2cReadExtendedAddress;
			[FieldOffset(0)]
			public Debug.GetMcuAdcCmd Getmcuadcvalue;
			[FieldOffset(0)]
			public Debug.I2CRead4BytesAddressCmd I2cRead4BytesAddress;
			[FieldOffset(0)]
			public Debug.FactoryResetCmd FactoryReset;
		}

		/// <summary>
		/// The same union scheme for replies; PeekMemoryRsp at 100 bytes makes it at least that
		/// size. Reading a member other than the one that was filled reinterprets the same bytes
		/// under another layout.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Explicit)]
		public struct ResponsePacket
		{
			[FieldOffset(0)]
			public Debug.LoopbackSeqRsp GetLoopbackSeq;
			[FieldOffset(0)]
			public Debug.LoopbackUnSeqRsp GetLoopbackUnseq;
			[FieldOffset(0)]
			public Debug.PrintLevelRsp Printlevel;
			[FieldOffset(0)]
			public Debug.PeekMemoryRsp PeekMemory;
			[FieldOffset(0)]
			public Debug.I2CReadRsp I2cRead;
			[FieldOffset(0)]
			public Debug.JtagTargetReset SamSocJtagTargetReset;
			[FieldOffset(0)]
			public Debug.SpiReadWrite SpiRdWr;
			[FieldOffset(0)]
			public Debug.SpiTargetDeviceId GetSpiTargetChipIdData;
			[FieldOffset(0)]
			public Debug.GpioReadRsp GpioGet;
			[FieldOffset(0)]
			public Debug.IoExpPinReadRsp IoexpGet;
			[FieldOffset(0)]
			public Debug.CrashLogsEnabledRsp EnableCrashLog;
			[FieldOffset(0)]
			public Debug.RtosTraceRsp GetRtosTraceLog;
			[FieldOffset(0)]
			public Debug.OneShotRtosTraceRsp EnableOneShotRtosTrace;
			[FieldOffset(0)]
			public Debug.GetPowerRsp GetPower;
			[FieldOffset(0)]
			public Debug.GetPsuIdRsp GetPsuId;
			[FieldOffset(0)]
			public Debug.I2CReadExtendedAddressRsp I2cReadExtendedAddress;
			[FieldOffset(0)]
			public Debug.GetMcuAdcRsp Getmcuadcvalue;
			[FieldOffset(0)]
			public Debug.I2CRead4BytesAddressRsp I2cRead4BytesAddress;
			[FieldOffset(0)]
			public Debug.FactoryResetRsp FactoryReset;
		}

		/// <summary>
		/// Command and Response share offset 0, so bytes written through one are the bytes read
		/// through the other. Its size is at least the larger of the two, 100 bytes from
		/// PeekMemoryRsp.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Explicit)]
		public struct PacketData
		{
			[FieldOffset(0)]
			public Debug.CommandPacket Command;
			[FieldOffset(0)]
			public Debug.ResponsePacket Response;
		}
	}
}
