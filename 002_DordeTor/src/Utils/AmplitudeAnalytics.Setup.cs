/*
 * Wires the class's analytics report methods to event streams exposed by AnalyticsManager, one
 * setup method per product area. Each subscription hops onto RxApp.MainThreadScheduler and then
 * calls a report method, passing either selected payload fields or the whole event argument. A few
 * streams are shaped first: trial lockout options and mention results are branched to different
 * reports, and snapshot events are filtered, throttled or skipped. The IDisposable from each
 * Subscribe is not kept, so nothing here unsubscribes, and each setup call adds a full new set of
 * subscriptions; calling one twice would report every event in that area twice.
 */
using System;
using DordeTor.Library.Analytics;
using System.Linq;
using System.Reactive.Linq;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Events.Mentions;
using DordeTor.Utils.Mentions;
using DordeTor.Library.Feature.Collaboration.FieldReports.Events;
using DordeTor.Library.Events.Toasts;
using DordeTor.Library.Events.WorkflowRfis;
using ReactiveUI;

namespace DordeTor.Utils
{
    public partial class AmplitudeAnalytics : IAnalytics
    {
        /// <summary>
        /// Authentication reporting covers sign-up, sign-in, login and password events; most
        /// handlers ignore the payload and report only that the event happened.
        /// </summary>
        private void Setup_Authentication()
        {
            // ObserveOn moves each report onto the UI main thread whatever thread raised the
            // event; without it the report method would run on the publisher's thread.
            AnalyticsManager.SignInShown.ObserveOn(RxApp.MainThreadScheduler)
                                        .Subscribe(a => SignUp_SignIn_Select());
            AnalyticsManager.SignUpStarted.ObserveOn(RxApp.MainThreadScheduler)
                                          .Subscribe(a => SignUp_View());
            AnalyticsManager.SignUpCompleted.ObserveOn(RxApp.MainThreadScheduler)
                                            .Subscribe(a => SignUp_Complete());
            // Only the failure's Context is forwarded, not the whole argument.
            AnalyticsManager.SignUpFailed.ObserveOn(RxApp.MainThreadScheduler)
                                         .Subscribe(x => SignUp_Failure(x.Context));
            AnalyticsManager.TermsSelected.ObserveOn(RxApp.MainThreadScheduler)
                                          .Subscribe(a => SignUp_Tos_Select());
            AnalyticsManager.LoginShown.ObserveOn(RxApp.MainThreadScheduler)
                                       .Subscribe(a => Login_View());
            AnalyticsManager.LoginCancelled.ObserveOn(RxApp.MainThreadScheduler)
                                           .Subscribe(a => Login_Cancel());
            AnalyticsManager.LoginSucceeded.ObserveOn(RxApp.MainThreadScheduler)
                                           .Subscribe(a => Login_Success());
            AnalyticsManager.PasswordFormSubmitted.ObserveOn(RxApp.MainThreadScheduler)
                                                  .Subscribe(a => Login_Email_Submitted());
            // Unlike the other password events, the whole rejection argument is handed to the
            // report method.
            AnalyticsManager.PasswordRejected.ObserveOn(RxApp.MainThreadScheduler)
                                             .Subscribe(x => Login_Invalid(x));
            AnalyticsManager.PasswordCancelled.ObserveOn(RxApp.MainThreadScheduler)
                                              .Subscribe(a => Login_Password_Cancelled());
        }

