/*
 * The fields the photo log can filter by, from search text to reference types.
 */
using DordeTor.Localization;

namespace DordeTor.Library.Feature.Collaboration.Photos.ViewModels
{
    public enum PhotoLogFilterFields
    {
        SearchText,
        CreatedAfter,
        CreatedBefore,
        Users,
        Sheets,
        MediaTypes,
        ReferencedFromTypes
    }
}
