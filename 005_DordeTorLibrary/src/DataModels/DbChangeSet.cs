/*
 * Groups DbChange rows in the ChangeSets table under a project uid and a root object uid.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.Database;

namespace DordeTor.Library.DataModels
{
    [Table("ChangeSets")]
    public class DbChangeSet : DbSyncObject
    {
        public string ProjectUid { get; set; }
        public string RootObjectUid { get; set; }

        public List<DbChange> Changes { get; set; }
    }
}
