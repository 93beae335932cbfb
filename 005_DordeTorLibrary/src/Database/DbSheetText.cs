namespace DordeTor.Library.Database
{
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// A class corresponding to the SheetText table in the database.
    /// </summary>
    [Table("SheetTexts")]
    public class DbSheetText : DbProjectObject
    {
        public string Text { get; set; }

        /// <summary>
        /// Bounding box of the text on the sheet: X1,Y1 one corner, X2,Y2 the other.
        /// </summary>
        public double X1 { get; set; }
        public double Y1 { get; set; }
        public double X2 { get; set; }
        public double Y2 { get; set; }

        public string SheetUid { get; set; }
    }
}
