/*
 * Models an RFI status that belongs to a project and whose display text comes from a localization
 * key or a plain label, plus a small RFI version record.
 */
using DordeTor.Localization;
using DordeTor.Utils.Color;
using DordeTor.Utils.Extensions;


namespace DordeTor.Library.DataModels
{
    using Resources = DordeTor.Localization.Resources;
    /// <summary>
    /// Status on RFI
    /// </summary>
    public class RfiStatus : ProjectObject
    {
        public string Label      { get; set; }
        public Color  Color      { get; set; }
        public string LabelI18N  { get; set; }
        /// <summary>
        /// A non-empty LabelI18N takes priority and Label is ignored; otherwise Label is shown, or
        /// Resources.Unnamed when NullIfEmpty turns it into null.
        /// </summary>
        public string EffectiveLabel => string.IsNullOrEmpty(LabelI18N)
                                            ? Label.NullIfEmpty() ?? Resources.Unnamed
                                            : I18NResources.GetResource(LabelI18N);
        public int    Order      { get; set; }

        public RfiStatus(Project project) : base(project)
        {
        }
    }

    /// <summary>
    /// Represent version of the RFI
    /// </summary>
    public struct RfisVersion
    {
        public int VersionNumber { get; set; }
        public bool ShowBanner { get; set; }
    }
}
