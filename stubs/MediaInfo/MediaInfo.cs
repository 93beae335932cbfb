// Plain stand-in for MediaInfoLib's MediaInfo (computes nothing): no file opens and every property reads
// as empty, so 002's video players keep their current rotation.
using System;

namespace MediaInfoLib
{
    public enum StreamKind
    {
        General,
        Video,
        Audio,
        Text,
        Other,
        Image,
        Menu
    }

    public enum InfoKind
    {
        Name,
        Text,
        Measure,
        Options,
        NameText,
        MeasureText,
        Info,
        HowTo
    }

    public class MediaInfo : IDisposable
    {
        /// <summary>Returns 0: the file is not opened.</summary>
        public int Open(string fileName) => 0;

        public string Get(StreamKind streamKind, int streamNumber, string parameter, InfoKind kindOfInfo, InfoKind kindOfSearch) => "";

        public void Dispose()
        {
        }
    }
}
