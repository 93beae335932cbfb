/*
 * An object with a Uid that builds search event args for a reference type and search terms.
 */
using DordeTor.Library.Events.Dialogs;

namespace DordeTor.Library.DataModels
{
    public interface IObjectWithReferences
    {
        string Uid { get; }
        
        ReferenceEventSearchedArgs CreateReferenceSearchEventArgs(ReferenceType type, string searchTerms);
    }
}
