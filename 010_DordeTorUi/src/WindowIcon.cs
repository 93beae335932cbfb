namespace DordeTor.Ui;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

/// <summary>
/// Provides a window icon for a non-standard styled window.  Right clicking opens the window context menu.
/// </summary>
/// <inheritdoc />
public class WindowIcon : ContentControl
{
    /// <summary>
    /// Picks up the WindowIcon default style from the theme.
    /// </summary>
    static WindowIcon()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(WindowIcon), new FrameworkPropertyMetadata(typeof(WindowIcon)));
    }

    /// <inheritdoc cref="OnMouseDown"/>
    protected override void OnMouseDown(MouseButtonEventArgs e)
    {
        base.OnMouseDown(e);

        // Null when not hosted in a Window.
        var window = Window.GetWindow(this);

        // Shows the system menu at the click point, converted to screen coordinates.
        if (e.ClickCount == 1 && e.ChangedButton == MouseButton.Right)
        {
            var point = PresentationSource.FromVisual(this).CompositionTarget.TransformFromDevice.Transform(PointToScreen(e.GetPosition(this)));
            SystemCommands.ShowSystemMenu(window, point);
        }

        // A double left click closes the host window.
        if (e.ClickCount == 2 && e.ChangedButton == MouseButton.Left)
        {
            window.Close();
        }
    }
}
