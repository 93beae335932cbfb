using System.Runtime.Serialization;
using Contentful.Core.Models;
using Contentful.Core.Models.Management;

namespace DordeTor.Library.Feature.Frameworks.WhatsNew.Contentful
{
    /// <summary>
    /// Wire shape of a Contentful newFeature entry; each DataMember name must match the field id in
    /// the content type.
    /// </summary>
    public class WireNewFeature
    {
        /// <summary>
        /// Must equal the content type id in the space or the query returns no entries.
        /// </summary>
        public const string ContentTypeId = "newFeature";

        /// <summary>
        /// Represents the <see cref="SystemProperties"/> of a Contentful entity.
        /// </summary>
        [DataMember(Name = "sys")]
        public SystemProperties Sys { get; set; }

        /// <summary>
        /// Title
        /// </summary>
        [DataMember(Name = "title")]
        public string Title { get; set; }

        /// <summary>
        /// Detailed description
        /// </summary>
        [DataMember(Name = "detail")]
        public string Detail { get; set; }

        /// <summary>
        /// The app version when this feature was introduced
        /// </summary>
        [DataMember(Name = "introducedInVersion")]
        public string IntroducedInVersion { get; set; }

        /// <summary>
        /// The image for this feature
        /// </summary>
        [DataMember(Name = "image")]
        public Asset Image { get; set; }

        /// <summary>
        /// The user feature flag
        /// </summary>
        [DataMember(Name = "userFeatureFlag")]
        public string UserFeatureFlag { get; set; }

        /// <summary>
        /// The project feature flag
        /// </summary>
        [DataMember(Name = "projectFeatureFlag")]
        public string ProjectFeatureFlag { get; set; }

        /// <summary>
        /// Anaylic string
        /// </summary>
        [DataMember(Name = "analyticsId")]
        public string AnalyticsId { get; set; }
    }
}
