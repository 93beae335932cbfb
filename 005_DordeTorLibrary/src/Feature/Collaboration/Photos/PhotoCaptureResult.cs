/*
 * How a photo capture ended: cancelled, captured, or a file picker requested.
 */
namespace DordeTor.Library.Feature.Collaboration.Photos
{
    public enum PhotoCaptureResult
    {
        Cancelled,
        PhotoCaptured,
        FilePickerRequested
    }
}
