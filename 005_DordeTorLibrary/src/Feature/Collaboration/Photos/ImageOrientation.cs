/*
 * The two orientations an image can be forced to.
 */
namespace DordeTor.Library.Feature.Collaboration.Photos
{
    public enum ImageOrientation
    {
        Portrait,

        Landscape,
    }
}
