namespace SurfaceCommonHeaders
{
    /// <summary>
    /// Command codes shared with device firmware; values are wire codes, so renumbering breaks
    /// compatibility.
    /// </summary>
    public class UnitTest
    {
        /// <summary>
        /// Test npumgt ioctl parameters
        /// </summary>
        public enum CommandId
        {
            CommandIdRunTest            = 1,

            CommandIdTestResponse       = 2,
        }
    }
}
