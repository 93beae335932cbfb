/*
 * Extracts data-model annotations from AnnotationHost items and filters out hosts whose annotation
 * is an auto hyperlink, optionally recording which hosts were filtered out.
 */
namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    using System.Collections.Generic;
    using System.Linq;
    using Library.DataModels;
    using Library.Utils;

    public static class AnnotationHostExtensions
    {
        public static Annotation[] GetAnnotations(this AnnotationHost[] hosts)
        {
            return ((IEnumerable<AnnotationHost>)hosts).GetAnnotations().ToArray();
        }

        public static IEnumerable<Annotation> GetAnnotations(this IEnumerable<AnnotationHost> hosts)
        {
            // Null annotations are removed by the Where; the trailing ! only tells the compiler
            // the resulting sequence holds no nulls.
            return hosts.Select(x => x.Annotation.Annotation).Where(x => x != null)!;
        }

        public static IEnumerable<AnnotationHost> FilterAutoHyperlinks(this IEnumerable<AnnotationHost> annotationList)
        {
            return annotationList.Where(x => !x.IsAutoHyperlink());
        }

        /// <summary>
        /// Hosts removed by the filter are appended to skipped, so the caller learns which hosts
        /// were left out; the lazy filter is evaluated once for Except and again for ToArray.
        /// </summary>
        public static AnnotationHost[] FilterAutoHyperlinks(this AnnotationHost[] annotations, List<AnnotationHost> skipped)
        {
            IEnumerable<AnnotationHost> filterAutoHyperlinks = annotations.FilterAutoHyperlinks();
            skipped.AddRange(annotations.Except(filterAutoHyperlinks));
            return filterAutoHyperlinks.ToArray();
        }

        public static bool IsAutoHyperlink(this AnnotationHost annotationHost)
        {
            // A host with no annotation visual counts as not an auto hyperlink, so it is kept.
            return annotationHost.Annotation is {} annotationVisualBase && annotationVisualBase.Annotation.IsAutoHyperlink();
        }
    }
}
