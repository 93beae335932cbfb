/*
 * Gives the calibration detail view a non-generic base type by closing the generic user-control
 * base over the calibration view model and view. XAML cannot write generic type arguments for a
 * root's base class.
 */
using System.Reactive.Disposables;
using System.Windows;
using DordeTor.DetailDrawers;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Ui;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using RoutedEventArgs = System.Windows.RoutedEventArgs;

namespace DordeTor.Feature.Records.SheetView.DetailDrawers
{
    public class CalibrationDetailBase : DordeTor.Windows.ViewForUserControl<CalibrationDetailViewModel, CalibrationDetail>
    {
    }
}
