namespace DordeTor.Library.Feature.Admin.Login
{
    /// <summary>
    /// Known set of supported credential types.
    /// </summary>
    public enum CredentialType
    {
        /// <summary>
        /// The numbering starts at 1 and the numbers are fixed, so a stored value keeps its meaning
        /// only while each member keeps its number.
        /// </summary>
        Generic = 1,

        /// <summary>
        /// Credentials are passwords for Windows domains.
        /// </summary>
        DomainPassword = 2,

        /// <summary>
        /// The credential is a digital certificate.
        /// </summary>
        DomainCertificate = 3,

        DomainVisiblePassword = 4,

        GenericCertificate = 5,

        DomainExtended = 6,

        /// <summary>
        /// Marks one past the last real type, 7.
        /// </summary>
        Maximum = 7,

        /// <summary>
        /// Works out to 7 + 1000 = 1007.
        /// </summary>
        MaximumEx = (Maximum + 1000),
    }
}
