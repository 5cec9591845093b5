namespace SurfaceCommonHeaders
{
    public class Base
    {
        /// <summary>
        /// These values are the wire codes for base and latch commands, so an existing entry must
        /// keep its number even when it is deprecated.
        /// </summary>
        public enum CommandId
        {
            CommandIdDebugUnlockLatch = 1,
            CommandIdDebugResetLatch = 2,
            CommandIdGetLatchStatuses = 3,
            CommandIdDeprecatedGpuOff = 4,
            CommandIdDeprecatedGpuOn = 5,
            CommandIdGpuAppsPresent = 6,
            CommandIdNoGpuAppsPresent = 7,
            CommandIdDtxDetachReq = 8,
            CommandIdDtxAppsClosedBlocked = 9,
            CommandIdDtxHeartbeat = 10,
            /// <summary>
            /// The detach commands that follow are listed in the order they occur in a detach
            /// request.
            /// </summary>
            CommandIdDtxCancel =
                11, //Cancel an ongoing DTX request if the request was done before any kernel mode driver received a detachable system button release for laptop mode
            CommandIdBaseStatus = 12,
            CommandIdGetOrientation = 13,
            CommandIdSamDetachReq = 14,
            CommandIdSamDetachCancel = 15,
            CommandIdGetSkipbVersion = 16,
            CommandIdLatchStatus = 17,
        }
    }
}
