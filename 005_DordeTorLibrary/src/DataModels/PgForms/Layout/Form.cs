/*
 * A Collection subclass for a whole form, adding its template uid and the conditional FormAction
 * rules read from "actions".
 */
using System.Runtime.Serialization;
using DordeTor.Library.DataModels.PgForms.Layout.ConditionalLogic;

namespace DordeTor.Library.DataModels.PgForms.Layout
{
    [DataContract]
    public class Form : Collection
    {
        [DataMember(Name = "template_uid")]
        public string? TemplateUid { get; set; }

        [DataMember(Name = "actions")]
        public FormAction[]? Actions { get; set; }
    }
}
