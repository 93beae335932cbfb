/*
 * Abstract base for menu item view models; subclasses supply the display name, icon template and
 * brush, and detail text.
 */
using DordeTor.Utils;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public abstract class DisambiguationMenuItemViewModelBase : BaseViewModel
    {
        public abstract string Name { get; }
        public abstract string IconTemplate { get; }
        public abstract System.Windows.Media.Brush IconBrush { get; }
        public abstract string Detail { get; }
    }
}
