/*
 * Wraps a survey's name as a read-only value set at construction.
 */
namespace DordeTor.Library.Events
{
    public class SurveyType
    {
        public string Name { get; }

        public SurveyType(string name)
        {
            Name = name;
        }
    }
}
