/*
 * Lists sensor command opcodes as an int enum; zero is invalid and real commands start at 0x81.
 */
namespace SurfaceCommonHeaders
{
    public class Sensor
    {
        /// <summary>
        /// % IR command opcodes
        /// </summary>
        public enum CommandId
        {
            CommandIdInvalid = 0,
            CommandIdDopplerRead = 0x81,
            CommandIdSpicomVerify = 0x82,
        }
    }
}
