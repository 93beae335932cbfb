using System.Windows.Controls;

namespace DordeTor.Ui.Utils
{
    /// <summary>
    /// Interface for the TextBox control
    /// </summary>
    public interface ITextBox
    {
        /// <summary>
        /// Getter for the underlying ScrollViewer
        /// </summary>
        ScrollViewer ScrollViewer { get; }


        /// <summary>
        /// When true, Enter inserts a line break instead of being left to other handlers.
        /// </summary>
        bool AcceptsReturn { get; set; }
    }
}
