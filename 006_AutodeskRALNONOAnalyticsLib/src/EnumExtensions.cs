/*
 * Turns an enum value into the string from its EnumMember attribute, so Attribute.FillColor gives
 * "fill_color".
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace Autodesk.RALNONO.AnalyticsLib
{
	public static class EnumExtensions
    {
        public static string GetEnumMemberValue<T>(this T value)
			where T : struct, IConvertible
        {
            // A value with no declared name, such as an integer cast to the enum, finds no member
            // and returns null.
            var member = typeof(T).GetTypeInfo().DeclaredMembers.SingleOrDefault(x => x.Name == value.ToString());
            if (member == null) {
                return null; 
            }
            var attribute = member.GetCustomAttribute<EnumMemberAttribute>(false);
            return attribute?.Value;
        }
    }
}
