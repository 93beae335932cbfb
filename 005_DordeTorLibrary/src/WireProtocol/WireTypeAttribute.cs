/*
 * Class-only attribute that records a single Type; with the default AttributeUsage settings it
 * cannot be applied twice to one class.
 */
using System;

namespace DordeTor.Library.WireProtocol
{
    [AttributeUsage(AttributeTargets.Class)]
    public class WireTypeAttribute : Attribute
    {
        public Type Type { get; set; }

        public WireTypeAttribute(Type type)
        {
            Type = type;
        }
    }
}
