/*
 * Exposes the Annotation carried by an object through a get-only property.
 */
namespace DordeTor.Library.DataModels.Annotations
{
    public interface IAnnotationObject
    {
        Annotation Annotation { get; }
    }
}
