namespace DordeTor.Library.ViewModels.Detail
{
    /// <summary>
    /// The value of a calculated field that the user may also edit.
    /// </summary>
    public class CalculatedEditableFieldValueViewModel
    {
    }
}
