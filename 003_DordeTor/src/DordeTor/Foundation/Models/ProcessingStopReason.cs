namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// InvalidEntitlements is 0 and the default; WaitingForNativeOperation is 4.
    /// </summary>
    public enum ProcessingStopReason
    {
        InvalidEntitlements,
        Unauthorized,
        MaintenanceMode,
        NetworkAvailability,
        WaitingForNativeOperation
    }
}
