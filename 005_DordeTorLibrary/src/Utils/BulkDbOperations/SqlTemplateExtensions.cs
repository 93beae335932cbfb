/*
 * Returns the SQL fragment when the predicate is true, otherwise an empty string.
 */
namespace DordeTor.Library.Utils.BulkDbOperations
{
    public static class SqlTemplateExtensions
    {
        public static string If(bool predicate, string @if) {
            return predicate ? @if : "";
        }
    }
}
