/*
 * Produces a report photo as bytes, bounded by maxSide.
 */
using DordeTor.Library.Feature.Collaboration.Photos;

namespace DordeTor.Library.Reports
{
    public interface IReportPhoto
    {
        IImageService ImageService { get; }
        byte[] Generate(int maxSide);
    }
}
