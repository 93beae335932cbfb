using System.Linq;
using System.Windows.Media;

namespace DordeTor.Ui.Utils
{
	/// <summary>
	/// Extension methods for colors
	/// </summary>
	public static class ColorExtensions
	{
		/// <summary>
		/// Creates a new <see cref="System.Windows.Media.Color"/> from a <see cref="DordeTor.Utils.Color"/>
		/// </summary>
		/// <param name="color">The color to convert into a system colour</param>
		/// <returns>Color converted to a system color</returns>
		public static System.Windows.Media.Color ToSystemColor(this DordeTor.Utils.Color.Color color)
		{
			// Channels are copied one to one in the same order, so a round trip through both
			// methods gives back the same values.
			return System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B);
		}

		/// <summary>
		/// Creates a new <see cref="DordeTor.Utils.Color"/> from a windows system <see cref="System.Windows.Media.Color"/>
		/// </summary>
		/// <param name="color">The color to convert</param>
		/// <returns>Color converted to a dordetor color</returns>
		public static DordeTor.Utils.Color.Color ToDordeTorColor(this System.Windows.Media.Color color)
		{
			return new DordeTor.Utils.Color.Color(color.A, color.R, color.G, color.B);
		}
	}
}
