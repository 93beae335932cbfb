namespace DordeTor.Windows
{
    /// <summary>
    /// Marks a screen that contains Windows Forms content (an embedded browser or viewer), which
    /// would draw over WPF dialogs: ContainerWindow detaches it from the frame while a dialog is
    /// shown, and ProjectTabs treats its tab the same way.
    /// </summary>
    public interface IContainsWindowsForms
    {
    }
}
