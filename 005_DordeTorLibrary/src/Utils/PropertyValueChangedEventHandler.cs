/*
 * Event delegate carrying a sender and PropertyValueChangedEventArgs.
 */
namespace DordeTor.Library.Utils {
    public delegate void PropertyValueChangedEventHandler(object sender, PropertyValueChangedEventArgs args);
}
