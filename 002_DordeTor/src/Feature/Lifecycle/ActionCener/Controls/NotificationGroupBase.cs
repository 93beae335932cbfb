using DordeTor.Library.DataModels;
using DordeTor.Ui;
using DordeTor.Windows;

namespace DordeTor.Feature.Lifecycle.ActionCener.Controls
{
    /// <summary>
    /// This gives the XAML root a non-generic base type.
    /// </summary>
    public class NotificationGroupBase : ViewForUserControl<UserEvent, NotificationGroup>
    {
        /// <summary>The text preset the group's XAML names for its items.</summary>
        public string PresetName { get; set; }
    }
}
