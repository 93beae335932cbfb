/*
 * Holds a fixed set of named IllustrationMetadata entries and gathers them into one array by
 * reflection. Each entry is a get-only static property built once from a key string and a name
 * string. The static initializers run top to bottom, so every entry already exists when the
 * collecting step at the bottom runs. Callers either read one entry directly or walk
 * Illustrations. Adding a new public static IllustrationMetadata property above that step puts it
 * in the array, with no separate list to update.
 */
using System.Linq;

namespace DordeTor.Ui.Assets
{
    /// <summary>
    /// Being static, the class creates each entry only once, and all initializers have run before
    /// any entry or the Illustrations array can be read.
    /// </summary>
    public static class IllustrationRegistry
    {
        /// <summary>
        /// Each entry pairs a lowercase key with a second string that repeats the property name.
        /// Both strings are written out by hand rather than derived, so renaming a property changes
        /// neither of them.
        /// </summary>
        public static IllustrationMetadata BuildingConstruction { get; } =
            new IllustrationMetadata("illustration_building_construction", "BuildingConstruction");

        public static IllustrationMetadata ClipboardConfigureFields { get; } =
            new IllustrationMetadata("illustration_clipboard_configure_fields", "ClipboardConfigureFields");

        public static IllustrationMetadata ClipboardWeather { get; } =
            new IllustrationMetadata("illustration_clipboard_weather", "ClipboardWeather");

        public static IllustrationMetadata ComputerCharts { get; } =
            new IllustrationMetadata("illustration_computer_charts", "ComputerCharts");

        public static IllustrationMetadata ContactBinder { get; } =
            new IllustrationMetadata("illustration_contact_binder", "ContactBinder");

        public static IllustrationMetadata CraneConstruction { get; } =
            new IllustrationMetadata("illustration_crane_construction", "CraneConstruction");

        public static IllustrationMetadata DesktopComputer { get; } =
            new IllustrationMetadata("illustration_desktop_computer", "DesktopComputer");

        /// <summary>
        /// This one-line declaration is the same kind of entry as the wrapped ones; only its
        /// position in the file affects when it is initialized.
        /// </summary>
        public static IllustrationMetadata FieldMan { get; } = new IllustrationMetadata("illustration_field_man", "FieldMan");

        public static IllustrationMetadata FieldWoman { get; } =
            new IllustrationMetadata("illustration_field_woman", "FieldWoman");

        public static IllustrationMetadata FilingCabinet { get; } =
            new IllustrationMetadata("illustration_filing_cabinet", "FilingCabinet");

        public static IllustrationMetadata FolderEmpty { get; } =
            new IllustrationMetadata("illustration_folder_empty", "FolderEmpty");

        public static IllustrationMetadata FolderPdfClosedFist { get; } =
            new IllustrationMetadata("illustration_folder_pdf_closed_fist", "FolderPdfClosedFist");

        public static IllustrationMetadata FolderPicture { get; } =
            new IllustrationMetadata("illustration_folder_picture", "FolderPicture");

        public static IllustrationMetadata FolderPictureClosedFist { get; } =
            new IllustrationMetadata("illustration_folder_picture_closed_fist", "FolderPictureClosedFist");

        /// <summary>
        /// Like every other entry, the key carries the illustration_ prefix and the name string
        /// does not.
        /// </summary>
        public static IllustrationMetadata Graphs { get; } = new IllustrationMetadata("illustration_graphs", "Graphs");
        public static IllustrationMetadata InvoiceCheckmark { get; } = new IllustrationMetadata("illustration_invoice_checkmark", "InvoiceCheckmark");

        public static IllustrationMetadata PageClosedFist { get; } =
            new IllustrationMetadata("illustration_page_closed_fist", "PageClosedFist");

        public static IllustrationMetadata PageListCheckmark { get; } =
            new IllustrationMetadata("illustration_page_list_checkmark", "PageListCheckmark");

        /// <summary>
        /// Key and property name differ here: PagePicture uses a key ending in page_photo, and
        /// PagesPicture below uses pages_photo, so searching for the property name will not find
        /// its key.
        /// </summary>
        public static IllustrationMetadata PagePicture { get; } =
            new IllustrationMetadata("illustration_page_photo", "PagePicture");

        public static IllustrationMetadata PagesPicture { get; } =
            new IllustrationMetadata("illustration_pages_photo", "PagesPicture");

        public static IllustrationMetadata PagesQAndA { get; } =
            new IllustrationMetadata("illustration_pages_q_and_a", "PagesQAndA");

        public static IllustrationMetadata PagesStamps { get; } =
            new IllustrationMetadata("illustration_pages_stamps", "PagesStamps");

        public static IllustrationMetadata PagesText { get; } =
            new IllustrationMetadata("illustration_pages_text", "PagesText");

        public static IllustrationMetadata PagesTextGrey { get; } =
            new IllustrationMetadata("illustration_pages_text_grey", "PagesTextGrey");

        public static IllustrationMetadata PdfClosedFist { get; } =
            new IllustrationMetadata("illustration_pdf_closed_fist", "PdfClosedFist");

        public static IllustrationMetadata PeopleHeads { get; } =
            new IllustrationMetadata("illustration_people_heads", "PeopleHeads");

        public static IllustrationMetadata PeopleUpperBody { get; } =
            new IllustrationMetadata("illustration_people_upper_body", "PeopleUpperBody");

        /// <summary>
        /// Photos uses a key ending in pictures, another entry whose key does not follow its
        /// property name.
        /// </summary>
        public static IllustrationMetadata Photos { get; } =
            new IllustrationMetadata("illustration_pictures", "Photos");

