/*
 * Builds a new Style from two existing ones, with the setters and triggers of both, style1's
 * first. It also copies the resources of both, with style2 winning on duplicate keys; neither
 * input is changed.
 */
using System;
using System.Linq;
using System.Windows;

namespace DordeTor.Ui.Utils
{
    public static class StyleExtensions
    {
        public static Style Merge(this Style style1, Style style2)
        {
            if (style1 == null) throw new ArgumentNullException(nameof(style1));
            if (style2 == null) throw new ArgumentNullException(nameof(style2));

            // choose more derrivered target type to be sure all setters could be assigned
            Type targetType = style1.TargetType.IsAssignableFrom(style2.TargetType) ? style2.TargetType : style1.TargetType;

            // The target type is the more derived one: style1 on Control and style2 on Button
            // gives Button; unrelated types keep style1's. BasedOn comes from style2 when set,
            // otherwise from style1.
            var merged = new Style(targetType, style2.BasedOn ?? style1.BasedOn);
            foreach (var setter in style1.Setters.Concat(style2.Setters))
                merged.Setters.Add(setter);
            foreach (var trigger in style1.Triggers.Concat(style2.Triggers))
                merged.Triggers.Add(trigger);

            foreach (var key in style1.Resources.Keys)
                merged.Resources[key] = style1.Resources[key];

            // Copied after style1's resources so that style2's value replaces style1's for a
            // shared key.
            foreach (var key in style2.Resources.Keys)
                merged.Resources[key] = style2.Resources[key];

            return merged;
        }
    }
}
