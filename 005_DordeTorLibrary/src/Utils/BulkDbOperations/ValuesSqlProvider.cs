/*
 * Delegate returning a SQL string for a values table name and a column.
 */
namespace DordeTor.Library.Utils.BulkDbOperations
{
    public delegate string ValuesSqlProvider(string valuesTable, string column);
}
