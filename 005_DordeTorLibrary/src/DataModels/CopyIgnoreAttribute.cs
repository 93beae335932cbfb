/*
 * Empty marker attribute, allowed only on properties, flags a property by presence.
 */
using System;

namespace DordeTor.Library.DataModels
{
    [AttributeUsage(AttributeTargets.Property)]
    public class CopyIgnoreAttribute : Attribute
    {
        public CopyIgnoreAttribute()
        {
        }
    }
}
