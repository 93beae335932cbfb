/*
 * Provides string helpers for character normalisation, fallback formatting, CSV-style quoting,
 * simple HTML tags, joining, searching, enum parsing and title casing. ReplaceSillyCharacters maps
 * each character through sillyCharacterToBetterCharacterMap, and ToEnum hands the name lookup to
 * EnumMemberCache. Some methods return a fixed value on bad input instead of throwing, such as
 * zero from ParseDecimalNumber and an empty string from XmlEncode.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Text.RegularExpressions;
using static DordeTor.Utils.Extensions.DictionaryExtensions;

namespace DordeTor.Utils.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Keys are the characters ReplaceSillyCharacters swaps out and values what replaces them;
        /// each maps one character to one, so string length is kept.
        /// </summary>
        public static Dictionary<char, char> sillyCharacterToBetterCharacterMap = new Dictionary<char, char>
        {
            { '\u200B', ' ' },  
            { '–', '-' },   // en dash replace to hyphen-minus
            { '—', '-' },   // em dash replace to hyphen-minus
            { '―', '-' },   // horizontal bar replace to hyphen-minus
            { '‗', '_' },   // double low line replace to low line

            { '‘', '\'' },   // left single quotation mark replace to apostrophe
            { '’', '\'' },   // right single quotation mark replace to apostrophe
            { '‚', ',' },   // single low-9 quotation mark replace to comma
            { '‛', '\'' },   // single high-reversed-9 quotation mark replace to apostrophe

            { '“', '"' },   // left double quotation mark replace to quotation mark
            { '”', '"' },   // right double quotation mark replace to quotation mark
            { '„', '"' },   // double low-9 quotation mark replace to quotation mark

            { '′', '\'' },   // prime replace to apostrophe
            { '″', '"' },    // double prime replace to quotation mark
        };

        public static bool IsNullOrWhitespace(this string? s) => string.IsNullOrWhiteSpace(s);

        public static string? NullIfEmpty(this string? s)
        {
            return s == String.Empty ? null : s;
        }

        /// <summary>
        /// When message is not a valid format string, braces become brackets so the placeholders
        /// show literally, and each argument is appended on its own line after its index. For
        /// example "Value {0" with args [5] gives "Value [0" and then a line "0: 5". An exception
        /// while appending one argument is ignored and the loop goes on.
        /// </summary>
        public static string SafeFormatMessage(this string message, params object[] args)
        {
            try
            {
                return string.Format(message, args);
            }
            catch (FormatException)
            {
                var b = new StringBuilder(message);
                b.Replace('{', '[');
                b.Replace('}', ']');
                for (var i = 0; i < args.Length; ++i)
                {
                    try { b.Append(i).Append(": ").Append(args[i]).AppendLine(); } catch {}
                }
                return b.ToString();
            }
        }

        /// <summary>
        /// Copies the secret into unmanaged memory, reads it back as an ordinary managed string,
        /// and zeroes and frees the unmanaged copy in finally whether or not the read succeeded.
        /// </summary>
        public static string? GetInsecureString(this SecureString value)
        {
            if (value == null)
            {
                return null;
            }

            IntPtr ptr = IntPtr.Zero;
            try
            {
                ptr = Marshal.SecureStringToGlobalAllocUnicode(value);
                return Marshal.PtrToStringUni(ptr);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
        }

        /// <summary>
        /// Builds a new string of the same length, looking up each character in the map with the
        /// character itself as the fallback.
        /// </summary>
        public static string ReplaceSillyCharacters(this string s)
        {
            var chars = new char[s.Length];
            for (int i = 0; i < s.Length; i++)
            {
                var c = s[i];
                chars[i] = sillyCharacterToBetterCharacterMap.Get(c, () => c);
            }

            return new string(chars);
        }

        /// <summary>
        /// Text that does not parse under the culture's number format gives zero, so "0" and "abc"
        /// look the same. NumberStyles.Number allows a sign, group separators and a decimal point:
        /// with de-DE, "1.234,5" gives 1234.5.
        /// </summary>
        public static decimal ParseDecimalNumber(this string s, CultureInfo cultureInfo)
        {
            return decimal.TryParse(s, NumberStyles.Number, cultureInfo.NumberFormat, out var result) ? result : decimal.Zero;
        }

        /// <summary>
        /// For a"b the result is "a""b". A null string gives just two quote characters, since null
        /// concatenates as empty.
        /// </summary>
        public static string EscapeDelimitedString(this string s)
        {
            // quote the string, and escape any existing quotes
            return "\"" + s?.Replace("\"", "\"\"") + "\"";
        }

        public static string XmlEncode(this string s)
        {
            return s == null ? "" : XmlTextEncoder.Encode(s);
        }

        public static string UnEscapeString(this string s)
        {
            return Regex.Unescape(s);
        }

        /// <summary>
        /// An empty toCheck is found at index 0, so the result is true.
        /// </summary>
        public static bool Contains(this string source, string toCheck, StringComparison comp)
        {
            return source.IndexOf(toCheck, comp) >= 0;
        }

        /// <summary>
        /// Neither s nor tag is escaped.
        /// </summary>
        public static string Tag(this string s, string tag)
        {
            return $"<{tag}>{s}</{tag}>";
        }

        public static string Bold(this string s)
        {
            return s.Tag("b");
        }

        public static string Italic(this string s)
        {
            return s.Tag("i");
        }

        /// <summary>
        /// Replaces the two-character sequence backslash-n, not a real newline, with the platform
        /// newline.
        /// </summary>
        public static string ConvertNewLinesForUI(this string s)
        {
            return s.Replace(@"\n", Environment.NewLine);
        }

        /// <summary>
        /// Each separator is a comma followed by a newline: ["a", "b"] gives "a," and then a line
        /// "b".
        /// </summary>
        public static string JoinStringListByNewLine(this IEnumerable<string> stringList)
        {
            return string.Join("," + Environment.NewLine, stringList);
        }

        /// <summary>
        /// Null and empty entries are dropped before joining: separator "-" with "a", null, "" and
        /// "b" gives "a-b".
        /// </summary>
        public static string JoinIgnoreNullOrEmpty(string separator, params string[] stringsToJoin)
        {
            return stringsToJoin.JoinIgnoreNullOrEmpty(separator);
        }

        public static string JoinIgnoreNullOrEmpty(this IEnumerable<string> stringList, string separator)
        {
            return string.Join(separator, from s in stringList where !string.IsNullOrEmpty(s) select s);
        }

        /// <summary>
        /// Case is ignored by default. Yields the start of each non-overlapping match, resuming
        /// after the end of the last one: "aaaa" with "aa" gives 0 and 2. As an iterator, it runs
        /// the empty-substring check only when enumeration starts, not at the call.
        /// </summary>
        public static IEnumerable<int> IndexOfAll(this string @this, string subString, bool ignoreCase = true)
        {
            if (string.IsNullOrEmpty(subString))
            {
                throw new ArgumentException("The substring to find must not be empty", nameof(subString));
            }

            var index = 0;
            while (true)
            {
                index = @this.IndexOf(subString, index, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
                if (index == -1)
                {
                    break;
                }

                yield return index;
                index += subString.Length;
            }
        }

        /// <summary>
        /// Blank or whitespace input gives null without a lookup; otherwise the result is whatever
        /// EnumMemberCache finds for the name, cast through object to T?.
        /// </summary>
        public static T? ToEnum<T>(this string @this)
            where T : struct, IConvertible
        {
            if (!typeof(T).IsEnum)
            {
                throw new ArgumentException("T must be an enum");
            }

            Enum? enumVal = null;
            if (!string.IsNullOrWhiteSpace(@this))
            {
                enumVal = EnumMemberCache.GetEnumMemberByName(typeof(T), @this);
            }

            return (T?)(object?)enumVal;
        }

        /// <summary>
        /// Removes one trailing occurrence only: "a.txt.txt" with ".txt" gives "a.txt".
        /// </summary>
        public static string TrimEnd(this string @this, string stringToCheckFor, StringComparison caseSensitivity = StringComparison.Ordinal)
        {
            if (@this.EndsWith(stringToCheckFor, caseSensitivity))
            {
                return @this.Substring(0, @this.LastIndexOf(stringToCheckFor, caseSensitivity));
            }

            return @this;
        }

        // When opening files with '\\?\' prefix it creates an invalid uri string built from absolute path (not file uri)
        // This function removes the '\\?\' prefix
        public static string SanatizePathToUriCompatableString(this string @this)
        {
            return @this.Replace(@"\\?\", String.Empty);
        }

        /// <summary>
        /// Strings containing an underscore get the custom pass below; all others use the current
        /// thread culture's TextInfo.ToTitleCase.
        /// </summary>
        public static string ToTitleCase(this string? @this)
        {
            if (@this == null)
            {
                return null;
            }
            
            if (@this.Contains("_"))
            {
                //its one of our snake form strings, custom title case it
                char[] whitespace = new char[] { ' ' };
                // Splits only on single spaces. In each word the first letter is upper-cased and
                // the characters before and after it are kept; a word with no letter is copied as
                // is. For example "foo_bar baz" gives "Foo_bar Baz".
                var words = @this.Split(whitespace);
                var titleCaseBuilder = new StringBuilder();
                for (int i = 0; i < words.Length; i++)
                {
                    var word = words[i];
                    if (!word.Any(Char.IsLetter))
                    {
                        titleCaseBuilder.Append(word);
                    }
                    for (var j = 0; j < word.Length; j++)
                    {
                        if (Char.IsLetter(word[j]))
                        {
                            if (j > 0)
                            {
                                titleCaseBuilder.Append(word[..j]);
                            }

                            titleCaseBuilder.Append(Char.ToUpper(word[j]));
                            if (j >= (word.Length + 1))
                            {
                                break;
                            }
                            var startIndex = j + 1;
                            titleCaseBuilder.Append(word[startIndex..]);
                            break;
                        }
                    }
                    // A space goes between words only once something has been written, so leading
                    // spaces are dropped: " a_b" gives "A_b".
                    if (titleCaseBuilder.Length > 0 && i < words.Length - 1) 
                    {
                        //don't add space at the end
                        titleCaseBuilder.Append(" ");
                    }
                }
                return titleCaseBuilder.ToString();
            }
            return Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(@this);
        }
    }
}
