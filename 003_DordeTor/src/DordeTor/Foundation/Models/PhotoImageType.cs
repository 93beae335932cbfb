namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Infrared is 0 and the default; Video is last at 3.
    /// </summary>
    public enum PhotoImageType
    {
        Infrared, Normal, Photosphere, Video
    }
}
