/*
 * Declares a non-generic base that closes the generic dialog view type over the RFI create-or-edit
 * dialog's view model and view, so the partial dialog class has one concrete class to derive from.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Controls;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Controls.WorkflowRFIs;
using DordeTor.Library.Network;
using DordeTor.Library.ViewModels;
using DordeTor.Ui.Dialogs;
using ReactiveUI;

namespace DordeTor.Feature.Controls.WorkflowRFIs.Dialogs
{
	public class CreateOrEditWorkflowRfiDialogBase : ViewForDialog<CreateOrEditWorkflowRfiDialogViewModel, CreateOrEditWorkflowRfiDialog>
	{
	}
}
