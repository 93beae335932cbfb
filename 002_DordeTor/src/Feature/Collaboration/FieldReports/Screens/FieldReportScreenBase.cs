/*
 * Closes the generic ViewForPage base over FieldReportScreenViewModel and FieldReportScreen,
 * adding nothing beyond a pass-through constructor.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Collaboration.FieldReports.Screens
{
    public class FieldReportScreenBase : ViewForPage<FieldReportScreenViewModel, FieldReportScreen>
    {
        /// <summary>
        /// Hands both arguments unchanged to the base constructor and does no other setup.
        /// </summary>
        public FieldReportScreenBase(IContainerWindow window, IApplication application)
            : base(window, application)
        { }
    }
}
