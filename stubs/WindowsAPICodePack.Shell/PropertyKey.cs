// Plain stand-in for the Windows API Code Pack's PropertyKey: a shell property's set id and number.
using System;

namespace Microsoft.WindowsAPICodePack.Shell.PropertySystem
{
    public struct PropertyKey
    {
        public PropertyKey(Guid formatId, int propertyId)
        {
            FormatId = formatId;
            PropertyId = propertyId;
        }

        public Guid FormatId { get; }
        public int PropertyId { get; }
    }
}
