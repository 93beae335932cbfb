/*
 * Maps the target of a reference to an icon. Documents defer to the document-type icon converter
 * keyed by their file type. Snapshots and photos map to named DataTemplate resources, and any
 * other reference target gets an alert icon. Values that are not reference targets, including
 * null, throw.
 */
using DordeTor.Library.Exceptions;
using System;
using DordeTor.Feature.Records.Documents.Converters;
using DordeTor.Library.DataModels;
using DordeTor.Ui;
using SexyInject;
using System.Windows;
using System.Windows.Data;

namespace DordeTor.Feature.Collaboration.Tasks.Converters
{
    /// <summary>
    /// Converts references to their associated icon
    /// </summary>
    public class ReferenceToIconConverter : IValueConverter
    {
        public static ReferenceToIconConverter Instance { get; } = new ReferenceToIconConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var referenceTarget = value as IReferenceTarget;

            if (referenceTarget == null)
            {
                throw new InvalidTypeException($"Cannot convert any types other than {typeof(IReferenceTarget)}");
            }

            // Documents are checked first and returned early, so their icon depends on the file
            // type rather than on a fixed resource name.
            if (referenceTarget is Document document)
            {
                return DocumentTypeToIconConverter.Instance.Convert(document.FileType, null, null, System.Globalization.CultureInfo.CurrentCulture);
            }

            string resourceName = "";

            if (referenceTarget is Snapshot)
            {
                resourceName = "Snapshots";
            }
            else if (referenceTarget is Photo)
            {
                resourceName = "Camera";
            }
            else
            {
                // Unrecognised reference kinds fall back to the error icon instead of throwing,
                // unlike non-reference values.
                resourceName = "AlertError";
            }

            return ResourceHelper.FindResource<DataTemplate>(resourceName, null);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
