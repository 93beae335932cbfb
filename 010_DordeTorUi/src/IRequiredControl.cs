namespace DordeTor.Ui
{
    /// <summary>
    /// Applied to controls which may be validated when required==true
    /// </summary>
    public interface IRequiredControl
    {
        /// <summary>
        /// Engages validation and specifies to show a visible indicator in the UI if invalid
        /// </summary>
        void TurnOnValidation();

        /// <summary>
        /// Whether or not the control has passed validation
        /// </summary>
        bool IsValid { get; }
    }
}
