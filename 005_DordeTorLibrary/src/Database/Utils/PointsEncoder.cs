/*
 * Converts point lists to and from text in which each point is written as "x,y" and points are
 * separated by "|". Coordinates are written with the invariant culture, so the decimal separator
 * is always a period, and Decode reads them back through NumberUtils.Parse.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.Linq;
using JetBrains.Annotations;
using DordeTor.Library.Primitives;
using DordeTor.Library.Utils;

namespace DordeTor.Library.Database.Utils
{
	public static class PointsEncoder
	{
		[NotNull]
		public static string Encode([NotNull] IEnumerable<PointD> points)
		{
			// Each PointD becomes a two-item list [X, Y], so both overloads share one formatting
			// path.
			return Encode(
				points.Select(x => new List<double>
				{
					x.X,
					x.Y
				}).ToList());
		}

		[NotNull]
		public static string Encode([NotNull] List<List<double>> points)
		{
			// Example: the points [1.5, 2] and [3, 4] give "1.5,2|3,4"; only the first two values
			// of each inner list are written.
			return string.Join(
				"|",
				// ReSharper disable once InvokeAsExtensionMethod
				string.Join("|", Enumerable.Select<List<double>, string>(points, point => point[0].ToString(CultureInfo.InvariantCulture) + "," + point[1].ToString(CultureInfo.InvariantCulture))));
		}

		[NotNull]
		public static ImmutableList<PointD> Decode(string points)
		{
			// Empty text stands for no points and is answered before splitting, which would
			// otherwise yield one empty entry rather than none. Any other text is split on "|"
			// into points and each point on "," into numbers, with the first two numbers taken as
			// X and Y, so "1.5,2|3,4" decodes to (1.5, 2) and (3, 4).
			if (points.Length == 0)
			{
				return ImmutableList<PointD>.Empty;
			}

			// ReSharper disable once InvokeAsExtensionMethod
			return Enumerable.Select<List<double>, PointD>(
					// ReSharper disable once InvokeAsExtensionMethod
					Enumerable.Select<double[], List<double>>(
							// ReSharper disable once InvokeAsExtensionMethod
							Enumerable.Select<string, double[]>(points.Split('|'),
								x => Enumerable.ToArray<double>(
									// ReSharper disable once InvokeAsExtensionMethod
									Enumerable.Select<string, double>(x.Split(','), y => NumberUtils.Parse(y)))),
							x => new List<double>
							{
								x[0],
								x[1]
							}),
					x => new PointD(x[0], x[1]))
				.ToImmutableList();

		}
	}
}
