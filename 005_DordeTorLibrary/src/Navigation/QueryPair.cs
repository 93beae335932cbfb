/*
 * Immutable key and value that CreateNavigationUri writes into a URI query string.
 */
namespace DordeTor.Library.Navigation {
    public class QueryPair {
        public string Key { get; }
        public string Value { get; }

        public QueryPair(string key, string value) {
            Key = key;
            Value = value;
        }
    }
}
