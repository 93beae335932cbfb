/*
 * Records the uids of rows kept in one table.
 */
using System.Collections.Generic;

namespace DordeTor.Library.Database.Changers {
  public class DbPreservedEntities {
    public string Table { get; }
    public IReadOnlyCollection<string> PreservedUids { get; }

    public DbPreservedEntities(string table, IReadOnlyCollection<string> preservedUids) {
      Table = table;
      PreservedUids = preservedUids;
    }
  }
}
