/*
 * Minimal contract for objects that expose a string Uid.
 */
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.DataModels
{
    public interface IBaseObject
    {
        string Uid { get; }
    }
}
