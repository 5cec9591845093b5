/*
 * Gives the command numbers for a video control channel, covering FPGA power and reset, firmware
 * version queries, backlight control and several timers. The enum is int-backed, unlike the
 * byte-backed USB-C enums, so how wide the ID is on the wire depends on the code that serializes
 * it. The values fall into separate numbered ranges with gaps between them.
 */
namespace SurfaceCommonHeaders
{
    public class Video
    {
        public enum CommandId
        {
            /// <summary>
            /// Invalid is 0, so an unset or default CommandId reads as Invalid.
            /// </summary>
            CommandIdInvalid                  = 0,

            CommandIdSetFpgaPciePower         = 1,
            CommandIdGetVideoBoardId          = 2,
            CommandIdGetFpgaFwVersion         = 3,
            CommandIdGetHdmi1FwVersion        = 4,
            CommandIdGetHdmi2FwVersion        = 5,
            CommandIdGetDpFwVersion           = 6,
            CommandIdVideoStatusUpdate        = 7,
            CommandIdVideoFpgaReset           = 8,

            /// <summary>
            /// Several IDs set the backlight, each taking a different kind of value: 16, 19 and 144
            /// through 147.
            /// </summary>
            CommandIdSetBacklightMillinits    = 16,
            CommandIdGetLedDriverFwVersion    = 17,
            CommandIdGetFpgaOsdVersion        = 18,
            CommandIdSetBacklightSliderPercent = 19,
            CommandIdGetColorCalStatus        = 20,

            CommandIdFpgaFlashSectorZeroWipe  = 129,
            /// <summary>
            /// Each of 130–134 sits exactly 128 above the non-deprecated ID of the same name: 2 +
            /// 128 = 130 through 6 + 128 = 134.
            /// </summary>
            CommandIdGetVideoBoardIdDeprecated = 130,
            CommandIdGetFpgaFwVersionDeprecated = 131,
            CommandIdGetHdmi1FwVersionDeprecated = 132,
            CommandIdGetHdmi2FwVersionDeprecated = 133,
            CommandIdGetDpFwVersionDeprecated  = 134,

            CommandIdSetSourceSelect          = 139,
            CommandIdSetLocalDimming          = 140,

            CommandIdSetBacklightPercent      = 144,
            CommandIdSetBacklightMillipercent = 145,
            CommandIdSetBacklightNitsDeprecated = 146,
            CommandIdSetBacklightCounter      = 147,
            CommandIdGetBacklightModulo       = 148,

            /// <summary>
            /// Most timer IDs in this range come in set/get pairs: 165/166 and 167/168, with 161
            /// paired to 163.
            /// </summary>
            CommandIdSetFpgaReg               = 160,
            CommandIdSetCsDelayTimerSecs      = 161,
            CommandIdResetFpga                = 162,
            CommandIdGetCsDelayTimerSecs      = 163, //!< Deprecated
            CommandIdDumpColorcalData         = 164, //!< Deprecated
            CommandIdSetFpgaIdleImageTimeout  = 165,
            CommandIdGetFpgaIdleImageTimeout  = 166,
            CommandIdSetNcBlDelayTimerSecs    = 167,
            CommandIdGetNcBlDelayTimerSecs    = 168,
        }
    }
}
