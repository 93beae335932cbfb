/*
 * Payload holding an annotation and the analytics location it was published from, both read-only
 * after construction.
 */
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using Autodesk.RALNONO.AnalyticsLib;

namespace DordeTor.Library.Events
{
    public class MarkupPublishEventArgs
    {
        public IxnorenAnnotation Annotation { get; }
        public PublishLocation PublishLocation { get; }

        public MarkupPublishEventArgs(IxnorenAnnotation annotation, PublishLocation publishLocation)
        {
            Annotation = annotation;
            PublishLocation = publishLocation;
        }
    }
}
