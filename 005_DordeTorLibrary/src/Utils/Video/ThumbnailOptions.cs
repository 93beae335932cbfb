using System;

namespace DordeTor.Library.Utils.Video
{
    [Flags]
    public enum ThumbnailOptions
    {
        /// <summary>
        /// BiggerSizeOk is 1, the lowest bit. Each flag uses its own bit, so flags can be combined.
        /// </summary>
        None,
        BiggerSizeOk,
        InMemoryOnly = 1 << 1,       // won't wait for a network request
        IconOnly = 1 << 2,           // only request a (normal sized) thumbnail        
        ThumbnailOnly = 1 << 3,      // only request a frame image          
        InCacheOnly = 1 << 4         // does not request thumbs to deploy        
    }
}
