namespace DordeTor.Library
{
    public static class DordeTorVersion
    {
        /// <summary>
        /// All-zero version, used to mean that no version was given.
        /// </summary>
        public static System.Version UnspecifiedVersion {get;} = new System.Version(0,0,0,0);
    }
}
