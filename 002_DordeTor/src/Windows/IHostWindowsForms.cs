/*
 * Exposes one method that takes a container window and returns an IDisposable for viewing dialogs.
 */
using System;

namespace DordeTor.Windows
{
    public interface IHostWindowsForms
    {
        IDisposable EnsureCanViewDialog(IContainerWindow window);
    }
}
