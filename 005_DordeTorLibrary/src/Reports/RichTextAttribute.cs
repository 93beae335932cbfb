/*
 * Marker attribute with no data that can be applied only to properties.
 */
using System;

namespace DordeTor.Library.Reports
{
    [AttributeUsage(AttributeTargets.Property)]
    public class RichTextAttribute : Attribute
    {
        public RichTextAttribute() { }
    }
}
