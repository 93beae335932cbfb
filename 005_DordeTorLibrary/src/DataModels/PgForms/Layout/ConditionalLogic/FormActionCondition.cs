/*
 * Models the conditions of form actions. JsonSubtypes deserializes them by the "type" property,
 * and "preset_answer" yields PresetAnswerCondition. Met checks a condition against a filled-in
 * FieldReport: it reads the layout to find the field's control type and the report's form values
 * to find the answer.
 */
using System.Linq;
using System.Runtime.Serialization;
using JsonSubTypes;
using Newtonsoft.Json;

namespace DordeTor.Library.DataModels.PgForms.Layout.ConditionalLogic
{
    /// <summary>
    /// Base class for <see cref="FormAction"/> used for Json handling.
    /// Sub types are strongly typed according to the FormActionCondition schema from the web app
    /// </summary>
    [DataContract]
    [JsonConverter(typeof(JsonSubtypes), "type")]
    [JsonSubtypes.KnownSubType(typeof(PresetAnswerCondition), "preset_answer")]
    public abstract class FormActionCondition
    {
        [DataMember(Name = "type")]
        public string? Type { get; set; }

        public abstract bool Met(FieldReport report);
    }

    [DataContract]
    public class PresetAnswerCondition : FormActionCondition
    {
        [DataMember(Name = "schema")]
        public string? SchemaUid { get; set; }

        [DataMember(Name = "value")]
        public string? Value { get; set; }

        /// <summary>
        /// True only when the layout field for SchemaUid is radio buttons or a combo box and
        /// exactly one non-deleted value carries that schema with a string equal to Value; e.g. a
        /// single value "Yes" against Value "Yes" gives true, while two matching values give false.
        /// </summary>
        public override bool Met(FieldReport report)
        {
            // SingleOrDefault throws if more than one layout field shares the schema; a missing
            // form or layout yields null, which falls through to false below.
            var field = report.FieldReportType.Form?.Layout?.Descendants().OfType<Field>().SingleOrDefault(x => x.Schema == SchemaUid);

            if (field?.ControlType is not (ControlType.RadioButtons or ControlType.ComboBox))
            {
                return false;
            }

            var filteredFieldReportValues = report.Form?.Values
                ?.Where(x => !x.Deleted && x.Schema.Uid == SchemaUid)
                .ToArray();

            if (filteredFieldReportValues?.Length is not 1)
            {
                return false;
            }

            return Equals(filteredFieldReportValues[0].Value.ToString(), Value);
        }
    }
}
