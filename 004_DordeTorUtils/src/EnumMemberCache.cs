/*
 * Reflection caches for enum members, each keyed by enum type and filled on first use from the
 * type's public static fields, which are its members. They map between values and wire names (the
 * EnumMemberAttribute Value, or the field name when that is absent), and give sort keys, localized
 * display names and per-member attributes. After the first call for a type, later calls are
 * dictionary lookups.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

using DordeTor.Localization;
using DordeTor.Utils.Extensions;

namespace DordeTor.Utils
{
    public static partial class EnumMemberCache
    {
        private static ConcurrentDictionary<Type, Dictionary<Enum, string>> enumNamesByType = new ConcurrentDictionary<Type, Dictionary<Enum, string>>();
        private static ConcurrentDictionary<Type, Dictionary<Enum, IComparable>> enumSortOrderByType = new ConcurrentDictionary<Type, Dictionary<Enum, IComparable>>();
        private static ConcurrentDictionary<Type, Dictionary<string, Enum>> enumsByType = new ConcurrentDictionary<Type, Dictionary<string, Enum>>();
        private static ConcurrentDictionary<Type, Dictionary<Enum, string>> localizedStringsByType = new ConcurrentDictionary<Type, Dictionary<Enum, string>>();
        private static ConcurrentDictionary<Type, Dictionary<Enum, Dictionary<Type, Attribute>>> attributesByEnum = new ConcurrentDictionary<Type, Dictionary<Enum, Dictionary<Type, Attribute>>>();

        public static IReadOnlyDictionary<string, Enum> GetCache(Type type)
        {
            // Keys are wire names, so GetEnumMemberByName expects the EnumMember value where one
            // is declared; e.g. a member Foo marked [EnumMember(Value = "foo")] is found by "foo",
            // not by "Foo".
            var cache = enumsByType.GetOrAdd(type, _ =>
                type.GetFields()
                    .Where(x => x.IsStatic && x.IsPublic)
                    .Select(x =>
                        new
                        {
                            x.Name,
                            Value = x.GetValue(null),
                            Attribute = (EnumMemberAttribute)x.GetCustomAttribute(typeof(EnumMemberAttribute))
                        })
                    .ToDictionary(x => x.Attribute != null ? x.Attribute.Value : x.Name, x => (Enum)x.Value));

            return cache;
        }

        public static IEnumerable<Enum> GetEnumValues(Type type)
        {
            return GetCache(type).Values;
        }

        public static Enum GetEnumMemberByName(Type type, string name, Enum defaultEnum = null)
        {
            var cache = GetCache(type);
            // defaultEnum, which is null unless given, is passed as the fallback for this lookup.
            return cache.Get(name, () => defaultEnum);
        }

        public static T GetEnumMemberByNameOrDefault<T>(this string name, T defaultEnum = default(T)) where T : struct
        {
            T enumMember;
            // Returns enumMember when TryGetEnumMemberByName succeeds and defaultEnum otherwise; T
            // is constrained only to struct, not to Enum.
            return TryGetEnumMemberByName(name, out enumMember, defaultEnum) ? enumMember : defaultEnum;
        }

        public static string GetEnumMemberName(Enum value)
        {
            // The inverse of the GetCache map: each value goes to its wire name, so
            // ToEnumMemberString pairs with GetEnumMemberByName.
            var names = enumNamesByType.GetOrAdd(value.GetType(), _ =>
                value.GetType().GetFields().Where(x => x.IsStatic && x.IsPublic)
                    .Select(x => new
                    {
                        x.Name,
                        Value = x.GetValue(null),
                        Attribute = (EnumMemberAttribute)x.GetCustomAttribute(typeof(EnumMemberAttribute))
                    })
                    .ToDictionary(x => (Enum)x.Value, x => x.Attribute != null ? x.Attribute.Value : x.Name));

            return names.Get(value);
        }

        public static IComparable GetEnumSortOrder(Enum value)
        {
            // Members with an EnumSortAttribute sort by its Order, the others by the enum value
            // itself; e.g. A = 0 marked [EnumSort(2)] yields 2, while an unmarked B yields B.
            var sortOrder = enumSortOrderByType.GetOrAdd(value.GetType(), _ =>
                value.GetType().GetFields().Where(x => x.IsStatic && x.IsPublic)
                    .Select(x => new { x.Name, Value = x.GetValue(null), Attribute = (EnumSortAttribute)x.GetCustomAttribute(typeof(EnumSortAttribute)) })
                    .ToDictionary(x => (Enum)x.Value, x => x.Attribute != null ? x.Attribute.Order : (IComparable)x.Value));

            return sortOrder.Get(value);
        }

        public static string ToEnumMemberString(this Enum value)
        {
            return GetEnumMemberName(value);
        }

        public static string GetLocalizedString(Enum value)
        {
            // Takes the DisplayName of the member's LocalizedDisplayNameAttribute when it is a
            // DisplayNameAttribute, and otherwise the plain field name, not the EnumMember value.
            var localizedNames = localizedStringsByType.GetOrAdd(value.GetType(), _ =>
                value.GetType().GetFields().Where(x => x.IsStatic && x.IsPublic)
                    .Select(x => new
                    {
                        x.Name,
                        Value = x.GetValue(null),
                        Attribute = (LocalizedDisplayNameAttribute)x.GetCustomAttribute(typeof(LocalizedDisplayNameAttribute))
                    })
                    .ToDictionary(x => (Enum)x.Value, x => (x.Attribute as DisplayNameAttribute)?.DisplayName ?? x.Name));

            return localizedNames.Get(value);
        }

        public static TAttribute GetAttributeByEnum<TAttribute>(Enum value) where TAttribute : Attribute
        {
            // Attributes are grouped by exact runtime type and only the first of each type is
            // kept, so a member carrying several attributes of one type yields just one of them.
            var attributesByEnumValue = attributesByEnum.GetOrAdd(value.GetType(), _ =>
                value.GetType().GetFields().Where(x => x.IsStatic && x.IsPublic)
                    .Select(x => new
                    {
                        Value = (Enum)x.GetValue(null),
                        Attributes = x.GetCustomAttributes().GroupBy(attribute => attribute.GetType())
                                        .ToDictionary(group => group.Key, group => group.FirstOrDefault())
                    })
                    .ToDictionary(x => x.Value, x => x.Attributes));
            // Looks up typeof(TAttribute) exactly, so asking for a base attribute type does not
            // match a derived attribute applied to the member.
            return (TAttribute)attributesByEnumValue.Get(value)?.Get(typeof(TAttribute));
        }
    }
}
