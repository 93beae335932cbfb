/*
 * Names a key property, with an optional other property that supplies its value. Plain strings
 * convert to it implicitly.
 */
namespace DordeTor.Library.Database.Changers {
  public struct DbKeyProperty {
    public string Name { get; }
    public string ValueProperty { get; set; }

    public DbKeyProperty(string name) : this(name, null) { }

    public DbKeyProperty(string name, string valueProperty) {
      Name = name;
      ValueProperty = valueProperty;
    }

    public static implicit operator DbKeyProperty(string name) => new DbKeyProperty(name);
  }
}
