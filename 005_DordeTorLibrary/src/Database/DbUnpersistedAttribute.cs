/*
 * Marker attribute; on a class, it makes GetDatabaseType return null.
 */
using System;

namespace DordeTor.Library.Database
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class DbUnpersistedAttribute : Attribute
    {
    }
}
