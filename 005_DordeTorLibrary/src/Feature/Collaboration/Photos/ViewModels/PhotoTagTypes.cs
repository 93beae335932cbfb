/*
 * Photo tag entries are either suggestions or creations, and the tag control serves three host
 * screens.
 */
namespace DordeTor.Library.Feature.Collaboration.Photos.ViewModels
{
    public enum PhotoTagSuggestionType
    {
        Suggestion,
        Create
    }

    public enum PhotoTagsControlViewModelType
    {
        PhotoDetailPage,
        PhotoGalleryFilter,
        PhotoCamera
    }
}
