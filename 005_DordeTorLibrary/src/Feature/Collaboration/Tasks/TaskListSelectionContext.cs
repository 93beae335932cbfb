/*
 * Where a task list was picked: from the header combo box or the overview table, as the wire
 * strings say.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using DordeTor.Utils.Collections;

namespace DordeTor.Library.Feature.Collaboration.Tasks
{
    public enum TaskListSelectionContext
    {
        [EnumMember(Value = "header")]
        ComboBoxList,

        [EnumMember(Value = "overview_table")]
        DataGridList,
    }
}
