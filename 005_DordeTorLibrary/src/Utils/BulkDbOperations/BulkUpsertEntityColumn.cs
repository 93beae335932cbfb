/*
 * Column that points at a row of another entity table. It records that table, its key column
 * (which stays settable), whether the column is part of the unique key, and whether the insert is
 * conditional.
 */
using System;

namespace DordeTor.Library.Utils.BulkDbOperations
{
    public class BulkUpsertEntityColumn : BulkUpsertColumn
    {
        public BulkUpsertEntityColumn(string name, string type, Type columnType, string property, string entityTable,
                                      string entityKeyColumn, bool isPartOfUniqueKey, Func<object> defaultValue,
                                      bool isConditionalInsert)
            : base(name, type, columnType, property, defaultValue)
        {
            EntityTable = entityTable;
            EntityKeyColumn = entityKeyColumn;
            IsPartOfUniqueKey = isPartOfUniqueKey;
            IsConditionalInsert = isConditionalInsert;
        }

        public string EntityTable { get; }
        public string EntityKeyColumn { get; set; }
        public bool IsPartOfUniqueKey { get; }
        public bool IsConditionalInsert { get; }

        public override string ToBaseColumnDeclaration()
        {
            // The base declaration is always int, whatever Type holds, e.g. "[Name] int".
            return $"[{Name}] int";
        }
    }
}
