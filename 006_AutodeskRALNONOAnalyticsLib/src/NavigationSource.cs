using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// Screen an event's navigation came from. "rfi" and "rfi_module" are distinct values, and
    /// Unknown sits mid-list, so new members should be appended and code must not rely on numeric
    /// order.
    /// </summary>
    public enum NavigationSource
    {
        /// <summary>
        /// The asset navigation source has value of "asset".
        /// </summary>
        [EnumMember(Value = "asset")]Asset,
        
        /// <summary>
        /// The sheet navigation source has the value of "sheet".
        /// </summary>
        [EnumMember(Value = "sheet")]Sheet,

        /// <summary>
        /// The form navigation source has value of "form".
        /// </summary>
        [EnumMember(Value = "form")]Form,
        
        /// <summary>
        /// The issue log navigation source has the value of "issue_log".
        /// </summary>
        [EnumMember(Value = "issue_log")]IssueLog,

        /// <summary>
        /// The gallery navigation source has value of "gallery".
        /// </summary>
        [EnumMember(Value = "gallery")]Gallery,

        /// <summary>
        /// The rfi navigation source has value of "rfi".
        /// </summary>
        [EnumMember(Value = "rfi")]Rfi,

        /// <summary>
        /// The document navigation source has value of "document".
        /// </summary>
        [EnumMember(Value = "document")]Document,

        /// <summary>
        /// The submittals navigation source has value of "submittals".
        /// </summary>
        [EnumMember(Value = "submittals")]Submittals,
        
        /// <summary>
        /// The map navigation source has value of "map".
        /// </summary>
        [EnumMember(Value = "map")]Map,

        /// <summary>
        /// The projectmenu navigation source has value of "project_menu".
        /// </summary>
        [EnumMember(Value = "project_menu")]ProjectMenu,

        /// <summary>
        /// The meetings navigation source has value of "meetings".
        /// </summary>
        [EnumMember(Value = "meetings")]Meetings,
		
        /// <summary>
        /// The unknown navigation source has value of "unknown".
        /// </summary>
        [EnumMember(Value = "unknown")]Unknown,
		
        /// <summary>
        /// The rfi module navigation source has value of "rfi_module".
        /// </summary>
        [EnumMember(Value = "rfi_module")]RfiModule,
		
        /// <summary>
        /// The viewer navigation source has value of "viewer"
        /// </summary>
        [EnumMember(Value = "viewer")]Viewer
    }
}
