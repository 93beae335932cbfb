/*
 * An immutable pair of doubles with component-wise arithmetic. Equality compares both coordinates
 * exactly, so values that differ only by rounding, such as 0.1 + 0.2 against 0.3, are unequal.
 */
using System;
using System.Linq;
using DordeTor.Library.Utils;

namespace DordeTor.Library.Primitives
{
    /// <summary>
    /// A point in sheet coordinates. Its text form is "x,y" with invariant numbers, the form
    /// Parse reads back.
    /// </summary>
    public struct PointD : IEquatable<PointD>
    {
        public double X { get; }
        public double Y { get; }

        public PointD(double x, double y)
        {
            X = x;
            Y = y;
        }

        public static PointD Parse(string s)
        {
            // Every piece is converted before the count is checked, so "1,2,x" fails on converting
            // "x" even though it also has three pieces, while "1,2,3" fails on the count.
            var pieces = s.Split(',').Select(x =>
            {
                if (!NumberUtils.TryParse(x, out var result))
                {
                    throw new FormatException($"Error parsing '{s}'. Could not convert '{x}' to a double. Format of string should be: x,y");
                }

                return result;
            }).ToArray();

            if (pieces.Length != 2)
            {
                throw new FormatException($"Error parsing '{s}'. Format of string should be: x,y");
            }

            return new PointD(pieces[0], pieces[1]);
        }

        public bool Equals(PointD other) => X == other.X && Y == other.Y;

        public static bool operator ==(PointD a, PointD b) => a.Equals(b);

        public static bool operator !=(PointD a, PointD b) => !a.Equals(b);

        public static PointD operator +(PointD a, PointD b) => new PointD(a.X + b.X, a.Y + b.Y);

        public static PointD operator -(PointD a, PointD b) => new PointD(a.X - b.X, a.Y - b.Y);

        /// <summary>
        /// Moves the point by the same amount along both axes.
        /// </summary>
        public static PointD operator +(PointD a, double offset) => new PointD(a.X + offset, a.Y + offset);

        /// <summary>
        /// Subtracts the offset from both axes, e.g. (5,8) - 2 gives (3,6).
        /// </summary>
        public static PointD operator -(PointD a, double offset) => new PointD(a.X - offset, a.Y - offset);

        /// <summary>
        /// Moves the point back by a size, e.g. (10,20) minus a 3 by 4 size gives (7,16).
        /// </summary>
        public static PointD operator -(PointD a, SizeD size) => new PointD(a.X - size.Width, a.Y - size.Height);

        public override string ToString()
        {
            return NumberUtils.ToString("{0},{1}", X, Y);
        }
    }
}
