/*
 * Turns a document, a folder or a bare DocumentType into a DataTemplate for its icon. It follows
 * the same steps as the brush converter: reduce the input to a type, map the type to a resource
 * key, then fetch the template through GetOrAdd on a static dictionary. Folders return the
 * "Folder" template directly.
 */
using System;
using System.Collections.Generic;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using System.Windows;
using DordeTor.Library.Feature.Records.Documents;

namespace DordeTor.Feature.Records.Documents.Converters
{
    public class DocumentTypeToIconConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Private and static, so the template lookups are shared by all instances but hidden from
        /// other code, unlike the public brush dictionary.
        /// </summary>
        private static Dictionary<string, DataTemplate> CachedDataTemplates = new Dictionary<string, DataTemplate>();
        public DocumentTypeToIconConverter()
        {
        }

        public static DocumentTypeToIconConverter Instance { get; } = new DocumentTypeToIconConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            DocumentType documentType;

            if (value is IDocument document)
            {
                documentType = document.FileType;
            }
            else if (value is IFolder)
            {
                // Folders bypass the switch and the dictionary and look up "Folder" on every call.
                return ResourceHelper.FindResource<DataTemplate>("Folder");
            }
            else if (value is DocumentType type)
            {
                documentType = type;
            }
            else
            {
                // Null and unrecognised inputs fall back to Unknown, which resolves to
                // "DocumentGeneric".
                documentType = DocumentType.Unknown;
            }

            string resourceName;
            switch (documentType)
            {
                case DocumentType.Pdf:
                    resourceName = "DocumentPdf";
                    break;
                case DocumentType.Image:
                    resourceName = "DocumentPhoto";
                    break;
                case DocumentType.Spreadsheet:
                    resourceName = "DocumentSpreadsheet";
                    break;
                case DocumentType.Document:
                    resourceName = "DocumentDoc";
                    break;
                case DocumentType.Video:
                    resourceName = "DocumentVideo";
                    break;
                // Any undeclared enum value shares the generic icon with Unknown.
                case DocumentType.Unknown:
                default:
                    resourceName = "DocumentGeneric";
                    break;
            }

            return CachedDataTemplates.GetOrAdd(resourceName, () => ResourceHelper.FindResource<DataTemplate>(resourceName));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Writing back is not supported, so a two-way binding through this converter would
            // throw.
            throw new NotSupportedException();
        }
    }
}
