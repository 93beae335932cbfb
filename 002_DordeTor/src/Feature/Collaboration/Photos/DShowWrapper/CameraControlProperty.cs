namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
    /// <summary>
    ///     Known camera positioning parameters.
    /// </summary>
    public enum CameraControlProperty
    {
        /// <summary>
        /// Values count from zero and go to native code, so keep the member order.
        /// </summary>
        Pan = 0,
        Tilt,
        Roll,
        Zoom,
        Exposure,
        Iris,
        Focus
    }
}
