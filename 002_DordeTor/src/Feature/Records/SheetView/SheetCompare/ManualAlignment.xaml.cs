/*
 * Closes the generic view base over ManualAlignmentViewModel and ManualAlignment, giving a
 * non-generic type to derive from.
 */
using ReactiveUI;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Windows;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Feature.Records.SheetView.SheetCompare
{
    public class ManualAlignmentBase : ViewForUserControl<ManualAlignmentViewModel, ManualAlignment> { }
}
