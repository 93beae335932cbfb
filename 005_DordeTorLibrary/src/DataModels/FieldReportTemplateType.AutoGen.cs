/*
 * Template kinds whose EnumMember strings all share the prefix pg.template_type. and whose
 * LocalizedDisplayName strings all end in TemplateType. Other comes first, so it is value 0 and
 * the default. Every member has a wire string, so no value is left without one.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;

namespace DordeTor.Library.DataModels
{
    public enum FieldReportTemplateType
    {
        [EnumMember(Value = "pg.template_type.other")]
        [LocalizedDisplayName("OtherTemplateType")]
        Other,

        /// <summary>
        /// DailyReport's wire string ends in daily_report, while its display string is
        /// DailyTemplateType.
        /// </summary>
        [EnumMember(Value = "pg.template_type.daily_report")]
        [LocalizedDisplayName("DailyTemplateType")]
        DailyReport,

        [EnumMember(Value = "pg.template_type.quality")]
        [LocalizedDisplayName("QualityTemplateType")]
        Quality,

        [EnumMember(Value = "pg.template_type.safety")]
        [LocalizedDisplayName("SafetyTemplateType")]
        Safety,

        [EnumMember(Value = "pg.template_type.punchlist")]
        [LocalizedDisplayName("PunchlistTemplateType")]
        Punchlist,

        /// <summary>
        /// TimeSheet serializes with an underscore, time_sheet, that the member name lacks.
        /// </summary>
        [EnumMember(Value = "pg.template_type.time_sheet")]
        [LocalizedDisplayName("TimeSheetTemplateType")]
        TimeSheet,

        [EnumMember(Value = "pg.template_type.commissioning")]
        [LocalizedDisplayName("ComissioningTemplateType")]
        Commisioning
    }
}
