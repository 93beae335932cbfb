/*
 * Records one error found while importing tasks. It keeps the line and column of the error, the
 * offending value and an optional error key, and it works out a display label once in the
 * constructor.
 */
using DordeTor.Library.DataModels.Utils;
using DordeTor.Library.WireProtocol.TaskWires;

namespace DordeTor.Library.DataModels
{
    public class TaskImportError
    {
        public TaskImportError(
            int line,
            string column,
            string value,
            TaskImportErrorKey? key,
            string fallbackLabel)
        {
            Line = line;
            Column = column;
            Value = value;
            Key = key;
            FallbackLabel = fallbackLabel;
            // Label is fixed here from the key and the fallback label. Every property is get-only,
            // so the label cannot drift from Key or FallbackLabel later.
            Label = key.ToLocalizedLabel(fallbackLabel);
        }

        public int Line { get; }
        public string Column { get; }
        public string Value { get; }
        public TaskImportErrorKey? Key { get; }
        public string FallbackLabel { get; }
        public string Label { get; }
    }
}
