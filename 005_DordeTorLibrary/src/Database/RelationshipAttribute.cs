/*
 * Attribute that records an id column name, given once to the constructor and kept in IdColumn.
 */
using System;

namespace DordeTor.Library.Database
{
    public class RelationshipAttribute : Attribute
    {
        public string IdColumn { get; set; }

        public RelationshipAttribute(string idColumn)
        {
            IdColumn = idColumn;
        }
    }
}
