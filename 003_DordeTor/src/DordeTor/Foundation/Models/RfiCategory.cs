namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Categories numbered from 0; CodeCompliance is 0 and the default, not Unspecified, which is
    /// 7.
    /// </summary>
    public enum RfiCategory
    {
        CodeCompliance,

        Constructability,

        DesignCoordination,

        DocumentationConflict,

        DocumentationIncomplete,

        FieldCondition,

        Other,

        Unspecified
    }
}
