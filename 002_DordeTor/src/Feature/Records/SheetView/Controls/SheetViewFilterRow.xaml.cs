/*
 * Shows one sheet filter as a checkbox bound both ways to the model's IsActive and a text bound
 * one way to its Name. The ViewModel follows DataContext through a handler that is attached in the
 * constructor and re-attached on each activation. Two dependency properties supply the icon either
 * as a template on the icon element or as content in a separate presenter; each one, when set,
 * hides the other's element, and neither handler makes an element visible again.
 */
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Ui;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DataTemplate = System.Windows.DataTemplate;
using TextBlock = DordeTor.Ui.TextBlock;

namespace DordeTor.Feature.Records.SheetView.Controls
{
    /// <summary>
    /// Gives the partial row class a non-generic base that closes the view base over
    /// SheetViewerFilterModel and this row type.
    /// </summary>
    public class SheetViewFilterRowBase : ViewForUserControl<SheetViewerFilterModel, SheetViewFilterRow> { }

    public partial class SheetViewFilterRow
    {
        public static readonly DependencyProperty IconTemplateProperty = DependencyProperty.Register(
            nameof(IconTemplate),
            typeof(DataTemplate),
            typeof(SheetViewFilterRow),
            new PropertyMetadata(default(DataTemplate), OnIconTemplateChanged));
        public static readonly DependencyProperty IconContentProperty = DependencyProperty.Register(
            nameof(IconContent),
            typeof(object),
            typeof(SheetViewFilterRow),
            new PropertyMetadata(default(object), OnIconContentChanged));

        public SheetViewFilterRow()
        {
            InitializeComponent();
            // Attached here so DataContext changes before the first activation still set
            // ViewModel.
            DataContextChanged += SheetViewFilterRow_DataContextChanged;
            this.WhenActivated(disposables => {
                // Removing before adding keeps the handler attached once, since the constructor
                // has already attached it.
                DataContextChanged -= SheetViewFilterRow_DataContextChanged;
                DataContextChanged += SheetViewFilterRow_DataContextChanged;
                this.Bind(ViewModel, vm => vm.IsActive, v => v.checkbox.IsChecked).DisposeWith(disposables);

                this.OneWayBind(ViewModel, vm => vm.Name, v => v.text.Text)
                    .DisposeWith(disposables);

                // The handler is removed on deactivation; each activation attaches it again.
                disposables.Add(() => {
                    DataContextChanged -= SheetViewFilterRow_DataContextChanged;
                });
            });
        }

        private void SheetViewFilterRow_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The as cast yields null for any other DataContext type, which sets ViewModel to
            // null.
            ViewModel = DataContext as SheetViewerFilterModel;
        }

        public System.Windows.DataTemplate IconTemplate
        {
            get
            {
                return (System.Windows.DataTemplate)GetValue(IconTemplateProperty);
            }

            set
            {
                SetValue(IconTemplateProperty, value);
            }
        }

        private static void OnIconTemplateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var row = (SheetViewFilterRow)d;
            row.icon.IconTemplate = (DataTemplate)e.NewValue;
            // Hidden still reserves layout space for the presenter, unlike Collapsed.
            row.iconContentPresenter.Visibility = Visibility.Hidden;
        }

        public object IconContent
        {
            get
            {
                return GetValue(IconContentProperty);
            }

            set
            {
                SetValue(IconContentProperty, value);
            }
        }

        private static void OnIconContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var row = (SheetViewFilterRow)d;
            row.iconContentPresenter.Content = e.NewValue;
            // Hides the template-based icon so that only the content presenter shows.
            row.icon.Visibility = Visibility.Hidden;
        }
    }
}
