using DordeTor.Foundation.Utils;

namespace DordeTor.Foundation.Mocks
{
    public class MockViewableSyncAnalytics : IViewableSyncAnalytics
    {
        /// <summary>
        /// Only logs; records no state for assertions.
        /// </summary>
        public void GotEmptyHashData(string hashlistPath, int numberEmpty, string hashes)
        {
            Logger.LogInfo($"Got {numberEmpty} empty data for {hashlistPath}. Hashes: {hashes}");
        }
    }
}
