namespace DordeTor.Bim
{
    /// <summary>
    /// One property of a BIM element, with the category it is listed under and the units and
    /// precision its value is formatted with.
    /// </summary>
    public class Property
    {
        public string DisplayName { get; set; }

        public string DisplayCategory { get; set; }

        public object DisplayValue { get; set; }

        public PropertyType Type { get; set; }

        public string Units { get; set; }

        public int? Precision { get; set; }
    }
}
