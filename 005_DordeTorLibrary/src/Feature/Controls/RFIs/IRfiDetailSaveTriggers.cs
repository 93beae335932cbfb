/*
 * Exposes three lost-focus signals, for the title, question and answer fields of an RFI detail,
 * used as save triggers.
 */
using System;
using System.Reactive;

namespace DordeTor.Library.Feature.Controls.RFIs
{
    public interface IRfiDetailSaveTriggers
    {
        IObservable<Unit> TitleLostFocus { get; }
        IObservable<Unit> QuestionLostFocus { get; }
        IObservable<Unit> AnswerLostFocus { get; }
    }
}
