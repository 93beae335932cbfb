/*
 * Converts update records to and from a compact text form: one record per line, with container,
 * name, type and value separated by '|'. Only the value is escaped: backslashes are doubled and
 * newlines become backslash-n, so the value may hold '|' or line breaks but the first three fields
 * may not. Deserialize splits the text into lines, takes the first three '|' fields, and keeps the
 * rest as the value before unescaping it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Utils
{
    public static class UpdateDataSerializer
    {
        public const char ValueDelimiter = '|';
        public const char RecordDelimiter = '\n';
        public const char RecordDelimiterSymbol = 'n';
        public const char EscapeCharacter = '\\';

        public static string Serialize(IEnumerable<UpdateData> data)
        {
            var builder = new StringBuilder();
            foreach (var update in data)
            {
                // The delimiter goes only between records, so there is no trailing newline and an
                // empty input gives an empty string.
                if (builder.Length != 0)
                {
                    builder.Append(RecordDelimiter);
                }

                builder.Append(update.Container).Append(ValueDelimiter)
                    .Append(update.Name).Append(ValueDelimiter)
                    .Append(update.Type).Append(ValueDelimiter)
                    .Append(EscapeValue(update.Value));
            }

            return builder.ToString();
        }

        public static IEnumerable<UpdateData> Deserialize(string data)
        {
            // Null or empty text yields no records, which matches what Serialize produces for an
            // empty sequence.
            if (string.IsNullOrEmpty(data))
            {
                yield break;
            }

            foreach (var record in data.Split(RecordDelimiter))
            {
                var parts = record.SplitExact(ValueDelimiter, 4).ToArray();
                var value = UnescapeValue(parts.Last());
                yield return new UpdateData(parts[0], parts[1], parts[2], value);
            }
        }

        public static string EscapeValue(string value)
        {
            // A null value is written as an empty string, so it reads back as empty, not null.
            if (value == null)
            {
                return "";
            }

            // The builder is created at the first character that needs escaping, seeded with the
            // prefix before it. A value with nothing to escape is returned as the same string. For
            // example, a, newline, b becomes a, backslash, n, b.
            StringBuilder result = null;
            Func<int, StringBuilder> createBuilderUpToIndex = i => i > 0 ? new StringBuilder(value.Substring(0, i)) : new StringBuilder();
            for (var valueIndex = 0; valueIndex < value.Length; valueIndex++)
            {
                var valueChar = value[valueIndex];
                switch (valueChar)
                {
                    case EscapeCharacter:
                        (result ??= createBuilderUpToIndex(valueIndex)).Append($"{EscapeCharacter}{EscapeCharacter}");
                        break;
                    case RecordDelimiter:
                        (result ??= createBuilderUpToIndex(valueIndex)).Append($"{EscapeCharacter}{RecordDelimiterSymbol}");
                        break;
                    default:
                        result?.Append(valueChar);
                        break;
                }
            }

            return result?.ToString() ?? value;
        }

        public static string UnescapeValue(string value)
        {
            StringBuilder result = null;
            Func<int, StringBuilder> createBuilderUpToIndex = i => i > 0 ? new StringBuilder(value.Substring(0, i)) : new StringBuilder();
            for (var valueIndex = 0; valueIndex < value.Length; valueIndex++)
            {
                var valueChar = value[valueIndex];
                if (valueChar != EscapeCharacter)
                {
                    result?.Append(valueChar);
                    continue;
                }

                // A backslash must be followed by another backslash or 'n'; any other character
                // raises FormatException.
                switch (value[valueIndex + 1])
                {
                    case EscapeCharacter:
                        (result ??= createBuilderUpToIndex(valueIndex)).Append(EscapeCharacter);
                        valueIndex++;
                        break;
                    case RecordDelimiterSymbol:
                        (result ??= createBuilderUpToIndex(valueIndex)).Append(RecordDelimiter);
                        valueIndex++;
                        break;
                    default:
                        throw new FormatException("UpdateData formatted illegally: " + value);
                }
            }

            return result?.ToString() ?? value;
        }

        private static IEnumerable<string> SplitExact(this string s, char delimiter, int count)
        {
            var partsReturned = 0;
            var index = 0;
            while (partsReturned < count)
            {
                // The last part takes everything after the previous delimiter, including further
                // delimiters, which is how a value may contain '|'. For example, c|n|t|a|b with
                // count 4 gives c, n, t and a|b. Fewer than count-1 delimiters throws
                // InvalidOperationException.
                var nextIndex = partsReturned == count - 1 ? s.Length : s.IndexOf(delimiter, index);
                if (nextIndex == -1)
                {
                    throw new InvalidOperationException($"Expected at least {count} parts, but only found {partsReturned + 1}");
                }

                yield return s.Substring(index, nextIndex - index);
                index = nextIndex + 1;
                partsReturned++;
            }
        }
    }
}
