namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Geometry is 0 and the default; Texture is 2.
    /// </summary>
    public enum OTGResourceType
    {
        Geometry,
        Material,
        Texture,
    }
}
