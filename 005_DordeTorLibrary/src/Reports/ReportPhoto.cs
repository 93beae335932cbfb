using DordeTor.Library.Feature.Collaboration.Photos;

namespace DordeTor.Library.Reports
{
    /// <summary>
    /// Holds a photo's file path and reads the image from disk only when Generate is called. Each
    /// call reads the file again.
    /// </summary>
    public class ReportPhoto : IReportPhoto
    {
        public IImageService ImageService { get; }

        public ReportPhoto(string filePath, IImageService imageService)
        {
            this.filePath = filePath;
            ImageService = imageService;
        }

        /// <summary>
        /// Converts the file to JPEG bytes, then resizes so the longer side is at most maxSide.
        /// Repeated calls with the same maxSide redo both steps.
        /// </summary>
        public byte[] Generate(int maxSide)
        {
            var bytes = ImageService.GetImageAsJpegBytes(filePath);
            bytes = ImageService.ResizeImageByteArray(bytes, maxSide);
            return bytes;
        }

        private readonly string filePath;
    }
}
