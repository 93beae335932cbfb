namespace DordeTor.Library.Utils {
    /// <summary>
    /// The sheet's input mode.
    /// </summary>
    public enum SheetEditMode {
        Unrestricted, // Default
        PlaceStamp // Adding a stamp)
    }
}
