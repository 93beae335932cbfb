/*
 * A mutable double-precision rectangle, stored as a top-left Location plus a Size, with its edges,
 * corners and center worked out on demand. Location and Size have private setters, so the X, Y,
 * Width and Height setters replace them whole, and Intersect uses those setters to shrink the
 * rectangle in place. Parse and ToString exchange the text form "x,y,width,height" through
 * NumberUtils.
 */
using System;
using System.Linq;
using DordeTor.Library.Utils;

namespace DordeTor.Library.Primitives
{
    public struct RectangleD : IEquatable<RectangleD>
    {
        public PointD Location { get; private set; }
        public SizeD Size { get; private set; }

        public double Left => X;
        public double Top => Y;
        public double Right => X + Width;
        /// <summary>
        /// Top is Y and Bottom is Y + Height, so with a positive height y grows downward.
        /// </summary>
        public double Bottom => Y + Height;

        public PointD TopLeft => Location;
        public PointD TopRight => new PointD(Right, Y);

        public PointD BottomLeft => new PointD(X, Bottom);
        public PointD BottomRight => new PointD(Right, Bottom);

        public RectangleD(double width, double height) : this(0, 0, width, height) { }

        public RectangleD(SizeD size) : this(0, 0, size.Width, size.Height) { }

        /// <summary>
        /// Accepts any two opposite corners: the smaller coordinates become Location and the size
        /// is clamped at zero, so (5,8) and (2,3) give x 2, y 3, width 3, height 5.
        /// </summary>
        public RectangleD(PointD point1, PointD point2)
            : this()
        {
            this.Location = new PointD(Math.Min(point1.X, point2.X), Math.Min(point1.Y, point2.Y));
            this.Size =
                new SizeD(Math.Max(0, Math.Max(point1.X, point2.X) - this.X),
                    Math.Max(0, Math.Max(point1.Y, point2.Y) - this.Y));
        }

        public RectangleD(double x, double y, double width, double height)
            : this()
        {
            this.Location = new PointD(x, y);
            this.Size = new SizeD(width, height);
        }


        public RectangleD(PointD location, SizeD size)
            : this()
        {
            this.Location = location;
            this.Size = size;
        }

        public double X
        {
            get => Location.X;
            set => Location = new PointD(value, Location.Y);
        }

        public double Y
        {
            get => Location.Y;
            set => Location = new PointD(Location.X, value);
        }

        public double Width
        {
            get => Size.Width;
            set => Size = new SizeD(value, Size.Height);
        }

        public double Height
        {
            get => Size.Height;
            set => Size = new SizeD(Size.Width, value);
        }

        public static RectangleD Parse(string s)
        {
            // ToArray converts every comma-separated piece first, so a bad number throws before
            // the count check runs; "1,2,3" fails only on the count.
            var pieces = s.Split(',').Select(x =>
           {
               if (!NumberUtils.TryParse(x, out var result))
               {
                   throw new FormatException($"Error parsing '{s}'. Could not convert '{x}' to a double. Format of string should be: x,y,width,height");
               }

               return result;
           }).ToArray();

            if (pieces.Length != 4)
            {
                throw new FormatException($"Error parsing '{s}'. Format of string should be: x,y,width,height");
            }

            return new RectangleD(pieces[0], pieces[1], pieces[2], pieces[3]);
        }

        /// <summary>
        /// Edges are compared inclusively, so rectangles that only touch count as intersecting and
        /// give a zero-width or zero-height overlap.
        /// </summary>
        public bool IntersectsWith(RectangleD rect)
            => (rect.Left <= Right) &&
               (rect.Right >= Left) &&
               (rect.Top <= Bottom) &&
               (rect.Bottom >= Top);

        /// <summary>
        /// Replaces this value with the overlap; since this is a struct, only the variable it is
        /// called on changes.
        /// </summary>
        public void Intersect(RectangleD rect)
        {
            if (!IntersectsWith(rect))
            {
                // No overlap is marked by a positive-infinity position and a negative-infinity
                // size.
                X = double.PositiveInfinity;
                Y = double.PositiveInfinity;
                Width = double.NegativeInfinity;
                Height = double.NegativeInfinity;
            }
            else
            {
                var left = Math.Max(Left, rect.Left);
                var top = Math.Max(Top, rect.Top);
                // Width and Height are computed while Right and Bottom still use the old X and Y;
                // setting X or Y first would shift those edges. For example, (0,0,10,10)
                // intersected with (5,5,10,10) gives (5,5,5,5).
                Width = Math.Max(Math.Min(Right, rect.Right) - left, 0.0d);
                Height = Math.Max(Math.Min(Bottom, rect.Bottom) - top, 0.0d);
                X = left;
                Y = top;
            }
        }

        public PointD GetCenter()
            => new PointD(Left + (Width / 2), Top + (Height / 2));

        /// <summary>
        /// Compares the four doubles exactly, with no tolerance.
        /// </summary>
        public bool Equals(RectangleD compareTo)
            => (this.X == compareTo.X) &&
               (this.Y == compareTo.Y) &&
               (this.Width == compareTo.Width) &&
               (this.Height == compareTo.Height);

        public override string ToString()
        {
            return NumberUtils.ToString("{0},{1},{2},{3}", X, Y, Width, Height);
        }

    }

}