        /// <summary>
        /// Reports the lockout screen and whichever option the user picked on it, always tagged
        /// with the area the lockout came from.
        /// </summary>
        private void Setup_Trial_Lockout()
        {
            // Only Context.Area is passed, so the report carries where the lockout appeared and
            // nothing else from the event.
            AnalyticsManager.TrialLockoutShown.ObserveOn(RxApp.MainThreadScheduler)
                                              .Subscribe(x => Trial_Lockout_View(x.Context.Area));
            AnalyticsManager.TrialLockoutOptionSelected.ObserveOn(RxApp.MainThreadScheduler)
                                                        .Subscribe(x =>
                                                        {
                                                            // Each option goes to its own report method: email help
                                                            // reports a lockout email and the limited plan a limited
                                                            // lockout. Reordering these cases changes which event the
                                                            // service receives.
                                                            switch (x.Context.Selected)
                                                            {
                                                                case TrialOverageSelectedOption.Reminder:
                                                                    Trial_Reminder(x.Context.Area);
                                                                    break;
                                                                case TrialOverageSelectedOption.Upgrade:
                                                                    Trial_Upgrade(x.Context.Area);
                                                                    break;
                                                                case TrialOverageSelectedOption.EmailHelp:
                                                                    Trial_Lockout_Email(x.Context.Area);
                                                                    break;
                                                                case TrialOverageSelectedOption.LimitedPlan:
                                                                    Trial_Lockout_Limited(x.Context.Area);
                                                                    break;
                                                                case TrialOverageSelectedOption.Logout:
                                                                // Logout shares its branch with default, so any
                                                                // option value not matched by the four cases above,
                                                                // for example a value outside the enum's named
                                                                // members, is reported as a log out rather than
                                                                // dropped.
                                                                default:
                                                                    Trial_Lockout_Log_Out(x.Context.Area);
                                                                    break;
                                                            }
                                                        });
        }

        /// <summary>
        /// Sheet comparison reporting passes no payload: the report only records that the list was
        /// shown or the compare was cancelled.
        /// </summary>
        private void Setup_Sheets()
        {
            AnalyticsManager.SheetCompareListShown.ObserveOn(RxApp.MainThreadScheduler)
                                                  .Subscribe(a => Sheet_Compare_List_View());
            AnalyticsManager.SheetCompareCancelled.ObserveOn(RxApp.MainThreadScheduler)
                                                  .Subscribe(a => Sheet_Compare_Cancel());
        }

        private void Setup_Links()
        {
            // Success reports carry the project sync flag, while failure reports carry the error
            // message instead, so the two events have different fields.
            AnalyticsManager.DeepLinkSucceeded.ObserveOn(RxApp.MainThreadScheduler)
                                              .Subscribe(x => Deep_Link_Success(x.ProjectUid, x.LinkType, x.ProjectSyncNeeded));
            AnalyticsManager.DeepLinkFailed.ObserveOn(RxApp.MainThreadScheduler)
                                           .Subscribe(x => Deep_Link_Fail(x.ProjectUid, x.LinkType, x.ErrorMessage));
            // Keyboard shortcuts are reported with the area and key combination as sent by the
            // publisher.
            AnalyticsManager.ShortcutUsed.ObserveOn(RxApp.MainThreadScheduler)
                                         .Subscribe(x => Shortcut_Pressed(x.Area, x.KeyboardCombination));
        }

