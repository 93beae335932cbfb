using System.Collections.Generic;
using System.Collections.Immutable;
using DordeTor.Foundation.Models;
using DordeTor.Library.Database;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;
using SexyProxy;
using Newtonsoft.Json;
using System;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbPgForm))]  // Define database save/load model
    [WireType(typeof(WirePgFormFile))]  // Define API save/load model
    public class PgFormFile : ProjectObject
    {
        [DbProperty("Layout")]
        [WireProperty("Layout")]
        public string JsonLayout { get; set; }

        [DbProperty("Version")]
        [WireProperty("Version")]
        public string Version { get; set; }

        [DbProperty("Layout")]
        public Form Layout { get; set; }

        [DbProperty("Values")]
        [WireProperty("Values")]
        /// <summary>
        /// This property should not be used wile the form is not saved, due to the fact that DB and Wire protocols expects the collection
        /// to be of a ImmutableHashSet type. Please use pgFormFile.Layout.Values instead.
        /// </summary>
        public ImmutableHashSet<PgFormValue> Values { get; set; }

        [DbContainerProperty("FormId")]
        public ChildObjectList<PgFormSchemaInstance> Schemas { get; }

        public PgFormFile(Project project) : base(project)
        {
            Schemas = new ChildObjectList<PgFormSchemaInstance>(null);
        }

        /// <summary>
        /// Returns null instead of throwing, logging the raw JSON, so callers must handle a null
        /// layout.
        /// </summary>
        public static Form TryFromJson(string jsonObject)
        {
            try
            {
                var typeAssociationAttribute = EnumMemberCache.GetAttributeByEnum<TypeAssociationAttribute>(ItemType.Form);
                return JsonConvert.DeserializeObject(jsonObject, typeAssociationAttribute.Type) as Form;
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Unable to parse Form.{Environment.NewLine}Error: {e}{Environment.NewLine}JSON: {jsonObject}");
                return null;
            }
        }

        public IEnumerable<(string schemaName, List<PgFormValue> pgFormValues)> GetPgFormValuesGroupedByRow() =>
            PgFormValue.GetPgFormValuesGroupedByRow(Values);

        public Dictionary<(string schemaName, string valueName), ValuedItem> GetValuedItemsBySchemaAndValueName()
        {
            var data = new Dictionary<(string schemaName, string valueName), ValuedItem>();
            if (Layout == null)
            {
                return data;
            }

            var queue = new Stack<(string parentSchemaName, Item[] children)>();
            queue.Push((null, Layout.Children));
            while (queue.Count > 0)
            {
                string containerSchemaName = null;
                // containerSchemaName is reset for each popped group, so a schema set by one
                // container never leaks into a sibling group on the stack.
                var (parentSchemaName, children) = queue.Pop();
                foreach (var child in children)
                {
                    // Check if child is a TableRow or TableCell or generally a ListItem
                    // => if so, use its parent's schema name 
                    // (if the schema name is defined now, it's determined by the top-left point of the table)
                    if (containerSchemaName == null)
                    {
                        // Children without their own container schema inherit the parent's schema;
                        // once a container in this group sets one, it applies to the rest of the
                        // group.
                        containerSchemaName = parentSchemaName;
                    }

                    // Check if child is an ISchemaContainer, this is the case for all Containers
                    if (child is ISchemaContainer schemaContainerChild)
                    {
                        containerSchemaName = schemaContainerChild.Schema;
                    }

                    if (child is Collection collection)
                    {
                        // Nested collections are pushed with the schema in effect at this point,
                        // so their valued items resolve against it; traversal order is depth-first
                        // but does not affect the result.
                        queue.Push((containerSchemaName, collection.Children));
                    }
                    else if (child is ValuedItem valuedItem)
                    {
                        if (string.IsNullOrEmpty(containerSchemaName) && string.IsNullOrEmpty(child.Schema))
                        {
                            Logger.LogWarning($"PgForm {Uid} contains a valued element that does not have a parent schema. This is a malformed PGForm");
                        }

                        // An item's own schema wins over the container's; if both are null the key
                        // holds a null schema after the warning above.
                        var schema = child.Schema ?? containerSchemaName;
                        // Dictionary.Add throws on a duplicate (schema, valueName) pair, so two
                        // valued items with the same name under one schema abort the whole lookup.
                        data.Add((schema, valuedItem.ValueName), valuedItem);

                        // The primary field was previously the “Notes” field. Now it's a `Field`, but this will keep backwards compatibility with older versions.
                        if (child is Field primaryField)
                        {
                            // Each Field is also indexed under "notes" for older readers; the first
                            // entry under "notes" in a schema is kept.
                            if (!data.ContainsKey((schema, "notes")))
                            {
                                data.Add((schema, "notes"), valuedItem);
                            }
                        }
                    }
                }
            }

            return data;
        }

        public static bool FormVersionIsSupported(int majorVersion, Project project)
        {
            var featureFlagEnabled = Configuration.IsFeatureFlagEnabled(FeatureFlag.NativeReportsAnyVersion);
            // Only the major part is compared, so any minor or patch level of the current major
            // counts as supported.
            var versionIsHigherThanCurrentlySuppported = majorVersion > Constants.CurrentlySupportedPgFormsVersion.Major;

            // Backwards compatibility for older native reports version.
            if (majorVersion == 3 && !project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.PgFormsV3))
            {
                return false;
            }
            if (majorVersion == 4 && !project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.PgFormsV4Fixed))
            {
                return false;
            }
            if (majorVersion == 5 && !project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.PgFormsV5))
            {
                return false;
            }

            // With the global flag on, every major not blocked above passes, including ones higher
            // than the current version.
            return featureFlagEnabled || !versionIsHigherThanCurrentlySuppported;
        }
    }
}
