/*
 * The hover state passed to HoveredChanged. Hovered is 0, the default.
 */
namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public enum HoverState
    {
        Hovered,
        NotHovered
    }
}
