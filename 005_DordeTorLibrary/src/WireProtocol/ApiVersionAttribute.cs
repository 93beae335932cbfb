/*
 * Attribute that tags an element with an integer API version, read-only after construction.
 */
using System;

namespace DordeTor.Library.WireProtocol
{
    public class ApiVersionAttribute : Attribute
    {
        public ApiVersionAttribute(int version)
        {
            Version = version;
        }

        public int Version { get; }
    }
}