        public static IllustrationMetadata Sheet { get; } =
            new IllustrationMetadata("illustration_sheet", "Sheet");

        public static IllustrationMetadata Sheets { get; } =
            new IllustrationMetadata("illustration_sheets", "Sheets");

        public static IllustrationMetadata SheetAnnotations { get; } =
            new IllustrationMetadata("illustration_sheet_annotations", "SheetAnnotations");

        public static IllustrationMetadata SheetMapPin { get; } =
            new IllustrationMetadata("illustration_sheet_map_pin", "SheetMapPin");

        public static IllustrationMetadata SheetProjection { get; } =
            new IllustrationMetadata("illustration_sheet_projection", "SheetProjection");

        public static IllustrationMetadata SheetStampPhoto { get; } =
            new IllustrationMetadata("illustration_sheet_stamp_photo", "SheetStampPhoto");

        public static IllustrationMetadata SheetStampSnapshot { get; } =
            new IllustrationMetadata("illustration_sheet_stamp_snapshot", "SheetStampSnapshot");

        public static IllustrationMetadata SheetVersions { get; } = new IllustrationMetadata("illustration_sheet_versions", "SheetVersions");

        public static IllustrationMetadata Skyline { get; } = new IllustrationMetadata("illustration_skyline", "Skyline");

        public static IllustrationMetadata SkylineConstruction { get; } =
            new IllustrationMetadata("illustration_skyline_construction", "SkylineConstruction");

        public static IllustrationMetadata SpeechBubblesInformation { get; } =
            new IllustrationMetadata("illustration_speech_bubbles_information", "SpeechBubblesInformation");

        public static IllustrationMetadata SpeechBubblesPages { get; } =
            new IllustrationMetadata("illustration_speech_bubbles_pages", "SpeechBubblesPages");

        public static IllustrationMetadata SpeechBubbles { get; } =
            new IllustrationMetadata("illustration_speech_bubbles", "SpeechBubbles");

        public static IllustrationMetadata Tablet { get; } = new IllustrationMetadata("illustration_tablet", "Tablet");

        public static IllustrationMetadata TabletHands { get; } =
            new IllustrationMetadata("illustration_tablet_hands", "TabletHands");

        public static IllustrationMetadata TabletHandsSheet { get; } =
            new IllustrationMetadata("illustration_tablet_hands_sheet", "TabletHandsSheet");

        public static IllustrationMetadata Toolbox { get; } = new IllustrationMetadata("illustration_toolbox", "Toolbox");

        public static IllustrationMetadata ToolboxPages { get; } =
            new IllustrationMetadata("illustration_toolbox_pages", "ToolboxPages");

        public static IllustrationMetadata TrailerMan { get; } =
            new IllustrationMetadata("illustration_trailer_man", "TrailerMan");

        public static IllustrationMetadata TrailerWoman { get; } =
            new IllustrationMetadata("illustration_trailer_woman", "TrailerWoman");

        /// <summary>
        /// The weather entries have one key per condition, and each is picked up by Illustrations
        /// like any other entry.
        /// </summary>
        public static IllustrationMetadata WeatherCloudy { get; } =
            new IllustrationMetadata("illustration_weather_cloudy", "WeatherCloudy");

        public static IllustrationMetadata WeatherFog { get; } =
            new IllustrationMetadata("illustration_weather_fog", "WeatherFog");

        public static IllustrationMetadata WeatherPartyCloudy { get; } =
            new IllustrationMetadata("illustration_weather_partly_cloudy", "WeatherPartyCloudy");

        public static IllustrationMetadata WeatherRainy { get; } =
            new IllustrationMetadata("illustration_weather_rainy", "WeatherRainy");

        public static IllustrationMetadata WeatherSleet { get; } =
            new IllustrationMetadata("illustration_weather_sleet", "WeatherSleet");

        public static IllustrationMetadata WeatherSnow { get; } =
            new IllustrationMetadata("illustration_weather_snow", "WeatherSnow");

        public static IllustrationMetadata WeatherSunny { get; } =
            new IllustrationMetadata("illustration_weather_sunny", "WeatherSunny");

        public static IllustrationMetadata WeatherWindy { get; } =
            new IllustrationMetadata("illustration_weather_windy", "WeatherWindy");

        /// <summary>
        /// These entries sit near the end but behave like the rest; any new entry must also stay
        /// above Illustrations, for the reason given there.
        /// </summary>
        public static IllustrationMetadata ConstructionPeople { get; } = new IllustrationMetadata("illustration_construction_people", "ConstructionPeople");
        public static IllustrationMetadata ConstructionPerson { get; } = new IllustrationMetadata("illustration_construction_person", "ConstructionPerson");
        /// <summary>
        /// This key has no illustration_ prefix, so code that assumes every key starts with that
        /// prefix would not hold for this entry.
        /// </summary>
        public static IllustrationMetadata WindowsTeamLogo { get; } = new IllustrationMetadata("windows_team_logo", "WindowsTeamLogo");

        /// <summary>
        /// Collects every public static property whose declared type is exactly
        /// IllustrationMetadata and reads its value with a null target, since static properties
        /// need none. Illustrations is itself an array type, so the Where filter leaves it out.
        /// This initializer has to stay last: an entry declared below it would still be null when
        /// GetValue reads it, and that null would land in the array. Reflection does not promise
        /// property order, so callers should not expect the array to match declaration order. The
        /// array is built once and never refreshed.
        /// </summary>
        public static IllustrationMetadata[] Illustrations { get; } =
            typeof(IllustrationRegistry).GetProperties(
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
                .Where(x => x.PropertyType == typeof(IllustrationMetadata))
                .Select(x => (IllustrationMetadata)x.GetValue(null))
                .ToArray();
    }
}
