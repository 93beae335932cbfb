namespace DordeTor.Library.Feature.Admin.Login
{
    /// <summary>
    /// This enum defines the target flow for Oxygen SessionsApi
    /// authentication.
    /// </summary>
    public enum OxygenAuthFlow
    {
        /// <summary>
        /// Login is the default value 0.
        /// </summary>
        Login,
        Signup
    }
}
