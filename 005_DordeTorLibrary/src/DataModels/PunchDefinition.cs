using System.ComponentModel;
using DordeTor.Library.Database;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// Contains information about a single punchlist category within a punchlist (e.g., "Apppliances",
    /// "Equipment", etc)
    /// </summary>
    [DbType(typeof(DbPunchDefinition))]
    public class PunchDefinition : ProjectObject, IStampDefinition, INotifyPropertyChanged
    {
        /// <summary>
        /// Fixed identifier for the general punchlist category, kept as a constant so every copy of
        /// the program refers to the same record; changing it would leave existing general-category
        /// data unmatched.
        /// </summary>
        public const string GeneralCategoryUid = "DFE9D8A0-878B-40AB-876E-9F4E9CD05247";

        /// <summary>
        /// Abbreviation of the punchlist category
        /// </summary>
        [DbProperty("Abbreviation"), WireProperty("Abbreviation")]
        public string Abbreviation { get; set; }

        /// <summary>
        /// Title of the punchlist category
        /// </summary>
        [DbProperty("Name"), WireProperty("Title")]
        public string Name { get; set; }

        /// <summary>
        /// Arbitrary position in order of all punchlist categories
        /// </summary>
        [DbProperty("Position"), WireProperty("Position")]
        public int Position { get; set; }

        /// <summary>
        /// Every punchlist category belongs to a project, which is passed on to the base class.
        /// </summary>
        public PunchDefinition(Project project) : base(project)
        {
        }
    }
}
