/*
 * Holds ready-made two-item arrays of nouns for the PluralExtensions helpers, each pairing the
 * resource string shown for a count of one with the one shown for any other count. The arrays are
 * filled once, during type initialization, so each resource string is read at that point and not
 * again on later property reads.
 */
namespace DordeTor.Localization
{
    /// <summary>
    /// Only static members are declared, and each property is get-only and returns the same array
    /// instance on every read, so a change to one element is seen by all later callers.
    /// </summary>
    public class PluralLists
    {
        /// <summary>
        /// Index 0 is the form for a count of exactly 1 and index 1 the form for every other count,
        /// the order GetPluralString relies on; e.g. AssigneePluralForms.ToCountAndObject(3)
        /// formats with the second entry.
        /// </summary>
        public static string[] AssigneePluralForms { get; } = { Resources.PluralFormAssignee1, Resources.PluralFormAssignee2 };
        public static string[] UserPluralForms { get; } = { Resources.PluralFormUser1, Resources.PluralFormUser2 };
        public static string[] ReferencePluralForms { get; } = { Resources.PluralFormReference1, Resources.PluralFormReference2 };
        public static string[] SheetLinkPluralForms { get; } = { Resources.PluralFormLinks1, Resources.PluralFormLinks2 };
        public static string[] SheetPluralForms { get; } = { Resources.PluralFormSheets1, Resources.PluralFormSheets2 };
        public static string[] PhotoPluralForms { get; } = { Resources.PluralFormPhotos1, Resources.PluralFormPhotos2 };
        public static string[] GalleryItemPluralForms { get; } = { Resources.PluralFormGalleryItems1, Resources.PluralFormGalleryItems2 };
        public static string[] ChangePluralForms { get; } = { Resources.PluralFormChanges1, Resources.PluralFormChanges2 };
        public static string[] TaskPluralForms { get; } = { Resources.PluralFormTasks1, Resources.PluralFormTasks2 };
        public static string[] PersonPluralForms { get; } = { Resources.PluralFormPeople1, Resources.PluralFormPeople2 };
        public static string[] GroupPluralForms { get; } = { Resources.PluralFormGroups1, Resources.PluralFormGroups2 };
        public static string[] ActiveFilterPluralForms { get; } = { Resources.PluralFormActiveFilters1, Resources.PluralFormActiveFilters2 };
        public static string[] DayPluralForms { get; } = { Resources.PluralFormDays1, Resources.PluralFormDays2 };
        public static string[] MatchPluralForms { get; } = { Resources.PluralFormMatches1, Resources.PluralFormMatches2 };
        public static string[] RfiPluralForms { get; } = { Resources.PluralFormRfis1, Resources.PluralFormRfis2 };
        public static string[] SelectedSheetPluralForms { get; } = { Resources.PluralFormSelectedSheets1, Resources.PluralFormSelectedSheets2 };
        /// <summary>
        /// This group and the three lines after it draw on resources whose names end in Capital,
        /// which is why ReferencePluralForms and ReferenceCapitalPluralForms exist as separate
        /// lists.
        /// </summary>
        public static string[] ManagerPluralForms { get; } = { Resources.PluralFormManagersCapital1, Resources.PluralFormManagersCapital2 };
        public static string[] ReviewerPluralForms { get; } = { Resources.PluralFormReviewersCapital1, Resources.PluralFormReviewersCapital2 };
        public static string[] ReferenceCapitalPluralForms { get; } = { Resources.PluralFormReferencesCapital1, Resources.PluralFormReferencesCapital2 };
        public static string[] WatcherPluralForms { get; } = { Resources.PluralFormWatchersCapital1, Resources.PluralFormWatchersCapital2 };
        public static string[] RootCausePluralForms { get; } = { Resources.PluralFormRootCauses1, Resources.PluralFormRootCauses2 };

        // Markup Objects
        public static string[] CloudPluralForms { get; } = { Resources.PluralFormClouds1, Resources.PluralFormClouds2 };
        public static string[] ArrowPluralForms { get; } = { Resources.PluralFormArrows1, Resources.PluralFormArrows2 };
        public static string[] PenLinePluralForms { get; } = { Resources.PluralFormPenLines1, Resources.PluralFormPenLines2 };
        public static string[] HightlighterLinePluralForms { get; } = { Resources.PluralFormHighlighterLines1, Resources.PluralFormHighlighterLines2 };
        public static string[] TextMarkupPluralForms { get; } = { Resources.PluralFormTextMarkups1, Resources.PluralFormTextMarkups2 };
        public static string[] ShapePluralForms { get; } = { Resources.PluralFormShapes1, Resources.PluralFormShapes2 };
        public static string[] HyperlinkPluralForms { get; } = { Resources.PluralFormHyperlinks1, Resources.PluralFormHyperlinks2 };
        public static string[] CameraMarkupPluralForms { get; } = { Resources.PluralFormCameraMarkups1, Resources.PluralFormCameraMarkups2 };
        public static string[] CalibrationPluralForms { get; } = { Resources.PluralFormCalibrations1, Resources.PluralFormCalibrations2 };
        public static string[] MeasurementPluralForms { get; } = { Resources.PluralFormMeasurements1, Resources.PluralFormMeasurements2 };

        /// <summary>
        /// The time units use the Second, Minute and Hour resources instead of PluralForm ones, but
        /// keep the same two-item layout, so they work with ToCountAndObject and the first entry is
        /// chosen for a count of 1.
        /// </summary>
        public static string[] SecondPluralForms { get; } = { Resources.Second, Resources.Seconds };
        public static string[] MinutePluralForms { get; } = { Resources.Minute, Resources.Minutes };
        public static string[] HourPluralForms { get; } = { Resources.Hour, Resources.Hours };

    }
}
