/*
 * Builds a wire object from a data model object, either from recorded changes (first Map) or by
 * copying every public property of T (second Map). Both paths create the wire object with Id set
 * to the model's Uid, find the wire property matching each source property, replace a null value
 * with the property's declared empty value if it has one, convert it with a converter combined
 * from the property's attributes and the default converter, and set the result. The change-based
 * map needs at least one change, because it reads the root Uid from the first one.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.TypeConverters;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DordeTor.Library.WireProtocol.Mappers
{
    public static class WireMapper
    {
        /// <summary>
        /// Wire properties with no matching change keep their default values, so the result carries
        /// only what changed on obj.
        /// </summary>
        public static T Map<T>(BaseObject obj, IEnumerable<RootObjectChange> changes) where T : WireObject, new()
        {
            var converter = DefaultTypeConverter.Create();
            // The first change is taken before filtering by target, so its root Uid is used even
            // when it targets another object; an empty sequence makes First throw. No project is
            // passed here.
            var context = new TypeConversionContext(changes.First().ChangeSet.Root.Uid, null, TypeConversionMode.ModelToWire);
            var dataModelType = obj.GetType();
            var wireObject = new T
            {
                Id = obj.Uid
            };

            // Materialising the filtered changes lets both later queries reuse one array instead
            // of re-running the filter.
            changes = changes
                .Where(x => x.Target == obj)
                .ToArray();

            // Filter out the Add/Remove changes that also have another change for the same property
            // We will only need one conversion in that case.
            var filteredChanges = changes
                .Where(x => (x.ChangeType == ChangeType.Add || x.ChangeType == ChangeType.Remove) && x.Property?.GetCustomAttributes<WirePropertyAttribute>(false)?.Any(y => y.IsIgnored) != true)
                .GroupBy(x => x.Property)
                .Select(x => x.FirstOrDefault())
                .Where(x => x != null);

            // Actual changes
            foreach (var change in changes
                .Where(x => x.ChangeType == ChangeType.Update && x.Property?.GetCustomAttributes<WirePropertyAttribute>(false)?.Any(y => y.IsIgnored) != true)
                .Concat(filteredChanges))
            {
                object value;
                switch (change.ChangeType)
                {
                    case ChangeType.Add:
                    case ChangeType.Remove:
                        // Add/Remove read the property's current value, so three Add changes to
                        // one collection property form one group and convert the whole current
                        // collection once.
                        value = change.Property.GetValue(obj, null);
                        break;

                    case ChangeType.Update:
                        // Updates convert the recorded new value rather than re-reading the
                        // property.
                        value = change.NewValue;
                        break;

                    default:
                        // Any change type other than Add, Remove or Update aborts the whole
                        // mapping.
                        throw new WireMapperException($"Unexpected ChangeType: {change.ChangeType}");
                }

                var conv = TypeConverterAttribute.Combine(change.Property, converter);

                // get wire property by name
                var wireProperty = change.Property.GetWireProperty(wireObject.GetType());
                // A change whose property has no wire counterpart is an error here, whereas the
                // full map silently skips such properties.
                if (wireProperty == null)
                {
                    throw new WireMapperException(
                        $"[WireProperty] not found for data model property: {dataModelType.FullName}.{change.Property.Name}");
                }

                // Without a declared empty value, null goes to the converter unchanged.
                if (value == null)
                {
                    var emptyValue = change.Property.GetEmptyValueProperty();
                    if (emptyValue != null)
                    {
                        value = emptyValue;
                    }
                }

                var newValue = conv.ConvertTo(context, wireProperty.PropertyType, value);

                wireProperty.SetValue(wireObject, newValue, null);
            }

            return wireObject;
        }

        // Full object map
        public static U Map<T, U>(T obj, Project project) where T : BaseObject where U : WireObject, new()
        {
            var converter = DefaultTypeConverter.Create();
            // This context carries the project itself as well as its Uid.
            var context = new TypeConversionContext(project.Uid, project, TypeConversionMode.ModelToWire);
            var dataModelType = obj.GetType();
            var wireObject = new U
            {
                Id = obj.Uid
            };

            // Properties are read from the static type T, so properties that exist only on obj's
            // runtime subtype are not mapped.
            foreach (var srcProp in typeof(T).GetProperties())
            {
                var conv = TypeConverterAttribute.Combine(srcProp, converter);

                // get wire property by name
                var destProp = srcProp.GetWireProperty(wireObject.GetType());

                // property is wire-ignored
                if (destProp == null)
                {
                    continue;
                }

                var value = srcProp.GetValue(obj, null);

                if (value == null)
                {
                    var emptyValue = srcProp.GetEmptyValueProperty();
                    if (emptyValue != null)
                    {
                        value = emptyValue;
                    }
                }

                var newValue = conv.ConvertTo(context, destProp.PropertyType, value);

                destProp.SetValue(wireObject, newValue, null);
            }

            return wireObject;
        }
    }
}
