namespace DordeTor.Foundation
{
    /// <summary>
    /// Settings storage that the native core reads and writes by key.
    /// </summary>
    public interface IKeyValueStore
    {
        int GetInt(string key, int defaultValue);

        string GetString(string key, string defaultValue);

        bool HasKey(string key);

        void PutInt(string key, int value);

        void PutString(string key, string value);

        void Remove(string key);
    }
}
