namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// InTheCloud is 0 and the default; OnDeviceNonBlockingSync is 3.
    /// </summary>
    public enum ProjectState
    {
        InTheCloud,
        OnDevice,
        OnDeviceBlockingSync,
        OnDeviceNonBlockingSync,
    }
}
