namespace DordeTor.Ui
{
    /// <summary>
    /// An Icon whose IconTemplate is set from code or a binding (a back button, a chevron, a sort
    /// arrow). It takes Icon's default style.
    /// </summary>
    public class BoundIcon : Icon
    {
    }
}
