using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Ui
{
    public class DisambiguationMenu : ListView
    {
        /// <summary>
        /// The default style key makes WPF look for a theme style keyed to DisambiguationMenu
        /// rather than the base ListView style.
        /// </summary>
        static DisambiguationMenu() {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DisambiguationMenu), new FrameworkPropertyMetadata(typeof(DisambiguationMenu)));
        }

        /// <summary>
        /// Takes the menu out of the layout once it has faded out; the show animation brings it
        /// back.
        /// </summary>
        public void Hide()
        {
            Visibility = Visibility.Collapsed;
        }
    }
}
