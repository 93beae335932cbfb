/*
 * Enum helpers: splitting a flags value into the members whose bits it contains, and listing every
 * value of an enum type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DordeTor.Utils
{
    public static class EnumUtils
    {
        public static IEnumerable<Enum> GetFlags(Enum input)
        {
            Enum none = null;
            bool yieldedAny = false;

            foreach (Enum value in EnumMemberCache.GetEnumValues(input.GetType()))
            {
                // The unboxing cast requires an int-based enum. Example: with None = 0, A = 1, B =
                // 2, C = 4, input A|C yields A and C, and input 0 yields None.
                bool isNone = (int)(object)value == 0;

                if (input.HasFlag(value) && !isNone)
                {
                    yieldedAny = true;
                    yield return value;
                }
                else if (isNone)
                {
                    none = value;
                }
            }

            // If no nonzero member matched, the zero member is yielded instead, or null when the
            // enum defines none.
            if (!yieldedAny)
            {
                yield return none;
            }
        }

        public static IEnumerable<T> GetFlags<T>(T input)
        {
            return GetFlags((Enum)(object)input).Select(x => (T)(object)x);
        }

        public static T[] GetAllValues<T>()
        {
            return Enum.GetValues(typeof(T))
                .Cast<T>()
                .ToArray();
        }
    }
}
