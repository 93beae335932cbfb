/*
 * Payload for a photo report: photo count plus optional annotation and recipient counts that
 * default to 0, and a filter list that defaults to null; the list is stored by reference, not
 * copied.
 */
using System;
using System.Collections.Generic;
using Autodesk.RALNONO.AnalyticsLib;

namespace DordeTor.Library.Events
{
    public class NewPhotoReportEventArgs : EventArgs
    {
        public int PhotoCount { get; }
        public int AnnotationCount { get; }
        public int EmailReceipientCount { get; }
        public List<GalleryFilterType> Filters { get; }
        
        public NewPhotoReportEventArgs(int photoCount, int annotationCount = 0, int emailReceipientCount = 0, List<GalleryFilterType> filters = default)
        {
            PhotoCount = photoCount;
            AnnotationCount = annotationCount;
            EmailReceipientCount = emailReceipientCount;
            Filters = filters;
       }
    }
}
