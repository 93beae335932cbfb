/*
 * Base class for reports built from an array of IReportData items plus project data. The
 * constructor only stores its inputs. Create awaits the subclass's WriteReport on a thread-pool
 * task, so the caller is not blocked while the file is written.
 */
using DordeTor.Library.DataModels.Reports;
using DordeTor.Library.Events;
using System.Threading.Tasks;

namespace DordeTor.Library.Reports
{
    public abstract class Report<T>
        where T : IReportData
    {
        public ReportType ReportType { get; set; }
        public T[] ReportData { get; }
        public ProjectReportData ProjectReportData { get; }

        protected Report(ReportType reportType, T[] reportData, ProjectReportData projectReportData)
        {
            ReportType = reportType;
            ReportData = reportData;
            ProjectReportData = projectReportData;
        }

        public async Task Create(string filePath, ReportGeneratedEventArgs reportArgs)
        {
            await Task.Run(() =>
            {
                WriteReport(filePath);
            });
        }

        /// <summary>
        /// Subclasses write the complete output to filePath here. Create runs this off the calling
        /// thread.
        /// </summary>
        protected abstract void WriteReport(string filePath);
    }
}
