/*
 * How an item was created: click, drag, duplicate, multi-tap or unknown.
 */
namespace DordeTor.Foundation.Models
{
    public enum CreateType
    {
        Click,
        Drag,
        Duplicate,
        MultiTap,
        Unknown
    }
}
