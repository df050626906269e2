/*
 * Declares an empty internal HttpUtility class in the System.Web namespace.
 */
namespace System.Web{
    internal class HttpUtility {
    }
}
