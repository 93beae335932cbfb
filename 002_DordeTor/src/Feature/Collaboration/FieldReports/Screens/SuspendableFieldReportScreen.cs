/*
 * Suspendable screen entry that builds a FieldReportScreen for one field report and its project.
 * It can pass an optional initial question focus, which applies only to the first view created.
 */
using DordeTor.Library.DataModels;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Collaboration.FieldReports.Screens
{
    public class SuspendableFieldReportScreen : SuspendableScreen<FieldReportScreen>
    {
        private readonly FieldReport fieldReport;
        private readonly Constructor<FieldReportScreen>? fieldReportScreenFactory;
        /// <summary>
        /// Cleared by SaveViewState, so a screen recreated after suspension opens without the
        /// initial focus.
        /// </summary>
        private FieldReportScreenFocus? initialFocus;

        public SuspendableFieldReportScreen(FieldReport fieldReport,
            FieldReportScreenFocus? initialFocus = null,
            Constructor<FieldReportScreen>? fieldReportScreenFactory = null)
        {
            this.fieldReport = fieldReport;
            this.fieldReportScreenFactory = fieldReportScreenFactory;
            this.initialFocus = initialFocus;
        }

        public override FieldReportScreen Create(IContainerWindow window) =>
            fieldReportScreenFactory(_ => new FieldReportScreen((Frameworks.ProjectTabs.ProjectTabs) window,
                fieldReport.Project, fieldReport, initialFocus?.SchemaUid));

        public override void SaveViewState(IScreen view)
        {
            // we don't want to store focus of the current view, only the one being created
            initialFocus = null;
        }

        public override void DestroyView(IScreen view)
        {
        }
    }

    /// <summary>
    /// Focus target for a new FieldReportScreen; the Question factory is the only way to set
    /// SchemaUid.
    /// </summary>
    public class FieldReportScreenFocus
    {
        public string? SchemaUid { get; private set; }

        public static FieldReportScreenFocus Question(string schemaUid) =>
            new() { SchemaUid = schemaUid };
    }
}
