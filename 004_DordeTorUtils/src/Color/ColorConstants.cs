/*
 * A named palette of RGB colours, a lookup from colour to localized display name, and the ordered
 * list of annotation colours. Static fields initialise in textual order, so every colour must be
 * declared above ColorNameMap. A key read before its field is set would be default(Color), and two
 * such keys would make the dictionary initializer throw on the duplicate.
 */
using System.Collections.Generic;
using DordeTor.Localization;

namespace DordeTor.Utils.Color
{
	public static class ColorConstants
	{
        // Highlight
        public static Color Black = new Color(0, 0, 0);
        public static Color Red = new Color(255, 0, 0);
        public static Color Yellow = new Color(255, 255, 0);
        public static Color Green = new Color(0, 255, 0);
        public static Color Cyan = new Color(92, 238, 238);
        public static Color Pink = new Color(247, 118, 200);
        public static Color Orange = new Color(243, 129, 9);
        public static Color Blue = new Color(10, 67, 194);
        public static Color BlueLink = new Color(0, 0, 255);
        public static Color Brown = new Color(161, 117, 65);
        public static Color Olive = new Color(159, 178, 84);
        public static Color Purple = new Color(195, 62, 225);
        public static Color LightGray = new Color(221, 221, 221);


        // SelectionColor from Master styleguide
        public static Color RedMaster = new Color(163, 0, 0);
        public static Color YellowMaster = new Color(217, 189, 0);
        public static Color GreenMaster = new Color(62, 121, 53);
        public static Color CyanMaster = new Color(0, 122, 165);
        public static Color PinkMaster = new Color(190, 59, 107);
        public static Color OrangeMaster = new Color(230, 64, 10);
        public static Color BlueMaster = new Color(5, 38, 107);
        public static Color BrownMaster = new Color(112, 76, 34);
        public static Color OliveMaster = new Color(116, 135, 38);
        public static Color PurpleMaster = new Color(126, 0, 157);
        public static Color LightGrayMaster = new Color(155, 155, 155);

        // Other common colors
        public static Color DordeTor = new Color(6, 150, 215);
        public static Color DordeTorExtraLight = new Color(197, 232, 255);

        public static Color SheetlessTaskColor = new Color(211, 222, 230);

        // Issue Statuses
        public static Color StatusOpen = new Color(250, 162, 27);
        /// <summary>
        /// Draft and Submitted share one value, as do Closed and Void, so equality cannot tell them
        /// apart. No status or Master colour is a key in ColorNameMap, so each of them gets the
        /// unknown name.
        /// </summary>
        public static Color StatusDraft = new Color(167, 110, 245);
        public static Color StatusClosed = new Color(102, 102, 102);
        public static Color StatusVoid = new Color(102, 102, 102);
        public static Color StatusSubmitted = new Color(167, 110, 245);
        public static Color StatusRejected = new Color(236, 74, 65);
        public static Color StatusAnswered = new Color(70, 121, 185);

		// Name mapping
		public static Dictionary<Color, string> ColorNameMap = new Dictionary<Color, string> {
            {Red, Resources.ColorRed},
            {Yellow, Resources.ColorYellow},
            {Green, Resources.ColorGreen},
            {Cyan, Resources.ColorCyan},
            {Pink, Resources.ColorPink},
            {Orange, Resources.ColorOrange},
            {Blue, Resources.ColorBlue},
            {Brown, Resources.ColorBrown},
            {Olive, Resources.ColorOlive},
            {Purple, Resources.ColorPurple},
            {LightGray, Resources.ColorLightGray},
            {BlueLink, Resources.ColorBlue},
            {Black, Resources.ColorBlack}
        };

		/// <summary>
		/// Falls back to Resources.ColorUnknown formatted with the colour, whose ToString gives
		/// "#RRGGBB" without alpha. A semi-transparent red therefore misses the Red key, since
		/// equality includes alpha, yet is reported with the text "#FF0000".
		/// </summary>
		private static string GetNameFromColor(Color color, Dictionary<Color, string> colorNameMap)
		{
			var colorName = string.Format(Resources.ColorUnknown, color);
			if (colorNameMap.ContainsKey(color))
			{
				colorName = colorNameMap[color];
			}
			return colorName;
		}

		/// <summary>
		/// Uses the shared public ColorNameMap, so entries that callers add or change there alter
		/// the names returned.
		/// </summary>
		public static string GetNameFromColor(Color color)
		{
			return GetNameFromColor(color, ColorNameMap);
		}

		/// <summary>
		/// Builds a new list on each call, so a caller can reorder or edit it without touching
		/// other callers; every colour listed here is a key in ColorNameMap.
		/// </summary>
		public static List<Color> AnnotationColors()
		{
			return new List<Color> {
				Red,
				Orange,
				Brown,
				Yellow,
				Olive,
				Green,
				Cyan,
				Blue,
				Purple,
				Pink,
				LightGray,
				Black
			};
		}
	}
}
