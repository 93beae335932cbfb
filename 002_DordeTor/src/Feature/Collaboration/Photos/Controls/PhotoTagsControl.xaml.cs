/*
 * A tag picker for photos built on a multi-select combo box and PhotoTagsControlViewModel.
 * Selected tags and search results flow one way from the view model into the box. The search text
 * is bound both ways once the box's search text box has loaded. The placeholder depends on the
 * view model type, and Dispose releases the box and every binding once.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Controls;
using DordeTor.Controls;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.Feature.Collaboration.Photos.Controls
{
    public class PhotoTagsControlBase : ViewForUserControl<PhotoTagsControlViewModel, PhotoTagsControl>
    {
    }

    public partial class PhotoTagsControl : PhotoTagsControlBase, IDisposable
    {
        private readonly CompositeDisposable disposables = new CompositeDisposable();
        private bool isDisposed = false;

        public PhotoTagsControl(PhotoTagsControlViewModel viewModel)
        {
            // DataContext and ViewModel refer to the same instance.
            DataContext = ViewModel = viewModel;

            InitializeComponent();

            multiSelectComboBox.CustomSearchTextBoxLoaded += CustomSearchTextBoxLoaded;

            multiSelectComboBox.CustomSearchPlaceholderText = viewModel.Type == PhotoTagsControlViewModelType.PhotoDetailPage ? DordeTor.Localization.Resources.SearchOrCreateTagsPlaceholder : DordeTor.Localization.Resources.SearchTagsPlaceholder;
            // Limits typed search text to 64 characters.
            multiSelectComboBox.CustomSearchMaxLength = 64;

            // One-way bindings: selections made in the box are not pushed back through these, and
            // each binding is released by Dispose.
            this.OneWayBind(ViewModel, vm => vm.SelectedTags, v => v.multiSelectComboBox.SelectedItems).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.SearchedTagsItemSource, v => v.multiSelectComboBox.BindableItemsSource).AddTo(disposables);
        }

        /// <summary>
        /// The search text box exists only once loaded, so the two-way binding waits for this
        /// event; the handler unsubscribes itself so the binding is made once.
        /// </summary>
        private void CustomSearchTextBoxLoaded(object sender, EventArgs e)
        {
            this.Bind(ViewModel, vm => vm.SearchString, v => v.multiSelectComboBox.CustomSearchTextBox.Text).AddTo(disposables);
            multiSelectComboBox.CustomSearchTextBoxLoaded -= CustomSearchTextBoxLoaded;
        }

        /// <summary>
        /// The isDisposed flag turns repeated calls into no-ops.
        /// </summary>
        public void Dispose()
        {
            if (isDisposed == false)
            {
                isDisposed = true;

                multiSelectComboBox.Dispose();
                disposables?.Dispose();
            }
        }
    }
}
