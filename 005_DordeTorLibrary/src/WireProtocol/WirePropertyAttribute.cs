/*
 * Property attribute that can be applied several times to the same property. Each use gives a wire
 * name, optionally scoped to a class Type, or marks the property ignored. Each constructor sets
 * only its own values and leaves the others null or false.
 */
using System;

namespace DordeTor.Library.WireProtocol
{
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
  public class WirePropertyAttribute : Attribute
  {
    public Type Class { get; }

    public string Name { get; }
    public bool IsIgnored { get; }

    public WirePropertyAttribute(string name)
    {
      Name = name;
    }

    public WirePropertyAttribute(Type @class, string name)
    {
      Class = @class;
      Name = name;
    }

    public WirePropertyAttribute(bool isIgnored)
    {
      IsIgnored = isIgnored;
    }
  }
}
