/*
 * Adds two extensions to SubmittalPackageStatus that pass its native reference to Kotlin-side
 * functions. One maps the status to a managed SubmittalReviewResponseBucket, and the other maps it
 * to display text. Each native result is released after conversion.
 */
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models {
public static class SubmittalNamespace {
  public static SubmittalReviewResponseBucket ToBucket(this SubmittalPackageStatus thiz) => Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.ToBucket(thiz.pointer.Ref).ToManagedAndDispose();

  public static string ToDisplayString(this SubmittalPackageStatus thiz) => Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.ToDisplayString(thiz.pointer.Ref).UnwrapStringAndDispose();
}
}
