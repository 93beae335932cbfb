/*
 * Metadata of a media file. Date taken and coordinates are nullable, so they may be absent, and
 * RequestedGuid is the only settable member.
 */
using System;

namespace DordeTor.Library.Utils
{
    public interface IMediaInfo
    {
        string FilePath { get; }
        ImageType ImageType { get; }
        string Title { get; }

        DateTime? DateTaken { get; }
        long Size { get; }

        int Width { get; }
        int Height { get; }
        double? Latitude { get; }
        double? Longitude { get; }
        string RequestedGuid { get; set; }
    }
}
