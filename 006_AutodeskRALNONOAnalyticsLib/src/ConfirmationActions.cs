using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// The outcome of a confirmation prompt. Only cancel or confirm is ever reported.
    /// </summary>
    public enum ConfirmationActions
    {
        /// <summary>
        /// The cancel action has a value of "cancel".
        /// </summary>
        [EnumMember(Value = "cancel")]Cancel,

        /// <summary>
        /// The confirm action has a value of "confirm".
        /// </summary>
        [EnumMember(Value = "confirm")]Confirm
    }
}
