namespace DordeTor.Ui
{
    /// <summary>
    /// The pixel figures below are layout thresholds. Keep them in step with the control template.
    /// </summary>
    public enum ScreenControlLayout
    {
        /// <summary>
        /// Give space to MenuBar,
        /// Minimum width = 755px, after which toggles of Menubar go to vertical layout
        /// Title is clipped after 507px
        /// </summary>
        PrioritizeMenuBar,
        /// <summary>
        /// Give space to Title text,
        /// After 507px toggles start going to vertical layout
        /// Title text is fully seen after 580px
        /// </summary>
        PrioritizeTitle,
    }
}
