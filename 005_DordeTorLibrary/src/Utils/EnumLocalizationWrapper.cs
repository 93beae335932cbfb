/*
 * Wraps enum values in subclass instances that supply localized text, and builds lists of them
 * from all values of an enum type. Wrappers are equal and hash by their enum value but sort by
 * their localized text, compared case-insensitively in the current culture.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Utils
{
	public static class EnumExtensions
	{
		public static ImmutableList<TEnum> GetEnumValues<TEnum>(TEnum? exclude = null) where TEnum : struct, Enum
		{
			// Values come in the order Enum.GetValues returns; every value equal to exclude is
			// dropped.
			return exclude == null
				? ((TEnum[])Enum.GetValues(typeof(TEnum))).ToImmutableList()
				: ((TEnum[])Enum.GetValues(typeof(TEnum))).Where(x => !x.Equals(exclude.Value)).ToImmutableList();
		}

		public static ImmutableList<TClass> GetLocalizationWrapperValues<TEnum, TClass>(TEnum? exclude = null)
			where TEnum : struct, Enum
			where TClass : EnumLocalizationWrapper<TEnum>, new()
		{
			return GetEnumValues(exclude).Select(t =>
					{
						// Each value gets a fresh wrapper from the parameterless constructor, with
						// Value set after construction.
						var wrapper = new TClass();
						wrapper.Value = t;
						return wrapper;
					}
				).ToImmutableList();
		}

		public static TClass ToLocalizationWrapper<TEnum, TClass>(this TEnum? @enum)
			where TEnum : struct, Enum
			where TClass : EnumLocalizationWrapper<TEnum>, new()
		{
			if (@enum == null)
			{
				return null;
			}

			var wrapper = new TClass();
			wrapper.Value = @enum.Value;
			return wrapper;
		}

		public static ImmutableList<TEnum> GetEnumValues<TEnum>(this ObservableCollectionEx<EnumLocalizationWrapper<TEnum>> list) where TEnum : Enum => list.Select(x => x.Value).ToImmutableList();
	}

	public abstract class EnumLocalizationWrapper<T> : IComparable where T : Enum
	{
		public T Value { get; set; }

		protected abstract string ToLocalizedString(T value);

		public override string ToString() => ToLocalizedString(Value);

		public override bool Equals(object other)
		{
			if (other is EnumLocalizationWrapper<T> wrapper)
			{
				// Only the enum value counts, so wrappers of different subclasses holding the same
				// value are equal.
				return Value.CompareTo(wrapper.Value) == 0;
			}

			return false;
		}

		public override int GetHashCode()
		{
			return Value.GetHashCode();
		}

		public int CompareTo(object other)
		{
			if (other is not EnumLocalizationWrapper<T> wrapper)
			{
				// A non-wrapper, null included, sorts before this wrapper.
				return 1;
			}

			return string.Compare(ToString(), wrapper.ToString(), StringComparison.CurrentCultureIgnoreCase);
		}
	}
}
