/*
 * Parses and produces the inline mention markup <@Type:Uid|Name> used in rich text. Split walks a
 * string character by character, honoring backslash escapes, and cuts it into plain RichTextString
 * runs and candidate mention blocks. Each closed block goes to TryParse, which uses
 * ParseMentionElement to pull out the type, uid and optional name. A parsed Mention resolves its
 * type to a TaggableObjectType and builds a NavigationPath marked as mention navigation.
 * TaggableObjectExtensions writes the same markup back out, or a plain form made of the type's
 * trigger string and the display name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JsonSubTypes;
using Newtonsoft.Json;
using DordeTor.Library.DataModels.Mentions;
using DordeTor.Library.Navigation;
using DordeTor.Utils;
using DordeTor.Utils.Mentions;

namespace DordeTor.Library.Feature.Comments.Mentions
{
    public class Mention : ITaggableObject, IRichTextString
    {
        public const string OpenTag = "<@";

        public const char CloseTag = '>';
        public const char EscapeChar = '\\';
        public const char TypeFromIdSeperator = ':';
        public const char IdFromNameSeparator = '|';

        public string ObjectTypeString { get; }

        public TaggableObjectType ObjectType { get; }
        public string ObjectUid { get; }

        string ITaggableObject.Caption => DisplayString;

        public string DisplayString { get; }

        public string ProjectUid { get; }

        public NavigationPath NavigationPath { get; }

        /// <summary>
        /// Unrecognized type strings map to TaggableObjectType.Unknown, while the raw string is
        /// kept in ObjectTypeString.
        /// </summary>
        public Mention(string type, string uid, string name, string projectUid, NavigationSource source)
        {
            ObjectTypeString = type;
            ObjectUid = uid;
            DisplayString = name;
            ProjectUid = projectUid;
            ObjectType =
                (TaggableObjectType) EnumMemberCache.GetEnumMemberByName(typeof(TaggableObjectType), type,
                    TaggableObjectType.Unknown);
            NavigationPath = new NavigationPath(ProjectUid, ObjectUid, ObjectType, new NavigationContext(NavigationType.Mention, source));
        }

        public override string ToString()
        {
            return string.IsNullOrWhiteSpace(DisplayString) ? $"@{ObjectType}:{ObjectUid}" : $"@{DisplayString}";
        }

        public static bool TryParse(string input, string projectUid, NavigationSource source, out Mention mention)
        {
            if (string.IsNullOrWhiteSpace(input) || input.Length < 4)
            {
                mention = null;
                return false;
            }

            if (input.Substring(0, 2) != OpenTag || input.Substring(input.Length - 1, 1)[0] != CloseTag)
            {
                mention = null;
                return false;
            }

            if (!input.Contains(TypeFromIdSeperator))
            {
                mention = null;
                return false;
            }

            var (type, afterTypeIndex) = ParseMentionElement(input, 2, new[] { TypeFromIdSeperator }, input);

            var (uid, afterUidIndex) = ParseMentionElement(input, afterTypeIndex, new[] { IdFromNameSeparator, CloseTag }, input);

            var (name, afterNameIdx) = ParseMentionElement(input, afterUidIndex, new[] { CloseTag }, input);

            // Only type and uid are required; a null or blank name still yields a Mention.
            if (string.IsNullOrWhiteSpace(type) || string.IsNullOrWhiteSpace(uid))
            {
                mention = null;
                return false;
            }

            mention = new Mention(type, uid, name, projectUid, source);
            return true;
        }

        /// <summary>
        /// Returns runs in input order. Text from an unescaped '&lt;' to the next unescaped '&gt;'
        /// is tried as a mention, and if parsing fails the whole block, brackets included, stays
        /// plain text.
        /// </summary>
        public static List<IRichTextString> Split(string input, string projectUid, NavigationSource source)
        {
            var texts = new List<IRichTextString>();

            //remove a slash way at the end of the string if it exists to make lookAhead not hit an index out of bounds
            if (input.EndsWith(EscapeChar.ToString() + EscapeChar.ToString()))
            {
                input = input.Remove(input.Length - 1);
            }

            // lookBack holds the previous character, a space at the start; removedSlash marks that
            // a doubled escape was just collapsed, so the surviving backslash does not escape a
            // following '<'.
            var lookBack = ' ';
            var mentionText = new StringBuilder();
            var inMentionBlock = false;
            var removedSlash = false;
            for (int i = 0; i < input.Length; i++)
            {
                var c = input[i];

                // A doubled backslash at the end of the buffer is collapsed to one, and lookBack
                // is reset to the new last character.
                if (!removedSlash && lookBack == EscapeChar && mentionText.Length > 1 && mentionText[mentionText.Length-2] == EscapeChar)
                {
                    mentionText.Remove(mentionText.Length - 1, 1);
                    lookBack = mentionText.Length > 1 ? mentionText[mentionText.Length - 1] : ' ';
                    removedSlash = true;
                }
                else
                {
                    removedSlash = false;
                }

                // An escaped '<' loses its backslash and is then appended as ordinary text, so
                // "a\<b" gives the single run "a<b".
                if (!removedSlash && lookBack == EscapeChar && c == OpenTag[0])
                {
                    mentionText.Remove(mentionText.Length - 1, 1); //remove the slash
                }

                // An unescaped '>' always ends the current run, so outside a mention "a>b" becomes
                // the runs "a>" and "b".
                if (lookBack != EscapeChar && c == CloseTag)
                {
                    mentionText.Append(c);
                    if (inMentionBlock && TryParse(mentionText.ToString(), projectUid, source, out var mentionObject))
                    {
                        texts.Add(mentionObject);
                    }
                    else
                    {
                        texts.Add(new RichTextString(mentionText.ToString()));
                    }

                    inMentionBlock = false;

                    mentionText = new StringBuilder();
                }
                else if ((lookBack != EscapeChar || removedSlash) && c == OpenTag[0]) // emit the mention blocks with the \\ escape syntax
                {
                    // Flushes pending text first; a second '<' inside an unclosed block turns the
                    // earlier part into plain text.
                    if (mentionText.Length > 0)
                    {
                        texts.Add(new RichTextString(mentionText.ToString()));
                    }

                    mentionText = new StringBuilder();
                    mentionText.Append(c);
                    inMentionBlock = true;
                }
                else
                {
                    mentionText.Append(c);
                }

                lookBack = c;
            }

            // Whatever remains, including an unclosed "<@..." block, is emitted as plain text.
            var lastText = mentionText.ToString();

            if (!string.IsNullOrEmpty(lastText))
            {
                texts.Add(new RichTextString(lastText));
            }

            return texts;
        }

        /// <summary>
        /// ProjectUid and NavigationPath are left out, so the same object mentioned from two
        /// projects compares equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is Mention mention &&
                   DisplayString == mention.DisplayString &&
                   ObjectType == mention.ObjectType &&
                   ObjectTypeString == mention.ObjectTypeString &&
                   ObjectUid == mention.ObjectUid;
        }

        /// <summary>
        /// Uses the fields of Equals except ObjectType, which the constructor derives from
        /// ObjectTypeString. The ?? on the last step applies to the whole lifted XOR, so a null
        /// DisplayString makes the hash exactly 1.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = ObjectUid.GetHashCode();
            hashCode = (hashCode * 397) ^ ObjectTypeString.GetHashCode();
            hashCode = (hashCode * 397) ^ DisplayString?.GetHashCode() ?? 1;
            return hashCode;
        }

        /// <summary>
        /// Scans from startIndex for the first separator and returns the text before it plus the
        /// index just past it. The escape test uses iterPrev, read once from the character before
        /// startIndex and not updated in the loop. When that test fails, or no separator is found,
        /// it returns null with the stop index. container and input are the same string at every
        /// call here.
        /// </summary>
        private static (string, int) ParseMentionElement(string container, int startIndex, char[] separators, string input)
        {
            var currentIdx = startIndex;
            var iterPrev = ' ';
            if (currentIdx > 0)
            {
                iterPrev = input[currentIdx - 1];
            }

            while (currentIdx < container.Length)
            {
                var iter = input[currentIdx];
                if (separators.Contains(iter))
                {
                    if (iterPrev != EscapeChar)
                    {
                        return (input.Substring(startIndex, currentIdx - startIndex), currentIdx + 1);
                    }
                    break;
                }

                currentIdx++;
            }

            return (null, currentIdx);
        }
    }

    public static class TaggableObjectExtensions
    {
        /// <summary>
        /// Emits the markup TryParse reads; the object must also implement IRichTextString or the
        /// cast throws, and the name is inserted without escaping.
        /// </summary>
        public static string ToRichText(this ITaggableObject taggableObject)
        {
            return $"{Mention.OpenTag}{EnumMemberCache.GetEnumMemberName(taggableObject.ObjectType)}{Mention.TypeFromIdSeperator}{taggableObject.ObjectUid}{Mention.IdFromNameSeparator}{((IRichTextString)taggableObject).DisplayString}{Mention.CloseTag}";
        }

        public static string ToPlainText(this ITaggableObject taggableObject)
        {
            // Drops the uid, giving the type's trigger string followed by the display name.
            return string.Concat(taggableObject.ObjectType.ToTriggerString(), ((IRichTextString)taggableObject).DisplayString);
        }

    }
}
