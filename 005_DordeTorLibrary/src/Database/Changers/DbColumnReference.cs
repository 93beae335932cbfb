/*
 * Marks a stored value as a column name rather than a literal value.
 */
namespace DordeTor.Library.Database.Changers {
  public class DbColumnReference {
    public string Value { get; }

    public DbColumnReference(string value) => Value = value;
  }
}
