/*
 * Nests an enum of numbered command identifiers inside the Blade class, with zero as the invalid
 * value, which is also the enum's default.
 */
namespace SurfaceCommonHeaders {
    public class Blade {
        public enum CommandId {
            CommandIdInvalid = 0,
            CommandIdGetCombiMode = 1,
            CommandIdSetCombiMode = 2,
            CommandIdGetBladeFwVersion = 3,
            CommandIdGetBladePowerState = 4,
            CommandIdGetBladeLidStatus = 5,
            CommandIdGetBladeState = 6,
            CommandIdGetBladeMgrState = 7,
            CommandIdGetBladeStat = 8,
            /// <summary>
            /// The numbering skips 9, so no member has that value.
            /// </summary>
            CommandIdForceBreak = 10,
            CommandIdGetBladeLog = 11,
            CommandIdReset = 12
        }
    }
}
