/*
 * Records the child uids kept under one parent uid, together with the preserve behavior that
 * picked them.
 */
using System.Collections.Generic;

namespace DordeTor.Library.Database.Changers {
  public class DbPreservedChildren {
    public DbPreserveBehavior PreserveBehavior { get; }
    public string ParentUid { get; }

    public IReadOnlyCollection<string> PreservedUids { get; }

    public DbPreservedChildren(
        DbPreserveBehavior preserveBehavior, string parentUid, IReadOnlyCollection<string> preservedUids
    ) {
      PreserveBehavior = preserveBehavior;
      ParentUid = parentUid;
      PreservedUids = preservedUids;
    }
  }
}
