/*
 * Declares a non-generic base that ties the field report log page to its view model, forwarding
 * window and application to ViewForPage.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Collaboration.FieldReports.Screens
{
    public class FieldReportLogBase : ViewForPage<FieldReportLogViewModel, FieldReportLog>
    {
        public FieldReportLogBase(IContainerWindow window, IApplication application) : base(window, application)
        {
        }
    }
}
