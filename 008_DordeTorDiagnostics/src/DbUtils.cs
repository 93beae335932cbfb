/*
 * SQLite helpers. Each call opens its own connection to the given database file, runs one query
 * and disposes the connection before returning. ExecuteQuery reads every row into a list of
 * dictionaries keyed by column name, so the results stay usable after the connection closes.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace DordeTor.Diagnostics
{
    public static class DbUtils
    {
        public static string ConnectionString(FileInfo dbFile)
        {
            // Uses SQLite format version 3 with foreign key enforcement turned on.
            return $"Data Source={dbFile.FullName};Version=3;foreign keys=true;";
        }

        public static object ExecuteScalar(FileInfo dbFile, string query)
        {
            using (var connection = OpenConnection(dbFile))
            using (var command = connection.CreateCommand())
            {
                command.CommandText = query;
                return command.ExecuteScalar();
            }
        }

        public static IEnumerable<IDictionary<string, object>> ExecuteQuery(FileInfo dbFile, string query)
        {
            var result = new List<IDictionary<string, object>>();
            using (var connection = OpenConnection(dbFile))
            using (var command = connection.CreateCommand())
            {
                command.CommandText = query;
                using (var reader = command.ExecuteReader())
                {
                    var schema = reader.GetSchemaTable();
                    // Column names come from the reader's schema table; a name repeated in the
                    // select list ends up as a single key.
                    var columnNames = schema.Rows.Cast<System.Data.DataRow>().Select(x => (string)x["ColumnName"]).ToArray();
                    while (reader.Read())
                    {
                        IDictionary<string, object> row = new Dictionary<string, object>();
                        foreach (var columnName in columnNames)
                        {
                            row[columnName] = reader[columnName];
                        }

                        result.Add(row);
                    }
                }
            }

            return result;
        }

        private static DbConnection OpenConnection(FileInfo dbFile)
        {
            var connection = new SQLiteConnection(ConnectionString(dbFile));
            // An exception from Open reaches the caller before any command is created.
            connection.Open();
            return connection;
        }
    }
}
