/*
 * Stores nothing. Every read returns the caller's default, HasKey is always false, and writes,
 * removals and Clear are discarded.
 */
namespace DordeTor.Foundation
{
    internal class MockKeyValueStore : IKeyValueStore
    {
        public int GetInt(string key, int defaultValue)
        {
            return defaultValue;
        }

        public string GetString(string key, string defaultValue)
        {
            return defaultValue;
        }

        public bool HasKey(string key)
        {
            return false;
        }

        public void Clear()
        {
        }

        public void PutInt(string key, int value)
        {
            
        }

        public void PutString(string key, string value)
        {
            
        }

        public void Remove(string key)
        {
            
        }
    }
}
