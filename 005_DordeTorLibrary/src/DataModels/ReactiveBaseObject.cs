/*
 * Lets ReactiveUI raise property notifications on a base object by routing the IReactiveObject
 * raise calls to its own PropertyChanging and PropertyChanged events, which do nothing when no
 * handler is attached.
 */
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.DataModels
{
    public class ReactiveBaseObject : BaseObject, IReactiveObject
    {
        void IReactiveObject.RaisePropertyChanging(System.ComponentModel.PropertyChangingEventArgs args)
        {
            PropertyChanging?.Invoke(this, args);
        }

        void IReactiveObject.RaisePropertyChanged(System.ComponentModel.PropertyChangedEventArgs args)
        {
            PropertyChanged?.Invoke(this, args);
        }
        
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
