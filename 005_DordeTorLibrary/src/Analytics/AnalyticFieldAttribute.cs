/*
 * Marks a property with an analytics field name, which may be any object.
 */
using System;

namespace DordeTor.Library.Analytics {
  [AttributeUsage(AttributeTargets.Property)]
  public class AnalyticFieldAttribute : Attribute {
    public object Name { get; }

    public AnalyticFieldAttribute(object name) => Name = name;
  }
}
