/*
 * Reports network availability and lets callers force offline mode.
 */
namespace DordeTor.Library.Utils {
    public interface INetworkStatus {
        bool IsAvailable { get; }
        void OverrideNetworkState(bool forceOffline);
    }
}
