/*
 * Shows a sync queue button and a popup listing processing sync categories, plus an error panel
 * whose button raises ResolveSyncErrors. On activation the view model is taken from DataContext,
 * then IsOpen is bound two-way so that the button click opens the popup through the view model. A
 * converter maps a category's type to an upload or download icon template.
 */
using System;
using System.Globalization;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library.ViewModels;
using DordeTor.Utils;
using ReactiveUI;
using DordeTor.Ui;
using DordeTor.Utils.Extensions;
using static DordeTor.Utils.BindingExtensions;

namespace DordeTor.Controls
{
    public partial class SyncQueueMenu : SyncQueueMenuBase
    {
        /// <summary>
        /// Raised by the resolve button's command with this control as sender; when no handler is
        /// attached, nothing happens.
        /// </summary>
        public EventHandler ResolveSyncErrors { get; set; }

        public SyncQueueMenu(SyncQueueMenuViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
            syncQueueButton.Click += (_, __) => ViewModel.IsOpen = true;
            this.WhenActivated(this.WhenActivated);
        }

        protected virtual void WhenActivated(CompositeDisposable disposables)
        {
            // Reads the view model back from DataContext so that the bindings below run against
            // whatever DataContext holds at activation.
            ViewModel = (SyncQueueMenuViewModel)DataContext;
            resolveSyncErrorButton.Command = ReactiveCommandEx.Create(() => ResolveSyncErrors?.Invoke(this, EventArgs.Empty));

            this.Bind(ViewModel, vm => vm.IsOpen, v => v.syncQueuePopup.IsOpen)
                .AddTo(disposables);

            this.OneWayBind(ViewModel, vm => vm.SyncErrorLabel, v => v.syncErrorLabelTextBlock.Text)
                .AddTo(disposables);

            this.OneWayBind(ViewModel, vm => vm.HasSyncErrors, v => v.syncErrorPanel.Visibility, x => x.ToVisibility())
                .AddTo(disposables);

            // Assigned directly rather than bound, so if the view model later replaces this
            // collection with another instance, the list keeps showing the old one.
            syncCategories.ItemsSource = ViewModel.ProcessingSyncCategories;

            this.OneWayBind(ViewModel, vm => vm.IsOpenable, v => v.syncQueueButton.Visibility, x => x.ToVisibility())
                .AddTo(disposables);
        }

        /// <summary>
        /// Offers two placements, each aligning the popup's right edge with the target's right
        /// edge: first below the target, then above it. For a popup 300 wide and 200 tall on a
        /// target 100 wide and 40 tall, the offsets are (-200, 40) and (-200, -200).
        /// </summary>
        public CustomPopupPlacement[] CustomPopupPlacementCallback(Size popupSize, Size targetSize, Point offset)
        {
            var rightHorizontalEdge = targetSize.Width - popupSize.Width;
            var bottomVerticalEdge = -popupSize.Height;

            var bottomRightCorner = new CustomPopupPlacement(new Point(rightHorizontalEdge, targetSize.Height), PopupPrimaryAxis.Horizontal);
            var topRightCorner = new CustomPopupPlacement(new Point(rightHorizontalEdge, bottomVerticalEdge), PopupPrimaryAxis.Horizontal);

            // We prefer the bottom right corner of the target, but return the other option in case it doesn't fit in the screen
            return new CustomPopupPlacement[] { bottomRightCorner, topRightCorner };
        }
    }

    internal class SyncStateToIconConverter : IValueConverter
    {
        public static SyncStateToIconConverter Instance { get; } = new SyncStateToIconConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var category = value as SyncStateModel.SyncCategory;

            switch (category.Type)
            {
                case SyncStateModel.SyncCategoryType.Upload:
                    return ResourceHelper.FindResource<DataTemplate>("CloudUpload");
                case SyncStateModel.SyncCategoryType.Download:
                    return ResourceHelper.FindResource<DataTemplate>("CloudDownload");
                default:
                    return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