        /// <summary>
        /// Besides copy, paste and snapping, this method also wires all mention events, which are
        /// reported with their source and object type.
        /// </summary>
        private void Setup_Annotations()
        {
            // Copy reports carry both the selection count and the copied count, so the two can
            // differ in the same event.
            AnalyticsManager.AnnotationCopyDisplayed.ObserveOn(RxApp.MainThreadScheduler)
                                                    .Subscribe(x => Annotation_Copy(x.ProjectId, x.SelectionCount, x.AnnotationTypes, x.CopyMethod, x.CopiedCount));
            AnalyticsManager.AnnotationPasteDisplayed.ObserveOn(RxApp.MainThreadScheduler)
                                                     .Subscribe(x => Annotation_Paste(x.PastedCount, x.AnnotationTypes, x.InPlace, x.PasteLocation));
            AnalyticsManager.AnnotationSnappingToggled.ObserveOn(RxApp.MainThreadScheduler)
                                                      .Subscribe(x => Sheet_Annotation_Snapping(x.SheetUid, x.Enabled));
            // Snapping failures pass the PDF load status so the report records why snapping could
            // not run on that sheet.
            AnalyticsManager.AnnotationSnappingFailed.ObserveOn(RxApp.MainThreadScheduler)
                                                     .Subscribe(x => Sheet_Annotation_Snapping_Fail(x.SheetUid, x.PdfLoadStatus));
            AnalyticsManager.MentionShown.ObserveOn(RxApp.MainThreadScheduler)
                                         .Subscribe(x =>
                                         {
                                             // Any object type other than User goes to the tap
                                             // report with that type; only user mentions go to the
                                             // type report, which takes the Context in place of
                                             // the object type.
                                             if (x.ObjectType != TaggableObjectType.User)
                                             {
                                                 Mention_Type_Tap(x.Source, x.ObjectType);
                                             }
                                             else
                                             {
                                                 Mention_Type_Type(x.Source, x.Context);
                                             }
                                         });
            AnalyticsManager.MentionAdded.ObserveOn(RxApp.MainThreadScheduler)
                                         .Subscribe(x => Mention_Create(x.Source, x.ObjectType, x.Context));
            AnalyticsManager.MentionRemoved.ObserveOn(RxApp.MainThreadScheduler)
                                           .Subscribe(x => Mention_Delete(x.Source, x.ObjectType));
            AnalyticsManager.MentionTapped.ObserveOn(RxApp.MainThreadScheduler)
                                          .Subscribe(x => Mention_View_Tap(x.Source, x.ObjectType));
            AnalyticsManager.MentionNavigated.ObserveOn(RxApp.MainThreadScheduler)
                                             .Subscribe(x =>
                                             {
                                                 // Only NavigationResult.Success counts as success;
                                                 // every other result, whatever its value, goes to
                                                 // the failure report together with that result.
                                                 if (x.Context == NavigationResult.Success)
                                                 {
                                                     Mention_View_Success(x.Source, x.ObjectType);
                                                 }
                                                 else
                                                 {
                                                     Mention_View_Failure(x.Source, x.ObjectType, x.Context);
                                                 }
                                             });
        }

        /// <summary>
        /// Reports snapshot markup activity: throttled creation of markup items and tool selections
        /// after the first.
        /// </summary>
        private void Setup_Snapshot()
        {
            // A static local function captures no state, so the filter below depends only on the
            // tool type of each event.
            static bool IsMarkupTextType(ImageMarkupToolType markupItem)
            {
                return markupItem == ImageMarkupToolType.Pen
                       || markupItem == ImageMarkupToolType.Arrow
                       || markupItem == ImageMarkupToolType.Text;
            }

            // Only pen, arrow and text creations are reported, and Throttle emits one
            // only after two seconds pass with no further creation, so a quick run of strokes is
            // sent once, with the tool type of the last one in that run.
            AnalyticsManager.SnapshotCreate.Where(toolArgs => IsMarkupTextType(toolArgs.ToolType))
                                           .Throttle(TimeSpan.FromSeconds(2))
                                           .ObserveOn(RxApp.MainThreadScheduler)
                                           .Subscribe(toolArgs => Snapshot_Annotation_Create(toolArgs.ToolType));

            // The creating tools and the eraser pass here; a colour pick is not reported as a tool
            // selection.
            static bool IsOnlyCreateType(ImageMarkupToolType markupItem)
            {
                // The eraser is the only addition to the creating tools. Because the Where filter
                // runs before Skip(1), only a create or erase selection can be the one that is
                // skipped; colour picks are filtered out first and never use it up. In the
                // Throttle chain above, strokes at 0 s, 1 s and 2.5 s emit once, at 4.5 s, with
                // the third stroke's type. Throttle's timer runs off the main thread, so the
                // ObserveOn after it is what brings that report back to the UI thread.
                return IsMarkupTextType(markupItem) || markupItem == ImageMarkupToolType.Erase;
            }

            // Skip(1) drops the pen selection that the first markup screen reports as it opens with
            // the pen set; the count runs over the whole life of this subscription, not per
            // snapshot.
            AnalyticsManager.ImageMarkupSelected.Where(toolArgs => IsOnlyCreateType(toolArgs.ToolType))
                                                .Skip(1)
                                                .ObserveOn(RxApp.MainThreadScheduler)
                                                .Subscribe(toolArgs => Snapshot_Annotation_Tool_Select(toolArgs.ToolType));
        }

