namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Disciplines numbered from 0; Architectural is 0 and the default, Other is 12, Unspecified
    /// 13.
    /// </summary>
    public enum RfiDiscipline
    {
        Architectural,

        CivilSite,

        Concrete,

        Electrical,

        ExteriorEnvelope,

        FireProtection,

        InteriorFinishes,

        Landscaping,

        Masonry,

        Mechanical,

        Plumbing,

        Structural,

        Other,

        Unspecified
    }
}
