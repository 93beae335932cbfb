/*
 * Payload for cancelled photo capture: application area and analytics image origin, fixed by the
 * constructor.
 */
using System;
using Autodesk.RALNONO.AnalyticsLib;

namespace DordeTor.Library.Events
{
    public class PhotosCancelledEventArgs : EventArgs
    {
        public ApplicationArea Area { get; }
        public ImageOrigin ImageOrigin { get; }

        public PhotosCancelledEventArgs(ApplicationArea area, ImageOrigin imageOrigin)
        {
            Area = area;
            ImageOrigin = imageOrigin;
        }
    }
}
