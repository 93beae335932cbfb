namespace DordeTor.Library.Primitives
{
    /// <summary>
    /// A line segment in sheet coordinates, from (X1, Y1) to (X2, Y2). The sheet viewer snaps to
    /// these.
    /// </summary>
    public class LineD
    {
        public double X1 { get; }
        public double Y1 { get; }
        public double X2 { get; }
        public double Y2 { get; }

        public LineD(double x1, double y1, double x2, double y2)
        {
            X1 = x1;
            Y1 = y1;
            X2 = x2;
            Y2 = y2;
        }
    }
}
