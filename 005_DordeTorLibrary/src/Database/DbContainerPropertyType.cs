namespace DordeTor.Library.Database
{
    public enum DbContainerPropertyType
    {
        /// <summary>
        /// Global or Child; which one a property is decides how it is stored.
        /// </summary>
        Global,
        Child
    }
}
