/*
 * Shows a feedback survey of a given type for an application area.
 */
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;

namespace DordeTor.Library.Utils
{
    public interface IFeedbackSurveyManager
    {
        Task ShowSurvey(FeedbackSurveyType type, ApplicationArea area);
    }
}
