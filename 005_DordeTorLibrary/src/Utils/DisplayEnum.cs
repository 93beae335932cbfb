/*
 * Pairs a value with its localized display text, looked up once when constructed.
 */
using System;
using DordeTor.Utils;

namespace DordeTor.Library.Utils
{
	public class DisplayEnum<T> where T : struct
	{
		public T Value { get; }

		public string DisplayString { get; }

		public DisplayEnum(T value)
		{
			Value = value;
			// The object cast is needed because T is only constrained to struct.
			DisplayString = EnumMemberCache.GetLocalizedString((Enum)(object)value);
		}
	}
}
