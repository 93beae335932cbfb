/*
 * Writes objects to JSON and reads them back using the Guid in each property's [PropertyId]
 * attribute as the key, not the property name. The extension methods build a Guid-to-property map
 * for each type once, by reflection, and keep it in a static concurrent cache. The serializer
 * struct walks values recursively. Lists become arrays, attributed types become objects, a fixed
 * set of primitive types become native JSON values, and anything else becomes text produced by an
 * injected type converter. Deserialize checks in the same order as Serialize, so a value
 * round-trips only when both pick the same branch for its type.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.TypeConverters;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Serializers
{
	public static class PropertyIdExtensions
	{
		/// <summary>
		/// Shared across threads and never cleared, so each type's map is built on first use and
		/// reused from then on.
		/// </summary>
		private static readonly ConcurrentDictionary<Type, Dictionary<Guid, PropertyInfo>> cache = new ConcurrentDictionary<Type, Dictionary<Guid, PropertyInfo>>();

		public static Guid? GetPropertyId(this PropertyInfo property)
		{
			// Despite the nullable return type, this never yields null: a missing attribute throws
			// ArgumentException naming the property.
			return property.GetCustomAttribute<PropertyIdAttribute>(true)?.Id ?? throw new ArgumentException($"Property {property.GetFullPropertyName()} is missing a [PropertyId] attribute.");
		}

		public static bool HasPropertyIds(this Type type)
		{
			// One attributed property is enough for a type to take the object branch in both
			// Serialize and Deserialize.
			return type.GetCache().Count > 0;
		}

		public static (PropertyInfo property, Guid id)[] GetPropertiesWithIds(this Type type)
		{
			// Pairs come out in the cached dictionary's enumeration order, which sets the key
			// order of the written JSON object.
			return type.GetCache().Select(x => (x.Value, x.Key)).ToArray();
		}

		public static PropertyInfo GetPropertyById(this Type type, string id)
		{
			// A null id returns null. A non-Guid string makes Guid.Parse throw, and a valid Guid
			// that is not in the map makes the indexer throw KeyNotFoundException.
			if (id == null)
				return null;
			return type.GetCache()[Guid.Parse(id)];
		}

		private static Dictionary<Guid, PropertyInfo> GetCache(this Type type)
		{
			// Only public properties are scanned. Two properties with the same Guid make
			// ToDictionary throw ArgumentException. Under contention GetOrAdd may run this factory
			// more than once, but only one result is stored.
			return cache.GetOrAdd(type, _ => type.GetProperties().Select(x => new {Property = x, PropertyId = x.GetCustomAttribute<PropertyIdAttribute>(true)}).Where(x => x.PropertyId != null).ToDictionary(x => x.PropertyId.Id, x => x.Property));
		}
	}

	/// <summary>
	/// The converter and context are used only for values that are not lists, id-mapped objects or
	/// native JSON types.
	/// </summary>
	public struct PropertyIdSerializer 
	{
		/// <summary>
		/// Matching is by exact type, so decimal or an enum, for example, is not here and is
		/// written as converter text. Deserialize also accepts Nullable of these types.
		/// </summary>
		private static HashSet<Type> nativeJsonTypes = new HashSet<Type>(new []
		{
			typeof(byte),
			typeof(sbyte),
			typeof(short),
			typeof(ushort),
			typeof(int),
			typeof(uint),
			typeof(long),
			typeof(ulong),

			typeof(float),
			typeof(double),

			typeof(bool),

			typeof(string),

			typeof(DateTime),
		});
		
		private readonly ITypeConverter converter;
		private readonly TypeConversionContext context;

		public PropertyIdSerializer(ITypeConverter converter, TypeConversionContext context)
		{
			this.converter = converter;
			this.context = context;
		}

		public JToken Serialize(object value)
		{
			if (value == null)
				return JValue.CreateNull();

			// Any IList, arrays included, is checked before the attribute test, so a list type
			// that carries property ids is still written as an array.
			if (value is System.Collections.IList list)
			{
				var root = new JArray();
				foreach (var element in list)
				{
					root.Add(this.Serialize(element));
				}

				return root;
			}

			if (value.GetType().HasPropertyIds())
			{
				var properties = value.GetType().GetPropertiesWithIds();
				var root = new JObject();

				foreach ((var property, var id) in properties)
				{
					var propertyValue = property.GetValue(value);
					// Each key is the Guid's default hyphenated string, and a null property value
					// becomes a JSON null.
					root[id.ToString()] = this.Serialize(propertyValue);
				}

				return root;
			}

			if (nativeJsonTypes.Contains(value.GetType()))
			{
				return JToken.FromObject(value);
			}

			// The fallback stores the converter's string form. Deserialize's last branch parses it
			// back with the same converter.
			var converted = this.converter.ConvertTo(this.context, typeof(string), value);
			return JToken.FromObject(converted);
		}

		/// <summary>
		/// Picks the ToImmutableList overload whose first parameter is IEnumerable&lt;T&gt;. Single
		/// throws during type initialization if zero or several overloads match.
		/// </summary>
		private static MethodInfo toImmutableList = typeof(ImmutableList).GetMethods().Single(x => x.Name == "ToImmutableList" && x.GetParameters().First().ParameterType.GetGenericTypeDefinition() == typeof(IEnumerable<>));

		public object Deserialize(Type type, JToken value)
		{
			// Only a JSON null token yields null. A C# null token would throw here on value.Type.
			if (value.Type == JTokenType.Null)
				return null;

			if (typeof(System.Collections.IList).IsAssignableFrom(type))
			{
				// ImmutableList<T> cannot be filled through IList.Add, so elements are gathered in
				// a List<T> and converted once at the end. Other list types need a public
				// parameterless constructor.
				var isImmutable = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(ImmutableList<>);
				var result = isImmutable
					? (System.Collections.IList) Activator.CreateInstance(typeof(List<>).MakeGenericType(type.GetListElementType()))
					: (System.Collections.IList) Activator.CreateInstance(type);
				// The cast throws InvalidCastException when the token is not a JSON array.
				var array = (JArray) value;
				var elementType = type.GetListElementType();
				foreach (var element in array)
				{
					result.Add(this.Deserialize(elementType, element));
				}

				if (isImmutable)
				{
					result = (System.Collections.IList) toImmutableList.MakeGenericMethod(type.GetListElementType()).Invoke(null, new [] { result });
				}
				
				return result;
			}

			if (type.HasPropertyIds())
			{
				var properties = type.GetPropertiesWithIds();
				var root = (JObject) value;
				// Needs a parameterless constructor. Properties whose key is absent keep their
				// default values, and unknown keys are ignored.
				var parsed = Activator.CreateInstance(type);

				foreach ((var property, var id) in properties)
				{
					var child = root.Property(id.ToString());
					if (child != null)
					{
						var parsedChild = this.Deserialize(property.PropertyType, child.Value);
						property.SetValue(parsed, parsedChild);
					}
				}

				return parsed;
			}

			// A nullable native type is read directly; for example, int? with the token 5 gives a
			// boxed 5.
			if (nativeJsonTypes.Contains(type) || (type.IsNullableType() && nativeJsonTypes.Contains(Nullable.GetUnderlyingType(type))))
			{
				return value.ToObject(type);
			}

			// The explicit string cast throws for object or array tokens.
			var text = (string) value;
			return this.converter.ConvertTo(this.context, type, text);
		}
	}
}
