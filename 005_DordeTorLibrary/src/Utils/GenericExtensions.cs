/*
 * Reports whether a type passes IsType against the open generic ChildObjectList<> definition.
 */
using DordeTor.Library.DataModels;
using DordeTor.Utils.Extensions;
using System;

namespace DordeTor.Library.Utils
{
    public static class GenericExtensions
    {
        public static bool IsChildObjectList(this Type listType)
        {
            return listType.IsType(typeof(ChildObjectList<>));
        }
    }
}
