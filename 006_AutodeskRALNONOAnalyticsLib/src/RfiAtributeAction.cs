using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// Actions on an RFI attribute. The type name is spelled as it stands, so any rename must be
    /// applied everywhere it is used.
    /// </summary>
    public enum RfiAtributeAction
    {

        ///  <summary>The add action has the value of "add".</summary>
        [EnumMember(Value = "add")]Add,

        ///  <summary>The edit action has the value of "edit".</summary>
        [EnumMember(Value = "edit")]Edit,

        ///  <summary>The open action has the value of "open".</summary>
        [EnumMember(Value = "open")]Open,

        ///  <summary>The remove action has the value of "remove".</summary>
        [EnumMember(Value = "remove")]Remove,

        ///  <summary>The transition action has the value of "transition".</summary>
        [EnumMember(Value = "transition")]Transition,

        ///  <summary>The none action has the value of "none".</summary>
        [EnumMember(Value = "none")]None
    }
}
