/*
 * Declares packed request and reply layouts for registering and unregistering device instances and
 * reporting data-port status, with unions that overlay each command's fields at offset 0.
 */
using System;
using System.Runtime.InteropServices;

namespace SurfaceCommonHeaders
{
    public class HostRegister
    {
        /// <summary>
        /// Int enum starting at 1, so Unregistration is 2 and DataPortStatus is 3; zero matches no
        /// member.
        /// </summary>
        public enum CommandId
        {
            CommandIdCmdRegistration = 1,       // Register a new device instance with host-level USB stack
            CommandIdCmdUnregistration,         // Unregister device instance
            CommandIdCmdDataPortStatus,         // Handle device-side data port status notification
        }

        /// <summary>
        /// Registration and unregistration share the Command layout, so both names read the same
        /// bytes, and nothing here records which command those bytes hold.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct CommandPacket
        {
            [FieldOffset(0)]
            public Command CmdRegistration;
            [FieldOffset(0)]
            public Command CmdUnregistration;
            [FieldOffset(0)]
            public DataPortStatus CmdDataPortStatus;
        }

        [StructLayout(LayoutKind.Explicit)]
        public struct ResponsePacket
        {
            [FieldOffset(0)]
            public Response CmdRegistration;
            [FieldOffset(0)]
            public Response CmdUnregistration;
            /// <summary>
            /// The same DataPortStatus struct appears in both directions, so a reply can be read in
            /// the request's own shape.
            /// </summary>
            [FieldOffset(0)]
            public DataPortStatus CmdDataPortStatus;
        }

        [StructLayout(LayoutKind.Explicit)]
        public struct PacketData
        {
            [FieldOffset(0)]
            public CommandPacket Command;
            [FieldOffset(0)]
            public ResponsePacket Response;
        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Command
        {
            public StandardTypes.TargetCategory TargetCategory;
            public StandardTypes.StandardBoolStatus IsSequenced;
            public UInt16 RequestId;
            /// <summary>
            /// A raw byte rather than an enum, so any value from 0 to 255 is accepted as is.
            /// </summary>
            public byte InstanceId;
        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Response
        {
            public StandardTypes.StandardBoolStatus RegistrationFailed;
        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DataPortStatus
        {
            public StandardTypes.StandardBoolStatus DataPortAvailable;
            public byte SubStatus;
            public StandardTypes.DeviceId TargetId;
            public StandardTypes.TargetCategory TargetCategory;
            public byte InstanceId;
        };

    }
}
