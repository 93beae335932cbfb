/*
 * Shows one RFI history event: when activated, it takes its view model from the DataContext and
 * copies the header, subtitle and event data into the named controls once, by assignment rather
 * than binding.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Controls;
using DordeTor.Library.Feature.Controls.WorkflowRFIs;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.Feature.Controls.WorkflowRFIs.ItemUserControls
{
	public class WorkflowRfiHistoryEventItemBase : ViewForUserControl<WorkflowRfiHistoryEventViewModel, WorkflowRfiHistoryEventItem>
	{
	}

	/// <summary>
	/// Interaction logic for <c>WorkflowRfiHistoryEventItem.xaml</c>
	/// </summary>
	public partial class WorkflowRfiHistoryEventItem : WorkflowRfiHistoryEventItemBase
	{
		public WorkflowRfiHistoryEventItem()
		{
			InitializeComponent();
			this.WhenActivated(WhenActivated);
		}

		private void WhenActivated(CompositeDisposable disposables)
		{
			ViewModel = DataContext as WorkflowRfiHistoryEventViewModel;

			// If the DataContext is not this view model type, activation returns and leaves the
			// controls as they were.
			if (ViewModel == null)
			{
				return;
			}

			headerText.Text = ViewModel.HeaderText;
			subtitleText.Text = ViewModel.SubtitleText;
			eventDataList.ItemsSource = ViewModel.EventData;
		}
	}
}
