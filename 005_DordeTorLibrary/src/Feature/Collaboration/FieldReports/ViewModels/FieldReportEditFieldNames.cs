/*
 * The field-report fields that can be edited, each with the lowercase string it is sent as;
 * Assignee is sent as "assignee".
 */
using System.Runtime.Serialization;
using DordeTor.Utils.Collections;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    public enum FieldReportEditFieldNames
    {
        [EnumMember(Value = "notes")]
        Notes,
        
        [EnumMember(Value = "description")]
        Description,

        [EnumMember(Value = "report_date")]
        ReportDate,
        
        [EnumMember(Value = "assignee")]
        Assignee
    }
}
