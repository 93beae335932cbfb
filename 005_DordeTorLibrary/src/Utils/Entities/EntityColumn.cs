/*
 * Describes one mapped scalar property: its column name, reflected property, CLR and SQL type
 * names, and the relationship it keys, if any.
 */
using System;
using System.Reflection;

namespace DordeTor.Library.Utils.Entities
{
    public class EntityColumn
    {
        public string Name { get; set; }

        public PropertyInfo Property { get; set; }

        public Type ColumnType { get; set; }

        public string SqlColumnType { get; set; }

        public EntityRelationship Relationship { get; set; }
    }
}
