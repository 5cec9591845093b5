using System.Runtime.InteropServices;

namespace SurfaceCommonHeaders
{
    /// <summary>
    /// Wire layouts for the management controller protocol. Every packed struct here is copied byte
    /// for byte to or from the device, so field order, field width and Pack = 1 are part of the
    /// protocol. Reordering, widening or inserting a field shifts every later byte the firmware
    /// reads.
    /// </summary>
    public class Sam
    {
        /// <summary>
        /// Explicit layout gives a single 16-bit BoardId, which the properties below split into
        /// four 4-bit fields. The setters write through ref into BoardId, so the struct keeps
        /// exactly two bytes on the wire.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 1)]
        public struct BoardIdExtended
        {
            [FieldOffset(0)] public ushort BoardId;
            /// <summary>
            /// Bits 0-3 of BoardId. Example: BoardId 0x1234 gives SkuId 4, MemoryId 3,
            /// BoardRevision 2 and BoardProgramId 1.
            /// </summary>
            public ushort SkuId
            {
                get { return StandardTypes.BitField(BoardId, 4, 0); }
                set { StandardTypes.BitField(ref BoardId, value, 4, 0); }
            }
            /// <summary>
            /// Bits 4-7 of BoardId.
            /// </summary>
            public ushort MemoryId
            {
                get { return StandardTypes.BitField(BoardId, 4, 4); }
                set { StandardTypes.BitField(ref BoardId, value, 4, 4); }
            }
            /// <summary>
            /// Bits 8-11 of BoardId.
            /// </summary>
            public ushort BoardRevision
            {
                get { return StandardTypes.BitField(BoardId, 4, 8); }
                set { StandardTypes.BitField(ref BoardId, value, 4, 8); }
            }
            /// <summary>
            /// Bits 12-15 of BoardId.
            /// </summary>
            public ushort BoardProgramId
            {
                get { return StandardTypes.BitField(BoardId, 4, 12); }
                set { StandardTypes.BitField(ref BoardId, value, 4, 12); }
            }
        }
        /// <summary>
        /// 16 bytes on the wire: Year 2 + six one-byte fields 6 + MilliSeconds 2 + TimeZone 2 +
        /// Daylight 1 + Pad2 3. The trailing pad keeps the size at 16, the same size as
        /// EfiTimeBuffer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AcpiTimeBuffer
        {
            public ushort Year;
            public byte Month;
            public byte Day;
            public byte Hour;
            public byte Minute;
            public byte Second;
            public byte Valid;
            public ushort MilliSeconds;
            /// <summary>
            /// Minutes from UTC, kept within
            /// Constants.AcpiTimezoneMinimumMinutes..AcpiTimezoneMaximumMinutes (-1440..1440).
            /// Constants.TimezoneUnspecified (0x7FF = 2047) lies outside that range on purpose, so
            /// it can mark the offset as unspecified.
            /// </summary>
            public short TimeZone;
            /// <summary>
            /// AcpiDaylight holds flag bits. The value 0 (Constants.DaylightNotSet) has no enum
            /// member, but it is still a valid value.
            /// </summary>
            public AcpiDaylight Daylight; /**< Daylight settings value, @ref AcpiDaylight */
            public Pad2Array Pad2;
            /// <summary>
            /// A fixed three-byte inline array, written out as separate fields so the layout stays
            /// blittable without unsafe fixed buffers.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct Pad2Array
            {
                public byte Val0;
                public byte Val1;
                public byte Val2;
                /// <summary>
                /// Must equal the number of ValN fields. If a field is added or removed, update
                /// this count as well, or array conversions will disagree with the layout.
                /// </summary>
                public uint Length()
                {
                    return 3;
                }
                /// <summary>
                /// The getter returns a new array copy, so changing the returned array does not
                /// change the struct. To change the bytes, assign an array back through the setter.
                /// </summary>
                public byte[] Pad2
                {
                    get { return StandardTypes.GetArrayFromStruct<Pad2Array, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct<Pad2Array, byte>(ref this, value); }
                }
            }
        }
        /// <summary>
        /// Request layout: one offset byte + one length byte + a 20-byte value, 22 bytes in all.
        /// Both OffsetBytes and LengthBytes are single bytes, so each is limited to 0-255. Only 20
        /// data bytes travel in each packet.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NvmCmdArgs
        {
            public byte OffsetBytes;
            public byte LengthBytes;
            public ValueArray Value;
            /// <summary>
            /// A 20-byte inline buffer, matching Constants.MaxTcSamResponse.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct ValueArray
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
                /// <summary>
                /// Must stay equal to the twenty ValN fields above.
                /// </summary>
                public uint Length()
                {
                    return Constants.MaxTcSamResponse;
                }
                /// <summary>
                /// Returns a copy of the bytes. Writing goes through the setter only.
                /// </summary>
                public byte[] Value
                {
                    get { return StandardTypes.GetArrayFromStruct<ValueArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct<ValueArray, byte>(ref this, value); }
                }
            }
        }
        /// <summary>
        /// Reply layout: one ResponseStatus byte followed by 20 value bytes, 21 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NvmCmdResponse
        {
            public ResponseStatus ResultCode;
            public ValueArray Value;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct ValueArray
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
                /// <summary>
                /// Must stay equal to the twenty ValN fields above.
                /// </summary>
                public uint Length()
                {
                    return Constants.MaxTcSamResponse;
                }
                public byte[] Value
                {
                    get { return StandardTypes.GetArrayFromStruct<ValueArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct<ValueArray, byte>(ref this, value); }
                }
            }
        }
        /// <summary>
        /// Request layout: three count and offset bytes followed by a 20-byte source capability
        /// buffer, 23 bytes in all. The counts are single bytes, and SrcByteCount cannot describe
        /// more than the 20 bytes that follow.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GetCapabilityArgs
        {
            public byte TargetStartingByte;
            public byte TargetByteCount;
            public byte SrcByteCount;
            public SrcCapabilitiesArray SrcCapabilities;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct SrcCapabilitiesArray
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
                /// <summary>
                /// Must stay equal to the twenty ValN fields above.
                /// </summary>
                public uint Length()
                {
                    return Constants.MaxTcSamResponse;
                }
                public byte[] SrcCapabilities
                {
                    get { return StandardTypes.GetArrayFromStruct<SrcCapabilitiesArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct<SrcCapabilitiesArray, byte>(ref this, value); }
                }
            }
        }
        /// <summary>
        /// Reply layout: a count byte followed by up to 20 capability bytes, 21 bytes in all. Only
        /// the first CapabilitiesByteCount bytes are described by the reply.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GetCapabilityResp
        {
            public byte CapabilitiesByteCount;
            public CapabilitiesArray Capabilities;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct CapabilitiesArray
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
                /// <summary>
                /// Must stay equal to the twenty ValN fields above.
                /// </summary>
                public uint Length()
                {
                    return Constants.MaxTcSamResponse;
                }
                public byte[] Capabilities
                {
                    get { return StandardTypes.GetArrayFromStruct<CapabilitiesArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct<CapabilitiesArray, byte>(ref this, value); }
                }
            }
        }
        /// <summary>
        /// The screen size field is followed by 8 reserved bytes that keep the wire size fixed.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DeviceSku
        {
            public StandardTypes.SkuScreenSize ScreenSize;
            public ReservedArray Reserved;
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
                /// <summary>
                /// Must stay equal to the eight ValN fields above.
                /// </summary>
                public uint Length()
                {
                    return 8;
                }
                public byte[] Reserved
                {
                    get { return StandardTypes.GetArrayFromStruct<ReservedArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct<ReservedArray, byte>(ref this, value); }
                }
            }
        }
        /// <summary>
        /// A length byte followed by a 64-byte buffer, 65 bytes in all. This is the largest member
        /// of ResponsePacket. BufferSizeBytes is a byte and could hold up to 255, but only
        /// Constants.MaxTdmRxBufferLen (64) bytes exist after it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TdmPostBuffer
        {
            public byte BufferSizeBytes;
            public TdmRxBufferArray TdmRxBuffer;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct TdmRxBufferArray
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
                /// Must stay equal to the sixty-four ValN fields above and to
                /// Constants.MaxTdmRxBufferLen.
                /// </summary>
                public uint Length()
                {
                    return Constants.MaxTdmRxBufferLen;
                }
                public byte[] TdmRxBuffer
                {
                    get { return StandardTypes.GetArrayFromStruct<TdmRxBufferArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct<TdmRxBufferArray, byte>(ref this, value); }
                }
            }
        }
        /// <summary>
        /// Three storage descriptors followed by 5 reserved bytes that keep the size fixed.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DeviceStorageInfo
        {
            public StandardTypes.DeviceStorageType StorageType;
            public StandardTypes.DeviceStorageCapacity StorageCapacity;
            public StandardTypes.DeviceStorageVendor StorageVendor;
            public ReservedArray Reserved;
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct ReservedArray
            {
                public byte Val0;
                public byte Val1;
                public byte Val2;
                public byte Val3;
                public byte Val4;
                /// <summary>
                /// Must stay equal to the five ValN fields above.
                /// </summary>
                public uint Length()
                {
                    return 5;
                }
                public byte[] Reserved
                {
                    get { return StandardTypes.GetArrayFromStruct<ReservedArray, byte>(this); }
                    set { StandardTypes.AssignArrayToStruct<ReservedArray, byte>(ref this, value); }
                }
            }
        }
        /// <summary>
        /// A 32-bit status value. Clear is 0; Fired and Wake are separate bit values 1 and 2.
        /// </summary>
        public enum AcpiAlarmStatus : uint
        {
            AcpiAlarmStatusClear = 0x00000000,
            AcpiAlarmStatusFired = 0x00000001,
            AcpiAlarmStatusWake = 0x00000002,
        }
        /// <summary>
        /// Bit flags in a 32-bit value; a reply can set several at once. Example: 0x00000003 means
        /// both AcWake and DcWake.
        /// </summary>
        public enum AcpiCapabilities : uint
        {
            AcpiCapabilitiesAcWake = 0x00000001,
            AcpiCapabilitiesDcWake = 0x00000002,
            AcpiCapabilitiesRtSupport = 0x00000004,
            AcpiCapabilitiesRtMs = 0x00000008,
            AcpiCapabilitiesGwsSupport = 0x00000010,
            AcpiCapabilitiesS4AcWake = 0x00000020,
            AcpiCapabilitiesS5AcWake = 0x00000040,
            AcpiCapabilitiesS4DcWake = 0x00000080,
            AcpiCapabilitiesS5DcWake = 0x00000100,
        }
        /// <summary>
        /// One argument area at offset 0, shared by all ACPI time and alarm commands. Its size is
        /// that of AcpiTimeBuffer (16 bytes), the largest member. Set only the member that matches
        /// the command being sent.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 1)]
        public struct AcpiCmdArgs
        {
            [FieldOffset(0)] public AcpiTimeBuffer SetRealTime; /**< Time data for CommandIdSetRealTime, @ref AcpiTimeBuffer */
            [FieldOffset(0)] public AcpiTimerIdentifier GetWakeAlarmStatus; /**< Timer identifier for CommandIdGetWakeAlarmStatus, @ref AcpiTimerIdentifier */
            [FieldOffset(0)] public AcpiTimerIdentifier ClearWakeAlarmStatus; /**< Timer identifier for CommandIdClearWakeAlarmStatus, @ref AcpiTimerIdentifier */
            [FieldOffset(0)] public AcpiSetExpiredTimerWakePolicy SetExpTimerPolicy; /**< Policy data for CommandIdSetExpiredTimerPolicy, @ref AcpiSetExpiredTimerWakePolicy */
            [FieldOffset(0)] public AcpiSetTimerValue SetTimerValue; /**< Timer value, @ref AcpiSetTimerValue */
            [FieldOffset(0)] public AcpiTimerIdentifier ExpTimerPolicy; /**< Timer identifier for CommandIdGetExpiredTimerPolicy, @ref AcpiTimerIdentifier */
            [FieldOffset(0)] public AcpiTimerIdentifier TimerValues; /**< Timer identifier for CommandIdGetTimerValues, @ref AcpiTimerIdentifier */
        }
        /// <summary>
        /// The reply overlay matching AcpiCmdArgs. The 4-byte enum members read the low four bytes
        /// of the 16-byte area, and GetRealTime reads all 16.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 1)]
        public struct AcpiCmdResponse
        {
            [FieldOffset(0)] public AcpiCapabilities GetCapabilities; /**< Get Capabilities command response, @ref AcpiCapabilities */
            [FieldOffset(0)] public AcpiTimeBuffer GetRealTime; /**< Get Real Time command response, @ref AcpiTimeBuffer */
            [FieldOffset(0)] public AcpiSetRealTimeStatus SetRealTime; /**< Set Real Time command response, @ref AcpiSetRealTimeStatus */
            [FieldOffset(0)] public AcpiAlarmStatus GetWakeAlarmStatus; /**< Get Wake Alarm Status command response, @ref AcpiAlarmStatus */
            [FieldOffset(0)] public AcpiResultCode ClearWakeAlarmStatus; /**< Clear Wake Alarm Status command response, @ref AcpiResultCode */
            [FieldOffset(0)] public AcpiResultCode SetExpTimerPolicy; /**< Set Expired Timer Wake Policy command response, @ref AcpiResultCode */
            [FieldOffset(0)] public AcpiResultCode SetTimerValue; /**< Set Timer Value command response, @ref AcpiResultCode */
            [FieldOffset(0)] public AcpiExpPolicy ExpTimerPolicy; /**< Get Expired Timer policy command response, @ref AcpiExpPolicy */
            [FieldOffset(0)] public AcpiTimerValue TimerValuesSeconds; /**< Get Timer Value command response, number of seconds in @ref AcpiTimerValue */
        }
        /// <summary>
        /// Flag bits, so both can be set, giving 3. Constants.DaylightNotSet (0) means neither flag
        /// is set.
        /// </summary>
        public enum AcpiDaylight : byte
        {
            AcpiDaylightAffectsTime = 1,
            AcpiDaylightTimeAdjusted = 2,
        }
        /// <summary>
        /// Only the two ends are named: 0 acts at once, and 0xFFFFFFFF means never. Other 32-bit
        /// values can still be cast into this enum.
        /// </summary>
        public enum AcpiExpPolicy : uint
        {
            AcpiExpPolicyInstant = 0x00000000,
            AcpiExpPolicyNever = 0xFFFFFFFF,
        }
        /// <summary>
        /// Arguments and reply share the same bytes. Reading Response after the device replies may
        /// replace the arguments that were sent.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 1)]
        public struct AcpiPacket
        {
            [FieldOffset(0)] public AcpiCmdArgs Args; /**< ACPI command arguments, @ref AcpiCmdArgs */
            [FieldOffset(0)] public AcpiCmdResponse Response; /**< ACPI command response, @ref AcpiCmdResponse */
        }
        public enum AcpiResultCode : uint
        {
            AcpiResultCodeSuccess = 0x00000000,
            AcpiResultCodeFailure = 0x00000001,
        }
        /// <summary>
        /// 8 bytes: the timer identifier (4) followed by the policy (4).
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AcpiSetExpiredTimerWakePolicy
        {
            public AcpiTimerIdentifier TimerIdentifier; /**< Timer identifier to be modified, @ref AcpiTimerIdentifier */
            public AcpiExpPolicy ExpiredTimerWakePolicy; /**< Expired time policy to set, @ref AcpiExpPolicy */
        }
        /// <summary>
        /// Success is 0 and failure is all ones (0xFFFFFFFF). Any other value has no name here.
        /// </summary>
        public enum AcpiSetRealTimeStatus : uint
        {
            AcpiSetRealTimeStatusSuccess = 0x00000000,
            AcpiSetRealTimeStatusFailed = 0xFFFFFFFF,
        }
        /// <summary>
        /// 8 bytes: the timer identifier (4) followed by a seconds count (4). A count of 0xFFFFFFFF
        /// is AcpiTimerValueDisabled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AcpiSetTimerValue
        {
            public AcpiTimerIdentifier TimerIdentifier; /**< Timer identifier to be modified, @ref AcpiTimerIdentifier */
            public AcpiTimerValue TimerValueSeconds; /**< Timer value, number of seconds in @ref AcpiTimerValue */
        }
        /// <summary>
        /// Two timers, AC (0) and DC (1). This matches Constants.AcpiTimealarmMaxTimers = 2.
        /// </summary>
        public enum AcpiTimerIdentifier : uint
        {
            AcpiTimerIdentifierAc = 0x00000000,
            AcpiTimerIdentifierDc = 0x00000001,
        }
        /// <summary>
        /// Only the disabled marker is named. Any other value is a number of seconds cast into the
        /// enum, up to 0xFFFFFFFE.
        /// </summary>
        public enum AcpiTimerValue : uint
        {
            AcpiTimerValueDisabled = 0xFFFFFFFF,
        }
        /// <summary>
        /// Separate bit values 1 and 2, so both can be combined into 3.
        /// </summary>
        public enum BootOptions : uint
        {
            BootOptionsBootFromUsb = 0x00000001,
            BootOptionsBootIntoUefiSettings = 0x00000002,
        }
        /// <summary>
        /// These numbers are the command identifiers on the wire. Never renumber or reuse one,
        /// including the Deprecated entries. Gaps (84-104, 109-128) have no command here.
        /// </summary>
        public enum CommandId : int
        {
            CommandIdUartCmdGetTopSwapStatus = 1,
            CommandIdUartCmdClearTopSwap = 2,
            CommandIdUartCmdSetTopSwap = 3,
            CommandIdUartCmdSetModeManufacturing = 4,
            CommandIdUartCmdSetModeCustomer = 5,
            CommandIdUefiButtonUefiSettingsStatus = 6,
            CommandIdUefiButtonUsbBootStatus = 7,
            CommandIdUefiClearButtonStatus = 8,
            CommandIdDeprecated0 = 9,
            CommandIdDeprecated1 = 10,
            CommandIdRegisterEvent = 11,
            CommandIdUnregisterEvent = 12,
            CommandIdGetBoardId = 13,
            CommandIdGetBoardIdEx = 14,
            CommandIdSetUtcTime = 15,
            CommandIdGetUtcTime = 16,
            CommandIdDeprecatedGetUefiNvmValue = 17,
            CommandIdDeprecatedSetUefiNvmValue = 18,
            CommandIdGetSamFwVersion = 19,
            CommandIdResetToS0 = 20,
            CommandIdHostEnterSleep = 21,
            CommandIdHostExitSleep = 22,
            CommandIdGetPendingTransaction = 23,
            CommandIdReregisterKeyboard = 24,
            CommandIdGetBlFwVersion = 25,
            CommandIdSetWakeAlarm = 26,
            CommandIdGetWakeAlarmStatus = 27,
            CommandIdClearWakeAlarmStatus = 28,
            CommandIdGetTimerValues = 29,
            CommandIdGetTimeAndAlarmCapabilities = 30,
            CommandIdGetRealTime = 31,
            CommandIdSetRealTime = 32,
            CommandIdUefiDone = 33,
            CommandIdUefiEfiGetTime = 34,
            CommandIdUefiEfiSetTime = 35,
            CommandIdUefiEfiGetWakeupTime = 36,
            CommandIdUefiEfiSetWakeupTime = 37,
            CommandIdDeprecatedSetDebugMode = 38,
            CommandIdGetRuntimeMode = 39,
            CommandIdDeprecatedGetFlashSecurityMode = 40,
            CommandIdGetDebugMode = 41,
            CommandIdGetRegistration = 42,
            CommandIdDeprecatedGetSupportedCategories = 43,
            CommandIdGetCapabilities = 44,
            CommandIdResetToS0AfterPchShutdown = 45,
            CommandIdGetProductInfo = 46,
            CommandIdSetSystemProtectionPolicy = 47,
            CommandIdGetPowerControlCapabilities = 48,
            CommandIdGetRegionalCapabilities = 49,
            CommandIdPchResetAllowed = 50,
            CommandIdHostEnterUartSleep = 51,
            CommandIdHostExitUartSleep = 52,
            CommandIdDeprecatedGetImvpPowerthermal = 53,
            CommandIdDeprecatedGetImvpStatus = 54,
            CommandIdDeviceLockGet = 55,
            CommandIdDeviceLockSet = 56,
            CommandIdGetDebugCardPresence = 57,
            CommandIdGetSystemProtectionPolicy = 58,
            CommandIdGetSubsystemStatus = 59,
            CommandIdGetSleepProfile = 60,
            CommandIdUartCmdSetModeManufacturingV2 = 61,
            CommandIdUartCmdSetModeCustomerV2 = 62,
            CommandIdUefiDoneV2 = 63,
            CommandIdGetSystemWakeReason = 64,
            CommandIdGetConsolidatedBatteryProtStatus = 65,
            CommandIdGetBclDisengageCounter = 66,
            CommandIdBclDisengageProtection = 67,
            CommandIdSetExpiredTimerPolicy = 68,
            CommandIdGetExpiredTimerPolicy = 69,
            CommandIdSetRebootToS0Flag = 70,
            CommandIdGetWarrantyStatus = 71,
            CommandIdGetWdogTimeoutValues = 72,
            CommandIdSetWdogTimeoutValues = 73,
            CommandIdGetMcuLowPowerProfile = 74,
            CommandIdIoCardPowerReset = 75,
            CommandIdGetTdmBoardId = 76,
            CommandIdSetSocPowerOnReason = 77,
            CommandIdSocCheckExitOffModeCharging = 78,
            CommandIdSetDtpmStrap = 79,
            CommandIdGetDeviceSkuCust = 80,
            CommandIdEnableIncellCapsuleUpdate = 81,
            CommandIdGetStorageInfo = 82,
            CommandIdGetSblFwVersion = 83,
            /// <summary>
            /// The numbering jumps here from 83 to 105. These values are fixed by the firmware, not
            /// by their position in the list.
            /// </summary>
            CommandIdClientQueryDebugMode = 105,
            CommandIdGetTdmPostBuffer = 106,
            CommandIdGetSocPowerOnTime = 107,
            CommandIdConfigSocDripsDebug = 108,
            /// <summary>
            /// Another jump, from 108 to 129.
            /// </summary>
            CommandIdGetMtePcbaDet = 129,
            CommandIdUnlockMe = 130,
            CommandIdSetDeviceSku = 131,
            CommandIdGetDeviceSku = 132,
            CommandIdSetBootOptions = 133,
            CommandIdStartTransportStressTest = 134,
            CommandIdStopTransportStressTest = 135,
            CommandIdTransportStressTestInfo = 136,
        }
        /// <summary>
        /// Each command's argument layout sits over the same bytes at offset 0, so the packet is as
        /// large as its largest member. Only the member that matches the command being sent is
        /// meaningful. Writing one member overwrites the bytes of all the others.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct CommandPacket
        {
            /// <summary>
            /// The member name matches the CommandId name without its prefix. Pick the member that
            /// matches the command being sent.
            /// </summary>
            [FieldOffset(0)] public Registration RegisterEvent; /**< Registration parameter, @ref Registration */
            [FieldOffset(0)] public Registration UnregisterEvent; /**< Registration parameter, @ref Registration */
            [FieldOffset(0)] public StandardTypes.Seconds SetUtcTime; /**< Seconds parameter, @ref Seconds */
            [FieldOffset(0)] public AcpiSetTimerValue SetWakeAlarm; /**< ACPI Set Wake Alarm command arguments, @ref AcpiSetTimerValue */
            [FieldOffset(0)] public AcpiTimerIdentifier GetWakeAlarmStatus; /**< ACPI Get Wake Alarm Status command arguments, @ref AcpiTimerIdentifier */
            [FieldOffset(0)] public AcpiTimerIdentifier ClearWakeAlarmStatus; /**< ACPI Clear Wake Alarm Status command arguments, @ref AcpiTimerIdentifier */
            [FieldOffset(0)] public AcpiTimerIdentifier GetTimerValues; /**< ACPI Get Timer Values command arguments, @ref AcpiTimerIdentifier */
            [FieldOffset(0)] public AcpiTimeBuffer SetRealTime; /**< AcpiTimeBuffer parameter, @ref AcpiTimeBuffer */
            [FieldOffset(0)] public EfiTimeBuffer UefiEfiSetTime; /**< EfiTimeBuffer parameter, @ref EfiTimeBuffer */
            [FieldOffset(0)] public UefiSetWakeupTime UefiEfiSetWakeupTime; /**< UefiSetWakeupTime parameter, @ref UefiSetWakeupTime */
            [FieldOffset(0)] public Registration GetRegistration; /**< Registration parameter, @ref Registration */
            [FieldOffset(0)] public GetCapabilityArgs GetCapabilities; /**< GetCapabilityArgs parameter, @ref GetCapabilityArgs */
            [FieldOffset(0)] public SetSystemProtectionArgs SetSystemProtectionPolicy; /**< SetSystemProtectionArgs parameter, @ref SetSystemProtectionArgs */
            [FieldOffset(0)] public GetCapabilityArgs GetPowerControlCapabilities; /**< GetCapabilityArgs parameter, @ref GetCapabilityArgs */
            [FieldOffset(0)] public GetCapabilityArgs GetRegionalCapabilities; /**< GetCapabilityArgs parameter, @ref GetCapabilityArgs */
            [FieldOffset(0)] public StandardTypes.DeviceLock DeviceLockGet; /**< DeviceLock parameter, @ref DeviceLock */
            [FieldOffset(0)] public StandardTypes.DeviceLockSetting DeviceLockSet; /**< DeviceLockSetting parameter, @ref DeviceLockSetting */
            [FieldOffset(0)] public AcpiSetExpiredTimerWakePolicy SetExpiredTimerPolicy; /**< AcpiSetExpiredTimerWakePolicy parameter, @ref AcpiSetExpiredTimerWakePolicy */
            [FieldOffset(0)] public AcpiTimerIdentifier GetExpiredTimerPolicy; /**< AcpiTimerIdentifier parameter, @ref AcpiTimerIdentifier */
            [FieldOffset(0)] public WdogTimeoutValues SetWdogTimeoutValues; /**< @ref WdogTimeoutValues */
            [FieldOffset(0)] public SocPowerOnReason SetSocPowerOnReason; /**< @ref SocPowerOnReason */
            /// <summary>
            /// A single byte: 0 disables, 1 enables.
            /// </summary>
            [FieldOffset(0)] public DtpmFlag SetDtpmStrap; /**< Enable/disable DTPM mode, @ref DtpmFlag */
            [FieldOffset(0)] public DeviceSkuCust GetDeviceSkuCust; /**< @ref DeviceSkuCust */
            [FieldOffset(0)] public ConfigSocDripsDebugCmd ConfigSocDripsDebug; /**< @ref ConfigSocDripsDebugCmd */
            [FieldOffset(0)] public DeviceSku SetDeviceSku; /**< @ref DeviceSku */
            /// <summary>
            /// A 32-bit BootOptions flag value.
            /// </summary>
            [FieldOffset(0)] public BootOptions SetBootOptions; /**< @ref BootOptions */
            [FieldOffset(0)] public starttransportstresstestcmd StartTransportStressTest; /**< @ref starttransportstresstestcmd */
        }
        /// <summary>
        /// 1 status value followed by a 32-bit timeout. With Pack = 1 the timeout follows the
        /// status directly, with no alignment gap.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ConfigSocDripsDebugCmd
        {
            public StandardTypes.StandardBoolStatus EnableDebug; /**< @ref StandardBoolStatus */
            public uint Timeout; /**< seconds */
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ConfigSocDripsDebugRsp
        {
            public StandardTypes.StandardBoolStatus Success; /**< @ref StandardBoolStatus */
        }
        /// <summary>
        /// Protocol constants shared with the firmware. Changing any value changes how host and
        /// device interpret the same bytes.
        /// </summary>
        public static class Constants
        {
            /// <summary>
            /// The capability flags below span 16 bits (indexes 0-15), which is two bytes, in line
            /// with this count.
            /// </summary>
            public const byte NumCapabilityBytes = 2; /**< Number of capability bytes defined in protocol. */
            /// <summary>
            /// Each index below is a bit position, and its mask is 1 &lt;&lt; index. Example: index
            /// 9 gives 0x200. Keep index and mask changes in step.
            /// </summary>
            public const byte SamCapabilityRestartReasonIndex = 0; /**< Capability index of restart reason support in byte stream. */
            public const byte SamCapabilityRestartReason = 0x01; /**< Capability set for restart reason support. */
            public const byte SamCapabilityPowerPolicyIndex = 1; /**< Capability index of power policy support in byte stream. */
            public const byte SamCapabilityPowerPolicy = 0x02; /**< Capability set for power policy support. */
            public const byte SamCapabilityProductInfoIndex = 2; /**< Capability index of product info support in byte stream. */
            public const byte SamCapabilityProductInfo = 0x04; /**< Capability set for product info support. */
            public const byte SamCapabilityKioskBatteryLimitIndex = 3; /**< Capability index of battery limit support in byte stream. */
            public const byte SamCapabilityKioskBatteryLimit = 0x08; /**< Capability set for battery limit support. */
            public const byte SamCapabilityKioskThermalOverrideIndex = 4; /**< Capability index of thermal override support in byte stream. */
            public const byte SamCapabilityKioskThermalOverride = 0x10; /**< Capability set for thermal override support. */
            public const byte SamCapabilityKioskDisplayOverrideIndex = 5; /**< Capability index of display override support in byte stream. */
            public const byte SamCapabilityKioskDisplayOverride = 0x20; /**< Capability set for display override support. */
            public const byte SamCapabilityCttEnableIndex = 6; /**< Capability index of cut the top support in byte stream. */
            public const byte SamCapabilityCttEnable = 0x40; /**< Capability set for cut the top support. */
            public const byte SamCapabilityDebugCardPresenceIndex = 7; /**< Capability index of debug card presence support in byte stream. */
            public const byte SamCapabilityDebugCardPresence = 0x80; /**< Capability set for debug card presence support. */
            /// <summary>
            /// From index 8 the mask no longer fits in a byte, so the masks become ushort while the
            /// indexes stay byte.
            /// </summary>
            public const byte SamCapabilityHostUartSleepIndex = 8; /**< Capability index of host UART sleep support in byte stream. */
            public const ushort SamCapabilityHostUartSleep = 0x100; /**< Capability set for host UART sleep support. */
            public const byte SamCapabilityAllCommandsReturnStatusIndex = 9; /**< Capability index of all command return status in byte stream. */
            public const ushort SamCapabilityAllCommandsReturnStatus = 0x200; /**< Capability set for all commands return status support. */
            public const byte SamCapabilityBpmBclCapableIndex = 10; /**< Capability index of BPM BCL support in byte stream. */
            public const ushort SamCapabilityBpmBclCapable = 0x400; /**< Capability set for BPM BCL support. */
            public const byte SamCapabilityWakeReasonIndex = 11; /**< Capability index of boot reason details in byte stream. */
            public const ushort SamCapabilityWakeReason = 0x800; /**< Capability set for boot reason details support. */
            public const byte SamCapabilityFasrSupportIndex = 12; /**< Capability index of fasr support in byte stream. */
            public const ushort SamCapabilityFasrSupport = 0x1000; /**< Capability set for fasr support. */
            public const byte SamCapabilityUsbCDataDisableIndex = 13; /** Capability index of disable USB-C data support in byte stream. */
            public const ushort SamCapabilityUsbCDataDisable = 0x2000; /** Capability set for disable USB-C data support. */
            public const byte SamGetDeviceSkuCustCmdSupportedIndex = 14; /** Capability index of get device sku customization support in byte stream. */
            public const ushort SamGetDeviceSkuCustCmdSupported = 0x4000; /** Capability set for get device sku customization support. */
            public const byte SamCapabilityEnableIncellCapsuleUpdateIndex = 15; /** @brief Capability index of incell capsule update support in byte stream. */
            public const ushort SamCapabilityEnableIncellCapsuleUpdate = 0x8000; /** @brief Capability set for incell capsule update support. */
            /// <summary>
            /// 20 bytes, the same as the fixed 20-byte buffers above and the size of UefiGetTime (4
            /// + 16).
            /// </summary>
            public const byte MaxTcSamResponse = 20; /** Max size of response packet in SAM. */
            public const byte EiSamDeviceLockDefaultDeviceInstance = 0; /** Default device instance for device lock structures */
            /// <summary>
            /// 2047, deliberately outside the valid range of -1440..1440 minutes so it cannot be
            /// mistaken for a real offset.
            /// </summary>
            public const short TimezoneUnspecified = 0x7FF; /** @see AcpiTimeBuffer */
            public const byte DaylightNotSet = 0; /** @see AcpiTimeBuffer */
            /// <summary>
            /// The same value as AcpiTimerValue.AcpiTimerValueDisabled. Keep the two equal.
            /// </summary>
            public const uint SamAcpiAlarmDisabled = 0xFFFFFFFF; /** @see AcpiTimerValue */
            public const byte AcpiTimealarmMaxTimers = 2; /** @see AcpiTimerIdentifierAc and AcpiTimerIdentifierDc */
            /// <summary>
            /// The range is ±24 hours expressed in minutes.
            /// </summary>
            public const short AcpiTimezoneMinimumMinutes = -1440; /** @see AcpiTimeBuffer */
            public const short AcpiTimezoneMaximumMinutes = 1440; /** @see AcpiTimeBuffer */
            /// <summary>
            /// 65535 seconds, the largest value a 16-bit delay can hold.
            /// </summary>
            public const ushort SamStateChangeTimerMaxDelaySeconds = 0xFFFF; /** Max delay of state change timer in seconds. */
            /// <summary>
            /// Must equal TdmPostBuffer.TdmRxBufferArray.Length().
            /// </summary>
            public const ushort MaxTdmRxBufferLen = 64; // @see TdmPostBuffer
        }
        /// <summary>
        /// The SKU key selects which member of SkuValues holds the data.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DeviceSkuCust
        {
            public StandardTypes.SkuKeyEntries SkuKey;
            public DeviceSkuValues SkuValues;
        }
        /// <summary>
        /// A 4-byte union. Data gives the raw 32 bits. The typed members start at the same offset,
        /// so a member narrower than 4 bytes reads only the low bytes.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 1)]
        public struct DeviceSkuValues
        {
            [FieldOffset(0)] public uint Data;
            [FieldOffset(0)] public StandardTypes.SkuScreenSize ScreenSize;
            [FieldOffset(0)] public StandardTypes.DeviceScreenType ScreenType;
            [FieldOffset(0)] public StandardTypes.DeviceTouchScreenCellType ScreenCellType;
            [FieldOffset(0)] public StandardTypes.DeviceScreenDynamicRange ScreenDynamicRange;
        }
        public enum DtpmFlag : byte
        {
            DtpmFlagDisable = 0x00,
            DtpmFlagEnable = 0x01,
        }
        /// <summary>
        /// The reply to the DTPM strap command: 0 means nothing changed, 1 means the state changed.
        /// </summary>
        public enum DtpmState : byte
        {
            DtpmStateNotChanged = 0x00,
            DtpmStateChanged = 0x01,
        }
        /// <summary>
        /// UEFI status values as a 32-bit number. Error codes have the top bit set (0x80000000);
        /// warnings do not, and success is 0. The numbering skips 0x1D and 0x1E, so do not fill
        /// those in by position.
        /// </summary>
        public enum EfiStatus : uint
        {
            EfiStatusSuccess = 0x00000000,
            EfiStatusWarnUnknownGlyph = 0x00000001,
            EfiStatusWarnDeleteFailure = 0x00000002,
            EfiStatusWarnWriteFailure = 0x00000003,
            EfiStatusWarnBufferTooSmall = 0x00000004,
            EfiStatusWarnStaleData = 0x00000005,
            EfiStatusLoadError = 0x80000001,
            EfiStatusInvalidParameter = 0x80000002,
            EfiStatusUnsupported = 0x80000003,
            EfiStatusBadBufferSize = 0x80000004,
            EfiStatusBufferTooSmall = 0x80000005,
            EfiStatusNotReady = 0x80000006,
            EfiStatusDeviceError = 0x80000007,
            EfiStatusWriteProtected = 0x80000008,
            EfiStatusOutOfResources = 0x80000009,
            EfiStatusVolumeCorrupted = 0x8000000A,
            EfiStatusVolumeFull = 0x8000000B,
            EfiStatusNoMedia = 0x8000000C,
            EfiStatusMediaChanged = 0x8000000D,
            EfiStatusNotFound = 0x8000000E,
            EfiStatusAccessDenied = 0x8000000F,
            EfiStatusNoResponse = 0x80000010,
            EfiStatusNoMapping = 0x80000011,
            EfiStatusTimeout = 0x80000012,
            EfiStatusNotStarted = 0x80000013,
            EfiStatusAlreadyStarted = 0x80000014,
            EfiStatusAborted = 0x80000015,
            EfiStatusIcmpError = 0x80000016,
            EfiStatusTftpError = 0x80000017,
            EfiStatusProtocolError = 0x80000018,
            EfiStatusIncompatibleVersion = 0x80000019,
            EfiStatusSecurityViolation = 0x8000001A,
            EfiStatusCrcError = 0x8000001B,
            EfiStatusEndOfMedia = 0x8000001C,
            EfiStatusEndOfFile = 0x8000001F,
            EfiStatusInvalidLanguage = 0x80000020,
            EfiStatusCompromisedData = 0x80000021,
            EfiStatusIpAddressConflict = 0x80000022,
            EfiStatusHttpError = 0x80000023,
        }
        /// <summary>
        /// 16 bytes: Year 2 + five bytes + Pad1 1 + NanoSeconds 4 + TimeZone 2 + Daylight 1 + Pad2
        /// 1. The two pad bytes keep NanoSeconds and the total size at the positions the firmware
        /// expects.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct EfiTimeBuffer
        {
            public ushort Year; /**< Year, 1900 - 9999 */
            public byte Month; /**< Month, 1 - 12 */
            public byte Day; /**< Day, 1 - 31 */
            public byte Hour; /**< Hour, 0 - 23 */
            public byte Minute; /**< Minute, 0 - 59 */
            public byte Second; /**< Second, 0 - 59 */
            public byte Pad1; // Padding
            /// <summary>
            /// Nanoseconds within the current second, so meaningful values are below 1,000,000,000.
            /// </summary>
            public uint NanoSeconds;
            public short TimeZone; /**< Time offset in minutes from UTC, -1440 - 1440 (-24hrs - 24hrs), or 2047 (@ref TimezoneUnspecified) to unspecify this factor */
            public AcpiDaylight Daylight; /**< Daylight settings value, @ref AcpiDaylight */
            public byte Pad2; // Padding
        }
        public enum EvtHostRegistration : byte
        {
            EvtHostRegistrationNotSubscribed = 0x00,
            EvtHostRegistrationSubscribed = 0x01,
        }
        /// <summary>
        /// Six 32-bit millisecond counters, 24 bytes in all. A uint counter wraps after about 49.7
        /// days (4,294,967,295 ms).
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct McuLowPowerProfile
        {
            public uint PwrModeActiveMillseconds; /**< Time in Millseconds in Active Mode */
            public uint PwrModeCoreOffMillseconds;
            public uint PwrModeL1Millseconds; /**< Time in Millseconds in L1 Mode */
            public uint PwrModeL2Millseconds; /**< Time in Millseconds in L2 Mode */
            public uint PwrModeL3Millseconds; /**< Time in Millseconds in L3 Mode */
            public uint PwrModePowerDownMillseconds; /**< Time in Millseconds in PwrDown Mode */
        }
        public enum MfgPcbaDetPinState : byte
        {
            /// <summary>
            /// 0xFF is the only named state. Other byte values come straight from the device.
            /// </summary>
            MfgPcbaDetPinStateDefault = 0xFF,
        }
        /// <summary>
        /// Command and response share one buffer at offset 0. Reading Response after a reply
        /// arrives gives bytes that may have replaced the command bytes. Copy any command fields
        /// you still need before the reply is written in.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct PacketData
        {
            [FieldOffset(0)] public CommandPacket Command; /**< Command packet, @ref CommandPacket */
            [FieldOffset(0)] public ResponsePacket Response; /**< Response packet, @ref ResponsePacket */
        }
        /// <summary>
        /// Used for register, unregister and get registration. RequestId carries the sequence
        /// number only when IsSequenced is true.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Registration
        {
            public StandardTypes.TargetCategory TargetCat; /**< Client's target category @ref TargetCategory */
            public StandardTypes.StandardBoolStatus IsSequenced; /**< Enable sequence number if true, @ref StandardBoolStatus */
            public ushort RequestId; /**< Sequence number */
        }
        /// <summary>
        /// The reply form of Registration, in which the first field reports the subscription state
        /// instead of the category.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RegistrationInfo
        {
            public EvtHostRegistration IsSubscribed; /**< @ref EvtHostRegistration */
            public StandardTypes.StandardBoolStatus IsSequenced; /**< @ref StandardBoolStatus */
            public ushort RequestId; /**< Client's sequence number if device is sequenced */
        }
        /// <summary>
        /// Every response layout starts at offset 0 of the same buffer, so the packet size is set
        /// by its largest member. TdmPostBuffer, at 1 + 64 = 65 bytes, is the largest layout
        /// defined in this file. Read only the member that matches the command whose reply this is.
        /// The other members reinterpret the same bytes.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct ResponsePacket
        {
            [FieldOffset(0)] public SwapUefiImage UartCmdGetTopSwapStatus; /**< Response of get swap status command, @ref SwapUefiImage */
            [FieldOffset(0)] public ResponseStatus UartCmdClearTopSwap; /**< Response status of clear swap status command, @ref ResponseStatus */
            [FieldOffset(0)] public ResponseStatus UartCmdSetTopSwap; /**< Response status of set swap status command, @ref ResponseStatus */
            [FieldOffset(0)] public UefiMenuQueryStatus UefiButtonUefiSettingsStatus; /**< Response status of UEFI Settings Status command, @ref UefiMenuQueryStatus */
            [FieldOffset(0)] public UsbBootQueryStatus UefiButtonUsbBootStatus; /**< Response status of USB Boot Status command, @ref UsbBootQueryStatus */
            [FieldOffset(0)] public ResponseStatus RegisterEvent; /**< Response status of event registration command, @ref ResponseStatus */
            [FieldOffset(0)] public ResponseStatus UnregisterEvent; /**< Response status of event registration command, @ref ResponseStatus */
            /// <summary>
            /// A single byte in which, according to the field's own comment, the board id occupies
            /// the low 5 bits. Mask off the other bits before using it.
            /// </summary>
            [FieldOffset(0)] public byte GetBoardId; /**< Response of get board id command, board id is package into first 5 bits */
            [FieldOffset(0)] public BoardIdExtended GetBoardIdEx; /**< Response of get extended board id command, @ref BoardIdExtended */
            [FieldOffset(0)] public StandardTypes.Seconds GetUtcTime; /**< Response of get utc time command, @ref Seconds */
            [FieldOffset(0)] public StandardTypes.FirmwareVersion GetSamFwVersion; /**< Response of get version command, @ref FirmwareVersion */
            [FieldOffset(0)] public ResponseStatus HostEnterSleep; /**< Response status of host sleep command, @ref ResponseStatus */
            [FieldOffset(0)] public ResponseStatus HostExitSleep; /**< Response status of host sleep command, @ref ResponseStatus */
            [FieldOffset(0)] public byte GetPendingTransaction;
            /// <summary>
            /// A raw 32-bit value in the same byte form as StandardTypes.FirmwareVersion.
            /// </summary>
            [FieldOffset(0)] public uint GetBlFwVersion; /** Response of get BL FW version command.  Data returned in @ref FirmwareVersion format */
            [FieldOffset(0)] public AcpiResultCode SetWakeAlarm; /** Response of Set Wake Alarm command */
            [FieldOffset(0)] public AcpiAlarmStatus GetWakeAlarmStatus; /** Response of Get Wake Alarm Status command */
            [FieldOffset(0)] public AcpiResultCode ClearWakeAlarmStatus; /** Response of Clear Wake Alarm Status command */
            /// <summary>
            /// A seconds count. 0xFFFFFFFF means disabled.
            /// </summary>
            [FieldOffset(0)] public AcpiTimerValue GetTimerValues; /** Time value in seconds */
            [FieldOffset(0)] public AcpiCapabilities GetTimeAndAlarmCapabilities; /** Response of Get Time And Alarm Capabilities command */
            [FieldOffset(0)] public AcpiTimeBuffer GetRealTime; /** Response of Get Real Time command */
            [FieldOffset(0)] public AcpiResultCode SetRealTime; /** Response of Set Real Time command */
            [FieldOffset(0)] public UefiGetTime UefiEfiGetTime; /** Response of UEFI EFI Get Time command, @ref UefiGetTime */
            [FieldOffset(0)] public EfiStatus UefiEfiSetTime; /** Response status of UEFI EFI Set Time command, @ref EfiStatus */
            [FieldOffset(0)] public UefiGetWakeupTime UefiEfiGetWakeupTime; /** Response of UEFI EFI Get Wakeup Time command, @ref UefiGetWakeupTime */
            [FieldOffset(0)] public EfiStatus UefiEfiSetWakeupTime; /** Response status of UEFI EFI Set Wakeup Time command, @ref EfiStatus */
            [FieldOffset(0)] public StandardTypes.RuntimeMode GetRuntimeMode; /** Response of get runtime mode, @ref RuntimeMode */
            [FieldOffset(0)] public StandardTypes.DebugMode GetDebugMode; /** Response of get debug mode, @ref DebugMode */
            [FieldOffset(0)] public RegistrationInfo GetRegistration; /** Response of get registration, @ref RegistrationInfo */
            [FieldOffset(0)] public uint DeprecatedGetSupportedCategories; /** Response of get supported categories */
            [FieldOffset(0)] public GetCapabilityResp GetCapabilities; /** Response of get capabilities command, @ref GetCapabilityResp */
            [FieldOffset(0)] public StandardTypes.ProductInfo GetProductInfo; /** Response of get product info command, @ref ProductInfo */
            [FieldOffset(0)] public ResponseStatus SetSystemProtectionPolicy; /** Response status of set system protection policy command, @ref ResponseStatus */
            [FieldOffset(0)] public GetCapabilityResp GetPowerControlCapabilities; /** Response of get power control capability command, @ref GetCapabilityResp */
            [FieldOffset(0)] public GetCapabilityResp GetRegionalCapabilities; /** Response of get regional capability command, @ref GetCapabilityResp */
            [FieldOffset(0)] public ResponseStatus HostEnterUartSleep; /**< Response status of host enter uart sleep command, @ref ResponseStatus */
            [FieldOffset(0)] public ResponseStatus HostExitUartSleep; /**< Response status of host exit uart sleep command, @ref ResponseStatus */
            [FieldOffset(0)] public StandardTypes.DeviceLockValue DeviceLockGet; /**< Response of device lock get command, @ref DeviceLockValue */
            [FieldOffset(0)] public StandardTypes.DeviceLockValue DeviceLockSet; /**< Response of device lock set command, @ref DeviceLockValue */
            [FieldOffset(0)] public StandardTypes.StandardBoolStatus GetDebugCardPresence; /**< Response of get debug card presence, @ref StandardBoolStatus */
            [FieldOffset(0)] public SystemProtectionPolicy GetSystemProtectionPolicy; /**< Response of get system protection policy, @ref SystemProtectionPolicy */
            [FieldOffset(0)] public SubSystemStatus GetSubsystemStatus; /**< Response of get sub-system lock status command, @ref SubSystemStatus */
            [FieldOffset(0)] public SleepProfile GetSleepProfile; /**< Response of get sleep profile command, @ref SleepProfile*/
            [FieldOffset(0)] public ResponseStatus UartCmdSetModeManufacturingV2; /**< Response status of set mode manufacturing v2 command, @ref ResponseStatus */
            [FieldOffset(0)] public ResponseStatus UartCmdSetModeCustomerV2; /**< Response status of set mode customer v2 command, @ref ResponseStatus */
            [FieldOffset(0)] public ResponseStatus UefiDoneV2; /**< Response status of UEFI done v2 command, @ref ResponseStatus */
            [FieldOffset(0)] public SystemWakeReason GetSystemWakeReason; /**< Response of SAM get system wake reason command, @ref SystemWakeReason*/
            [FieldOffset(0)] public StandardTypes.BatteryProtectionStatus GetConsolidatedBatteryProtStatus; /**< Response of get consolidated battery prot status command, @ref BatteryProtectionStatus*/
            [FieldOffset(0)] public StandardTypes.BclDisengageCounter GetBclDisengageCounter; /**< Response of get bcl disengage counter command, @ref BclDisengageCounter*/
            [FieldOffset(0)] public StandardTypes.BclDisengageStatus BclDisengageProtection; /**< Response of bcl disengage protection command, @ref BclDisengageStatus*/
            [FieldOffset(0)] public AcpiResultCode SetExpiredTimerPolicy; /**< Response of set expired timer policy command, @ref AcpiResultCode */
            [FieldOffset(0)] public AcpiExpPolicy GetExpiredTimerPolicy; /**< Response of get expired timer policy command, @ref AcpiExpPolicy */
            [FieldOffset(0)] public StandardTypes.StandardBoolStatus SetRebootToS0Flag; /**< Response status of set reboot to s0 flag command, @ref StandardBoolStatus */
            [FieldOffset(0)] public WarrantyStatus GetWarrantyStatus; /**< Response of get warranty status command, @ref WarrantyStatus */
            [FieldOffset(0)] public WdogTimeoutValues GetWdogTimeoutValues; /**< Response of get wdog timeout value command, @ref WdogTimeoutValues */
            [FieldOffset(0)] public McuLowPowerProfile GetMcuLowPowerProfile;
            /// <summary>
            /// The same 5-bit packing as GetBoardId.
            /// </summary>
            [FieldOffset(0)] public byte GetTdmBoardId; /** Response of get tdm board id command, board id is package into first 5 bits */
            [FieldOffset(0)] public ResponseStatus SetSocPowerOnReason; /** Response of set SOC power on reason command, @ref ResponseStatus */
            [FieldOffset(0)] public SocExitOffModeChargingStatus SocCheckExitOffModeCharging; /** Response of SOC check exit off mode charging type command, @ref SocExitOffModeChargingStatus */
            [FieldOffset(0)] public DtpmState SetDtpmStrap; /** Response of set power mode for DTPM command, @ref DtpmState */
            [FieldOffset(0)] public DeviceSkuCust GetDeviceSkuCust; /** Response of get device sku customization command, @ref DeviceSkuCust */
            [FieldOffset(0)] public ResponseStatus EnableIncellCapsuleUpdate; /**< Response status of SAM enable incell capsule update command, @ref ResponseStatus */
            [FieldOffset(0)] public DeviceStorageInfo GetStorageInfo; /**< Response of get device storage info command, @ref DeviceStorageInfo*/
            [FieldOffset(0)] public StandardTypes.FirmwareVersion GetSblFwVersion;
            [FieldOffset(0)] public StandardTypes.DebugMode ClientQueryDebugMode; /** Response of client requested debug status, @ref DebugMode */
            [FieldOffset(0)] public TdmPostBuffer GetTdmPostBuffer;
            [FieldOffset(0)] public SocPowerOnTime GetSocPowerOnTime;
            [FieldOffset(0)] public ConfigSocDripsDebugRsp ConfigSocDripsDebug; /**< @ref ConfigSocDripsDebugRsp */
            [FieldOffset(0)] public MfgPcbaDetPinState GetMtePcbaDet; /** Response of get MTE PCBA Det GPIO state */
            [FieldOffset(0)] public ResponseStatus UnlockMe;
            [FieldOffset(0)] public ResponseStatus SetDeviceSku; /** Response of set device sku command, @ref ResponseStatus */
            [FieldOffset(0)] public DeviceSku GetDeviceSku; /** Response of get device sku command, @ref DeviceSku */
            [FieldOffset(0)] public commonstatusrsp StartTransportStressTest; /**< @ref commonstatusrsp */
            [FieldOffset(0)] public commonstatusrsp StopTransportStressTest; /**< @ref commonstatusrsp */
            [FieldOffset(0)] public transportstresstestinforsp TransportStressTestInfo; /**< @ref transportstresstestinforsp */
        }
        /// <summary>
        /// A single byte: 0 is success and 1 is failure.
        /// </summary>
        public enum ResponseStatus : byte
        {
            ResponseStatusSuccess = 0x00,
            ResponseStatusFail = 0x01,
        }
        public enum RtcAlarmFireStatus : uint
        {
            RtcAlarmFireStatusNotFired = 0x00000000,
            RtcAlarmFireStatusFired = 0x00000001,
        }
        /// <summary>
        /// A policy bit set and a mask bit set, one SystemProtectionPolicy byte each, 2 bytes in
        /// all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SetSystemProtectionArgs
        {
            public SystemProtectionPolicy Policy;
            public SystemProtectionPolicy Mask;
        }
        /// <summary>
        /// Four 32-bit millisecond counters, 16 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SleepProfile
        {
            public uint ActiveTimeMillseconds; /**< Active mode time in Millseconds */
            public uint SleepTimeL1Millseconds; /**< Sleep L1 time Millseconds */
            public uint SleepTimeL2Millseconds; /**< Sleep L2 time Millseconds */
            public uint SleepTimeL3Millseconds; /**< Sleep L3 time Millseconds */
        }
        public enum SocExitOffModeChargingStatus : byte
        {
            SocExitOffModeChargingStatusShutdownDisable = 0x00,
            SocExitOffModeChargingStatusShutdownEnable = 0x01,
            SocExitOffModeChargingStatusPwrBtnPressed = 0x02,
        }
        public enum SocPowerOnReason : byte
        {
            SocPowerOnReasonOffModeCharging = 0x0,
            SocPowerOnReasonBootToHlos = 0x1,
        }
        /// <summary>
        /// Two 64-bit millisecond values, 16 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SocPowerOnTime
        {
            public ulong SocpowerontimeMillseconds; /**< SOC power on Time in Millseconds */
            public ulong SocpowerontimedebounceMillseconds; /**<SOC power on Debounce Time in Millseconds */
        }
        /// <summary>
        /// Bit flags. 0 has every bit clear and 0xFFFFFFFF has every bit set, so the named single
        /// bits can combine between those two extremes.
        /// </summary>
        public enum SubSystemStatus : uint
        {
            SubSystemStatusAllDisable = 0x00000000,
            SubSystemStatusKip = 0x00000001,
            SubSystemStatusDisplay = 0x00000002,
            SubSystemStatusAllEnable = 0xFFFFFFFF,
        }
        public enum SwapUefiImage : byte
        {
            SwapUefiImageClear = 0x00,
            SwapUefiImageSet = 0x01,
        }
        /// <summary>
        /// Bit flags that fit in one byte. Policies combine by OR. Example: BatteryLimit |
        /// CutTheTop = 0x09.
        /// </summary>
        public enum SystemProtectionPolicy : byte
        {
            SystemProtectionPolicyNone = 0x00,
            SystemProtectionPolicyBatteryLimit = 0x01,
            SystemProtectionPolicyThermalOverride = 0x02,
            SystemProtectionPolicyDisplayOverride = 0x04,
            SystemProtectionPolicyCutTheTop = 0x08,
            SystemProtectionPolicyBatteryChargeLimit = 0x10,
        }
        /// <summary>
        /// Plain enumerated values, not flags. Values cannot be combined.
        /// </summary>
        public enum SystemWakeReason : uint
        {
            SystemWakeReasonUnknown = 0x00000000,
            SystemWakeReasonPowerButton = 0x00000001,
            SystemWakeReasonLidOpen = 0x00000002,
            SystemWakeReasonSocRequest = 0x00000003,
            SystemWakeReasonPsu = 0x00000004,
            SystemWakeReasonRtcAc = 0x00000005,
            SystemWakeReasonRtcDc = 0x00000006,
            SystemWakeReasonSurflinkDockLan = 0x00000007,
            SystemWakeReasonUsbcDockLan = 0x00000008,
            SystemWakeReasonWakeAfterAbs = 0x00000009,
        }
        /// <summary>
        /// 20 bytes: a 4-byte status followed by a 16-byte EfiTimeBuffer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UefiGetTime
        {
            public EfiStatus ResultCode; /**< Response status of command @ref EfiStatus */
            public EfiTimeBuffer SamEfiTime; /**< EFI Time data, @ref EfiTimeBuffer */
        }
        /// <summary>
        /// A 4-byte status, a 4-byte enable, a 4-byte pending flag and a 16-byte time, 28 bytes in
        /// all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UefiGetWakeupTime
        {
            public EfiStatus ResultCode; /**< Response status of command @ref EfiStatus */
            public WakeupTimerEnable Enabled; /**< EFI Get Wakeup Time command enable status */
            public RtcAlarmFireStatus Pending; /**< EFI Get Wakeup Time command pending status */
            public EfiTimeBuffer SamEfiTime; /**< EFI Time data, @ref EfiTimeBuffer */
        }
        public enum UefiMenuQueryStatus : byte
        {
            UefiMenuQueryStatusNotRequested = 0x00,
            UefiMenuQueryStatusRequested = 0x01,
        }
        /// <summary>
        /// 20 bytes: a 4-byte enable followed by a 16-byte EfiTimeBuffer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UefiSetWakeupTime
        {
            public WakeupTimerEnable Enabled; /**< @ref WakeupTimerEnable */
            public EfiTimeBuffer SamEfiTime; /**< @ref EfiTimeBuffer */
        }
        public enum UsbBootQueryStatus : byte
        {
            UsbBootQueryStatusNotRequested = 0x00,
            UsbBootQueryStatusRequested = 0x01,
        }
        public enum WakeupTimerEnable : uint
        {
            WakeupTimerEnableDisabled = 0x00000000,
            WakeupTimerEnableEnabled = 0x00000001,
        }
        public enum WarrantyStatus : uint
        {
            WarrantyStatusNotVoid = 0x00000000,
            WarrantyStatusVoid = 0x00000001,
        }
        /// <summary>
        /// Two 32-bit millisecond timeouts, 8 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WdogTimeoutValues
        {
            public uint WdogTimeoutS0Millseconds; /**< S0 timeout value in Millseconds */
            public uint WdogTimeoutMSMillseconds; /**< MS timeout value in Millseconds */
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct commonstatusrsp
        {
            public uint McuStatus; /**< @ref mcustatuserrorcode */
        }
        /// <summary>
        /// 19 bytes with Pack = 1: three single bytes, a ushort, a uint, a ushort and two uints.
        /// Several multi-byte fields therefore sit at odd offsets, so read and write them through
        /// the struct rather than by aligned offsets.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct starttransportstresstestcmd
        {
            public byte DestinationTargetCategory; /**< @ref TargetCategory*/
            public byte DestinationTargetId; /**< Target ID */
            /// <summary>
            /// The identifier is stored here as a byte, although CommandId is an int enum. Only
            /// command values up to 255 fit.
            /// </summary>
            public byte DestinationCommandId; /**< @ref CommandId */
            public ushort DestinationRequestId; /**< Command Request ID*/
            public uint NumTestPackets; /**< Number of test packet to be sent */
            /// <summary>
            /// 16 bits, so a payload size is limited to 0-65535.
            /// </summary>
            public ushort TestPacketPayloadSizeBytes; /**< Payload Size of each test packet*/
            public uint DelayBetweenPacketsMs; /**<  Inter-Packet Delay in milliseconds */
            public uint TestPattern; /**< Command packet data pattern */
        }
        /// <summary>
        /// Three 32-bit values, 12 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct transportstresstestinforsp
        {
            public uint McuStatus; /**< @ref mcustatuserrorcode */
            public uint NumPacketsSent; /**< Total number of packets sent */
            public uint NumSentErrors; /**< Total number of errors associated with the sent Packets */
        }
    }
}
