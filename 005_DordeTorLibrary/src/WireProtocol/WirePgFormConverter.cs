/*
 * Converts a PgFormFile into a WirePgForm by grouping its rows by schema and building the form
 * file around them. Any other value or target type is declined by returning false with a null
 * result.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.TypeConverters;

namespace DordeTor.Library.WireProtocol
{
    public class WirePgFormConverter : ITypeConverter
    {
        public bool TryConvertTo(ITypeConverter root, TypeConversionContext context, System.Type convertTo,  object value, out object result)
        {
            if (value is PgFormFile pgFormFile && convertTo == typeof(WirePgForm))
            {
                // Each row group becomes one WirePgFormValue, labelled with the schema name of the
                // row's first value.
                List<(string, WirePgFormValue)> schemaNameToValue = pgFormFile.GetPgFormValuesGroupedByRow()
                    .Select(x => (x.Item2.First().Schema.SchemaName, new WirePgFormValue(x.Item2))).ToList();
                // Rows that share a schema name are gathered into one array. For example, three
                // rows of schema A and one of B give {A: [3 rows], B: [1 row]}.
                Dictionary<string, WirePgFormValue[]> values = schemaNameToValue.GroupBy(x => x.Item1)
                    .ToDictionary(x => x.Key, x => x.Select(y => y.Item2).ToArray());

                // The file's uid serves as both the form Uid and FormUid, and the layout is
                // round-tripped through a JSON string to become a JObject. SchemaUids maps each
                // schema name to its uid, so duplicate schema names make ToDictionary throw.
                result = new WirePgForm
                {
                    Uid = pgFormFile.Uid,
                    File = new WirePgFormFile
                    {
                        Layout = JObject.Parse(JsonConvert.SerializeObject(pgFormFile.Layout)),
                        Values = values,
                        Version = pgFormFile.Version,
                        SchemaUids = pgFormFile.Schemas.Select(x => x.Schema).ToDictionary(x => x.SchemaName, x => x.Uid),
                        FormUid = pgFormFile.Uid,
                    },
                };
                return true;
            }

            result = null;
            return false;
        }
    }
}
