namespace DordeTor.Foundation.Models
{
    public enum ProjectType
    {
        /// <summary>
        /// RalnonoUnified is the default value 0.
        /// </summary>
        RalnonoUnified,
        Bim360,
        Dordetor
    }
}
