/*
 * A base class for change notification. Calling OnPropertyChanged with no argument from a property
 * reports that property's name through CallerMemberName.
 */
using System.Runtime.CompilerServices;

namespace DordeTor.Utils
{
    public class NotifyPropertyChanged : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged([CallerMemberName] string property = "")
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(property));
        }
    }
}
