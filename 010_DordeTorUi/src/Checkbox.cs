using System.Windows;
using System.Windows.Controls;
using Location = DordeTor.Ui.Utils.Location;

namespace DordeTor.Ui {

    /// <summary>
    /// A checkbox that lets the check mark be on the left or right of the contents.
    /// </summary>
    public class Checkbox : CheckBox {
        /// <summary>
        /// Only stores the side; the default style decides where the mark is drawn.
        /// </summary>
        public static readonly DependencyProperty CheckMarkLocationProperty = DependencyProperty.Register(
            "CheckMarkLocation", typeof(Location), typeof(Checkbox), new PropertyMetadata(Location.Left));

        public Location CheckMarkLocation {
            get { return (Location)GetValue(CheckMarkLocationProperty); }
            set { SetValue(CheckMarkLocationProperty, value); }
        }

        /// <summary>
        /// Points the default style lookup at this type so its own template is used instead of
        /// CheckBox's.
        /// </summary>
        static Checkbox() {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(Checkbox), new FrameworkPropertyMetadata(typeof(Checkbox)));
        }
    }
}
