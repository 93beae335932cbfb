/*
 * Four sides where a connector can sit: top, bottom, left or right.
 */
namespace DordeTor.Foundation.Models
{
    public enum ConnectorPosition
    {
        Top,
        Bottom,
        Left,
        Right
    }
}
