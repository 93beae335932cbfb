/*
 * Attaches a Type to a field; this attribute can be applied only to fields.
 */
using System;

namespace DordeTor.Library.WireProtocol
{
  [AttributeUsage(AttributeTargets.Field)]
  public class TypeAssociationAttribute : Attribute
  {
    public Type Type { get; }

    public TypeAssociationAttribute(Type type)
    {
      Type = type;
    }
  }
}
