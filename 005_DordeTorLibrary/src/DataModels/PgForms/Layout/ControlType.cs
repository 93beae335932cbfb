/*
 * The kind of control used for a form item; Unknown is 0 and the default.
 */
namespace DordeTor.Library.DataModels.PgForms.Layout
{
    public enum ControlType
    {
        Unknown = 0,
        TextBox,
        CheckBoxes,
        RadioButtons,
        ComboBox,
        DatePicker,
        Svg,
    }
}
