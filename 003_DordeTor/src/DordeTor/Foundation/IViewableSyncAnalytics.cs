namespace DordeTor.Foundation
{
    /// <summary>
    /// Reports viewable sync events to the host's analytics.
    /// </summary>
    public interface IViewableSyncAnalytics
    {
        void GotEmptyHashData(string hashlistPath, int numberEmpty, string hashes);
    }
}
