using System;
using System.Runtime.Serialization;
using JsonSubTypes;
using Newtonsoft.Json;

namespace DordeTor.Library.DataModels.PgForms.Layout
{
    /// <summary>
    /// Polymorphic root of the layout tree. The JSON "type" string picks the concrete subclass on
    /// deserialization, and an unlisted value falls back to plain Item.
    /// </summary>
    [DataContract]
    [JsonConverter(typeof(JsonSubtypes), "type")]
    [JsonSubtypes.KnownSubType(typeof(Section), "section")]
    [JsonSubtypes.KnownSubType(typeof(Form), "form")]
    [JsonSubtypes.KnownSubType(typeof(Table), "table")]
    [JsonSubtypes.KnownSubType(typeof(Column), "column")]
    [JsonSubtypes.KnownSubType(typeof(Field), "field")]
    public class Item
    {
        [DataMember(Name = "type")]
        public ItemType Type { get; set; }

        /// <summary>
        /// The default (English) string that will be used as the label for the item, if
        /// no translation is available.
        /// </summary>
        [DataMember(Name = "label")]
        public string? DefaultLabel { get; set; }

        /// <summary>
        /// Localization key that will be looked up in each locale-specific strings file.
        /// If the retrieved string is null, the value from <see cref="DefaultLabel"/>
        /// will be used.
        /// </summary>
        [DataMember(Name = "label_i18n")]
        public string? LabelLocalizationKey { get; set; }

        /// <summary>
        /// Not a data member, so it is never read from or written to JSON. When it is null, Label
        /// and ShortLabel still begin with a single space.
        /// </summary>
        public string? LabelPrefix { get; set; }

        /// <summary>
        /// The default (English) String that will be used for the item's label (as the short label), if no translation is available
        /// </summary>
        [DataMember(Name = "short_label")]
        public string? DefaultShortLabel { get; set; }

        /// <summary>
        /// Localization key that is looked up in each locale-specific strings file.
        /// If the value returned is null, <see cref="DefaultShortLabel"/> will be used.
        /// </summary>
        [DataMember(Name = "short_label_i18n")]
        public string? ShortLabelLocalizationKey { get; set; }

        /// <summary>
        /// Whether or not the item has been deleted.
        /// </summary>
        [DataMember(Name = "deleted")]
        public bool? Deleted { get; set; }

        /// <summary>
        /// Whether or not the field is required to be filled out by the user before
        /// its form can be submitted.
        /// </summary>
        [DataMember(Name = "is_required")]
        public bool IsRequired { get; set; }

        /// <summary>
        /// A suggested size for the item to take on the issue create/edit screen.
        /// </summary>
        [DataMember(Name = "size")]
        public SizeHint? SizeHint { get; set; }

        /// <summary>
        /// Identifies the schema applied to this item/row when saving a form to JSON.
        /// </summary>
        [DataMember(Name = "schema")]
        public string? Schema { get; set; }

        public override string? ToString() =>
            $"{Type}: {Schema}";

        /// <summary>
        /// The full string (prefix + label) that will be displayed on the form
        /// (on iOS, android, Web, etc).
        /// </summary>
        public string Label => LabelPrefix + " " + GetLocalizedString(LabelLocalizationKey, DefaultLabel);

        /// <summary>
        /// The full string (prefix + short label) that will be used when creating a
        /// report PDF.
        /// </summary>
        public string ShortLabel => LabelPrefix + " " + GetLocalizedString(ShortLabelLocalizationKey, DefaultShortLabel);

        /// <summary>
        /// Returns the resource string for the key if one exists. Otherwise it returns the first
        /// non-empty fallback in argument order, or null when every fallback is null or empty.
        /// </summary>
        protected string? GetLocalizedString(string? localizationKey, params string?[] fallbackOptions)
        {
            // A null or empty key skips the resource lookup, because ResourceManager.GetString
            // throws on a null name.
            var localizedString = string.IsNullOrEmpty(localizationKey)
                ? null
                : Localization.Resources.ResourceManager.GetString(localizationKey);

            // An empty string counts as missing here. Callers that want a guaranteed non-null
            // result pass "" or a default resource as the last fallback.
            return localizedString ?? Array.Find(fallbackOptions, x => !string.IsNullOrEmpty(x));
        }
    }
}
