/*
 * Models form action effects. JsonSubtypes picks the concrete class from the "type" discriminator,
 * either "suggest_reference" or "require_reference". TypeEnum gives each subclass a fixed enum
 * value in place of the raw string.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using JsonSubTypes;

namespace DordeTor.Library.DataModels.PgForms.Layout.ConditionalLogic
{
    [DataContract]
    [JsonConverter(typeof(JsonSubtypes), "type")]
    [JsonSubtypes.KnownSubType(typeof(SuggestReferenceEffect), "suggest_reference")]
    [JsonSubtypes.KnownSubType(typeof(RequireReferenceEffect), "require_reference")]
    public abstract class FormActionEffect
    {
        [DataMember(Name = "type")]
        public string? Type { get; set; }

        /// <summary>
        /// This <see cref="FormActionEffectType"/> is compact version of <see cref="Type"/>
        /// </summary>
        public abstract FormActionEffectType TypeEnum { get; }
    }

    /// <summary>
    /// Inherits ReferenceType and its mapping, so it differs from RequireReferenceEffect only in
    /// TypeEnum.
    /// </summary>
    [DataContract]
    public class SuggestReferenceEffect : RequireReferenceEffect
    {
        public override FormActionEffectType TypeEnum => FormActionEffectType.SuggestReference;
    }

    [DataContract]
    public class RequireReferenceEffect : FormActionEffect
    {
        [DataMember(Name = "reference_type")]
        public string? ReferenceType { get; set; }

        /// <summary>
        /// The match is exact and case-sensitive: "issue" and "photo" map to their members, while
        /// null, "Issue" or any other text maps to None.
        /// </summary>
        public FormActionEffectReferenceType ReferenceTypeEnum => ReferenceType switch
        {
            "issue" => FormActionEffectReferenceType.Issue,
            "photo" => FormActionEffectReferenceType.Photo,
            _ => FormActionEffectReferenceType.None
        };

        public override FormActionEffectType TypeEnum => FormActionEffectType.RequireReference;
    }
}
