/*
 * Pairs a table name with the uids of the rows deleted from it.
 */
using System.Collections.Generic;

namespace DordeTor.Library.Database.Changers {
  public class DbDeletedEntities {
    public string TableName { get; }
    public IReadOnlyList<string> Uids { get; }

    public DbDeletedEntities(string tableName, IReadOnlyList<string> uids) {
      TableName = tableName;
      Uids = uids;
    }
  }
}
