using System;
using System.Windows;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Primitives;
using DordeTor.Localization;
using DordeTor.Ui.Utils;

namespace DordeTor.Feature.Records.SheetView.MouseTools
{
    [MouseTool(MouseToolType.Text)]
    public class TextAnnotationMouseTool : SizableAnnotationMouseTool
    {
        protected override Annotation InitializeAnnotation(IChangeTrackingTransaction tx, Sheet sheet, double initialZoom)
        {
            var annotationGenerator = new TextGenerator {
                Value = Resources.TextMarkup,
                HasBorder = true,
                FontSize = TextSize.Small,
                Color = Toolbar.ActiveColor.ToDordeTorColor(),
                InitialZoom = initialZoom
            };
            return annotationGenerator.GenerateAnnotation(tx, sheet);
        }

        protected override void SetAnnotationFrame(IChangeTrackingTransaction tx, Annotation annotation, IAnnotationVisual visual, Size sheetSize, double originalScale)
        {
            base.SetAnnotationFrame(tx, annotation, visual, sheetSize, originalScale);

            // Check a bunch of font sizes and find one that "fits" the entire contents. The idea is to start with the biggest font size, and go smaller
            // if necessary to make sure that all text fits into the frame. For this to work, the onTruncate function must set the frame to limits appropriately
            bool OnTruncate(TextSize textSize, double minWidth, double minHeight)
            {
                // Only the smallest size accepts truncation: it grows the frame to the required
                // minimum instead of failing, so the loop always finds a size.
                if (textSize == TextSize.Small)
                {
                    tx.Set(annotation, x => x.RawFrame, new RectangleD(annotation.RawFrame.X, annotation.RawFrame.Y, Math.Max(minWidth, annotation.RawFrame.Width), Math.Max(minHeight, annotation.RawFrame.Height)));
                    return true;
                }
                return false;
            }

            var textAnnotation = (Text) annotation;
            // Sizes are tried from largest to smallest, so the largest one that fits is chosen.
            foreach (var textSize in new[] {TextSize.Large, TextSize.Medium, TextSize.Small})
            {
                if (TextAnnotationVisual.Fits(textAnnotation, originalScale, sheetSize, textSize, OnTruncate))
                {
                    tx.Set(textAnnotation, x => x.FontSize, textSize);
                    break;
                }
            }

        }
    }
}
