using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace DordeTor.Library.Database
{
    /// <summary>
    /// A project's label settings of one label type (the Uid), e.g. the default status of its
    /// forms.
    /// </summary>
    [Table("LabelsSettings")]
    public class DbLabelsSettings : DbProjectObject
    {
        public string DefaultStatus { get; set; }
    }

    public static class LabelsSettings
    {
        public const string LabelTypeForms = "forms";
    }

    public static class DbSetExtensions
    {
        /// <summary>
        /// The entity with this Uid, or null.
        /// </summary>
        public static T GetById<T>(this DbSet<T> set, string uid) where T : DbObject => set.SingleOrDefault(x => x.Uid == uid);
    }
}
