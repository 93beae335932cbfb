/*
 * Shows one attachment row by taking its AttachmentItemViewModel from the DataContext when
 * activated and copying the view model's Attachment into the inner content presenter whenever the
 * view model reports a state change.
 */
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Records.Documents.ItemUserControls
{
    public partial class AttachmentItem
    {
        public AttachmentItem()
		{
            InitializeComponent();
            this.WhenActivated(disposables =>
            {
                // DataContext must already hold an AttachmentItemViewModel at activation, because
                // the cast and the following call depend on it.
                ViewModel = (AttachmentItemViewModel)DataContext;
                // The watcher registration is disposed at deactivation, so a detached row stops
                // reacting.
                ViewModel.AddStateWatcher(OnStateUpdated).AddTo(disposables);
            });
        }

		/// <summary>
		/// The presenter's template redraws from whatever Attachment currently holds, so this is
		/// the only place the shown content is refreshed.
		/// </summary>
		private void OnStateUpdated() {
            itemContentPresenter.DataContext = ViewModel.Attachment;
        }
    }
}
