namespace DordeTor.Ui
{
    /// <summary>
    /// Text error enumeration
    /// </summary>
    public enum TextError
    {
        /// <summary>
        /// NoError must stay first so that the default value means valid.
        /// </summary>
        NoError,
        ErrorCharacterLimit,
        ErrorRequiredField,
        ErrorRegexInvalid,
        ErrorForced,
        ErrorOther,
    }
}
