/*
 * Represents one row of form values on the wire. Row-level fields such as uid, rank, deleted flag
 * and update info are explicit members, while each value's name and content are written as extra
 * top-level JSON properties through ValueFields. One constructor builds a full row from the
 * PgFormValues of that row. GetWithMappedChanges instead builds a partial row holding only what a
 * set of change records altered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WirePgFormValue : WireObject
    {
        /// <summary>
        /// Hides the inherited Id with a new member under the same uid key; here it holds the row's
        /// uid.
        /// </summary>
        [DataMember(Name = "uid")]
        public new string Uid { get; set; }

        [DataMember(Name = "rank")]
        public int? Rank { get; set; } = null;

        [DataMember(Name = "deleted")]
        public bool Deleted { get; set; } = false;

        [DataMember(Name = "updated_at")]
        public DateTime? UpdatedAt { get; set; }

        [DataMember(Name = "updated_by")]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// JSON keys that match no declared member land here on read and are written back as
        /// top-level properties, one per value name.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, JToken> ValueFields { get; set; }

        public WirePgFormValue()
        {
            
        }
        
        /// <summary>
        /// Row-level fields come from the first value, so the list must not be empty, since First
        /// throws on an empty list. Duplicate ValueNames make ToDictionary throw.
        /// </summary>
        public WirePgFormValue(List<PgFormValue> values)
        {
            Deleted = values.First().Deleted;
            Rank = values.First().RowRank;
            Uid = values.First().RowUid;
            UpdatedBy = values.FirstOrDefault()?.UpdatedBy?.Uid;
            UpdatedAt = values.FirstOrDefault()?.UpdatedAt;
            // Null values become explicit JSON nulls, because JToken.FromObject is given only
            // non-null values here.
            ValueFields = values.ToDictionary(x => x.ValueName, x => x.Value == null? JValue.CreateNull() as JToken : JToken.FromObject(x.Value));
        }

        public static WirePgFormValue GetWithMappedChanges(IEnumerable<RootObjectChange> changes, Project project)
        {
            // All changes must target PgFormValues of a single row. For example, changes on rows
            // r1 and r2 give two distinct RowUids and throw. Targets that are not PgFormValues
            // count as a null RowUid.
            if (changes.Select(x => (x.Target as PgFormValue)?.RowUid).Distinct().Count() != 1)
            {
                throw new ArgumentException("This WirePgFormValue converter only can convert PgFormValues into 1 WirePgFormValue. The changes passed in" +
                                            $"translate to {changes.Select(x => (x.Target as PgFormValue)?.RowUid).Distinct().Count()} different WirePgFormValues");
            }
            // Keeps only updates, and drops Schema changes; deletions are read from the unfiltered
            // changes further down.
            IEnumerable <RootObjectChange> sortedChanges = changes.Where(x => x.ChangeType == ChangeType.Update && x.Property?.Name != "Schema");
            // Splits the updates into row-level properties and the ValueName/Value pairs that fill
            // ValueFields.
            IEnumerable<RootObjectChange> changesWithoutValues =  sortedChanges.Where(x => x.Property.Name != "ValueName" && x.Property.Name != "Value");
            IEnumerable<RootObjectChange> changesWithValues = sortedChanges.Where(x => !changesWithoutValues.Contains(x));
            // Groups changes per target value and keeps only groups with a Value change, keyed by
            // that group's new ValueName. For example, ValueName "depth" plus Value 3 gives
            // {depth: 3}.
            Dictionary<string, JToken> valueFields = changesWithValues.GroupBy(x => x.Target)
                .Where(x => x.Any(y => y.Property.Name == "Value"))
                .Select(x => (x.Where(y => y.Property.Name == "ValueName").Select(y => y.NewValue as string).FirstOrDefault(), 
                    x.Where(y => y.Property.Name == "Value").Select(y => y.NewValue).FirstOrDefault()))
                .ToDictionary(x => x.Item1, x => x.Item2 == null? JValue.CreateNull() as JToken : JToken.FromObject(x.Item2));
                
            // Each deleted value is sent as its ValueName mapped to a JSON null, merged into the
            // same dictionary.
            var deletedFields = changes.Where(x => x.ChangeType == ChangeType.Delete).Select(x => x.Target as PgFormValue)
                .Select(x => new KeyValuePair<string, JToken>(x.ValueName, JValue.CreateNull()));
            valueFields.AddRange(deletedFields);
            
            PgFormValue value = new PgFormValue(project);
            string uid = changesWithoutValues.Where(x => x.Property.Name == "Uid" && x.NewValue != null).Select(x => x.NewValue).FirstOrDefault() as string;
            value.Uid = uid;

            // Each row field takes the first matching change, so Rank stays null and Deleted false
            // when no such change is present.
            return new WirePgFormValue
            {
                Uid = changesWithoutValues.Where(x => x.Property.Name == "RowUid").Select(x => x.NewValue as string).FirstOrDefault(),
                Rank = changesWithoutValues.Where(x => x.Property.Name == "RowRank").Select(x => x.NewValue).FirstOrDefault() as int?,
                Deleted = changesWithoutValues.Where(x => x.Property.Name == "Deleted").Select(x => x.NewValue).FirstOrDefault() as bool? == true,
                ValueFields = valueFields,
            };
        }
        
        /// <summary>
        /// Visiting this type does nothing.
        /// </summary>
        public override void Accept(IWireVisitor visitor)
        {
        }
    }
}
