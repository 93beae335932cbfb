/*
 * A one-way WPF value converter that maps an annotation's type to an icon DataTemplate, looked up
 * by resource key. Instance gives bindings a single shared converter. The incoming value must be
 * an Annotation. Each listed type has its own key, and None or any unlisted type falls back to the
 * "Master" template.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Data;
using DordeTor.Library.DataModels;
using DordeTor.Ui;

namespace DordeTor.Feature.Frameworks.ProjectHistory.Converters
{
    public class AnnotationToIconConverter : IValueConverter
    {
        public static AnnotationToIconConverter Instance { get; } = new AnnotationToIconConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A value that is not an Annotation becomes null here, and reading AnnotationType on
            // it throws a NullReferenceException.
            var annotation = value as Annotation;

            switch (annotation.AnnotationType)
            {
                case AnnotationType.Link:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("Hyperlink");
                case AnnotationType.Pen:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("Pen");
                case AnnotationType.Text:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("TText");
                case AnnotationType.Arrow:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("_ToolbarShapeArrowIcon");
                case AnnotationType.Photo:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("Camera");
                case AnnotationType.Cloud:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("CloudRectangle");
                case AnnotationType.Line:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("Line");
                case AnnotationType.Rectangle:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("Rectangle");
                case AnnotationType.Ellipse:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("Circle");
                case AnnotationType.Stamp:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("XLarge");
                case AnnotationType.RulerAreaRectangle:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("RectangleArea");
                case AnnotationType.Ruler:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("Ruler");
                case AnnotationType.RulerAreaPen:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("RulerArea");
                // Besides None, any type added to the enum later lands here until it gets its own
                // case.
                default: // None:
                    return ResourceHelper.FindResource<System.Windows.DataTemplate>("Master");
            }
        }

        /// <summary>
        /// Icons are display-only, so converting back is unsupported and always throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
