/*
 * Maps each feedback survey type to the localized question text for its survey toast.
 */
using DordeTor.Library.DataModels;
using DordeTor.Localization;
using DordeTor.Utils;

namespace DordeTor.Library.Utils
{
    using Resources = DordeTor.Localization.Resources;
    public static class FeedbackSurveyTypeExtensions
    {
        public static string GetSurveyQuestion(this FeedbackSurveyType surveyType)
        {
            switch (surveyType)
            {
                case FeedbackSurveyType.TaskReport:
                    return Resources.ToastFeedbackSurveyIssueReport;
                case FeedbackSurveyType.SheetViewSearch:
                    return Resources.ToastFeedbackSurveySheetViewSearch;
                case FeedbackSurveyType.Watching:
                    return Resources.ToastFeedbackSurveyWatchers;
                // Uif has no question text, so it falls through with any unlisted value to throw
                // SwitchCaseNotHandledException; callers must not ask for it.
                case FeedbackSurveyType.Uif:
                default:
                    throw new SwitchCaseNotHandledException(surveyType);
            }
        }
    }
}
