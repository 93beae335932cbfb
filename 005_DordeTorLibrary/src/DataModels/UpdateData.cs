/*
 * Immutable record of one update that keeps a container, a name, a type and a value, all as
 * strings, with a ToString that prints all four.
 */
namespace DordeTor.Library.DataModels
{
    public class UpdateData
    {
        public string Container { get; }
        
        public string Name { get; }
        
        public string Type { get; }
        
        public string Value { get; }
        
        public UpdateData(string container, string name, string type, string value)
        {
            Container = container;
            Name = name;
            Type = type;
            Value = value;
        }

        public override string ToString() => $"UpdateData: Container={Container}, Name={Name}, Type={Type}: {Value}";
    }
}
