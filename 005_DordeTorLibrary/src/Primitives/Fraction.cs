/*
 * Exact rational arithmetic on long numerators and denominators, plus a whole-and-remainder split
 * in ProperFraction. Both constructors pass through Simplify, so every instance is reduced and has
 * a positive denominator. Equality and hashing compare the stored fields directly and rely on that
 * form. The arithmetic operators build their results through the constructor, so results are
 * reduced too. Implicit conversions to double and decimal give the approximate value.
 */
using System;
using DordeTor.Library.Primitives;

namespace DordeTor.Library.Primitives
{
    public class Fraction : IEquatable<Fraction>
    {
        public static Fraction Zero { get; } = new Fraction(0, 1);

        /// <summary>
        /// Accepts numerator/denominator text such as "6/8", which becomes 3/4; null or blank text
        /// gives 0/1.
        /// </summary>
        public Fraction(string txt)
        {
            if (string.IsNullOrWhiteSpace(txt))
            {
                Numerator = 0;
                Denominator = 1;
            }
            else
            {
                var parts = txt.Split('/');

                // long.Parse uses the current culture and throws FormatException for non-numeric
                // parts or OverflowException for values too large for a long.
                Numerator = long.Parse(parts[0]);
                Denominator = long.Parse(parts[1]);
            }

            var simplified = Simplify(Numerator, Denominator);
            Numerator = simplified.Item1;
            Denominator = simplified.Item2;
        }

        public Fraction(long numer, long denom)
        {
            Numerator = numer;
            Denominator = denom;

            var simplified = Simplify(Numerator, Denominator);
            Numerator = simplified.Item1;
            Denominator = simplified.Item2;
        }

        public long Numerator { get; }

        public long Denominator { get; }

        /// <summary>
        /// Because both sides are already reduced, 2/4 and 1/2 compare equal here.
        /// </summary>
        public bool Equals(Fraction other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return Denominator == other.Denominator && Numerator == other.Numerator;
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((Fraction)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Multiplying by the odd constant 397 spreads the denominator's bits before the
                // xor with the numerator. unchecked lets the product wrap instead of throwing in a
                // checked build.
                return (Denominator.GetHashCode() * 397) ^ Numerator.GetHashCode();
            }
        }

        public static bool operator ==(Fraction left, Fraction right)
        {
            // Calls the static object.Equals, which handles null on either side before calling the
            // override, so == does not recurse into this operator.
            return Equals(left, right);
        }

        public static bool operator !=(Fraction left, Fraction right)
        {
            return !Equals(left, right);
        }

        public ProperFraction ToProper()
        {
            // Integer division truncates toward zero: 7/2 gives whole 3 and 1/2, while -7/2 gives
            // whole -3 and -1/2, so the remainder keeps the numerator's sign.
            var whole = Numerator / Denominator;
            var remainder = Numerator - whole * Denominator;

            return new ProperFraction(whole, new Fraction(remainder, Denominator));
        }

        public static Fraction operator *(Fraction a, Fraction b)
        {
            // Cross-cancels before multiplying to keep the products small: 2/3 × 9/4 gives aa =
            // 2/4 → 1/2 and bb = 9/3 → 3/1, so the result is 3/2 without ever forming 18/12.
            var aa = new Fraction(a.Numerator, b.Denominator);
            var bb = new Fraction(b.Numerator, a.Denominator);

            return new Fraction(aa.Numerator * bb.Numerator, aa.Denominator * bb.Denominator);
        }

        public static Fraction operator -(Fraction a)
        {
            return new Fraction(-a.Numerator, a.Denominator);
        }

        public static Fraction operator +(Fraction a, Fraction b)
        {
            // Scales both fractions to the least common denominator: for 1/6 + 1/4 the gcd is 2,
            // so the numerator is 1×2 + 1×3 = 5 over a denominator of 6×2 = 12.
            var gcd = GreatestCommonDivisor(a.Denominator, b.Denominator);

            var numerator = (a.Numerator * (b.Denominator / gcd)) + (b.Numerator * (a.Denominator / gcd));
            var denominator = a.Denominator * (b.Denominator / gcd);

            return new Fraction(numerator, denominator);
        }

        public static Fraction operator -(Fraction a, Fraction b)
        {
            return a + (-b);
        }

        public static Fraction operator /(Fraction a, Fraction b)
        {
            // Multiplies by the reciprocal. A zero divisor produces a zero denominator, which
            // makes GreatestCommonDivisor throw DivideByZeroException.
            return a * new Fraction(b.Denominator, b.Numerator);
        }

        private static Tuple<long, long> Simplify(long numerator, long denominator)
        {
            // Moving the sign onto the numerator keeps the denominator positive, e.g. 3/-6 becomes
            // -1/2.
            if (denominator < 0)
            {
                numerator = -numerator;
                denominator = -denominator;
            }

            var gcd = GreatestCommonDivisor(numerator, denominator);

            numerator = numerator / gcd;
            denominator = denominator / gcd;

            return new Tuple<long, long>(numerator, denominator);
        }

        public static implicit operator double(Fraction a)
        {
            return (double)a.Numerator / (double)a.Denominator;
        }

        public static implicit operator decimal(Fraction a)
        {
            // A null fraction converts to zero here, which the Length accessors rely on when
            // casting fractions to decimal.
            if (a == null)
            {
                return decimal.Zero;
            }

            return (decimal)a.Numerator / (decimal)a.Denominator;
        }

        public override string ToString()
        {
            return Numerator + "/" + Denominator;
        }

        private static long GreatestCommonDivisor(long a, long b)
        {
            // Force positive numbers
            a = Math.Abs(a);
            b = Math.Abs(b);
            // Euclid's algorithm: for 12 and 18 the successive remainders are 12, 6 and 0, so it
            // returns 6. A zero first argument returns b. A zero second argument throws
            // DivideByZeroException at the modulo.
            while (true)
            {
                var r = a % b;
                if (r == 0)
                {
                    return b;
                }

                a = b;
                b = r;
            }
        }
    }

    public class ProperFraction
    {
        public ProperFraction(long whole, Fraction fraction)
        {
            Whole = whole;
            Fraction = fraction;
        }

        public long Whole { get; }

        public Fraction Fraction { get; }
    }
}