        /// <summary>
        /// Sheet edits are reported with before and after values: a title edit names one sheet by
        /// Uid, while a tag edit carries only how many sheets it touched.
        /// </summary>
        private void Setup_Sheet_Edit()
        {
            AnalyticsManager.SheetTitleEdited.ObserveOn(RxApp.MainThreadScheduler)
                                             .Subscribe(args => Sheet_Title_Edit(args.Sheet.Uid, args.PreviousValue, args.NewValue));
            AnalyticsManager.SheetTagsEdited.ObserveOn(RxApp.MainThreadScheduler)
                                            .Subscribe(args => Sheet_Tags_Edit(args.NumberOfSheets, args.PreviousValue, args.NewValue));
            // The list-tag creation report receives the whole event argument unchanged.
            AnalyticsManager.SheetListTagsCreated.ObserveOn(RxApp.MainThreadScheduler)
                                                 .Subscribe(args => Sheet_List_Tags_Create(args));
        }

        /// <summary>
        /// Field report reporting covers log searches and export submissions.
        /// </summary>
        private void Setup_Field_Reports()
        {
            // The search text is forwarded as typed, so the report receives the full query string.
            AnalyticsManager.FieldReportLogSearched.ObserveOn(RxApp.MainThreadScheduler)
                                                   .Subscribe(x => FieldReport_Log_Search(x.Text));
            // The export report gets four include flags, one for each content kind the user could
            // add to the export.
            AnalyticsManager.FieldReportExportSubmitted.ObserveOn(RxApp.MainThreadScheduler)
                                                       .Subscribe(args => FieldReport_Export_Create(args.IncludePhotos, args.IncludeAttachments, args.IncludeSnapshots, args.IncludeTasks));
        }

        /// <summary>
        /// The form open, cancel and create events pass their whole argument through, while the log
        /// filter event is unpacked into the filter just changed, the active filter set and their
        /// values.
        /// </summary>
        private void Setup_Workflow_Rfis()
        {
            AnalyticsManager.WorkflowRfiFormOpened.ObserveOn(RxApp.MainThreadScheduler)
                                                  .Subscribe(args => WorkflowRfi_NewRfi_Start(args));
            AnalyticsManager.WorkflowRfiFormCanceled.ObserveOn(RxApp.MainThreadScheduler)
                                                    .Subscribe(args => WorkflowRfi_NewRfi_Cancel(args));
            AnalyticsManager.WorkflowRfiCreated.ObserveOn(RxApp.MainThreadScheduler)
                                               .Subscribe(args => WorkflowRfi_NewRfi_Create(args));
            AnalyticsManager.WorkflowRfiFiltered.ObserveOn(RxApp.MainThreadScheduler)
                                                .Subscribe(args => WorkflowRfi_Log_Filter(args.ActivatedFilter, args.ActiveFilters, args.Values));
        }

        /// <summary>
        /// Unlike the other setup methods this one is internal, so code elsewhere in the assembly
        /// can call it; it adds another layout subscription on each call.
        /// </summary>
        internal void Setup_User_Experience()
        {
            // The whole layout change argument is passed to the report method unchanged.
            AnalyticsManager.SheetViewLayoutChanged.ObserveOn(RxApp.MainThreadScheduler)
                                                   .Subscribe(x => Sheet_View_Layout_Changed(x));
        }
    }
}
