using System;

namespace DordeTor.Library.DataModels;

///	<summary>
///		Specifies an id for a property. It should only be used for
///		properties which can't be annotated with <see cref="System.Runtime.Serialization.DataMemberAttribute"/>.
///	</summary>
[AttributeUsage(AttributeTargets.Property)]
public class PropertyIdAttribute : Attribute
{
    public PropertyIdAttribute(string guid)
    {
        // Guid.Parse throws at attribute construction if the text is not a valid GUID, so a
        // malformed id fails on reflection.
        Id = Guid.Parse(guid);
    }

    public Guid Id { get; }
}
