/*
 * Describes how an entity type is bulk-upserted: which properties are keys, factories that give
 * default column values, and which relationship properties insert only conditionally.
 * CreateBulkUpsertColumns reads the entity's metadata and turns each column except RowId into a
 * column description. Plain columns take their metadata SQL type and a default, while relationship
 * columns refer to the related table by key. Both methods are virtual so that a subclass can
 * change how columns are built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.Utils.BulkDbOperations;
using DordeTor.Library.Utils.Entities;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Database.Changers {
  public class DbUpsertBehavior {
    private readonly Dictionary<string, Func<object>> defaultValues;
    private readonly HashSet<string> conditionalInserts;


    public DbKeyProperty[] KeyProperties { get; set; }

    public DbUpsertBehavior(
        DbKeyProperty[] keyProperties, Dictionary<string, Func<object>> defaultValues = null,
        params string[] conditionalInserts
    ) {
      // A null dictionary becomes an empty one, so lookups need no null check.
      this.defaultValues = defaultValues ?? new Dictionary<string, Func<object>>();
      this.conditionalInserts = conditionalInserts.ToHashSet();
      KeyProperties = keyProperties;
    }

    public virtual IEnumerable<BulkUpsertColumn>
        CreateBulkUpsertColumns(Type entityType) {
      var metaData = EntityMetaDataManager.GetMetaData(entityType);

      return metaData.Columns
          .Where(x => x.Key != nameof(DbObject.RowId))
          .Select(x => CreateBulkUpsertColumn(entityType, metaData, x.Value))
          .ToArray();
    }

    protected virtual BulkUpsertColumn CreateBulkUpsertColumn(
        Type entityType, EntityMetaData metaData, EntityColumn column
    ) {
      // Finds the relationship stored in this column, leaving out one on a column named Uid. If
      // two relationships share the column, SingleOrDefault throws.
      var relationship = metaData.Relationships.Values.SingleOrDefault(y => y.Column.Name != "Uid" && y.Column.Name == column.Name);
      // The cast to a nullable type makes "no key" come back as null rather than a default struct
      // with a null name. Two key entries with the same name throw.
      var keyProperty = KeyProperties.Select(y => (DbKeyProperty?) y).SingleOrDefault(y => y?.Name == column.Name);

      if (relationship == null) {
        var defaultValue = defaultValues.Get(column.Name);

        return new BulkUpsertColumn(column.Name, column.SqlColumnType, column.ColumnType, column.Property.Name, defaultValue);
      } else {
        // A relationship column is always written as an nvarchar string that refers to the related
        // table by ValueProperty, or by Uid when none is set. Key membership is matched on the
        // column name, but conditional inserts are matched on the property name.
        return new BulkUpsertEntityColumn(column.Name, "nvarchar", typeof(string), column.Property.Name,
            Table.GetName(relationship.Property.PropertyType), keyProperty?.ValueProperty ?? nameof(DbObject.Uid),
            keyProperty != null,
            () => null, conditionalInserts.Contains(column.Property.Name)
        );
      }
    }
  }
}
