/*
 * Pairs a navigation property with the property that holds its id value.
 */
using System.Reflection;

namespace DordeTor.Library.Utils.Entities
{
    public class EntityRelationship
    {
        public PropertyInfo Column { get; set; }

        public PropertyInfo Property { get; set; }
    }
}
