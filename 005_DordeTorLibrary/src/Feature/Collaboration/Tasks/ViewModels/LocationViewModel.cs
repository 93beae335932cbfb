/*
 * Wraps a location model as a read-only view model holding its uid string and name, read once at
 * construction.
 */
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location;
using DordeTor.Utils;

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    public class LocationViewModel : BaseViewModel
    {
        public string Uid { get; }
        public string Name { get; }

        /// <summary>
        /// A null location throws on the first property read.
        /// </summary>
        public LocationViewModel(GGLocationModel location)
        {
            Uid = location.Uid.UidString;
            Name = location.Name;
        }
    }
}
