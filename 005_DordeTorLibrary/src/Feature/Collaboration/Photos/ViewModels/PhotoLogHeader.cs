using System;
using DordeTor.Utils;

namespace DordeTor.Library.Feature.Collaboration.Photos.ViewModels {
    /// <remarks>
    /// This view model class will not update with live changes to the data.
    /// </remarks>
    public class PhotoLogHeader : NotifyPropertyChanged {
        public string Title { get; }

        public PhotoLogHeader(DateTime groupDateTime) {
            // The "D" long date pattern follows the current culture, so the same day can yield
            // different titles under different cultures.
            Title = groupDateTime.ToString("D");
        }

        public PhotoLogHeader(string title) {
            Title = title;
        }

        /// <summary>
        /// The hash uses only Title, so headers with equal titles land in the same hash bucket.
        /// </summary>
        public override int GetHashCode() {
            return Title.GetHashCode();
        }
    }
}
