/*
 * Fixes the generic user-control base to the RFI log export options view model and its detail
 * control type.
 */
using DordeTor.Library.Feature.Controls.WorkflowRFIs;
using DordeTor.Windows;

namespace DordeTor.Feature.Controls.WorkflowRFIs.DetailDrawers {
    public class ExportWorkflowRfiLogOptionsDetailBase : ViewForUserControl<ExportWorkflowRfiLogOptionsViewModel, ExportWorkflowRfiLogOptionsDetail> {
    }
}
