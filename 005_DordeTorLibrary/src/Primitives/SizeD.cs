namespace DordeTor.Library.Primitives
{
    /// <summary>
    /// A width and height in sheet coordinates.
    /// </summary>
    public struct SizeD
    {
        public double Width { get; }
        public double Height { get; }

        public SizeD(double width, double height)
        {
            Width = width;
            Height = height;
        }
    }
}
