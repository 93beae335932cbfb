/*
 * Turns a document, a folder or a bare DocumentType into a SolidColorBrush for one-way WPF
 * bindings. Convert first reduces its input to a DocumentType: a document gives its FileType, and
 * anything unrecognised becomes Unknown. It then picks a resource key for that type. The brush is
 * fetched through GetOrAdd on the static CachedBrushes dictionary, keyed by that resource name.
 * Folders skip both the switch and the dictionary.
 */
using System;
using System.Collections.Generic;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using System.Windows.Media;
using DordeTor.Library.Feature.Records.Documents;

namespace DordeTor.Feature.Records.Documents.Converters
{
    public class DocumentTypeToBrushConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Static and public, so all instances and any other code share one dictionary keyed by
        /// resource name such as "PdfFileColor".
        /// </summary>
        public static Dictionary<string, SolidColorBrush> CachedBrushes = new Dictionary<string, SolidColorBrush>();
        public DocumentTypeToBrushConverter()
        {
        }

        /// <summary>
        /// The converter keeps no per-instance state, so this single shared instance can serve
        /// every binding.
        /// </summary>
        public static DocumentTypeToBrushConverter Instance { get; } = new DocumentTypeToBrushConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            DocumentType documentType;

            if (value is IDocument document)
            {
                documentType = document.FileType;
            }
            else if (value is IFolder)
            {
                // Folders return early with the same key the Document type uses, but this lookup
                // never goes through CachedBrushes.
                return ResourceHelper.FindResource<SolidColorBrush>("DocumentFileColor");
            }
            else if (value is DocumentType type)
            {
                documentType = type;
            }
            else
            {
                // Null and any other value type land here, so a string input yields the
                // "UnknownFileColor" brush.
                documentType = DocumentType.Unknown;
            }

            string resourceName;
            switch (documentType)
            {
                case DocumentType.Pdf:
                    resourceName = "PdfFileColor";
                    break;
                case DocumentType.Image:
                    resourceName = "ImageFileColor";
                    break;
                case DocumentType.Spreadsheet:
                    resourceName = "SpreadsheetFileColor";
                    break;
                case DocumentType.Document:
                    resourceName = "DocumentFileColor";
                    break;
                case DocumentType.Video:
                    resourceName = "VideoFileColor";
                    break;
                // Unknown and any enum value not listed above, such as an integer cast to
                // DocumentType, share one key.
                case DocumentType.Unknown:
                default:
                    resourceName = "UnknownFileColor";
                    break;
            }

            return CachedBrushes.GetOrAdd(resourceName, () => ResourceHelper.FindResource<SolidColorBrush>(resourceName));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The conversion is one-way only, so a two-way binding through this converter throws
            // when it writes back.
            throw new NotSupportedException();
        }
    }
}
