/*
 * Names a list group and orders groups by an optional reversed position, where a missing position
 * counts as 0.
 */
using System;
using System.Linq;

namespace DordeTor.Library.Utils
{
    public class GroupInfo : IComparable
    {
        public string Name { get; }
        public int? ReversedPosition { get; }
        public bool IsExpanded { get; set; } = true;

        private const string forceSortCharacter = "\u200b";

        public GroupInfo(string name, int? reversedPosition = null)
        {
            // One zero-width space is prefixed per position, so "Done" at position 2 looks the
            // same but no longer equals plain "Done". A negative position makes Enumerable.Repeat
            // throw.
            string sortCharacter = string.Concat(Enumerable.Repeat(forceSortCharacter, reversedPosition ?? 0));
            Name = sortCharacter + name;
            ReversedPosition = reversedPosition;
        }

        public override string ToString()
        {
            return Name;
        }

        public override bool Equals(object obj)
        {
            var other = obj as GroupInfo;
            return other != null && Name.Equals(other.Name);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return Name != null ? Name.GetHashCode() : 0;
            }
        }

        /// <summary>
        /// Only positions are compared, never names; obj must be a GroupInfo.
        /// </summary>
        public int CompareTo(object obj)
        {
            var other = obj as GroupInfo;
            int reversedPosition = ReversedPosition ?? 0;
            int otherPosition = other.ReversedPosition ?? 0;
            return reversedPosition.CompareTo(otherPosition);
        }
    }
}
