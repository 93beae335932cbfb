/*
 * The press state passed to PressedChanged. Pressed is 0, the default.
 */
namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public enum PressedState
    {
        Pressed,
        NotPressed
    }
}
