namespace DordeTor.Library.Feature.Collaboration.Photos
{
    public enum FromApplicationLocation
    {
        /// <summary>
        /// Unknown is not first, so the default value 0 is CameraMarkup, not Unknown.
        /// </summary>
        CameraMarkup,

        StampMarkup,

        Reference,

        /// <summary>
        /// There is no information about where this photo was
        /// captured from, or its origin.
        /// </summary>
        Unknown,

        /// <summary>
        /// This was captured from the photo gallery.
        /// </summary>
        PhotoGallery
    }
}
