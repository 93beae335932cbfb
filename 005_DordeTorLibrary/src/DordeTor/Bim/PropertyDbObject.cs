using System.Collections.Generic;

namespace DordeTor.Bim
{
    /// <summary>
    /// One element of a BIM model's property database: its name (for Revit elements "Name [id]")
    /// and its properties.
    /// </summary>
    public class PropertyDbObject
    {
        public string Name { get; set; }

        public IReadOnlyList<Property> Properties { get; set; } = new List<Property>();
    }
}
