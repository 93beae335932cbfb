/*
 * Pairs an arbitrary content object with a selection flag for one drop-down row, raising
 * PropertyChanged only when a value actually changes so that bound templates refresh.
 */
using System.ComponentModel;

namespace DordeTor.Ui
{
    // The class needs to implement INotifyPropertyChanged, otherwise the combobox won't be able to update IsMultiSelectItemSelected
    // property in its display template
    public class MultiSelectComboBoxItem : INotifyPropertyChanged
    {
        private object content;
        private bool isMultiSelectItemSelected;

        public object Content
        {
            get => content;
            set
            {
                // Content is compared by reference, so a distinct but equal object, such as a
                // second boxed 5, still counts as a change and raises the event.
                if (content != value )
                {
                    content = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Content)));
                }     
            }
        }

        public bool IsMultiSelectItemSelected
        {
            get => isMultiSelectItemSelected;
            set
            {
                if (isMultiSelectItemSelected != value)
                {
                    isMultiSelectItemSelected = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsMultiSelectItemSelected)));
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
