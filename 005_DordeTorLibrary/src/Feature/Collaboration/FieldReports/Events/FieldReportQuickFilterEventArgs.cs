/*
 * Carries analytics data for a chosen quick filter along with the number of reports it involves.
 */
using System;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.Events
{
    public class FieldReportQuickFilterEventArgs : EventArgs
    {
        public AnalyticsQuickFilterType Filter { get; }

        public int NumberOfReports { get; }

        public FieldReportQuickFilterEventArgs(AnalyticsQuickFilterType filter, int numberOfReports)
        {
            this.Filter = filter;
            this.NumberOfReports = numberOfReports;
        }
    }
}
