using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace DordeTor.Library.DataModels.PgForms.Layout.ConditionalLogic
{
    /// <summary>
    /// Contains the logic for describes a particular action of a form.
    /// </summary>
    [DataContract]
    public class FormAction
    {
        /// <summary>
        /// The rule takes effect only when Condition.Met returns true for a report.
        /// </summary>
        [DataMember(Name = "condition")]
        public FormActionCondition? Condition { get; set; }

        /// <summary>
        /// typed for flexible json property
        /// </summary>
        [DataMember(Name = "effect")]
        public FormActionEffect? Effect { get; set; }
    }
}
