/*
 * Recognizes automatically created hyperlink annotations: a Link whose creator email equals the
 * configured OCR annotation author.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;

namespace DordeTor.Library.Utils
{
    public static class IEnumerableExtensions
    {
        public static bool IsAutoHyperlink(this Annotation annotation)
        {
            return annotation is Link && annotation.CreatedByEmail == Configuration.OcrAnnotationAuthorEmail;
        }

    }
}
