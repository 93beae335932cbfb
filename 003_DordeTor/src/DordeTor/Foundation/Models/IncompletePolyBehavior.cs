namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Keep as polyline, discard, or turn into polygon; KeepAsPolyline is the default.
    /// </summary>
    public enum IncompletePolyBehavior
    {
        KeepAsPolyline,
        Discard,
        TurnIntoPolygon
    }
}
