/*
 * States of sync; Idle is 0, the default.
 */
namespace DordeTor.Library.Sync {
    public enum SyncState {
        Idle,
        Cancelled,
        SyncError,
        OfflineMode,
        MaintenanceMode,
        OverSheetLimit
    }
}
