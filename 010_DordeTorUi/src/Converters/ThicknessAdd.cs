/*
 * Converter that turns a string such as "SmallLeft+MediumTop" into a single Thickness. It looks up
 * each named Thickness resource and adds them component by component. The 32 size and direction
 * names are read from application resources once, when the shared instance is created. Any other
 * name is looked up in the application resources on each call.
 */
using System.Linq;
using System.Collections.Generic;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace DordeTor.Ui.Converters
{
    public sealed class ThicknessAdd : IValueConverter
    {
        public static ThicknessAdd Instance { get; } = new ThicknessAdd();
        /// <summary>
        /// Field initializers run before the constructor body, so this dictionary exists when the
        /// constructor fills it through GetResource.
        /// </summary>
        Dictionary<string, Thickness> cachedResources = new Dictionary<string, Thickness>();

        private ThicknessAdd()
        {
            // 8 sizes × 4 directions = 32 keys such as "SmallLeft". Creating Instance throws if
            // any of them is missing, so Application.Current must hold them all before the
            // converter is first used.
            var sizes = new[] { "ExtraExtraSmall", "ExtraSmall", "LittleSmall", "Small", "Medium", "Large", "ExtraLarge", "ExtraExtraLarge" };
            var directions = new[] { "Left", "Top", "Right", "Bottom" };
            foreach (var size in sizes)
            {
                foreach (var direction in directions)
                {
                    cachedResources[size + direction] = GetResource(size + direction);
                }
            }
        }

        /// <summary>
        /// Sums every side separately, starting from a zero Thickness, so an empty list gives
        /// (0,0,0,0).
        /// </summary>
        public Thickness AddThicknesses(params Thickness[] thicknessList)
        {
            var newThickness = default(Thickness);

            foreach (var oldThickness in thicknessList)
            {
                newThickness.Left += oldThickness.Left;
                newThickness.Top += oldThickness.Top;
                newThickness.Right += oldThickness.Right;
                newThickness.Bottom += oldThickness.Bottom;
            }
            return newThickness;
        }

        public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            // The names are split on '+' and not trimmed, so "SmallLeft + MediumTop" looks up
            // names with spaces in them. If SmallLeft were (4,0,0,0) and MediumTop (0,8,0,0), the
            // result would be (4,8,0,0).
            var thicknesses = (value as string).Split('+').Select(resourceName => GetResource(resourceName)).ToArray();
            return AddThicknesses(thicknesses);
        }

        private Thickness GetResource(string name)
        {
            // Cached names are read from the dictionary first. Other names are read from the
            // application resources and aren't added to the cache.
            if (cachedResources.ContainsKey(name))
                return cachedResources[name];
            if (Application.Current.Resources.Contains(name))
                return (Thickness)Application.Current.Resources[name];
            throw new NullReferenceException($"Unable to find Resource named \"{name}\". Have you spelled the resource name correctly?");
        }

        public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) =>
            throw new NotImplementedException();
    }
}
