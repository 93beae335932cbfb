/*
 * Names list item themes: list, tile and disambiguation menu item.
 */
namespace DordeTor.Ui
{
    /// <summary>
    /// ListViewItemTheme
    /// </summary>
    public enum ListViewItemTheme
    {
        ListItem,
        TileItem,
        DisambiguationMenuItem
    }
}
