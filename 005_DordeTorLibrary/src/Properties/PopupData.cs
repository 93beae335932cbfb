using System.Diagnostics;
using System.Runtime.Serialization;
using DordeTor.Utils;
using static DordeTor.Utils.EnumMemberCache;

namespace DordeTor.Library.Properties
{
    /// <summary>
    /// This combines a <see cref="PopupId"/> with the dismissal status of a given popup.
    /// This is flushed into the config file so that the state is preserved.
    /// </summary>
    [DebuggerDisplay("{IdString}")]
    [DataContract]
    public class PopupData
    {
        /// <summary>
        /// Gets the ID for this PopupData
        /// </summary>
        public PopupId Id => (PopupId)GetEnumMemberByName(typeof(PopupId), IdString, PopupId.None);

        /// <summary>
        /// Indicates if this PopupId has been dismissed by the user
        /// </summary>
        [DataMember(Name = "dismissed")]
        public bool Dismissed { get; private set; }

        /// <summary>
        /// Gets a version of this with the given dismissal status
        /// </summary>
        /// <param name="dismissed">Dismissal status</param>
        /// <returns>A version of this PopupData with the given dismissal status</returns>
        public PopupData WithDismissed(bool dismissed)
        {
            // Returns a new instance rather than changing this one, so entries already held in an
            // ImmutableList are never modified.
            return new PopupData(IdString)
            {
                Dismissed = dismissed
            };
        }

        /// <summary>
        /// Constructs a new PopupData from a string
        /// </summary>
        /// <param name="id">The id of the popup this refers to</param>
        public PopupData(string id)
        {
            IdString = id;
            Dismissed = false;
        }

        /// <summary>
        /// Constructs a new PopupData from a <see cref="PopupId"/> enum
        /// </summary>
        /// <param name="id">The id of the popup this refers to</param>
        public PopupData(PopupId id)
        {
            // Stores the member name, so the file holds a readable string rather than a number.
            IdString = EnumMemberCache.GetEnumMemberName(id);
            Dismissed = false;
        }

        /// <summary>
        /// Deserializing constructor
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        public PopupData(string id, uint shown, bool dismissed)
        {
            // The shown argument lets a "shown" value in the JSON bind without an error. Its value
            // is not kept.
            IdString = id;
            Dismissed = dismissed;
        }

        /// <summary>
        /// The json string identifier
        /// </summary>
        [DataMember(Name = "id")]
        public string IdString { get; private set; }
    }
}
