/*
 * Bit flags for file-mapping view access: write, read and execute. They can be combined.
 */
namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
    using System;

    [Flags]
    public enum FILE_MAP_ACCESS_FLAGS : uint
    {
        FILE_MAP_WRITE = 0x00002,
        FILE_MAP_READ = 0x0004,
        FILE_MAP_EXECUTE = 0x0008
    }
}
