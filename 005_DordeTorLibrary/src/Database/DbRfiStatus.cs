using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    /// <summary>
    /// An entity corresponding to a RFI Status
    /// </summary>
    [Table("RfiStatuses")]
    public class DbRfiStatus : DbProjectObject
    {
        public string Label { get; set; }
        public string Color { get; set; }
        /// <summary>
        /// LabelI18N may hold a translation key alongside the plain Label.
        /// </summary>
        public string LabelI18N { get; set; }
    }
}
