namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Determines ACM Namespace. The namespace must be supplied when we need to create an ACM
    /// </summary>
    public enum SheetsACMNamespace
    {
        /// <summary>
        /// BimdocsQa is the default value 0, so an unset namespace reads as the QA one.
        /// </summary>
        BimdocsQa,
        BimdocsStg,
        Bimdocs,
        BimdocsEmeaStg,
        BimdocsEmea,
    }
}
