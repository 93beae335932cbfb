/*
 * Delegate type that takes an Action callback to register.
 */
using System;

namespace DordeTor.Library.Sync
{
    public delegate void AfterExecuteRegistrar(Action callback);
}
