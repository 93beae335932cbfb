/*
 * Screen-level counterpart of ViewFor. It implements IViewFor on ScreenBase and raises change
 * notification through ScreenBase's PropertyChanged only when the view-model reference changes.
 */
using ReactiveUI;
using DordeTor.Library.DataModels;
using DordeTor.Utils;

namespace DordeTor.Windows
{
    public class ViewForPage<TViewModel, TView> : ScreenBase, IViewFor<TViewModel>
        where TViewModel : class
    {
        private TViewModel viewModel;

        public ViewForPage(IContainerWindow window, IApplication application) :
            base(window, application)
        { }

        object IViewFor.ViewModel
        {
            get { return ViewModel; }
            // An object of another type becomes null.
            set { ViewModel = value as TViewModel; }
        }

        public TViewModel ViewModel
        {
            get { return viewModel; }
            set
            {
                if (viewModel != value)
                {
                    viewModel = value;
                    OnPropertyChanged();
                }
            }
        }
    }
}
