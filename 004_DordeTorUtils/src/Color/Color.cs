/*
 * An immutable ARGB colour value that parses hex strings and prints them back, with equality and
 * hashing over all four channels. Parsing goes through a shared cache keyed by the input string,
 * so a repeated string can reuse an earlier result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DordeTor.Utils.Color
{
	public struct Color
	{
		private static readonly LruCache<string, Color> colorsByStringCache = new LruCache<string, Color>(100, x => FromHexImpl(x));
		public byte A { get; }
		public byte R { get; }
		public byte G { get; }
		public byte B { get; }

		public Color(byte r, byte g, byte b)
		{
			this = default;
			A = 255;
			R = r;
			G = g;
			B = b;
		}

		public Color(byte a, byte r, byte g, byte b)
		{
			this = default;
			A = a;
			R = r;
			G = g;
			B = b;
		}

		public static Color FromHex(string hex)
		{
			return colorsByStringCache[hex];
		}

		private static Color FromHexImpl(string hex) {
			if (hex == null) {
				throw new ArgumentNullException("hex");
			}

			if (hex.StartsWith("#")) {
				hex = hex.Substring(1);
			}

			// Short forms double every digit, so "F0A" becomes "FF00AA" and "8F0A" becomes
			// "88FF00AA"; six digits then gain an opaque "FF" alpha prefix.
			if (hex.Length == 3 || hex.Length == 4) {
				hex = string.Join("", hex.Select(x => new string(x, 2)));
			}
			if (hex.Length == 6) {
				hex = "FF" + hex;
			}
			if (hex.Length != 8) {
				throw new FormatException("Unable to parse hex string: " + hex);
			}

			// Characters are grouped in pairs and read as base-16 bytes in A, R, G, B order, so
			// "FFFF00AA" gives 255, 255, 0, 170. A non-hex digit makes Convert.ToByte throw
			// FormatException.
			var code = hex.Select((x, i) => new { Character = x, Index = i })
				.GroupBy(x => x.Index / 2)
				.Select(x => new string(x.Select(y => y.Character).ToArray()))
				.Select(x => Convert.ToByte(x, 16)).ToArray();

			return new Color(code[0], code[1], code[2], code[3]);
		}

		private IEnumerable<byte> ArgbComponents {
			get
			{
				yield return A;
				yield return R;
				yield return G;
				yield return B;
			}
		}

		private IEnumerable<byte> RgbComponents => ArgbComponents.Skip(1);

		/// <summary>
		/// Drops alpha, so a half-transparent red prints as "#FF0000", the same as opaque red, even
		/// though the two are not equal.
		/// </summary>
		public override string ToString()
		{
			return ToRgbString();
		}

		private static string ComponentsToString(IEnumerable<byte> components) {
			return "#" + string.Join("", components.Select(x => $"{x:X2}"));
		}
		public string ToRgbString() {
			return ComponentsToString(RgbComponents);
		}

		public string ToArgbString() {
			return ComponentsToString(ArgbComponents);
		}

		public static bool operator ==(Color left, Color right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(Color left, Color right)
		{
			return !left.Equals(right);
		}

		public bool Equals(Color other)
		{
			return A == other.A && R == other.R && G == other.G && B == other.B;
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) {
				return false;
			}

			return obj is Color && Equals((Color) obj);
		}

		public override int GetHashCode()
		{
			unchecked {
				int hashCode = A.GetHashCode();
				hashCode = (hashCode * 397) ^ R.GetHashCode();
				hashCode = (hashCode * 397) ^ G.GetHashCode();
				hashCode = (hashCode * 397) ^ B.GetHashCode();
				return hashCode;
			}
		}
	}
}
