/*
 * ReactiveUI binding converter from string to int? that tolerates a leading or trailing '#',
 * thousands separators and parenthesised negatives.
 */
using System;
using System.Globalization;
using ReactiveUI;
using Splat;

namespace DordeTor.Ui.Converters
{
    public class StringToNullableIntConverter : IBindingTypeConverter, IEnableLogger
    {
        public int GetAffinityForObjects(Type fromType, Type toType)
        {
            // Affinity 100 makes ReactiveUI choose this converter for string to int? bindings.
            // Returning 0 declines every other pair of types.
            if (fromType == typeof(string) &&
                toType == typeof(int?))
                return 100;

            return 0;
        }

        public bool TryConvert(object from, Type toType, object conversionHint, out object result)
        {
            var str = (string)from;
            // " #1,234 " becomes "1,234", which parses as 1234 under a culture that uses ',' for
            // thousands. "(5)" parses as -5.
            str = str?.Trim().Trim('#');
            if (Int32.TryParse(str, NumberStyles.AllowThousands | NumberStyles.AllowParentheses | NumberStyles.AllowLeadingSign | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.CurrentCulture, out var val))
            {
                result = val;
            }
            else
            {
                result = null;
            }
            // Always reports success, so text that doesn't parse clears the bound int? to null and
            // doesn't leave the old value.
            return true;
        }
    }
}
