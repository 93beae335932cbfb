/*
 * Holds a feedback kind and a survey kind, both set once by the constructor.
 */
namespace DordeTor.Library.DataModels
{

	public class FeedbackDialogContext
	{

		public UserFeedbackType UserFeedbackType
		{
			get;
		}

		public FeedbackSurveyType FeedbackSurveyType
		{
			get;
		}

		public FeedbackDialogContext(UserFeedbackType userFeddbackType, FeedbackSurveyType feedbackSurveyType)
		{
			UserFeedbackType = userFeddbackType;
			FeedbackSurveyType = feedbackSurveyType;
		}
	}

}
