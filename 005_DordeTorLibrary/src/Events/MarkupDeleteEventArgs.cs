/*
 * Payload holding an annotation and the analytics edit location of its deletion, both fixed by the
 * constructor.
 */
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using Autodesk.RALNONO.AnalyticsLib;

namespace DordeTor.Library.Events
{
    public class MarkupDeleteEventArgs
    {
        public IxnorenAnnotation Annotation { get; }
        public EditLocation EditLocation { get; }

        public MarkupDeleteEventArgs(IxnorenAnnotation annotation, EditLocation editLocation)
        {
            Annotation = annotation;
            EditLocation = editLocation;
        }
    }
}
