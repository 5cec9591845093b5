/*
 * Declares Anc as an empty public class with no fields or methods.
 */
namespace SurfaceCommonHeaders
{
    public class Anc
    {
    }
}
