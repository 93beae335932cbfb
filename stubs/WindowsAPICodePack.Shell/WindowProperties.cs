// Plain stand-in for the Windows API Code Pack's WindowProperties: sets no shell property on the window.
using System;

namespace Microsoft.WindowsAPICodePack.Shell.PropertySystem
{
    public static class WindowProperties
    {
        public static void SetWindowProperty(IntPtr windowHandle, PropertyKey propKey, string value)
        {
        }
    }
}
