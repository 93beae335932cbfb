/*
 * Makes the subclass look up its own default style instead of the base Separator's.
 */
using System.Windows;

namespace DordeTor.Ui
{
    public class Separator : System.Windows.Controls.Separator
    {
        static Separator()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(Separator), new FrameworkPropertyMetadata(typeof(Separator)));
        }
    }
}
