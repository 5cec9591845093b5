/*
 * Lists audio command identifiers as int values: 0 is invalid, 1 to 3 are the current commands,
 * and 0x81 to 0x83 hold the two deprecated queries and SetSpdifMux.
 */
namespace SurfaceCommonHeaders
{
    public class Audio
    {
        public enum CommandId
        {
            CommandIdInvalid = 0,
            CommandIdSetS1000PowerState = 1,
            CommandIdGetAudioFwVersion = 2,
            CommandIdGetAudioBoardId = 3,
            CommandIdGetAudioFwVersionDeprecated = 0x81,
            CommandIdGetAudioBoardIdDeprecated = 0x82,
            CommandIdSetSpdifMux = 0x83,
        }
    }
}
