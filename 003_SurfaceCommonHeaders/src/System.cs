using System.Runtime.InteropServices;

namespace SurfaceCommonHeaders
{
    /// <summary>
    /// This name hides the System namespace inside SurfaceCommonHeaders, which is why the other
    /// files write global::System.
    /// </summary>
    public class System
    {
        /// <summary>
        /// Standard Super Board ID Struct for use by any embedded project
        /// </summary>
	    [StructLayout(LayoutKind.Explicit, Pack = 1)]
        public struct BoardIdExtended
        {
            /// <summary>
            /// Always equal to 0xFF - don't read this field
            /// </summary>
            [FieldOffset(0)]
            public ushort BoardId;

            /// <summary>
            /// Used by 4-bit bit field boards. See Board-specific Board Registry Map for semantic details about this field.
            /// </summary>
            public ushort SkuId
            {
                // The four nibbles, from low to high, are SKU, memory, revision and program. For
                // example, 0x4321 gives SKU 1, memory 2, revision 3 and program 4.
                get => StandardTypes.BitField(BoardId, 4, 0);
                // Values above 15 throw, and the other three nibbles stay unchanged.
                set => StandardTypes.BitField(ref BoardId, value, 4, 0);
            }
            /// <summary>
            /// Used by 4-bit bit field boards. See Board-specific Board Registry Map for semantic details about this field.
            /// </summary>
            public ushort MemoryId
            {
                get => StandardTypes.BitField(BoardId, 4, 4);
                set => StandardTypes.BitField(ref BoardId, value, 4, 4);
            }
            /// <summary>
            /// Used by 4-bit bit field boards. See Board-specific Board Registry Map for semantic details about this field.
            /// </summary>
            public ushort BoardRevision
            {
                get => StandardTypes.BitField(BoardId, 4, 8);
                set => StandardTypes.BitField(ref BoardId, value, 4, 8);
            }
            /// <summary>
            /// Used by 4-bit bit field boards. See Board-specific Board Registry Map for semantic details about this field.
            /// </summary>
            public ushort BoardProgramId
            {
                get => StandardTypes.BitField(BoardId, 4, 12);
                set => StandardTypes.BitField(ref BoardId, value, 4, 12);
            }
        };

        ///<summary>
        /// Host Command IDs
        ///</summary>       
        public enum CommandId
        {
            /// <summary>
            /// Ids 0x01 to 0x0A are the common set. 0x81 starts the high range.
            /// </summary>
            CommandIdGetAppFwVersion = 0x01,            ///<summary>Used to get embedded project application firmware version.See above section for full documentation.</summary>
            CommandIdGetBlFwVersion = 0x02,             ///<summary>Used to get embedded project bootloader firmware version.See above section for full documentation.</summary>
            CommandIdGetBoardId = 0x03,                 ///<summary>This command is used to determine the type of hardware that the firmware is running. See above section for full documentation.</summary>
            CommandIdGetProductInfo = 0x04,             ///<summary>Used to get the ProductInfo struct ProductInfo</summary>
            CommandIdGetRuntimeMode = 0x05,             ///<summary>This command is used to determine if the image is authenticated.See above section for full documentation.</summary>
            CommandIdGetDebugMode = 0x06,               ///<summary>This command is used to determine if the embedded project debug mode is on or off.See above section for full documentation.</summary>
            CommandIdSystemReset = 0x07,                ///<summary>Used to reset the CPU platform.See above section for full documentation.</summary>
            CommandIdGetTime = 0x08,                    ///<summary>Used to get linux real world seconds see Seconds.</summary>
            CommandIdSetTime = 0x09,                    ///<summary>Used to set linux real world seconds see Seconds.</summary>
            CommandIdGetFirstUseTime = 0x0A,            ///<summary>Used to get linux real world seconds for where the device was first used. If device has not been used (SAM registry first use time == 0) then response is 0.  see Seconds.</summary>

            CommandIdMteReset = 0x81
        }

        /// <summary>
        /// Command and response share offset 0 so that one buffer serves both directions.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct PacketData
        {
            [FieldOffset(0)]
            public CommandPacket Command;
            [FieldOffset(0)]
            public ResponsePacket Response;

        }

        [StructLayout(LayoutKind.Explicit)]
        public struct CommandPacket
        {
            [FieldOffset(0)]
            public StandardTypes.Seconds SetTime;
        }

        /// <summary>
        /// Several members contain arrays, which are reference fields. The runtime rejects an
        /// explicit layout that overlaps a reference with other fields, so loading this type can
        /// fail.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct ResponsePacket
        {
            [FieldOffset(0)]
            public StandardTypes.FirmwareVersion GetAppFwVersion;
            [FieldOffset(0)]
            public StandardTypes.FirmwareVersion GetBlFwVersion;
            [FieldOffset(0)]
            public BoardIdExtended GetBoardId;
            [FieldOffset(0)]
            public StandardTypes.ProductInfo GetProductInfo;
            [FieldOffset(0)]
            public StandardTypes.RuntimeMode GetRuntimeMode;
            [FieldOffset(0)]
            public StandardTypes.DebugMode GetDebugMode;
            [FieldOffset(0)]
            public StandardTypes.Seconds GetTime;
            [FieldOffset(0)]
            public StandardTypes.Seconds GetFirstUseTime;
        }
    }
}
