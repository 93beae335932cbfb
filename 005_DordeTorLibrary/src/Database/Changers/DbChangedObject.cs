/*
 * Records a pending database write for one entity type as a map from property name to value, along
 * with the upsert behavior to apply and optional handlers for each property. The generic subclass
 * lets callers name properties with lambdas, which resolve to a PropertyInfo and then to its name,
 * so both paths fill the same dictionary. A value is a literal, the number behind an enum, or a
 * DbColumnReference that points at another column instead of holding a literal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Database.Changers {
  public class DbChangedObject : IReadOnlyDictionary<string, object> {
    public DbUpsertBehavior Behavior { get; }

    public object this[string propertyName] => properties.Get(propertyName);
    public int Count => properties.Count;

    public Type EntityType { get; }

    protected readonly Dictionary<string, object> properties = new Dictionary<string, object>();
    private readonly Dictionary<string, Delegate> propertyChangeHandlers = new Dictionary<string, Delegate>();

    public DbChangedObject(Type entityType, DbUpsertBehavior behavior) {
      EntityType = entityType;
      Behavior = behavior;
    }

    public IEnumerable<string> PropertyNames => properties.Keys;

    public bool ContainsProperty(string propertyName) => properties.ContainsKey(propertyName);

    public Delegate GetPropertyChangeHandler(string propertyName) => propertyChangeHandlers.Get(propertyName);

    public void SetFromColumn(PropertyInfo property, string column) {
      properties[property.Name] = new DbColumnReference(column);
    }

    public void Set(PropertyInfo property, object value) => Set(property.Name, value);

    public void Set(string property, object value) {
      // Enum values are stored as their number, so a member declared as 2 is stored as the int 2
      // and not its name. An enum value too large for int makes Convert.ChangeType throw.
      if (value is Enum) {
        value = Convert.ChangeType(value, typeof(int));
      }

      // Setting the same property twice keeps only the last value.
      properties[property] = value;
    }

    public void ListenForPropertyChange(PropertyInfo property, Delegate handler) {
      // Each property holds a single handler, so a second registration replaces the first.
      propertyChangeHandlers[property.Name] = handler;
    }

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => properties.GetEnumerator();

    public bool ContainsKey(string key) => properties.ContainsKey(key);

    public bool TryGetValue(string key, out object value) => properties.TryGetValue(key, out value);

    public IEnumerable<string> Keys => properties.Keys;
    public IEnumerable<object> Values => properties.Values;
  }

  public class DbChangedObject<TDbObject> : DbChangedObject where TDbObject : DbObject {
    public DbChangedObject(DbUpsertBehavior behavior) : base(typeof(TDbObject), behavior) { }

    public void SetFromColumn<TValue>(
        Expression<Func<TDbObject, TValue>> property, Expression<Func<TDbObject, TValue>> sourceColumn
    ) {
      // This goes through Set(PropertyInfo, object), so the DbColumnReference is stored under the
      // target property's name, the same as the non-generic SetFromColumn does.
      Set(property.GetPropertyInfo(), new DbColumnReference(sourceColumn.GetPropertyInfo().Name));
    }

    public void Set<TValue>(Expression<Func<TDbObject, TValue>> property, TValue value) {
      Set(property.GetPropertyInfo(), value);
    }

    public void ListenForPropertyChange<TValue>(
        Expression<Func<TDbObject, TValue>> property, DbPropertyChangeHandler<TValue> handler
    ) {
      ListenForPropertyChange(property.GetPropertyInfo(), handler);
    }

    public override string ToString() {
      // Produces text such as Task { Title="A", Note=null }: null is written bare and every other
      // value is quoted. A DbColumnReference prints its type name, because it does not override
      // ToString.
      return $@"{EntityType.Name} {{ {
          string.Join(", ", properties.Select(x => x.Key + "=" + (x.Value == null ? "null" : $@"""{x.Value}""")))
      } }}";
    }
  }
}
