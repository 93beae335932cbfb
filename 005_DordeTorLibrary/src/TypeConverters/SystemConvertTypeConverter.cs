/*
 * Handles primitive, DateTime and enum conversions through System.Convert and Enum.Parse. It only
 * attempts pairs on an explicit allow list, or enum-to-string and string-to-enum. It reports
 * failure for any other pair and for values that fail to convert.
 */
using System;
using System.Collections.Generic;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.TypeConverters
{
    public class SystemConvertTypeConverter : ITypeConverter
    {
        /// <summary>
        /// Keys are matched against the value's exact runtime type and the target after Nullable is
        /// unwrapped, so int to long? is looked up as (int, long).
        /// </summary>
        private static HashSet<Tuple<Type, Type>> knownValidConversions = new HashSet<Tuple<Type, Type>>
        {
            Tuple.Create(typeof(string), typeof(byte)),
            Tuple.Create(typeof(string), typeof(short)),
            Tuple.Create(typeof(string), typeof(int)),
            Tuple.Create(typeof(string), typeof(long)),
            Tuple.Create(typeof(string), typeof(sbyte)),
            Tuple.Create(typeof(string), typeof(ushort)),
            Tuple.Create(typeof(string), typeof(uint)),
            Tuple.Create(typeof(string), typeof(ulong)),
            Tuple.Create(typeof(string), typeof(decimal)),
            Tuple.Create(typeof(string), typeof(double)),
            Tuple.Create(typeof(string), typeof(float)),
            Tuple.Create(typeof(string), typeof(bool)),
            Tuple.Create(typeof(string), typeof(DateTime)),
            Tuple.Create(typeof(byte), typeof(string)),
            Tuple.Create(typeof(short), typeof(string)),
            Tuple.Create(typeof(int), typeof(string)),
            Tuple.Create(typeof(int), typeof(decimal)),
            Tuple.Create(typeof(long), typeof(string)),
            Tuple.Create(typeof(int), typeof(long?)),
            Tuple.Create(typeof(int), typeof(long)),
            Tuple.Create(typeof(long), typeof(long?)),
            Tuple.Create(typeof(sbyte), typeof(string)),
            Tuple.Create(typeof(ushort), typeof(string)),
            Tuple.Create(typeof(uint), typeof(string)),
            Tuple.Create(typeof(ulong), typeof(string)),
            Tuple.Create(typeof(decimal), typeof(string)),
            Tuple.Create(typeof(double), typeof(string)),
            Tuple.Create(typeof(float), typeof(string)),
            Tuple.Create(typeof(bool), typeof(string)),
            Tuple.Create(typeof(DateTime), typeof(string))
        };

        public bool TryConvertTo(ITypeConverter root, TypeConversionContext context, Type convertTo, object obj, out object result)
        {
            // Null converts successfully to null for any target, whereas LinkTargetTypeConverter
            // reports null as a failure.
            if (obj == null)
            {
                result = null;
                return true;
            }

            // Unwrapping lets a nullable target use the same allow-list entries and Convert call
            // as its underlying type.
            if (convertTo.IsNullableType())
            {
                convertTo = convertTo.GetNullableType();
            }

            // Besides the listed pairs, any enum may become its name and any string may become any
            // enum type.
            var canConvert = knownValidConversions.Contains(Tuple.Create(obj.GetType(), convertTo))
                             || (obj is Enum && convertTo == typeof(string))
                             || (obj is string && convertTo.IsEnum);
            if (!canConvert)
            {
                result = null;
                return false;
            }

            try
            {
                // Enum.Parse accepts a member name or a numeric string and is case-sensitive.
                // Convert.ChangeType parses with the current culture, so whether "1.5" becomes a
                // double depends on the decimal separator.
                result = obj is string enumName && convertTo.IsEnum
                    ? Enum.Parse(convertTo, enumName)
                    : Convert.ChangeType(obj, convertTo);
            }
            catch (Exception e)
            {
                // Text such as "abc" to int, or out-of-range input such as "300" to byte, throws;
                // the error is logged and reported as a failed conversion.
                Logger.LogWarning(string.Format("Error converting {0} to {1} {2}", obj, convertTo.FullName, e));
                result = null;
                return false;
            }

            return true;
        }
    }
}
