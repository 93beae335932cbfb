namespace DordeTor.Foundation
{
    /// <summary>
    /// Brings a project's database up to date before the native core opens it.
    /// </summary>
    public interface IGalbeVanDatabaseHelper
    {
        void EnsureUpToDate(string projectUid);
    }
}
