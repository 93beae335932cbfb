namespace DordeTor.Ui
{
    /// <summary>
    /// The progress bar of this library; it takes the system's progress bar style.
    /// </summary>
    public class ProgressBar : System.Windows.Controls.ProgressBar
    {
    }
}
