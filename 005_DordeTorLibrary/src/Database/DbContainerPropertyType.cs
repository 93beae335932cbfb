namespace DordeTor.Library.Database
{
    public enum DbContainerPropertyType
    {
        /// <summary>
        /// Global, Child or Array; which one a property is decides how it is stored. An Array
        /// container has no back-reference column.
        /// </summary>
        Global,
        Child,
        Array
    }
}
