/*
 * Payload holding an annotation, the attribute that was edited and the edit location, all
 * read-only after construction.
 */
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using Autodesk.RALNONO.AnalyticsLib;

namespace DordeTor.Library.Events
{
    public class MarkupEditAttributeEventArgs
    {
        public IxnorenAnnotation Annotation { get; }
        /// <summary>
        /// Attribute resolves from the imported or enclosing namespaces, not System, which this
        /// file does not import.
        /// </summary>
        public Attribute Attribute { get; }
        public EditLocation EditLocation { get; }

        public MarkupEditAttributeEventArgs(IxnorenAnnotation annotation, Attribute attribute, EditLocation editLocation)
        {
            Annotation = annotation;
            Attribute = attribute;
            EditLocation = editLocation;
        }
    }
}
