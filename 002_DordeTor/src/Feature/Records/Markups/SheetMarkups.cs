/*
 * Turns a sheet's annotations into visuals by visiting each one with an AnnotationConverter. For
 * non-interactive rendering, it keeps only the visuals whose annotations pass the active viewer
 * filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Converters;
using DordeTor.Feature.Records.SheetView.Snapping;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Utils.Loggers;

namespace DordeTor.Feature.Records.Markups
{
    public static class SheetMarkups
    {
        public static IEnumerable<ISheetVisual> LoadAnnotationsNonInteractive(
            Sheet sheet, ISheetViewerFilters filters = null)
        {
            // The non-interactive path passes no line snapper to the converter.
            var annotationVisuals = LoadAnnotationsV1(sheet.Annotations, null);

            // With no filters, the null-conditional chain yields null and ?? true keeps every
            // visual; otherwise a visual stays only if each active filter is null or accepts its
            // annotation.
            var filterVms = annotationVisuals?.Where(annotationVisual => filters?.ActiveFilters().All(filter =>
                    filter == null || filter.IsAccepted(annotationVisual.Annotation))
                ?? true);

            Logger.LogInfo($"Rendering {sheet} with " +
                           $"{filterVms?.Count()} out of {annotationVisuals?.Count()} annotations.");

            // The Where is deferred, so the log line's Count and this ToArray each run the filter
            // again.
            return filterVms.ToArray();
        }

        public static IEnumerable<IAnnotationVisual> LoadAnnotationsV1(
            IList<Annotation> annotations,
            LineSnapBehavior lineSnapper)
        {
            var converter = new AnnotationConverter(lineSnapper);
            // Each annotation dispatches itself to the converter, which collects the resulting
            // visuals in Visuals.
            foreach (var a in annotations)
            {
                a.Accept(converter);
            }

            return converter.Visuals;
        }
    }
}
