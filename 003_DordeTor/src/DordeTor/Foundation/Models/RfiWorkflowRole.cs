namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Sc and Gc are the US roles, and Cm and Arch are the European roles; the default value 0 is
    /// Sc.
    /// </summary>
    public enum RfiWorkflowRole
    {
        /// <summary>
        /// For Specifications Consultant (U.S.)
        /// </summary>
        Sc,

        /// <summary>
        /// For General Contractor (U.S.)
        /// </summary>
        Gc,

        /// <summary>
        /// For Construction Manager (Europe)
        /// </summary>
        Cm,

        /// <summary>
        /// For Architect (Europe)
        /// </summary>
        Arch
    }
}
