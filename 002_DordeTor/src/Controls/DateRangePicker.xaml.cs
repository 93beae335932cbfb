/*
 * Code-behind for a date range control that keeps a view model's Start and End in step with the
 * start and end date pickers.
 */
using System.Windows.Controls;
using System.Windows.Markup;
using DordeTor.Library.ViewModels;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using DatePicker = DordeTor.Ui.DatePicker;

namespace DordeTor.Controls
{
    /// <summary>
    /// Interaction logic for DateRangePicker.xaml
    /// </summary>
    public partial class DateRangePicker
    {
        public DateRangePicker() 
        {
            InitializeComponent();
            this.ViewModel = new DateRangePickerViewModel();
            
            this.WhenActivated(disposables =>
            {
                // A DateRangePickerViewModel supplied through DataContext replaces the default one
                // made in the constructor, so the pickers bind to the shared model.
                if (this.DataContext is DateRangePickerViewModel vm && this.ViewModel != vm)
                {
                    this.ViewModel = vm;
                }
                // Each binding is two-way and goes into the activation's disposables.
                this.Bind(this.ViewModel, vm => vm.Start, v => v.startDatePicker.SelectedDate).AddTo(disposables);
                this.Bind(this.ViewModel, vm => vm.End, v => v.endDatePicker.SelectedDate).AddTo(disposables);
            });
        }
    }
}
