namespace DordeTor.Foundation.Models
{
    // This type is used temporarily to indicate the type of the
    // custom attribute on the server. Currently we map
    // SingleSelect and MultiSelect back to Text.
    public enum RfiCustomAttributeTypeInternal
    {
        /// <summary>
        /// Only Text and Numeric exist here, so select-type attributes have no member of their own.
        /// </summary>
        Text,
        Numeric
    }
}
