/*
 * Renders one RFI journal entry. On activation the view takes its view model from the DataContext
 * and registers OnStateUpdated as a state watcher. Each callback copies the change text, date, new
 * value, expander command and chevron state onto the named XAML elements. The two base classes
 * only close ViewForUserControl over their view model and view types.
 */
using DordeTor.Library.Feature.Controls.RFIs;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Markup;
using ReactiveUI;

namespace DordeTor.Feature.Controls.RFIs.ItemUserControls
{
    public class RfiJournalItemBase : ViewForUserControl<RfiJournalItemViewModel, RfiJournalItem> { }
    /// <summary>
    /// Code behind for RFI Journal Item
    /// </summary>
    public partial class RfiJournalItem : RfiJournalItemBase, IComponentConnector
    {
        public RfiJournalItem()
        {
            InitializeComponent();
            this.WhenActivated(WhenActivated);
        }

        private void WhenActivated(CompositeDisposable disposables)
        {
            // DataContext must already hold an RfiJournalItemViewModel. Another type makes the
            // cast throw, and a null one fails on the next line.
            ViewModel = (RfiJournalItemViewModel)DataContext;

            // Tying the watcher to the activation's disposables ends it when the view deactivates.
            ViewModel.AddStateWatcher(OnStateUpdated).AddTo(disposables);
        }

        private void OnStateUpdated()
        {
            journalChange.Text = ViewModel.ChangesText;
            journalDate.Text = ViewModel.DateChangedText;
            journalNewValue.Visibility = ViewModel.IsExpanded.ToVisibility();
            journalNewValue.Text = ViewModel.NewValue;
            toggleButton.Command = ViewModel.ToggleExpander;

            chevronIcon.Visibility = ViewModel.ShowExpander.ToVisibility();
            FlipExpanderChevron(ViewModel.IsExpanded);
        }

        private void FlipExpanderChevron(bool isExpanded)
        {
            // A fresh RotateTransform is assigned on every update. The relative origin (0.5, 0.5)
            // turns the icon about its centre, so expanded shows -180 degrees and collapsed shows
            // 0.
            var rotateTransform = new RotateTransform();
            chevronIcon.RenderTransform = rotateTransform;
            chevronIcon.RenderTransformOrigin = new Point(0.5, 0.5);
            rotateTransform.Angle = isExpanded ? -180 : 0;
        }
    }

    public class RfiReferenceItemBase : ViewForUserControl<ReferenceViewModel, RfiReferenceItem> { }
}
