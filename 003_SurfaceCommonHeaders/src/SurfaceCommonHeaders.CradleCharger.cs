/*
 * Declares a public CradleCharger class that has no members.
 */
namespace SurfaceCommonHeaders {
    public class CradleCharger {
    }
}
