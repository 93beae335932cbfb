/*
 * Field report permissions, where each named member carries both an EnumMember wire string and a
 * separate LocalizedDisplayName string.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;
using Newtonsoft.Json;

namespace DordeTor.Library.DataModels
{
    public enum FieldReportPermissionType
    {
        /// <summary>
        /// UnkownPermission is 0; it carries IgnoreDataMember and no EnumMember string.
        /// </summary>
        [IgnoreDataMember]
        UnkownPermission,

        [LocalizedDisplayName("FieldReportPermissionSubmit")]
        [EnumMember(Value = "submit")]
        Submit,

        [EnumMember(Value = "review")]
        [LocalizedDisplayName("FieldReportPermissionReview")]
        Review,

        [EnumMember(Value = "manage")]
        [LocalizedDisplayName("FieldReportPermissionManage")]
        Manage
    }
}
