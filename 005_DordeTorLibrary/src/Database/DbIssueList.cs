/*
 * Maps an issue list to the IssueLists table and gathers its punches in the Punches collection;
 * DbPunch points back at the list through IssueListId and IssueList.
 */
using DordeTor.Library.DataModels;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    [Table("IssueLists")]
    public class DbIssueList : DbProjectObject
    {
        public string Name { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime UserCreatedDate { get; set; }
        public DateTime UpdatedDate { get; set; }
        public string CreatedByUid { get; set; }
        public string UpdatedByUid { get; set; }

        public List<DbPunch> Punches { get; set; }
    }
}
