using DordeTor.Library.ViewModels;
using DordeTor.Windows;

namespace DordeTor.Controls
{
    /// <summary>
    /// This base class is required for registering a UserControl with Splat.
    /// Lets the library get a reference to the UserControl class.
    /// </summary>
    public class DateRangePickerBase : ViewForUserControl<DateRangePickerViewModel, DateRangePicker>
    {
    }
}
