/*
 * Builds and updates ExpandoObject rows that hold form values under property names, together with
 * a RowUid. CreateOrUpdateFormValueExpandoObject looks up values for layout items and sends each
 * item to a builder chosen by its control type. Toggle and preset fields give one boolean object
 * per option plus a notes object. Signature fields give one object holding signature data and
 * notes, and other fields give one formatted value. Column layouts merge every item into a single
 * table row. Builders write into a passed-in existing object when one matches, and the remaining
 * helpers sum total rows and read, set, list, print and compare properties through the IDictionary
 * view of ExpandoObject.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Utils
{
    using Resources = DordeTor.Localization.Resources;
    public static class ExpandoObjectUtils
    {
        /// <summary>
        /// The cast throws if the object does not implement INotifyPropertyChanged. The handler is
        /// attached only when the observable is subscribed and detached when that subscription is
        /// disposed, so nothing is hooked to the object before then.
        /// </summary>
        public static IObservable<EventPattern<PropertyChangedEventArgs>> PropertyChanged(dynamic @dynamic)
        {
            var propertyChangeable = (INotifyPropertyChanged)@dynamic;
            var observable = Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                eh => propertyChangeable.PropertyChanged += eh,
                eh => propertyChangeable.PropertyChanged -= eh);
            return observable;
        }

        /// <summary>
        /// Copies every key and value into a new ExpandoObject. The values themselves are shared
        /// references, so changing a nested object through the copy also changes it in the
        /// original, and PropertyChanged subscribers of the original are not carried over.
        /// </summary>
        public static ExpandoObject ShallowCopy(ExpandoObject original)
        {
            var copy = new ExpandoObject();
            var dictionary = (IDictionary<string, object?>)original;
            var copyDictionary = (IDictionary<string, object?>)copy;

            foreach (var kvp in dictionary)
            {
                copyDictionary.Add(kvp);
            }

            return copy;
        }

        /// <summary>
        /// Wraps a single item in an array so it goes through the same routing as a list of items.
        /// </summary>
        public static List<ExpandoObject> CreateFormValueExpandoObject(ValuedItem layoutItem, IEnumerable<PgFormValue>? values = null)
        {
            return CreateOrUpdateFormValueExpandoObject(new[] { layoutItem }, valuesToApply: values);
        }

        /// <summary>
        /// Returns the objects built for the given items. When existingDynamics is passed, the
        /// builders write into matching existing objects instead of new ones, and the returned list
        /// refers to those same objects.
        /// </summary>
        public static List<ExpandoObject> CreateOrUpdateFormValueExpandoObject(IEnumerable<ValuedItem> layoutItems, IEnumerable<PgFormValue>? valuesToApply = null, IEnumerable<dynamic>? existingDynamics = null)
        {
            var result = new List<ExpandoObject>();
            // ToDictionary throws on a duplicate key. Two values with the same schema and value
            // name fail here before the row check runs; for a shared value name alone, the next
            // line keeps the first value.
            var valuesBySchemaAndValueName = valuesToApply?.ToDictionary(x => (x.Schema.SchemaName, x.ValueName));
            var valuesByValueName = valuesToApply?.GroupBy(x => x.ValueName).ToDictionary(g => g.Key, g => g.First());

            // Requires at most one distinct RowUid among the values. A null or empty value list
            // counts as zero and passes.
            Argument.Validate((valuesToApply?.Select(x => x.RowUid).Distinct().Count() ?? 0) < 2, nameof(valuesToApply), "CreateOrUpdateFormValueExpandoObject only handles one pg form value row at a time. " + "The passed in values contain more than one rowUid.");

            // Declared outside the loop so that, in the column path, one row object is carried
            // through every item and grows with each one.
            dynamic? tableRow = null;
            // When no values are passed, one fresh Guid is made for the call, so the objects
            // built in one call share a RowUid.
            var rowUid = valuesToApply?.FirstOrDefault()?.RowUid ?? Guid.NewGuid().ToString();
            foreach (var layoutItem in layoutItems)
            {
                // The same answer is computed on every pass. If any item in the list is a Column,
                // every item, Column or not, goes into the table row.
                var containsColumns = layoutItems.Any(x => x is Column);
                if (containsColumns)
                {
                    // Example: for items "qty" then "price", the first call creates the row with
                    // qty and RowIsTotal false, and the second call adds price to that same row.
                    tableRow = GenerateOrUpdateTableRow(valuesByValueName, layoutItem, tableRow, rowUid);
                }
                else
                {
                    switch (layoutItem)
                    {
                        case Field fieldLayoutItem:
                            switch (fieldLayoutItem.ControlType)
                            {
                                case ControlType.RadioButtons:
                                case ControlType.CheckBoxes:
                                    if (fieldLayoutItem.IsToggle())
                                    {
                                        result.AddRange(GenerateToggleExpandoObjects(fieldLayoutItem, valuesBySchemaAndValueName, layoutItem, rowUid, existingDynamics));
                                    }
                                    else
                                    {
                                        result.AddRange(GeneratePresetBasedExpandoObjects(fieldLayoutItem, valuesBySchemaAndValueName, layoutItem, rowUid, existingDynamics));
                                    }
                                    break;
                                case ControlType.Svg:
                                    result.AddRange(GenerateSignatureExpandoObjects(fieldLayoutItem, valuesBySchemaAndValueName, layoutItem, rowUid, existingDynamics));
                                    break;
                                default:
                                    // Only the first existing object is reused here, since a
                                    // default field produces exactly one object.
                                    result.Add(GenerateDefaultFieldExpandoObject(valuesBySchemaAndValueName, layoutItem, rowUid, existingDynamics?.FirstOrDefault()));
                                    break;
                            }
                            break;
                        default:
                            result.Add(GenerateDefaultFieldExpandoObject(valuesBySchemaAndValueName, layoutItem, rowUid, existingDynamics?.FirstOrDefault()));
                            break;
                    }
                }
            }

            // The tableRow construction path doesn't return early.  Only add the table row if it's non-null
            if (tableRow != null && result.Count == 0)
            {
                // In the column path no builder adds to result, so the shared row becomes the
                // single returned object.
                result.Add(tableRow);
            }

            return result;
        }

        /// <summary>
        /// Reads three values under one schema: the signature itself, a date stamp stored under
        /// SignatureNameValueName, and the notes. UpdatedAt is the later of the two stamps, and
        /// UpdatedBy comes from the signature value only. The storage is written under "data", and
        /// notes go onto that same object, so one object carries both.
        /// </summary>
        private static List<ExpandoObject> GenerateSignatureExpandoObjects(Field fieldLayoutItem, Dictionary<(string, string), PgFormValue>? valuesBySchemaAndValueName, ValuedItem layoutItem, string rowUid, IEnumerable<dynamic>? existingDynamics = null)
        {
            var value = valuesBySchemaAndValueName?.Get((layoutItem.Schema, layoutItem.ValueName));
            var dateStamp = valuesBySchemaAndValueName?.Get((layoutItem.Schema, ValuedItem.SignatureNameValueName));
            var notes = valuesBySchemaAndValueName?.Get((layoutItem.Schema, ValuedItem.NotesValueName))?.Value as string;
            var updatedAt = new[] { value?.UpdatedAt, dateStamp?.UpdatedAt }.Max();
            var updatedBy = value?.UpdatedBy;
            var signatureData = new SignatureData.Storage((string?)dateStamp?.Value, (string?)value?.Value, updatedAt, updatedBy);
            var dynamicSignature = GenerateExpandoObject(signatureData, "data", rowUid, existingDynamics?.FirstOrDefault());
            AddNotesToExpandoObject(dynamicSignature, notes, rowUid);

            var result = new List<ExpandoObject>();
            result.Add(dynamicSignature);
            return result;
        }

        /// <summary>
        /// Writes the formatted value under the item's ValueName, then adds "notes" and RowUid to
        /// the same object. The result is one object for the field.
        /// </summary>
        public static object GenerateDefaultFieldExpandoObject(Dictionary<(string Schema, string ValueName), PgFormValue>? valuesBySchemaAndValueName, ValuedItem layoutItem, string rowUid, dynamic? existingDynamicObject = null)
        {
            var value = valuesBySchemaAndValueName?.Get((layoutItem.Schema, layoutItem.ValueName));

            var dynamicObject = GenerateExpandoObject(layoutItem, value, rowUid, existingDynamicObject: existingDynamicObject);

            AddNotesToExpandoObject(dynamicObject, valuesBySchemaAndValueName?.Get((layoutItem.Schema, ValuedItem.NotesValueName))?.Value as string, rowUid);

            return dynamicObject;
        }

        /// <summary>
        /// Table columns are looked up by value name only, ignoring schema, using the first value
        /// per name. The first item creates the row, sets its own value and marks it as a non-total
        /// row. Each later item only sets its formatted value under its ValueName.
        /// </summary>
        static dynamic GenerateOrUpdateTableRow(Dictionary<string, PgFormValue>? valuesByValueName, ValuedItem layoutItem, dynamic tableRow, string rowUid)
        {
            var value = valuesByValueName?.Get(layoutItem.ValueName);

            if (tableRow == null)
            {
                tableRow = GenerateExpandoObject(layoutItem, value, rowUid, existingDynamicObject: null);
                SetProperty(tableRow, FieldReportScreenViewModel.RowIsTotalPropertyName, false);
            }
            else
            {
                SetProperty(tableRow, layoutItem.ValueName, ValuedItem.ToFormattedValue(value?.Value, layoutItem.ItemValueFormatting));
            }
            return tableRow;
        }

        /// <summary>
        /// Makes one boolean object per preset, named ValueName_index, then one notes object.
        /// Example: ValueName "color", presets Red and Blue, stored value "Blue" gives color_0
        /// false and color_1 true. On update, each preset reuses the existing object that already
        /// has its indexed property.
        /// </summary>
        private static List<ExpandoObject> GeneratePresetBasedExpandoObjects(Field fieldLayoutItem, Dictionary<(string, string), PgFormValue>? valuesBySchemaAndValueName, ValuedItem layoutItem, string rowUid, IEnumerable<dynamic>? existingDynamics = null)
        {
            var result = new List<ExpandoObject>();
            foreach (var (preset, index) in fieldLayoutItem.Presets.EmptyIfNull().Select((preset, index) => (preset, index)))
            {
                dynamic? dynamicObject = null;
                var value = valuesBySchemaAndValueName?.Get((layoutItem.Schema, layoutItem.ValueName));
                var expandoObjectPropertyName = GetIndexBasedValueName(layoutItem.ValueName, index);
                var existingDynamic = existingDynamics?.FirstOrDefault(x => CheckHasProperty(x, expandoObjectPropertyName));
                if (layoutItem.IsChoice())
                {
                    dynamicObject = GenerateMultipleChoiceExpandoObject(expandoObjectPropertyName, value, preset.Value, rowUid, existingDynamic);
                }
                else if (layoutItem.IsArray())
                {
                    // Array fields are true for every preset contained in the stored set, so
                    // several presets can be true at once.
                    dynamicObject = GenerateMultiSelectExpandoObject(expandoObjectPropertyName, value, preset.Value, rowUid, existingDynamic);
                }

                result.Add(dynamicObject);
            }

            // Notes live in a separate object, found on update by the presence of a "notes"
            // property.
            var existingGeneralDynamic = existingDynamics?.FirstOrDefault(x => CheckHasProperty(x, "notes"));
            var dynamicFieldObject = GenerateNotesExpandoObject(existingGeneralDynamic, valuesBySchemaAndValueName?.Get((layoutItem.Schema, ValuedItem.NotesValueName))?.Value as string, rowUid);
            result.Add(dynamicFieldObject);
            return result;
        }

        /// <summary>
        /// Like the preset builder, but the options are numeric. Example: boolean values 1.0 and
        /// 0.0 with a stored 1.0 give ValueName_0 true and ValueName_1 false, followed by the notes
        /// object.
        /// </summary>
        private static List<ExpandoObject> GenerateToggleExpandoObjects(Field fieldLayoutItem, Dictionary<(string, string), PgFormValue>? valuesBySchemaAndValueName, ValuedItem layoutItem, string rowUid, IEnumerable<dynamic>? existingDynamics = null)
        {
            var booleanValues = fieldLayoutItem.BooleanValues();
            var result = new List<ExpandoObject>();
            foreach (var (preset, index) in booleanValues.Select((preset, index) => (preset, index)))
            {
                var value = valuesBySchemaAndValueName?.Get((layoutItem.Schema, layoutItem.ValueName));
                var expandoObjectPropertyName = GetIndexBasedValueName(layoutItem.ValueName, index);
                var existingDynamic = existingDynamics?.FirstOrDefault(x => CheckHasProperty(x, expandoObjectPropertyName));

                result.Add(GenerateToggleExpandoObject(expandoObjectPropertyName, value, preset.Value, rowUid, existingDynamic));
            }

            var existingGeneralDynamic = existingDynamics?.FirstOrDefault(x => CheckHasProperty(x, "notes"));
            var dynamicFieldObject = GenerateNotesExpandoObject(existingGeneralDynamic, valuesBySchemaAndValueName?.Get((layoutItem.Schema, ValuedItem.NotesValueName))?.Value as string, rowUid);
            result.Add(dynamicFieldObject);

            return result;
        }

        private static ExpandoObject GenerateExpandoObject(ValuedItem layoutItem, PgFormValue? value, string rowUid, dynamic? existingDynamicObject = null)
        {
            // Converts the raw stored value with the item's formatting and stores it under the
            // item's ValueName.
            return GenerateExpandoObject(ValuedItem.ToFormattedValue(value?.Value, layoutItem.ItemValueFormatting), layoutItem.ValueName, rowUid, existingDynamicObject);
        }

        private static ExpandoObject GenerateMultiSelectExpandoObject(string expandoObjectPropertyName, PgFormValue? value, string presetName, string rowUid, dynamic? existingDynamicObject = null)
        {
            // True only when the stored value is an ImmutableHashSet<string> containing the preset
            // name. A missing value or a value of another type gives false.
            return GenerateExpandoObject(((value?.Value as ImmutableHashSet<string>)?.Contains(presetName)) == true, expandoObjectPropertyName, rowUid, existingDynamicObject);
        }

        private static ExpandoObject GenerateMultipleChoiceExpandoObject(string expandoObjectPropertyName, PgFormValue? value, string presetName, string rowUid, dynamic? existingDynamicObject = null)
        {
            // A missing or non-string value becomes null through the as cast, so it matches no
            // non-null preset name.
            return GenerateExpandoObject(value?.Value as string == presetName, expandoObjectPropertyName, rowUid, existingDynamicObject);
        }

        private static ExpandoObject GenerateToggleExpandoObject(string expandoObjectPropertyName, PgFormValue? value, double presetValue, string rowUid, dynamic? existingDynamicObject = null)
        {
            // double.Equals(object) is true only for a boxed double with the same value. A null
            // value, or a number stored as another type such as int, gives false.
            return GenerateExpandoObject(presetValue.Equals(value?.Value), expandoObjectPropertyName, rowUid, existingDynamicObject);
        }

        /// <summary>
        /// Every builder ends here. An existing object gets its RowUid overwritten, and the
        /// property is added or replaced. A passed existing object has to be an ExpandoObject at
        /// run time, since SetProperty and the return type require one.
        /// </summary>
        private static ExpandoObject GenerateExpandoObject(object? value, string propertyName, string rowUid, dynamic? existingDynamicObject = null)
        {
            dynamic dynamicObject = existingDynamicObject ?? new ExpandoObject();
            dynamicObject.RowUid = rowUid;
            SetProperty(dynamicObject, propertyName, value);
            return dynamicObject;
        }

        private static ExpandoObject GenerateNotesExpandoObject(dynamic? existingNotesObject, string? value, string rowUid)
        {
            var dynamicFieldObject = AddNotesToExpandoObject(existingNotesObject, value, rowUid);
            return dynamicFieldObject;
        }

        private static ExpandoObject AddNotesToExpandoObject(dynamic? existingObject, string? value, string rowUid)
        {
            dynamic dynamicObject = existingObject ?? new ExpandoObject();
            // A null note is stored as an empty string, so the "notes" key always exists. The
            // update lookups that match on "notes" depend on this.
            SetProperty(dynamicObject, "notes", value ?? string.Empty);
            dynamicObject.RowUid = rowUid;
            return dynamicObject;
        }

        /// <summary>
        /// Example: ("color", 2) gives "color_2". This is the naming that the preset and toggle
        /// builders use and match on.
        /// </summary>
        public static string GetIndexBasedValueName(string valueName, int index) => string.Format("{0}_{1}", valueName, index);

        /// <summary>
        /// Adds one data row into the total row. If no column sums, totalRow is returned unchanged,
        /// including null. Otherwise the first column is treated as the label, set to the total
        /// text, and skipped when summing, and the total flag is set to true.
        /// </summary>
        public static ExpandoObject CreateOrUpdateTotals(ExpandoObject? totalRow, List<Column> columns, ExpandoObject dataRow, string isTotalPropertyName)
        {
            if (!columns.Any((column) => column.Calculation == Calculation.Sum))
            {
                return totalRow;
            }

            totalRow ??= new ExpandoObject();

            SetProperty(totalRow, columns.FirstOrDefault().ValueName, Resources.FieldReportsTotalRowText);
            SetProperty(totalRow, isTotalPropertyName, true);

            foreach (var column in columns.Skip(1))
            {
                if (column.Calculation != Calculation.Sum)
                {
                    continue;
                }

                GetValueForProperty(totalRow, column.ValueName, out var totalRowValue);
                var totalDouble = Convert.ToDouble(totalRowValue);
                GetValueForProperty(dataRow, column.ValueName, out var value);
                var dataDouble = value.SafeParseToDouble(CultureInfo.InvariantCulture);

                // A zero adds nothing, so no write is made. A column that only ever sees zeros
                // stays absent from the total row rather than holding 0.
                if (dataDouble == 0)
                {
                    continue;
                }

                SetProperty(totalRow, column.ValueName, totalDouble + dataDouble);
            }

            return totalRow;
        }

        public static void ResetTotalRowValues(ExpandoObject totalRow, List<Column> columns)
        {
            foreach (var column in columns)
            {
                if (column.Calculation != Calculation.Sum)
                {
                    continue;
                }

                SetProperty(totalRow, column.ValueName, 0);
            }
        }

        /// <summary>
        /// True whenever the key exists, even when its stored value is null.
        /// </summary>
        public static bool CheckHasProperty(ExpandoObject original, string propertyName)
        {
            return GetValueForProperty(original, propertyName, out _);
        }

        private static bool GetValueForProperty(ExpandoObject original, string propertyName, out object? value)
        {
            // A null ExpandoObject casts to a null dictionary, which is reported here as a missing
            // property.
            var copyDictionary = (IDictionary<string, object?>)original;
            if (copyDictionary == null)
            {
                value = null;
                return false;
            }
            return copyDictionary.TryGetValue(propertyName, out value);
        }

        /// <summary>
        /// Returns null both for a missing property and for one stored as null, so callers cannot
        /// tell the two apart.
        /// </summary>
        public static object? GetValueForProperty(ExpandoObject original, string propertyName)
        {
            GetValueForProperty(original, propertyName, out var value);
            return value;
        }

        /// <summary>
        /// Adds the property or replaces it. Requires a non-null expando, since the dictionary is
        /// used without a null check.
        /// </summary>
        public static void SetProperty(ExpandoObject expando, string propertyName, object propertyValue)
        {
            var expandoDict = expando as IDictionary<string, object?>;
            if (expandoDict.ContainsKey(propertyName))
            {
                expandoDict[propertyName] = propertyValue;
            }
            else
            {
                expandoDict.Add(propertyName, propertyValue);
            }
        }

        /// <summary>
        /// Returns a new dictionary, so later changes to the expando are not reflected in it. Keys
        /// listed in except are left out, and a null expando gives null.
        /// </summary>
        public static Dictionary<string, object?>? AllProperties(ExpandoObject expando, params string[] except)
        {
            var dict = (IDictionary<string, object?>)expando;
            return dict?.Where(kvp => !except.EmptyIfNull().Contains(kvp.Key))
                ?.ToDictionary(x => x.Key, x => x.Value);
        }

        /// <summary>
        /// Example: properties a=1 and b="x" give "a: 1\nb: x". A null value prints as empty text
        /// after the colon.
        /// </summary>
        public static string ToString(ExpandoObject expando, string separator = "\n")
        {
            var properties = AllProperties(expando)?.Select(x => $"{x.Key}: {x.Value}");
            return string.Join(separator, properties);
        }

        /// <summary>
        /// Two nulls count as equal, and a single null counts as unequal. Otherwise the property
        /// counts must match and each value is compared with Equals, so values without value-based
        /// Equals, such as collections, match only when they are the same instance.
        /// </summary>
        public static bool IsEqual(ExpandoObject obj1, ExpandoObject obj2)
        {
            if (obj1 == null || obj2 == null)
            {
                return obj1 == null && obj2 == null;
            }

            var dict1 = AllProperties(obj1);
            var dict2 = AllProperties(obj2);

            return dict1.Count == dict2.Count &&
                   dict1.All(x =>
                   {
                       var otherValue = dict2.Get(x.Key);
                       // A null on both sides counts as a match here, because calling Equals is
                       // not possible on a null value.
                       if (otherValue == null && x.Value == null)
                       {
                           return true;
                       }

                       return otherValue?.Equals(x.Value) ?? false;
                   });
        }
    }
}
