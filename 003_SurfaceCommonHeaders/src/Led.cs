/*
 * Declares an empty Led class that holds no types or members.
 */
namespace SurfaceCommonHeaders
{
    public class Led
    {
    }
}
