/*
 * Contract for an analytics service: Start takes a prod flag and Stop ends it, IsReady reports
 * readiness, Identify and Track take user and event data, and five methods each return a
 * PerformanceAnalytic for one timed operation.
 */
using System;
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Analytics
{
    public interface IAnalytics
    {
        bool IsReady { get; }

        void Start(bool prod);
        void Stop();

        void Identify();

        /// <summary>
        /// Every performance method ends with an optional Func&lt;TimeSpan, string&gt;, null unless
        /// given, that maps an elapsed TimeSpan to a message string.
        /// </summary>
        PerformanceAnalytic ProjectSyncPerformance(string projectUid, bool firstSync, Func<TimeSpan, string> messageProvider = null);

        PerformanceAnalytic LoadProjectPerformance(string projectId, Func<TimeSpan, string> messageProvider = null);

        PerformanceAnalytic DownloadProjectPerformance(string projectId, int numberOfPhotos, int numberOfSheets, Func<TimeSpan, string> messageProvider = null);

        PerformanceAnalytic BuildProjectPerformance(string projectUid, Func<TimeSpan, string> messageProvider = null);

        PerformanceAnalytic AnnotationsLoadPerformance(string projectUid, string sheetUid, Func<TimeSpan, string> messageProvider = null);

        void Track(IAnalyticsEvent analyticsEvents);
    }
}
