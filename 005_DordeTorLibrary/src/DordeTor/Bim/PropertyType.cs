namespace DordeTor.Bim
{
    /// <summary>
    /// Kind of a BIM property value; the formatter treats each kind differently.
    /// </summary>
    public enum PropertyType
    {
        Bool,
        Double,
        Geometry,
        StringList
    }
}
