/*
 * An object exposing a Resource and a ThumbnailResource, both of type BrdResource.
 */
using DordeTor.Library.Resources;

namespace DordeTor.Library.Utils
{
    public interface IObjectWithBrdResource
    {
        BrdResource Resource { get; }
        BrdResource ThumbnailResource { get; }
    }
}
