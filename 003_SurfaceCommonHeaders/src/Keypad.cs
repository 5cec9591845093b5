/*
 * Names the keypad command codes; value 0 marks an invalid keypress.
 */
namespace SurfaceCommonHeaders
{
    public class Keypad
    {
        public enum CommandId
        {
            CommandIdKeypressInvalid = 0,
            CommandIdKeypressEvent = 1,
        }
    }
}
