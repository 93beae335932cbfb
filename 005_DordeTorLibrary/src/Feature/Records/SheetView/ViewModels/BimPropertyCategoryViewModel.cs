/*
 * Wraps one group of BIM properties that share a display category, exposing its name, its property
 * count and an icon template name chosen from a fixed table of category names.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Bim;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public class BimPropertyCategoryViewModel : BaseViewModel
    {
        const string FallbackIcon = "Model";

        /// <summary>
        /// Keys must match the category name exactly under the dictionary's default case-sensitive
        /// comparer, and the collection initializer calls Add, so a duplicate key would throw when
        /// the type is first initialized. Several categories share one icon; for example, every
        /// Electrical entry maps to Bolt.
        /// </summary>
        static readonly Dictionary<string, string> IconMapping = new Dictionary<string, string>
        {
            { "Analytical Alignment", "ArrowAlignCenterHorizontal" },
            { "Analytical Model", "_RelatedLinks" },
            { "Constraints", "DocumentDoc" },
            { "Construction", "Hammer" },
            { "Dimensions", "Ruler" },
            { "Division Geometry", "Model" },
            { "Electrical", "Bolt" },
            { "Electrical - Circuiting", "Bolt" },
            { "Electrical - Lighting", "Bolt" },
            { "Electrical - Loads", "Bolt" },
            { "Electrical Engineering", "Bolt" },
            { "Energy Analysis", "Bolt" },
            { "Fire Protection", "Bolt" },
            { "General", "Project" },
            { "Green Building Properties", "Project" },
            { "Identity Data", "Project" },
            { "IFC Parameters", "Project" },
            { "Layers", "Layers" },
            { "Materials and Finishes", "RectangleArea" },
            { "Mechanical", "Settings" },
            { "Mechanical - Flow", "Settings" },
            { "Mechanical - Loads", "Settings" },
            { "Model Properties", "AlertInformation" },
            { "Other", "More" },
            { "Overall Legend", "List" },
            { "Phasing", "ClockArrowCircle" },
            { "Photometrics", "Photosynth" },
            { "Plumbing", "Water" },
            { "Set", "SortDown" },
            { "Slab Shape Edit", "Rectangle" },
            { "Structural", "Project" },
            { "Text", "TText" },
            { "Title Text", "TText" },
            { "Visibility", "VisibilityShow" }
        };

        public string Name => Category.Key;
        /// <summary>
        /// Count is recalculated on each read rather than stored.
        /// </summary>
        public int Count => Category.Count();
        public string IconTemplate { get; }

        public IGrouping<string, Property> Category { get; }

        public BimPropertyCategoryViewModel(IGrouping<string, Property> category)
        {
            Category = category;

            // The icon is resolved once, at construction, from the category name, with
            // FallbackIcon supplied for names absent from the table, so an unlisted category gets
            // the Model template.
            IconTemplate = IconMapping.Get(Name, () => FallbackIcon);
        }
    }
}
