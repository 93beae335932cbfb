/*
 * Photo map payload with a navigation source; zoom defaults to ZoomType.Default and pin count to 0
 * when omitted.
 */
using System;
using DordeTor.Utils;

namespace DordeTor.Library.Events
{
    public class PhotoMapEventArgs : EventArgs
    {
        public NavigationSource Source { get; }
        public int PinCount { get; }
        public ZoomType Zoom { get; }
        
        public PhotoMapEventArgs(NavigationSource source, ZoomType zoom = ZoomType.Default, int pinCount = 0)
        {
            Source = source;
            PinCount = pinCount;
            Zoom = zoom;
       }
    }
}
