/*
 * Survey kinds; TaskReport serializes as issuereport and SheetViewSearch as sheetviewsearch, with
 * the words run together and no underscores.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.DataModels
{
    public enum FeedbackSurveyType
    {
        [EnumMember(Value = "uif")]
        Uif,

        [EnumMember(Value = "watching")]
        Watching,

        [EnumMember(Value = "issuereport")]
        TaskReport,

        [EnumMember(Value = "sheetviewsearch")]
        SheetViewSearch
    }
}
