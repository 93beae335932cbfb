/*
 * Holds shared static state for pasting annotations: a paste counter that shifts each paste by a
 * growing offset, and the sheet and project last pasted to. GetJsonSerializerSettings gives the
 * serializer setup used for clipboard JSON, and ObjectList is the full type name of a
 * ProjectObjectGenerator array.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.Primitives;
using DordeTor.Library.WireProtocol.JsonConverters;

namespace DordeTor.Library.Utils
{
    public static class ClipboardAnnotationUtils
    {
        private static double PasteCount { get; set; }

        public static string LastSheetPastedTo { get; set; }
        public static string LastProjectPastedTo { get; set; }

        /// <summary>
        /// TypeNameHandling.All writes .NET type names into the JSON, so polymorphic generators
        /// keep their concrete types; the two converters handle colours and points.
        /// </summary>
        public static JsonSerializerSettings GetJsonSerializerSettings()
        {
            var serializeSettings = new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.All
            };

            serializeSettings.Converters.Add(new ColorJsonConverter());
            serializeSettings.Converters.Add(new PointDJsonConverter());

            return serializeSettings;
        }

        public static string ObjectList { get; } = typeof(ProjectObjectGenerator[]).FullName;

        public static IEnumerable<PhotoGenerator> GetPasteablePhotoGenerators(List<PhotoGenerator> generators)
        {
            return generators.Where(x => x.IsPasteable());
        }

        public static void ResetOffset()
        {
            PasteCount = 0;
        }

        public static void IncrementOffset()
        {
            ++PasteCount;
        }

        /// <summary>
        /// The offset grows by a fortieth of the sheet width per counted paste: a width of 800
        /// after 3 pastes gives (60, 60). ResetOffset returns it to (0, 0).
        /// </summary>
        public static PointD GetCurrentOffset(Sheet sheet)
        {
            // Moves by some small increment for each paste.
            // This makes it more obvious that the paste command took place, particularly
            // when you're pasting an object that entirely covers the area of another object.
            var smallIncrement = (sheet.Width * PasteCount) / 40.0;
            return new PointD(smallIncrement, smallIncrement);
        }
    }
}
