/*
 * An immutable width and height. == holds only when both sides are exactly equal, and - and / act
 * on each side alone, e.g. (10,6) / 2 gives (5,3). Dividing by zero gives infinities or NaN rather
 * than an exception.
 */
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

        public static bool operator ==(SizeD a, SizeD b) => a.Width == b.Width && a.Height == b.Height;

        public static bool operator !=(SizeD a, SizeD b) => !(a == b);

        public static SizeD operator -(SizeD a, SizeD b) => new SizeD(a.Width - b.Width, a.Height - b.Height);

        public static SizeD operator /(SizeD a, double divisor) => new SizeD(a.Width / divisor, a.Height / divisor);
    }
}
