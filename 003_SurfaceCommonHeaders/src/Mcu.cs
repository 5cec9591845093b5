/*
 * Defines an int-backed enumeration of command identifiers, numbered 0 through 32, nested in a
 * class whose only other member is an empty parameterless constructor.
 */
namespace SurfaceCommonHeaders
{
    public class Mcu
    {
        /// <summary>
        /// The constructor does nothing and the class holds no state, so no instance is needed to
        /// use the enum, which is reached as Mcu.CommandId.
        /// </summary>
        public Mcu()
        {
        }

		/// <summary>
		/// Values are explicit and contiguous from 0 to 32 with no duplicates, so each number maps
		/// to exactly one name; casting an int outside that range gives an unnamed value rather
		/// than an error.
		/// </summary>
		public enum CommandId : int
		{
			CommandIdPingUnused = 0,
			CommandIdNotifyPowerTransition = 1,
			CommandIdNotifyPowerEnableTrigger = 2,
			CommandIdGetProductInfoUnused = 3,
			CommandIdGetFwVersionUnused = 4,
			CommandIdGetBlVersionUnused = 5,
			CommandIdResetUnused = 6,              // Deprecated
			CommandIdSetTime = 7,
			CommandIdUefiRunningUnused = 8,
			CommandIdUefiDoneUnused = 9,
			CommandIdGetRuntimeModeUnused = 10,
			CommandIdGetFlashSecurityModeUnused = 11,
			CommandIdGetDebugModeUnused = 12,
			CommandIdHeartbeatEmit = 13,          // Deprecated v0.11.x, not-supported v1.0 onwards
			CommandIdHeartbeatTimerExpired = 14,
			CommandIdDisableHeartbeatDetection = 15, // Deprecated v0.11.x, not-supported v1.0 onwards
			CommandIdSetModeManufacturingUnused = 16,
			CommandIdSetModeCustomerUnused = 17,
			CommandIdQueryRuntimeModeUnused = 18,
			CommandIdNotifyPowerDisableTrigger = 19,
			CommandIdProchotAssert = 20,
			CommandIdProchotDeassert = 21,
			CommandIdKeyStatus = 22,
			CommandIdGetTime = 23,
			CommandIdSetPowerControlCapabilities = 24,
			CommandIdSetRegionalCapabilities = 25,
			CommandIdSetUefiDone = 26,             // Resuming normal operation after receiving CmdUefiDone
			CommandIdGetVideoStatus = 27,
			CommandIdSetVideoStatus = 28,
			CommandIdGetSmcResetRequired = 29,
			CommandIdResetToS0 = 30,
			CommandIdHeartbeatResetPending = 31,
			CommandIdHibernateWakeImplExtPwrbtnSupported = 32
		};
	}
}
