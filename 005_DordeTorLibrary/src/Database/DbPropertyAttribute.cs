using System;

namespace DordeTor.Library.Database
{
    /// <summary>
    /// An attribute maps a model class property to its corresponding database record property.
    /// </summary>
    /// <remarks>
    /// The model class's property must be named the same as the model class's Db entity's property. For example, in DbTask the SheetUid Db property is annotated with an attribute to identify the corresponding DbTaskSheet child collection.
    /// That way, OrmUtils will take the SheetUid property of the DbTask object and assign it as the SheetUid value of a new DbTaskSheet record which it then attaches to the parent DbTask record.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public class DbPropertyAttribute : Attribute
    {
        /// <summary>
        /// Name of the Db entity property the annotated model property maps to.
        /// </summary>
        public string DbProperty { get; set; }
        /// <summary>
        /// Optional inner property of the model value to read instead of the whole value.
        /// </summary>
        public string ModelInnerProperty { get; set; }
        /// <summary>
        /// Limits the mapping to one entity type; AllowMultiple lets one property map to several
        /// types.
        /// </summary>
        public Type ForType { get; set; }
        /// <summary>
        /// When set, the value is stored as is rather than converted.
        /// </summary>
        public bool IsSavedVerbatim { get; set; }

        public DbPropertyAttribute(string dbProperty)
        {
            DbProperty = dbProperty;
        }
    }
}
