/*
 * Entry point for feedback surveys: each call builds a new FeedbackSurvey from the stored
 * container window and events plus the requested type and area, then awaits its ShowSurvey. No
 * state is kept between calls, so every survey runs its own toasts and events.
 */
using System;
using System.Threading.Tasks;

using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Toasts;
using DordeTor.Localization;
using DordeTor.Library.Utils;
using DordeTor.Windows;

namespace DordeTor.Feature.Frameworks.Feedback
{
    public class FeedbackSurveyManager: IFeedbackSurveyManager
    {
        private readonly IContainerWindow containerWindow;
        private readonly DordeTorEvents events;

        public FeedbackSurveyManager(IContainerWindow containerWindow, DordeTorEvents events)
        {
            this.containerWindow = containerWindow;
            this.events = events;
        }

        public async Task ShowSurvey(FeedbackSurveyType type, ApplicationArea area)
        {
            var feedbackSurvey = new FeedbackSurvey(containerWindow, events, area, type);
            await feedbackSurvey.ShowSurvey();
        }
    }
}
