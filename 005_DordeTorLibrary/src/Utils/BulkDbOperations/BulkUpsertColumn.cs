/*
 * Describes one column of a bulk upsert: its bracketed SQL name and type, the CLR type of its
 * values, the property it maps from, and how to fill a value when none is supplied.
 */
using System;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Utils.BulkDbOperations
{
    public class BulkUpsertColumn
    {
        public static readonly DateTime DefaultDateTime = Converters.UnixEpoch;

        public BulkUpsertColumn(string name, string type, Type columnType, string property,
                                Func<object> defaultValue)
        {
            Name = name;
            Type = type;
            ColumnType = columnType;
            Property = property;
            DefaultValue = defaultValue;
        }

        public string Name { get; }
        public string Type { get; }
        public Type ColumnType { get; }
        public string Property { get; }
        public Func<object> DefaultValue { get; }

        public string ToColumnDeclaration()
        {
            return $"[{Name}] {Type}";
        }

        public virtual string ToBaseColumnDeclaration()
        {
            return ToColumnDeclaration();
        }

        /// <summary>
        /// This is the fallback when there is no delegate value. A non-nullable DateTime gets the
        /// Unix epoch, and any other non-nullable value type gets a boxed int 0 whatever its type.
        /// Nullable and reference types get null.
        /// </summary>
        public static object GetDefaultValueForType(Type type)
        {
            if (type.GetNullableType() == null)
            {
                if (type == typeof(DateTime))
                {
                    return DefaultDateTime;
                }

                if (type.IsValueType)
                {
                    return 0;
                }
            }

            return null;
        }

        public object ToDefaultValue()
        {
            // A delegate that returns null falls through to the type default, just as if there
            // were no delegate.
            return DefaultValue?.Invoke() ?? GetDefaultValueForType(ColumnType);
        }

        public override string ToString()
        {
            return $"{Name}: {ColumnType.Name}";
        }
    }
}
