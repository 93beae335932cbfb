/*
 * Marks an item that exposes an Action delegate for callers to invoke.
 */
using System;

namespace DordeTor.Utils
{
    public interface IActionItem
    {
        Action Action { get; }
    }
}
