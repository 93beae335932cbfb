namespace DordeTor.Foundation.Models
{
    public enum SurfaceType
    {
        /// <summary>
        /// Document is the default value 0. Bim360Sheet, AccSheet and AccDocument come after
        /// JobOutput, so they take values 4 to 6. Any insertion before them renumbers them.
        /// </summary>
        Document,
        Photo,
        Sheet,
        JobOutput,

        // There are 2 sheet types in Forge, Document and Model.
        // To determine a sheet type, we use the extension (.plgz or .zip).
        // To avoid changing the existing logic and to keep using the name "sheets" instead of "models", we decided to
        // map BIM360 SHEET type to Bim360Sheet.
        // BIM360 Document types are currently EXTERNAL_DOCUMENT since we never fetch model sheets from Docs Manager.
        Bim360Sheet,
        AccSheet, // type corresponding to a "sheet" document uploaded to ACC 360
        AccDocument, // type corresponding to any non "sheet" document uploaded to ACC
    }
}
