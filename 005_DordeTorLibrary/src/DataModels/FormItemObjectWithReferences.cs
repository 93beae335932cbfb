/*
 * Holds a Uid and a total reference count for a form item, so it can stand wherever
 * IObjectWithReferences is expected.
 */
using DordeTor.Library.Events.Dialogs;


namespace DordeTor.Library.DataModels
{
    public class FormItemObjectWithReferences : IObjectWithReferences
    {
        /// <inheritdoc/>
        public string Uid { get; set; }

        /// <inheritdoc/>
        public int TotalReferenceCount { get; set; }

        /// <inheritdoc/>
        public ReferenceEventSearchedArgs CreateReferenceSearchEventArgs(ReferenceType type, string searchTerms)
        {
            return null;
        }
    }
}
