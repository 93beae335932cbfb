namespace DordeTor.Feature.Collaboration.Photos.Equirectangular
{
    using Photos = DordeTor.Library.DataModels.Annotations.Photos;

    /// <summary>
    /// A 360 photo's EXIF heading paired with the photo pin it was read from.
    /// </summary>
    internal readonly record struct DirectionWithPhoto(double Direction, Photos Photos);
}
