/*
 * Flags that say whether a camera property is set automatically or by hand.
 */
namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
    using System;

    [Flags]
    public enum CameraControlFlags
    {
        None = 0x0000,
        Auto = 0x0001,
        Manual = 0x0002
    }
}
