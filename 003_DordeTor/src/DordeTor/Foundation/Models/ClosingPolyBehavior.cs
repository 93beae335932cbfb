/*
 * On closing a polyline, either turn it into a polygon or keep it open.
 */
namespace DordeTor.Foundation.Models
{
    public enum ClosingPolyBehavior
    {
        TurnIntoPolygon,
        KeepPolylineOpen
    }
}
