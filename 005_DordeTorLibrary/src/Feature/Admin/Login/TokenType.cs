namespace DordeTor.Library.Feature.Admin.Login
{
    /// <summary>
    /// Credentials token type enum.
    /// </summary>
    public enum TokenType
    {
        /// <summary>
        /// Which of the two token sets a credential belongs to.
        /// </summary>
        DordeTor,
        Oxygen,
        Offline
    }
}
