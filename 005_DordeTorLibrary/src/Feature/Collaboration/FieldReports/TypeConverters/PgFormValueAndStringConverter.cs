using System.Collections.Immutable;
using Newtonsoft.Json;
using System.Linq;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.TypeConverters;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.TypeConverters
{
    /// <summary>
    /// Converts a set of form values to one encoded string of per-row JSON entries, and decodes
    /// such a string back to a set of form values.
    /// </summary>
    public class PgFormValueAndStringConverter : ITypeConverter
    {
        public bool TryConvertTo(ITypeConverter root, TypeConversionContext context, System.Type convertTo, object value, out object result)
        {
            if (value is ImmutableHashSet<PgFormValue> valueHashSet)
            {
                // Values are grouped by row first, so each encoded entry carries one row's chunk
                // of values.
                var rowChunks = PgFormValue.GetPgFormValuesGroupedByRow(valueHashSet);
                var wirePgFormValues = rowChunks.Select(x => new WirePgFormValue(x.Values));
                result = StringsEncoder.Encode(wirePgFormValues.Select(x => JsonConvert.SerializeObject(x)));
                return true;
            }
            else if (value is string encodedString)
            {
                // Each entry is one row's chunk, so it is read as a wire row and split back into one
                // value per value name; the values' own uids and schemas are not encoded.
                result = StringsEncoder.Decode(encodedString).Select(x => JsonConvert.DeserializeObject<WirePgFormValue>(x))
                    .SelectMany(x => x.ValueFields.Select(y => new PgFormValue(context.Project)
                    {
                        RowUid = x.Uid, RowRank = x.Rank, Deleted = x.Deleted, UpdatedAt = x.UpdatedAt, ValueName = y.Key, Value = y.Value.ToObject<object>(),
                        UpdatedBy = context.Project.GetUserByUid(x.UpdatedBy),
                    })).ToImmutableHashSet();
                return true;
            }

            // Any other input type is declined so that another converter can handle it.
            result = null;
            return false;
        }
    }
}
