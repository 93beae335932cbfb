using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// Represents non-default "Location Templates" or "Locations" of a project contextual to PunchLists tasks.
    /// </summary>
    public class LocationDataModel : ProjectObject
    {
        public string Name { get; }

        // Constructors

        public LocationDataModel(Project project, GGLocationModel pgfModel) : base(project)
        {
            Uid  = pgfModel.Uid.UidString;
            Name = pgfModel.Name;
        }
    }
}
