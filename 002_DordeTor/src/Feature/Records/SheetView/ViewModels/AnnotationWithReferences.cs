/*
 * Wraps a markup annotation as an object with references, keeping only its Uid and a
 * caller-supplied reference count so it can later build the event arguments for a reference
 * search.
 */
using System.Reactive.Linq;
using DordeTor.Foundation;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.ViewModels;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;

namespace DordeTor.Feature.Records.SheetView.ViewModels
{
    class AnnotationWithReferences : IObjectWithReferences
    {
        private readonly int referenceCount;

        public string Uid { get; }

        public AnnotationWithReferences(IxnorenAnnotation annotation, int referenceCount)
        {
            this.referenceCount = referenceCount;
            this.Uid = annotation.Uid;
        }

        public ReferenceEventSearchedArgs CreateReferenceSearchEventArgs(ReferenceType type, string searchTerms)
        {
            // The container type is fixed to Markup, so only the reference type and search terms
            // change from call to call.
            return new ReferenceEventSearchedArgs(
                ReferenceContainerType.Markup, 
                this.Uid, type, 
                this.referenceCount, 
                searchTerms);
        }
    }
}
