/*
 * Holds optional brushes and a button theme for one visual state of a control.
 */
namespace DordeTor.Ui;

using System.Windows.Media;

public class VisualStateContainer
{
    public Brush? Background { get; set; }
    public Brush? BorderBrush { get; set; }
    public Brush? Foreground { get; set; }
    public Brush? PlaceholderForeground { get; set; }
    public ButtonTheme? ButtonTheme { get; set; }
}
