/*
 * Suspendable screen entry that builds a FieldReportLog for one fixed project through the injected
 * constructor. It keeps no view state and does nothing when a view is destroyed.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Collaboration.FieldReports.Screens
{
    public class SuspendableFieldReportLogScreen : SuspendableScreen<FieldReportLog>
    {
        private readonly Constructor<FieldReportLog>? fieldReportLogFactory;
        private readonly Project project;

        public SuspendableFieldReportLogScreen(Project project,
            Constructor<FieldReportLog>? fieldReportLogFactory = null)
        {
            this.fieldReportLogFactory = fieldReportLogFactory;
            this.project = project;
        }

        /// <summary>
        /// The hosting window is cast to ProjectTabs, so any other window type throws
        /// InvalidCastException here.
        /// </summary>
        public override FieldReportLog Create(IContainerWindow window) =>
            fieldReportLogFactory(_ => new FieldReportLog((Frameworks.ProjectTabs.ProjectTabs) window,
                project));

        public override void SaveViewState(IScreen view)
        {
        }

        public override void DestroyView(IScreen view)
        {
        }
    }
}
