namespace SurfaceCommonHeaders
{
    /// <summary>
    /// Boot-reason constants shared with UEFI. Each postcode is the base plus a one-byte unique
    /// identifier.
    /// </summary>
    public class STB
    {
        public static class Constants
        {
            /// <summary>
            /// Matches the top byte of StbUefiPostcodeBase.
            /// </summary>
            public const byte StbSourceId = 0xB5;

            /// <summary>
            /// Reserved STB Feature Id. Allocated in the STB Contract SDS under (section 3.2).
            /// </summary>
            public const byte StbFeatureIdReserved = 0x00;

            /// <summary>
            /// Uefi (TOLS), STB Feature Id, also known the owner id, of NSD. Allocated in the STB Contract SDS under (section 3.2).
            /// </summary>
            public const byte StbFeatureIdUefi = 0x01;

            /// <summary>
            /// SAM STB Feature Id. Allocated in the STB Contract SDS under (section 3.2).
            /// </summary>
            public const byte StbFeatureIdSam = 0x02;

            /// <summary>
            /// Drivers STB Feature Id. Allocated in the STB Contract SDS under (section 3.2).
            /// </summary>
            public const byte StbFeatureIdDriver = 0x03;

            /// <summary>
            /// The low 16 bits are zero so an identifier can be added without carrying into the
            /// upper bytes. For example, the base plus 3 gives 0xB5040003.
            /// </summary>
            public const uint StbUefiPostcodeBase = 0xB5040000;

            /// <summary>
            /// This Unique Identifier should not be used. Non-UEFI consumers should not transmit STB reasons with this identifier.
            /// </summary>
            public const byte StbUniqueIdentifierReserved = 0;

            /// <summary>
            /// Postcode sent to UEFI Tools framework when STB is reporting on this reason.
            /// </summary>
            public const uint StbUefiPostcodeReserved = StbUefiPostcodeBase + StbUniqueIdentifierReserved;

            /// <summary>
            /// Exit boot reason
            /// </summary>
            public const byte StbUniqueIdentifierExitBoot = 1;

            /// <summary>
            /// Postcode sent to UEFI Tools framework when STB is reporting on this reason.
            /// </summary>
            public const uint StbUefiPostcodeExitBoot = StbUefiPostcodeBase + StbUniqueIdentifierExitBoot;

            /// <summary>
            /// Power check failure reason
            /// </summary>
            public const byte StbUniqueIdentifierPowerCheckFail = 2;

            /// <summary>
            /// Postcode sent to UEFI Tools framework when STB is reporting on this reason.
            /// </summary>
            public const uint StbUefiPostcodePowerCheckFail = StbUefiPostcodeBase + StbUniqueIdentifierPowerCheckFail;

            /// <summary>
            /// Thermal check failure reason
            /// </summary>
            public const byte StbUniqueIdentifierThermalCheckFail = 3;

            /// <summary>
            /// Postcode sent to UEFI Tools framework when STB is reporting on this reason.
            /// </summary>
            public const uint StbUefiPostcodeThermalCheckFail = StbUefiPostcodeBase + StbUniqueIdentifierThermalCheckFail;

            /// <summary>
            /// Power Boot Throttled failure reason
            /// </summary>
            public const byte StbUniqueIdentifierPowerBootThrottled = 4;

            /// <summary>
            /// Postcode sent to UEFI Tools framework when STB is reporting on this reason.
            /// </summary>
            public const uint StbUefiPostcodePowerBootThrottled = StbUefiPostcodeBase + StbUniqueIdentifierPowerBootThrottled;
        }
    }
}
