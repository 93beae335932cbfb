/*
 * Lists three API hosts, numbered 0 to 2 in declared order.
 */
namespace DordeTor.Foundation.Models
{
    public enum APIHost
    {
        Cacahuete,
        Capi,
        Forge
    }
}
