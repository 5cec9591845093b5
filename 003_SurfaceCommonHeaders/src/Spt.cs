/*
 * Declares Spt as a public class with no members or constants.
 */
namespace SurfaceCommonHeaders
{
    public class Spt
    {
    }
}
