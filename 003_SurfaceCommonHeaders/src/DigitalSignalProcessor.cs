/*
 * Declares an empty public DigitalSignalProcessor class, with no members, in the
 * SurfaceCommonHeaders namespace.
 */
namespace SurfaceCommonHeaders
{
    public class DigitalSignalProcessor
    {
    }
}
