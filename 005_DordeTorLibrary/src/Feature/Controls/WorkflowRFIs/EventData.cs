/*
 * Pairs a text header with a data object of any type, both fixed at construction.
 */
namespace DordeTor.Library.Feature.Controls.WorkflowRFIs
{
    public class EventData
    {
        public string Header { get; }

        public object Data { get; }

        public EventData(string header, object data)
        {
            Header = header;
            Data = data;
        }
    }
}
