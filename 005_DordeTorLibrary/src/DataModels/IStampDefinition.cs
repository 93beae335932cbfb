/*
 * A stamp's abbreviation, name and position, with change notifications.
 */
using System.ComponentModel;

namespace DordeTor.Library.DataModels
{
    public interface IStampDefinition : INotifyPropertyChanged
    {
        string Abbreviation { get; }

        string Name { get; }

        int Position { get; }
    }
}
