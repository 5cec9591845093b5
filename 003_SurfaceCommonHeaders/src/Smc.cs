namespace SurfaceCommonHeaders
{
    /// <summary>
    /// Command ids for this controller. Gaps between the groups are left unassigned.
    /// </summary>
    public class Smc
    {
        public enum CommandId
        {
            CommandIdCmdIdInvalid = 0,
            CommandIdRegisterEvent = 11,
            CommandIdUnregisterEvent = 12,

            CommandIdGetNoncomputeBoardId = 16,
            CommandIdGetFirmwareVersion = 17,
            CommandIdGetImuFirmwareVersion = 18,
            CommandIdSetWifiRedriverState = 32,
            CommandIdSetSideportPowerState = 33,
            CommandIdSetTouchPowerState = 34,
            CommandIdGetReadyToBoot = 35,
            CommandIdSetCfuDisablePowerOff = 48,
            CommandIdSetAssetId = 49,
            CommandIdGetAssetId = 50,
            CommandIdGetPowerState = 51,
            CommandIdGetRuntimeMode = 52,
            CommandIdResetTouch = 53,
            CommandIdSetHubOrientation = 54,
            CommandIdGetHubOrientation = 55,
            CommandIdSetHubMount = 56,
            CommandIdGetHubMount = 57,
            CommandIdGetVideoConfigId = 64,
            CommandIdSetDopplerWakeHibernate = 65,

            CommandIdGetDisplayContainerId = 66,
            CommandIdGetDisplaySerialFpga = 67,
            CommandIdSetDopplerWakeCs = 68,
            CommandIdResetAudio = 69,

            /// <summary>
            /// Values from 0x81 up overlap the ids used in Sensor and System. The class the enum
            /// belongs to selects which controller the id is for.
            /// </summary>
            CommandIdPowerButton = 0x81,
            /// <summary>
            /// 	CommandId associated with the non-compute board ID commmand.
            /// </summary>
            CommandIdGetNonComputeBoardId = 0x82,
            /// <summary>
            /// 	CommandId associated with the proximity sensor this is no longer used no one should use this
            /// </summary>
            CommandIdInitiateProximitySensor = 131,
            /// <summary>
            /// 	CommandId associated with the orientation sensor
            /// </summary>
            CommandIdInitiateOrientationSensor = 132,
            /// <summary>
            /// 	 CommandId associated with the TDM flag clear
            /// </summary>
            CommandIdResetTdmFlag = 133,
            /// <summary>
            /// 	 CommandId associated with the CPU GPIOs of interest for the SAM
            /// </summary>
            CommandIdGetGpios = 134,
            CommandIdSetVideoConfigId = 136,
            CommandIdSetNcPower = 137,
            CommandIdSetDisplayContainerId = 138,
        }
    }
}
