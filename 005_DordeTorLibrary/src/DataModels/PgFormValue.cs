using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils.Extensions;
using System.Collections.Immutable;
using System.Globalization;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbPgFormValue))]
    public class PgFormValue : ProjectObject
    {
        [DbProperty("Value")]
        public object Value { get; set; }

        [DbProperty("ValueName")]
        public string ValueName { get; set; }

        [WireProperty("Uid")]
        [DbProperty("RowUid")]
        public string RowUid { get; set; }

        [WireProperty("Rank")]
        [DbProperty("RowRank")]
        public int? RowRank { get; set; }

        [WireProperty("Deleted")]
        [DbProperty("Deleted")]
        public bool Deleted { get; set; }

        [WireProperty("UpdatedBy")]
        [DbProperty("UpdatedBy", ForType = typeof(User), ModelInnerProperty = "Uid")]
        public User UpdatedBy { get; set; }

        [WireProperty("UpdatedAt")]
        [DbProperty("UpdatedAt")]
        public DateTime? UpdatedAt { get; set; }

        [DbProperty("SchemaId")]
        public PgFormSchema Schema { get; set; }

        [DbProperty("FormId")]
        public PgFormFile Form { get; set; }

        public static IEnumerable<(string RowUid, List<PgFormValue> Values)> GetPgFormValuesGroupedByRow(IEnumerable<PgFormValue> values)
        {
            // A null input gives an empty sequence rather than null, so callers can enumerate the
            // result directly.
            return values?.GroupBy(x => x.RowUid).Select(x => (x.Key, x.ToList())) ?? new (string RowUid, List<PgFormValue> Values)[]{};
        }

        /// <summary>
        /// Because the dBValue from the localDatabase is always string, when the formValue is instatiated it is set as a string.
        /// 
        /// However, when we have a valuedItem (comes from schema definition) we can get the proper types based on the following criteria
        /// type- toggle - Number
        /// type - numeric - Number
        /// type - array - array
        /// type -date - Date String
        /// 
        /// We can reinstantiate the types accordingly
        /// </summary>
        public static object GetTypedValueUsingLayoutItemDefinition(ValuedItem valuedItem, object value)
        {
            const string dateFormat = "yyyy-MM-dd";
            // Without a layout item there is no schema type to go by, so the value is returned
            // exactly as read.
            if (valuedItem == null)
            {
                return value;
            }
            /*
             * This is required in all platforms, because when the value was saved originally to the SQLite database, if we get a number, the SQLite changes it either to a 'float' or to an 'int'.
             * Since this is just the read back operation, we can save the value however it is set on the Schema.
             */
            if (value is string strVal)
            {
                // Stored text is turned back into a double for both numeric and toggle fields,
                // parsed with the invariant culture so a decimal point reads the same on every
                // device locale.
                if (valuedItem.IsNumeric() || valuedItem.IsToggle())
                {
                    return strVal.SafeParseToDouble(CultureInfo.InvariantCulture);
                }
                if (valuedItem.IsArray())
                {
                    // Array values are stored as one encoded string; decoding yields the items,
                    // and the hash set drops duplicates, so "a","a","b" comes back as a set of
                    // two.
                    return ImmutableHashSet.Create(StringsEncoder.Decode(strVal).ToArray());
                }
            }
            // A DateTime is returned only for date fields, and only as its date part, e.g.
            // 2023-04-05 14:30 becomes "2023-04-05"; any other type or field kind passes through
            // unchanged.
            if (value is DateTime dateVal && valuedItem.IsDate())
            {
                return dateVal.Date.ToString(dateFormat);
            }
            return value;
        }

        public PgFormValue(Project project) : base(project)
        {
        }
        /// <summary>
        /// The formValue Uid doesnt need to be generated if the form value is already existing, since it has a value.
        /// 
        /// The RowOrder needs to be calculated at all places 
        /// </summary>
        public static int GetRowRank(string rowUid, IEnumerable<PgFormValue> schemaFormValues, bool isNew)
        {
            // A new row ranks one above the highest existing rank; values with no rank are
            // ignored, and if none has a rank the result is 1. For ranks 0, 2 and 5 the new row
            // gets 6.
            if (isNew && schemaFormValues.AnyAndNotNull())
            {
                return (schemaFormValues.Where(x => x.RowRank.HasValue).Max(x => x.RowRank) ?? 0) + 1;
            }
            else if (isNew)
            {
                // The first row of an empty or null set starts at rank 0.
                return 0;
            }
            else
            {
                // An existing row takes the rank of its first stored value, or 0 if that value has
                // none. This needs a value with this row uid to exist, since FirstOrDefault
                // returns null otherwise.
                return schemaFormValues.FirstOrDefault(x => x.RowUid == rowUid).RowRank ?? 0;
            }
        }

        /// <summary>
        /// Creates a copy of the value with a new uid in the given row.
        /// </summary>
        public static PgFormValue Copy(ChangeTrackingTransaction tx, Project project, PgFormFile form, PgFormValue valueToCopy, string rowUid)
        {
            // Copy always gets a fresh Guid as its uid, so it never overwrites the source value;
            // row rank is copied but sent only like any other field.
            var valueToSave = tx.Create<PgFormValue>(project);
            return SaveValues(tx, valueToSave, form, Guid.NewGuid().ToString(),
                rowUid, valueToCopy.ValueName, valueToCopy.Schema, valueToCopy.Value, valueToCopy.RowRank, alwaysSendRowRank: false);
        }

        /// <summary>
        /// This function will let the callers save values in a concice way, this is a default implementation that will not send a row rank.
        /// </summary>
        public static PgFormValue SaveValues(ChangeTrackingTransaction tx, PgFormValue valueToSave, PgFormFile form, string rowUid, string pgFormColumnName, PgFormSchema schema, object value, int? rowRank = null)
        {
            // Keeps the value's own uid, so saving again updates the same record.
            return SaveValues(tx, valueToSave, form, valueToSave.Uid, rowUid, pgFormColumnName, schema, value, rowRank, false);
        }

        /// <summary>
        /// This function will let the callers save values in a concice way, defaulting to sending a row rank even if the value is null.
        /// </summary>
        public static PgFormValue SaveTableValues(ChangeTrackingTransaction tx, PgFormValue valueToSave, PgFormFile form, string rowUid, string pgFormColumnName, PgFormSchema schema, object value, int? rowRank = null)
        {
            // Same as SaveValues, but the row rank goes through SetKey and is included in db
            // operations even when null.
            return SaveValues(tx, valueToSave, form, valueToSave.Uid, rowUid, pgFormColumnName, schema, value, rowRank, true);
        }

        /// <summary>
        /// Save the PgFormValues from the project.
        /// WHAT: Puts the form to be saved using localTransaction to get it synced up the next time comes online.
        /// 
        /// ===========
        /// The alwaysSendRowRank parameter indicates whether we should include rowRank parameter value in db operations (even when it is set to null) 
        /// </summary>
        public static PgFormValue SaveValues(ChangeTrackingTransaction tx, PgFormValue valueToSave, PgFormFile form, string uid, string rowUid, string pgFormColumnName, PgFormSchema schema, object value, int? rowRank = null, bool alwaysSendRowRank = false)
        {
            tx.Set(valueToSave, x => x.Uid, uid);
            // Row uid, value name and schema are set as keys, so together they identify which
            // field in which row this answer belongs to.
            tx.SetKey(valueToSave, x => x.RowUid, rowUid);
            tx.SetKey(valueToSave, x => x.ValueName, pgFormColumnName);
            tx.SetKey(valueToSave, x => x.Schema, schema);
            tx.Set(valueToSave, x => x.Form, form);
            if (alwaysSendRowRank)
            {
                // SetKey here makes the rank part of every db operation, including a null rank;
                // Set below follows the normal path.
                tx.SetKey(valueToSave, x => x.RowRank, rowRank);
            }
            else
            {
                tx.Set(valueToSave, x => x.RowRank, rowRank);
            }
            tx.Set(valueToSave, x => x.Value, value);
            // Each save stamps UTC time and the logged-in user, so the last writer is recorded for
            // syncing.
            tx.Set(valueToSave, x => x.UpdatedAt, DateTime.UtcNow);
            tx.Set<PgFormValue, IUserModel>(valueToSave, x => x.UpdatedBy, valueToSave.Project.DataModel.LoggedInUser);
            return valueToSave;
        }

        public override string ToString()
        {
            var value = Value;
            // Sets are joined into "a, b" text so the tuple output shows the items instead of the
            // collection type.
            if (Value is ImmutableHashSet<string> set)
            {
                value = string.Join(", ", set);
            }
            return (Uid, RowUid, ValueName, value, Schema, RowRank, Deleted, (UpdatedAt: UpdatedAt, UpdatedBy: UpdatedBy)).ToString();
        }
    }
}
