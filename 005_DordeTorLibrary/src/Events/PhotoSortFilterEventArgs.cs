/*
 * Sort and filter payload for the photo log; the filter and tag lists are kept by reference, so
 * later changes to the caller's lists show through.
 */
using System;
using System.Collections.Generic;
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Library.Analytics;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;

namespace DordeTor.Library.Events
{
    public class PhotoSortFilterEventArgs : EventArgs
    {
        public GallerySortType SortType { get; }
        public SortOrder SortOrder { get; }
        public List<GalleryFilterType> Filters { get; }
        public List<string> TagNames { get; }
        public bool? TagsUseAndOperator { get; }

        public PhotoSortFilterEventArgs(PhotoLogSortType sortType, SortOrder sortOrder, List<GalleryFilterType> filters, List<string> tagNames, bool? tagsUseAndOperator)
        {
            // The app's sort type is converted to the analytics sort type here, so the stored
            // property type differs from the constructor parameter.
            SortType = sortType.ToAnalyticsType();
            SortOrder = sortOrder;
            Filters = filters;
            TagNames = tagNames;
            TagsUseAndOperator = tagsUseAndOperator;
       }
    }
}
