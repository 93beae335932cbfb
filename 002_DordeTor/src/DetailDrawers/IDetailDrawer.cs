namespace DordeTor.DetailDrawers
{
    using DordeTor.Library;
    using DordeTor.Library.ViewModels.Detail;
    using DordeTor.Ui;

    /// <summary>
    ///     Generic interface to support dynamic detail drawer views.
    /// </summary>
    public interface IDetailDrawer
    {
        /// <summary>
        ///     Gets the actual drawer this detail is contained in.
        /// </summary>
        DetailDrawer Drawer { get; }

        /// <summary>
        ///     Gets the view model that manages state about the detail content it expects data to
        ///     be able to display.
        /// </summary>
        DetailDrawerViewModelBase ViewModelBase { get; }
    }
}
