/*
 * Window base implementing ReactiveUI's IViewFor for a view-model type. The typed ViewModel setter
 * raises PropertyChanged only when the reference changes. The untyped interface setter converts
 * with as, so a value of the wrong type sets the view model to null.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ReactiveUI;
using DordeTor.Library.DataModels;
using DordeTor.Utils;

namespace DordeTor.Windows
{
    public class ViewFor<TViewModel, TView> : DordeTorWindow, IViewFor<TViewModel>, INotifyPropertyChanged
        where TViewModel : class
    {
        private TViewModel viewModel;

        public event PropertyChangedEventHandler PropertyChanged;

        public ViewFor(IApplication application) : base(application) { }

        object IViewFor.ViewModel
        {
            get { return ViewModel; }
            // A value that is not a TViewModel becomes null here.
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

        internal void OnPropertyChanged([CallerMemberName] string property = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }
}
