/*
 * Opens a fresh SQLite connection from a file path for each call, runs one SQL text, and disposes
 * everything afterwards. ExecuteScalar returns the first column of the first row. ExecuteQuery
 * copies every row into a column-name dictionary before the connection closes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using System.Data.Common;

namespace DordeTor.Diagnostics {
  public static class DbUtils {
    public static string ConnectionString(FileInfo dbFile) {
      // Foreign key enforcement is switched on for each connection, because SQLite leaves it off
      // by default.
      return "Data Source=" + dbFile.FullName + ";Version=3;foreign keys=true;";
    }

    public static object ExecuteScalar(FileInfo dbFile, string query) {
      using(var conn = OpenConnection(dbFile)) {
        using (var cmd = conn.CreateCommand()) {
          cmd.CommandText = query;
          return cmd.ExecuteScalar();
        }
      }
    }

    public static IEnumerable<IDictionary<string, object>> ExecuteQuery(FileInfo dbFile, string query) {
      // Rows are collected into a list so the results outlive the reader and the connection.
      var results = new List<IDictionary<string,object>>();
      using(var conn = OpenConnection(dbFile)) {
        using (var cmd = conn.CreateCommand()) {
          cmd.CommandText = query;
          using (var reader = cmd.ExecuteReader()) {
            var schemaTable = reader.GetSchemaTable();
            // Column names come from the reader's schema table. If two columns share a name, the
            // later value overwrites the earlier one in each row dictionary.
            var columnNames = schemaTable.Rows.Cast<DataRow>().Select(x => (string)x["ColumnName"]).ToArray();
            while (reader.Read()) {
              IDictionary<string, object> row = new Dictionary<string, object>();
              foreach(var columnName in columnNames) {
                row[columnName] = reader[columnName];
              }
              results.Add(row);
            }
          }
        }
      }

      return results;
    }

    private static DbConnection OpenConnection(FileInfo dbFile) {
      SQLiteConnection conn = new SQLiteConnection(ConnectionString(dbFile));
      conn.Open();
      return conn;
    }
  }
}
