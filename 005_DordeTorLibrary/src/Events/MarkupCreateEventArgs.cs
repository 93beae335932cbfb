/*
 * Payload holding a newly created annotation together with the analytics create method, both fixed
 * by the constructor.
 */
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using Autodesk.RALNONO.AnalyticsLib;

namespace DordeTor.Library.Events
{
    public class MarkupCreateEventArgs
    {
        public IxnorenAnnotation Annotation { get; }
        public CreateMethod CreateMethod { get; }

        public MarkupCreateEventArgs(IxnorenAnnotation annotation, CreateMethod createMethod)
        {
            Annotation = annotation;
            CreateMethod = createMethod;
        }
    }
}
