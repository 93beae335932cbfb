/*
 * Builds the library's standard converter: a combined converter over a registry of type-pair
 * conversions plus identity, list and System.Convert-based converters, then fills the registry
 * with pairs for colors, geometry, dates, lengths, enums, point and string lists, entity
 * identifiers, form data, JSON tokens and versions. Most pairs are lambdas that return a bare
 * value, so an exception they throw is rethrown as a TypeConversionException. The general enum
 * lambdas return a result object instead and report failure without throwing. Some pairs need the
 * conversion context; the entity-array parser, for example, reads context.Project.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Feature.Collaboration.FieldReports.TypeConverters;
using DordeTor.Library.Primitives;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Color;
using DordeTor.Utils.Extensions;
using LinkShapeType = DordeTor.Library.WireProtocol.LinkShapeType;

namespace DordeTor.Library.TypeConverters
{
    public class DefaultTypeConverter : CombinedTypeConverter
    {
        /// <summary>
        /// Private, so instances come only from Create, which also fills the registry.
        /// </summary>
        private DefaultTypeConverter(params ITypeConverter[] typeConverters) : base(typeConverters)
        {
        }

        public static DefaultTypeConverter Create()
        {
            var registry = new RegistryTypeConverter();
            // The registry is the first of the four converters handed to the base constructor,
            // ahead of the generic identity, list and System.Convert converters.
            var converter = new DefaultTypeConverter(
                registry,
                new IdentityTypeConverter(),
                new ListTypeConverter(),
                new SystemConvertTypeConverter()
            );

            // The Color, RectangleD and PointD string pairs each use the type's own parser in one
            // direction and ToString in the other, so text written one way has to be accepted by
            // the parser the other way.
            registry.Register<string, Color>(LambdaTypeConverter.Create(input => Color.FromHex((string)input)));
            registry.Register<Color, string>(LambdaTypeConverter.Create(input => input.ToString()));

            registry.Register<string, RectangleD>(LambdaTypeConverter.Create(input => RectangleD.Parse((string)input)));
            registry.Register<RectangleD, string>(LambdaTypeConverter.Create(input => input.ToString()));

            registry.Register<string, PointD>(LambdaTypeConverter.Create(input => PointD.Parse((string)input)));
            registry.Register<PointD, string>(LambdaTypeConverter.Create(input => input.ToString()));

            // An empty string maps to null. Any other text must be in the round-trip "o" format,
            // and AdjustToUniversal turns a parsed offset into a UTC value. Malformed text throws,
            // which the wrapper rethrows as TypeConversionException.
            registry.Register<string, DateTime?>(
                LambdaTypeConverter.Create(
                    input => (string)input != string.Empty
                        ? (DateTime?)DateTime.ParseExact((string)input, "o", null, DateTimeStyles.AdjustToUniversal)
                        : null));

            // In the non-nullable variant an empty string is not special-cased, so it throws from
            // ParseExact.
            registry.Register<string, DateTime>(
                LambdaTypeConverter.Create(input => DateTime.ParseExact((string)input, "o", null, DateTimeStyles.AdjustToUniversal)));
            // Written with the same "o" format that both parsers above expect.
            registry.Register<DateTime, string>(LambdaTypeConverter.Create(input => ((DateTime)input).ToString("o")));

            // A null input yields null; any other value is cast to long and handed to
            // FromMongoTimeStamp.
            registry.Register<long, DateTime?>(
                LambdaTypeConverter.Create(
                    input => input != null ? (DateTime?)((long)input).FromMongoTimeStamp() : null));
            registry.Register<long, DateTime>(LambdaTypeConverter.Create(input => ((long)input).FromMongoTimeStamp()));
            // Produces milliseconds since the Unix epoch. The DateTimeOffset constructor uses
            // offset zero for a Utc-kind value and the machine's local offset for Local or
            // Unspecified, so the same clock time gives different numbers depending on its Kind.
            registry.Register<DateTime, long>(LambdaTypeConverter.Create(
                input => new DateTimeOffset((DateTime)input).ToUnixTimeMilliseconds()));

            // Invariant culture in both directions keeps the decimal separator the same whatever
            // the machine's culture settings are.
            registry.Register<string, Primitives.Length>(LambdaTypeConverter.Create(input => Primitives.Length.Parse((string)input, CultureInfo.InvariantCulture)));
            registry.Register<Primitives.Length, string>(LambdaTypeConverter.Create(input => ((Primitives.Length)input).ToString(CultureInfo.InvariantCulture)));

            // Unlike the general enum converter below, a null input or a name with no matching
            // member falls back to AnnotationLock.ReadOnly instead of failing.
            registry.Register<string, AnnotationLock>(
                LambdaTypeConverter.Create<Enum>(
                    input =>
                    {
                        Enum result = null;
                        if (input != null)
                        {
                            result = EnumMemberCache.GetEnumMemberByName(typeof(AnnotationLock), (string)input);
                        }

                        return result ?? AnnotationLock.ReadOnly;
                    }));

            // This general string-to-enum converter returns a result object, so an unmatched name
            // reports failure rather than throwing.
            var enumFromString = LambdaTypeConverter.Create<Enum>(
                (root, context, input, type) =>
                {
                    // For a target such as a nullable enum, the name lookup must run against the
                    // underlying enum type.
                    if (type.IsNullableType())
                    {
                        type = type.GetNullableType();
                    }

                    Enum result = EnumMemberCache.GetEnumMemberByName(
                        type,
                        (string)input);

                    // The text "0" maps to the enum's zero value even when no member has that
                    // name. Any other unmatched text fails.
                    if (result == null && (string)input == "0")
                    {
                        result = (Enum)Enum.ToObject(type, 0);
                    }

                    return new TypeConverterResult<Enum>(result != null, result);
                });
            registry.Register<string, Enum>(enumFromString);
            // Reports failure whenever GetEnumMemberName returns null for the value.
            registry.Register<Enum, string>(
                LambdaTypeConverter.Create(
                    (root, context, x, type) =>
                    {
                        string result = EnumMemberCache.GetEnumMemberName((Enum)x);
                        return new TypeConverterResult<string>(result != null, result);
                    }));

            // Point lists are stored as one encoded string through PointsEncoder.
            registry.Register<string, ImmutableList<PointD>>(
                LambdaTypeConverter.Create(
                    input => PointsEncoder.Decode((string)input)));
            registry.Register<ImmutableList<PointD>, string>(
                LambdaTypeConverter.Create(
                    input => PointsEncoder.Encode((ImmutableList<PointD>)input)));
            // In the nested-list form each decoded point becomes a two-element list, so a point
            // (3, 4) turns into [3, 4].
            registry.Register<string, List<List<double>>>(
                LambdaTypeConverter.Create(
                    input => PointsEncoder.Decode((string)input).Select(p => new List<double> { p.X, p.Y }).ToList()));
            registry.Register<List<List<double>>, string>(
                LambdaTypeConverter.Create(
                    input => PointsEncoder.Encode((List<List<double>>)input)));

            // Geometry is flattened into plain number lists; a point gives [X, Y].
            registry.Register<PointD, List<double>>(
                LambdaTypeConverter.Create(
                    obj => new[]
                        {
                            ((PointD)obj).X,
                            ((PointD)obj).Y,
                        }.ToList()));

            // Rectangle order is X, Y, Width, Height, so X 1, Y 2, width 10 and height 5 give [1,
            // 2, 10, 5].
            registry.Register<RectangleD, List<double>>(
                LambdaTypeConverter.Create(
                    obj =>
                    {
                        var rectangle = (RectangleD)obj;
                        return new[]
                            {
                                rectangle.X,
                                rectangle.Y,
                                rectangle.Width,
                                rectangle.Height,
                            }.ToList();
                    }));

            registry.Register<ImmutableList<PointD>, List<List<double>>>(
                LambdaTypeConverter.Create(
                    x => ((ImmutableList<PointD>)x).Select(point => new[] { point.X, point.Y }.ToList()).ToList()));

            // RulerLength and RulerArea become Ruler and Area. Any unlisted pen type throws, and
            // the lambda wrapper turns that into a TypeConversionException.
            registry.Register<PenType, PenMode>(
                LambdaTypeConverter.Create(
                    penType =>
                        {
                            switch ((PenType)penType)
                            {
                                case PenType.Highlight:
                                    return PenMode.Highlight;
                                case PenType.Pen:
                                    return PenMode.Pen;
                                case PenType.RulerLength:
                                    return PenMode.Ruler;
                                case PenType.RulerArea:
                                    return PenMode.Area;
                                default:
                                    throw new ArgumentOutOfRangeException(
                                        nameof(penType),
                                        string.Format("Unexpected pen type: {0}", penType));
                            }
                        }));

            // Shapes follow the same pattern: Rectangle becomes Rect, and any value outside the
            // three cases throws.
            registry.Register<ShapeType, LinkShapeType>(
                LambdaTypeConverter.Create(
                    obj =>
                    {
                        switch ((ShapeType)obj)
                        {
                            case ShapeType.Rectangle:
                                return LinkShapeType.Rect;
                            case ShapeType.Cloud:
                                return LinkShapeType.Cloud;
                            case ShapeType.Ellipse:
                                return LinkShapeType.Ellipse;
                            default:
                                throw new ArgumentOutOfRangeException(
                                    nameof(obj),
                                    string.Format("Unexpected linkshape type: {0}", obj));
                        }
                    }));

            // Identifier arrays and lists convert one element at a time, each through the other
            // type's constructor.
            registry.Register<ImmutableArray<EntityIdentifier>, List<WireEntityIdentifier>>(
                LambdaTypeConverter.Create(
                    userList => ((ImmutableArray<EntityIdentifier>)userList)
                        .Select(x => new WireEntityIdentifier(x))
                        .ToList()));
            // A single identifier is stored as its Newtonsoft JSON serialization and read back
            // with the matching deserializer.
            registry.Register<EntityIdentifier, string>(
                LambdaTypeConverter.Create(
                    entity => JsonConvert.SerializeObject(entity)));
            registry.Register<string, EntityIdentifier>(
                LambdaTypeConverter.Create(
                    dbString => JsonConvert.DeserializeObject<EntityIdentifier>((string)dbString)));
            registry.Register<List<WireEntityIdentifier>, ImmutableArray<EntityIdentifier>>(
                LambdaTypeConverter.Create(
                    (_, context, x, type) => ((List<WireEntityIdentifier>)x)
                        .Select(user => new EntityIdentifier(user)).ToImmutableArray()));
            registry.Register<ImmutableArray<EntityIdentifier>, string>(
                LambdaTypeConverter.Create(
                    x => ((ImmutableArray<EntityIdentifier>)x).GetJsonString()));
            // The parser receives context.Project, so a null context throws inside the lambda and
            // surfaces as TypeConversionException.
            registry.Register<string, ImmutableArray<EntityIdentifier>>(
                LambdaTypeConverter.Create(
                    (_, context, x, type) => ((string)x).GetEntitiesFromJson(context.Project)));

            registry.Register<EntityIdentifier, WireEntityIdentifier>(
                LambdaTypeConverter.Create(
                    x => new WireEntityIdentifier((EntityIdentifier)x)));

            registry.Register<WireEntityIdentifier, EntityIdentifier>(
                LambdaTypeConverter.Create(
                    x => new EntityIdentifier((WireEntityIdentifier)x)));

            // String collections share StringsEncoder. Decoding into a hash set drops any
            // duplicate strings that Decode returns.
            registry.Register<ImmutableHashSet<string>, string>(
                LambdaTypeConverter.Create(
                    list => StringsEncoder.Encode((ImmutableHashSet<string>)list)));
            registry.Register<string, ImmutableHashSet<string>>(
                LambdaTypeConverter.Create(
                    list => StringsEncoder.Decode((string)list).ToImmutableHashSet()));
            registry.Register<ImmutableHashSet<EntityIdentifier>, string>(
                LambdaTypeConverter.Create(
                    x => ((ImmutableHashSet<EntityIdentifier>)x).GetJsonString()));
            // Hash sets of identifiers are read directly by Newtonsoft, without the project-aware
            // parser that the array form uses.
            registry.Register<string, ImmutableHashSet<EntityIdentifier>>(
                LambdaTypeConverter.Create(
                    x => JsonConvert.DeserializeObject<ImmutableHashSet<EntityIdentifier>>((string)x)));

            registry.Register<ImmutableList<string>, string>(
                LambdaTypeConverter.Create(
                    list => StringsEncoder.Encode((ImmutableList<string>)list)));
            registry.Register<string, ImmutableList<string>>(
                LambdaTypeConverter.Create(
                    list => StringsEncoder.Decode((string)list).ToImmutableList()));

            registry.Register<ImmutableHashSet<string>, List<string>>(
                LambdaTypeConverter.Create(
                    x => ((ImmutableHashSet<string>)x).ToList()));

            // Each schema is serialized to JSON on its own, then the JSON strings are encoded
            // together as one string; reading reverses both steps.
            registry.Register<List<PgFormSchema>, string>(
                LambdaTypeConverter.Create(
                    list => StringsEncoder.Encode(
                        ((List<PgFormSchema>)list).Select(x => JsonConvert.SerializeObject(x)))));
            registry.Register<string, List<PgFormSchema>>(
                LambdaTypeConverter.Create(
                    stringValues => StringsEncoder.Decode((string)stringValues)
                        .Select(x => JsonConvert.DeserializeObject<PgFormSchema>(x)).ToList()));

            // The BaseObjectConverter class serves object-to-string and three string-to-object
            // targets, with a separate instance for each registration.
            registry.Register<BaseObject, string>(new BaseObjectConverter());
            registry.Register<string, BaseObject>(new BaseObjectConverter());
            registry.Register<string, ILinkTarget>(new BaseObjectConverter());
            registry.Register<string, IReferenceTarget>(new BaseObjectConverter());

            // JArray is registered toward string only. JToken and the form and dictionary types
            // are registered in both directions, with one class handling each pair.
            registry.Register<JArray, string>(new JArrayTypeConverter());
            registry.Register<JToken, string>(new JTokenTypeAndStringConverter());
            registry.Register<string, JToken>(new JTokenTypeAndStringConverter());
            registry.Register<Dictionary<string, WirePgFormValue[]>, string>(new PgFormValuesAndStringTypeConverter());
            registry.Register<Dictionary<string, string>, string>(new StringDictionaryAndStringTypeConverter());
            registry.Register<string, Dictionary<string, WirePgFormValue[]>>(new PgFormValuesAndStringTypeConverter());
            registry.Register<string, Dictionary<string, string>>(new StringDictionaryAndStringTypeConverter());
            registry.Register<string, DataModels.PgForms.Layout.Item>(new Library.Feature.Collaboration.FieldReports.TypeConverters.PgFormLayoutItemsAndStringConverter());
            registry.Register<DataModels.PgForms.Layout.Item, string>(new Library.Feature.Collaboration.FieldReports.TypeConverters.PgFormLayoutItemsAndStringConverter());
            registry.Register<string, ImmutableHashSet<PgFormValue>>(new Library.Feature.Collaboration.FieldReports.TypeConverters.PgFormValueAndStringConverter());
            registry.Register<ImmutableHashSet<PgFormValue>, string>(new Library.Feature.Collaboration.FieldReports.TypeConverters.PgFormValueAndStringConverter());

            registry.Register<Version, string>(LambdaTypeConverter.Create(x => x.ToString()));
            // The Version constructor throws on malformed text, which surfaces as
            // TypeConversionException.
            registry.Register<string, Version>(LambdaTypeConverter.Create(x => new Version((string)x)));

            // Each enum is written under its cached member name, falling back to ToString when the
            // cache has none. No string-to-list direction is registered here.
            registry.Register<ImmutableList<Enum>, string>(LambdaTypeConverter.Create(
                x => StringsEncoder.Encode(((ImmutableList<Enum>)x).Select(y => EnumMemberCache.GetEnumMemberName(y) ?? y.ToString()))));

            return converter;
        }
    }
}
