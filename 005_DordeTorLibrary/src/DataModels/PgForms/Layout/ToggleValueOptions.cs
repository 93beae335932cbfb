/*
 * Pairs a stored numeric answer with its display text for one toggle option; it is immutable after
 * construction.
 */
namespace DordeTor.Library.DataModels.PgForms.Layout
{
    public struct ToggleValueOptions
    {
        public ToggleValueOptions(double value, string text)
        {
            Value = value;
            Text = text;
        }

        public double Value { get; }

        public string Text { get; }
    }
}
