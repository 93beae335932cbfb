// Stands in for PEG's PegParser<T> (working replacement): matches the whole input against the start
// expression and fills T's string properties with the text the rules of the same name matched.
using System.Linq;
using PEG.SyntaxTree;

namespace PEG
{
    public class PegParser<T> where T : new()
    {
        private readonly Expression start;

        public PegParser(object grammar, Expression start)
        {
            this.start = start;
        }

        /// <param name="input">The text, all of which must match.</param>
        /// <param name="result">The rule captures; a rule that matched nothing leaves its property null.</param>
        /// <param name="failurePosition">Where the match stopped when it fails, else the input's length.</param>
        public bool Parse(string input, out T result, out int failurePosition)
        {
            var state = new ParseState(input);
            var end = start.Match(state, 0);
            if (end != input.Length)
            {
                result = default;
                failurePosition = end < 0 ? state.Furthest : end;
                return false;
            }
            result = new T();
            var properties = typeof(T).GetProperties().Where(x => x.PropertyType == typeof(string) && x.CanWrite).ToDictionary(x => x.Name);
            // A rule that matched more than once keeps its last match.
            foreach (var capture in state.Captures)
            {
                if (properties.TryGetValue(capture.Name, out var property))
                    property.SetValue(result, input.Substring(capture.Start, capture.End - capture.Start));
            }
            failurePosition = input.Length;
            return true;
        }
    }
}
