/*
 * Adds a ToRenderModel extension to IxnorenAnnotation: the annotation's native reference is passed
 * to the Kotlin-side converter, and the native object it returns is wrapped in a new
 * AnnotationRenderModel.
 */
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models {
public static class AnnotationNamespace {
  public static AnnotationRenderModel ToRenderModel(this IxnorenAnnotation thiz) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.AnnotationRenderModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.ToRenderModel(thiz.pointer.Ref));
}
}
