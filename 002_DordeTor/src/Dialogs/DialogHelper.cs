/*
 * Builds and shows the application's modal prompts and notices. Most methods fill a BasicDialog
 * view model with localized title, caption and button labels, pass it to DialogManager, and turn
 * the DialogResult into a bool, an enum, a string or the raw result for the caller. Most of them
 * await DialogManager.ShowDialog. The synchronous sync-conflict prompts use ToMessageBoxEx instead
 * and block until the user answers, so ResolveSyncConflictPopups and CloseSyncConflictPopups can
 * chain them without awaiting. Which button means consent differs between methods, because several
 * put Cancel on the primary button and the action on the secondary one.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Windows;
using System.Windows.Input;
using DordeTor.Feature.Admin.UserManagement.Dialogs;
using DordeTor.Feature.Collaboration.Tasks.Utils;
using DordeTor.Foundation.Models;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.Feature.Frameworks.Browser;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Properties;
using DordeTor.Library.Services;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Dialog;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Ui.Dialogs;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Mentions;
using ReactiveUI;

namespace DordeTor.Dialogs
{
    /// <summary>
    /// Holds no fields, so no state is shared between calls; each dialog built here lives only for
    /// the call that shows it.
    /// </summary>
    public static class DialogHelper
    {
        /// <summary>
        /// Selects the caption that InsufficientPermissions shows, and each value has its own case
        /// there.
        /// </summary>
        public enum PermissionWarningType
        {
            Attachment,
            PhotoAnnotation,
            PhotoPunch,
            Invite,
            Sheets
        }

        /// <summary>
        /// Picks the window that has focus and falls back to the first open window when none is
        /// active, so it is null only when the application has no windows. SingleOrDefault throws
        /// if more than one window reports IsActive. The property is evaluated again on every read,
        /// so callers that read it several times query Application.Current.Windows each time.
        /// </summary>
        public static Window CurrentWindow => Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive) ?? Application.Current.Windows.OfType<Window>().FirstOrDefault();

        /// <summary>
        /// Asks before deleting one markup and returns true only for the Delete button on the
        /// primary slot. Cancel or any other result keeps the markup.
        /// ConfirmMultipleAnnotationsDelete routes a one-item selection here too.
        /// </summary>
        internal static async Task<bool> ConfirmAnnotationDelete(Annotation annotation)
        {
            string title;
            // A photo markup that still holds gallery items gets a caption saying how many items
            // go with it. An empty photo markup, or any other kind of markup, gets the generic
            // caption. For example, three items give ToCountAndObject(3), lower-cased, inserted
            // into the photo caption format.
            if (annotation is Photos && ((Photos)annotation).Items.Count > 0)
            {
                title = string.Format(Resources.DialogDeletePhotoMarkupCaptionFormat, PluralLists.GalleryItemPluralForms.ToCountAndObject(((Photos)annotation).Items.Count).ToLower());
            }
            else
            {
                title = Resources.DialogDeleteMarkupCaption;
            }

            // The view model gets an empty constructor argument and its Title and Caption are set
            // instead. Several short notices further down pass their message straight to the
            // constructor rather than setting Caption.
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DeleteMarkupTitle,
                Caption = title,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Delete,
                SecondaryButtonText = Resources.Cancel
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Notice only: the returned task completes when the dialog closes and carries no answer.
        /// The count fills the title format, so 2 gives a title about two markups that could not be
        /// deleted.
        /// </summary>
        internal static Task CannotDeleteAnnotations(int cannotDeleteCount)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = string.Format(Resources.DialogCannotDeletePermissionsTitle, cannotDeleteCount),
                Caption = Resources.DialogCannotDeletePermissionsCaption,
            });

            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// Both counts fill the title format in order, not-updated first and total second, so 3 and
        /// 10 read as three of ten.
        /// </summary>
        internal static Task CannotUpdateAnnotationLayers(int numberThatCouldNotBeUpdated, int totalNumberOfAnnotations)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = string.Format(Resources.DialogCannotUpdateMarkupLayersTitle, numberThatCouldNotBeUpdated, totalNumberOfAnnotations),
                Caption = Resources.DialogCannotUpdateMarkupLayersCaption,
            });

            return DialogManager.ShowDialog(dialog);
        }
        /// <summary>
        /// Builds a caption with one count line for each markup kind in the selection, then a blank
        /// line and the shared warning. It returns true only for the Delete-all button.
        /// </summary>
        internal static async Task<bool> ConfirmMultipleAnnotationsDelete(Annotation[] annotationsToDelete, int cannotDeleteCount)
        {
            // Exactly one markup reuses the single-item dialog so a photo markup still gets its
            // gallery-item wording. An empty array falls through and shows the list dialog with a
            // total of zero.
            if (annotationsToDelete.Length == 1)
            {
                return await ConfirmAnnotationDelete(annotationsToDelete.First());
            }

            // Each category below adds a line only when its count is above zero, so kinds that are
            // not selected leave no empty lines. Example: two clouds, one arrow and three text
            // boxes give three lines in that order, each produced by the matching plural list.
            var annotationCounts = new StringBuilder();
            // Only Shape annotations whose ShapeType is Cloud count here. Links are excluded so
            // they appear only on the hyperlink line further down.
            var cloudCount = annotationsToDelete.OfType<Shape>().Count(y => !(y is Link) && y.ShapeType == ShapeType.Cloud);
            if (cloudCount > 0)
            {
                annotationCounts.AppendLine(PluralLists.CloudPluralForms.ToCountAndObject(cloudCount));
            }

            // Only arrow-type lines are counted. A Line with any other LineType matches none of
            // the filters in this method.
            var arrowCount = annotationsToDelete.OfType<Line>().Count(y => y.LineType == LineType.Arrow);
            if (arrowCount > 0)
            {
                annotationCounts.AppendLine(PluralLists.ArrowPluralForms.ToCountAndObject(arrowCount));
            }

            // Pen annotations are split by PenType: plain pen strokes here and highlighter strokes
            // in the next count. A pen of any other type is counted by neither.
            var penLineCount = annotationsToDelete.OfType<Pen>().Count(y => y.PenType == PenType.Pen);
            if (penLineCount > 0)
            {
                annotationCounts.AppendLine(PluralLists.PenLinePluralForms.ToCountAndObject(penLineCount));
            }

            var highlighterLineCount = annotationsToDelete.OfType<Pen>().Count(y => y.PenType == PenType.Highlight);
            if (highlighterLineCount > 0)
            {
                annotationCounts.AppendLine(PluralLists.HightlighterLinePluralForms.ToCountAndObject(highlighterLineCount));
            }

            // Every Text annotation counts, whatever its content or style.
            var textBoxCount = annotationsToDelete.OfType<Text>().Count();
            if (textBoxCount > 0)
            {
                annotationCounts.AppendLine(PluralLists.TextMarkupPluralForms.ToCountAndObject(textBoxCount));
            }

            // Measurements are left out here as they have their own line below, and clouds
            // because they have their own line above.
            var shapeCount = annotationsToDelete.OfType<Shape>().Count(y => !(y is Link) && !y.IsMeasurement && y.ShapeType != ShapeType.Cloud);
            // Example: a rectangle, a cloud and a shape with IsMeasurement set give a shape count
            // of one. The cloud has its own line, and the measuring shape is left out as the
            // comment above says.
            if (shapeCount > 0)
            {
                annotationCounts.AppendLine(PluralLists.ShapePluralForms.ToCountAndObject(shapeCount));
            }

            // Every Link counts here, whatever its ShapeType, which is why the cloud and shape
            // counts skip them.
            var hyperlinkCount = annotationsToDelete.OfType<Link>().Count();
            if (hyperlinkCount > 0)
            {
                annotationCounts.AppendLine(PluralLists.HyperlinkPluralForms.ToCountAndObject(hyperlinkCount));
            }

            // Stamps are worded with the task plural forms, so this line reads as a number of
            // tasks.
            var stampCount = annotationsToDelete.OfType<Stamp>().Count();
            if (stampCount > 0)
            {
                annotationCounts.AppendLine(PluralLists.TaskPluralForms.ToCountAndObject(stampCount));
            }

            // Counts photo markups, not the gallery items inside them, so one markup holding five
            // photos adds one.
            var photoCount = annotationsToDelete.OfType<Photos>().Count();
            if (photoCount > 0)
            {
                annotationCounts.AppendLine(PluralLists.CameraMarkupPluralForms.ToCountAndObject(photoCount));
            }

            // Calibrations get their own line. The measurement count below skips them so no
            // calibration is listed twice.
            var rulerCalibrationCount = annotationsToDelete.OfType<RulerCalibration>().Count();
            if (rulerCalibrationCount > 0)
            {
                annotationCounts.AppendLine(PluralLists.CalibrationPluralForms.ToCountAndObject(rulerCalibrationCount));
            }

            // Only MeasurementAnnotation instances with IsMeasurement set count, minus the
            // calibrations already listed.
            var rulerCount = annotationsToDelete.OfType<MeasurementAnnotation>().Count(y => y.IsMeasurement && !(y is RulerCalibration));
            if (rulerCount > 0)
            {
                annotationCounts.AppendLine(PluralLists.MeasurementPluralForms.ToCountAndObject(rulerCount));
            }

            // The title and the Delete-all button both use the full array length. That total can
            // be larger than the sum of the listed lines when an annotation matches none of the
            // categories, for example a line that is not an arrow.
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = string.Format(Resources.DialogDeleteMarkupsTitle, annotationsToDelete.Length),
                Caption = annotationCounts.AppendLine().Append(Resources.DialogDeleteAllMarkupsCaption).ToString(),
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = string.Format(Resources.DeleteAllX, annotationsToDelete.Length),
                SecondaryButtonText = Resources.Cancel,
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Offers Archive, Delete forever or Cancel for one or more tasks and maps the chosen
        /// button to ConfirmStampDeleteResult. The defaults let a caller ask about one task with no
        /// permission note.
        /// </summary>
        internal static async Task<ConfirmStampDeleteResult> ConfirmRemoveTasks(int tasksToRemove = 1, int cannotDeleteCount = 0, bool failedMultiDelete = false)
        {
            // Singular wording applies only to a count of exactly one, and zero gets the plural
            // wording. With failedMultiDelete set, the text reports tasks that were not deleted
            // instead of asking to remove them, but the same three buttons are offered.
            bool singular = tasksToRemove == 1;
            string title;
            string caption;
            if (failedMultiDelete)
            {
                title = singular ? Resources.DialogIssueNotDeletedTitle : string.Format(Resources.DialogIssuesNotDeletedTitle, tasksToRemove);
                caption = singular ? Resources.DialogIssueNotDeletedCaption : Resources.DialogIssuesNotDeletedCaption;
            }
            else
            {
                title = singular ? Resources.DialogRemoveIssueTitle : Resources.DialogRemoveIssuesTitle;
                caption = singular ? Resources.DialogRemoveIssueCaption : string.Format(Resources.DialogRemoveIssuesCaption, tasksToRemove);
            }

            // The permission sentence is appended to whichever caption was chosen. For example, 5
            // tasks with 2 that cannot be deleted give the plural caption for 5 followed by the
            // note formatted with 2.
            if (cannotDeleteCount > 0)
            {
                caption += string.Format(Resources.DialogCannotRemoveIssuesPermissionsCaption, cannotDeleteCount);
            }

            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = title,
                Caption = caption,
                ButtonMode = DialogButtonMode.ThreeButtons,
                PrimaryButtonText = Resources.Archive,
                SecondaryButtonText = Resources.Cancel,
                OptionalButtonText = Resources.DeleteForever
            });

            var result = await DialogManager.ShowDialog(dialog);

            // Primary is Archive and Optional is Delete forever. Every other result, including the
            // Cancel button, maps to Cancel so nothing is removed.
            switch (result)
            {
                case DialogResult.Primary:
                    return ConfirmStampDeleteResult.Archive;
                case DialogResult.Optional:
                    return ConfirmStampDeleteResult.DeleteForever;
                default:
                    return ConfirmStampDeleteResult.Cancel;
            }
        }

        /// <summary>
        /// Second step before a permanent deletion. It returns true only for the delete button on
        /// the primary slot; the Don't delete button or any other result returns false.
        /// </summary>
        internal static async Task<bool> ConfirmPermanentDeleteTasks(int tasksToRemove = 1, int cannotDeleteCount = 0)
        {
            bool singular = tasksToRemove == 1;
            // Only the plural caption takes the count. For 4 tasks with 1 blocked, the caption is
            // the plural text for 4 followed by the permission note for 1.
            string caption = (singular
                                     ? Resources.DialogPermanentlyDeleteIssueCaption
                                     : string.Format(Resources.DialogPermanentlyDeleteIssuesCaptionFormat, tasksToRemove));

            if (cannotDeleteCount > 0)
            {
                caption += string.Format(Resources.DialogCannotPermanentlyDeleteIssuesPermissionsCaption, cannotDeleteCount);
            }

            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = (singular ? Resources.DialogPermanentlyDeleteIssueTitle : Resources.DialogPermanentlyDeleteIssuesTitle),
                Caption = caption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = (singular ? Resources.PermanentlyDeleteIssue : Resources.PermanentlyDeleteIssues),
                SecondaryButtonText = Resources.DontDelete
            })
            {
                DialogWidth = 430
            }; // The default size for the dialog is too narrow, given the length of the caption

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Notice with no choice, so callers only wait for it to close.
        /// </summary>
        internal static Task CameraError()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogCameraErrorTitle,
                Caption = Resources.DialogCameraErrorCaption
            });

            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// True only when the user picks the launch button; Cancel or any other result returns
        /// false.
        /// </summary>
        internal static async Task<bool> PublishRedirectConfirmation()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.PublishRedirectConfirmationTitle,
                Caption = Resources.PublishRedirectConfirmationCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.PublishRedirectConfirmationLaunchButton,
                SecondaryButtonText = Resources.Cancel,
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Plain acknowledgement whose task ends when the dialog closes.
        /// </summary>
        internal static Task SheetUploadConfirmation()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.SheetUploadConfirmationTitle,
                Caption = Resources.SheetUploadConfirmationCaption
            });

            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// Shown after a startup failure. True means the user chose Reset, while Ignore or any
        /// other result returns false.
        /// </summary>
        internal static async Task<bool> ConfirmResetOnCrash()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogStartupErrorTitle,
                Caption = Resources.DialogStartupErrorCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Reset,
                SecondaryButtonText = Resources.Ignore
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Synchronous: ToMessageBoxEx returns the DialogResult directly instead of a task, so this
        /// can run where the caller cannot await. True only for Download.
        /// </summary>
        internal static bool ManualUpdateInstall()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogManualDownloadTitle,
                Caption = Resources.DialogManualDownloadCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Download,
                SecondaryButtonText = Resources.Close
            });

            return dialog.ToMessageBoxEx() == DialogResult.Primary;
        }

        /// <summary>
        /// Synchronous first step of ResolveSyncConflictPopups. The conflict count fills the
        /// caption, and true means Discard was chosen.
        /// </summary>
        public static bool ProjectOutdatedSyncConflict(int conflictCount)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogSyncConflictOutdatedProjectTitle,
                Caption = string.Format(Resources.DialogSyncConflictOutdatedProjectCaption, conflictCount),
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Discard,
                SecondaryButtonText = Resources.Cancel
            });

            return dialog.ToMessageBoxEx() == DialogResult.Primary;
        }

        /// <summary>
        /// Synchronous first step of CloseSyncConflictPopups, built like the outdated-project
        /// prompt but with its own title and caption.
        /// </summary>
        public static bool ChangesNotSharedSyncConflict(int conflictCount)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogSyncConflictChangesNotSharedTitle,
                Caption = string.Format(Resources.DialogSyncConflictChangesNotSharedCaption, conflictCount),
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Discard,
                SecondaryButtonText = Resources.Cancel
            });

            return dialog.ToMessageBoxEx() == DialogResult.Primary;
        }

        /// <summary>
        /// Second synchronous confirmation, used by both sync-conflict flows after the user has
        /// already chosen Discard once. Only a second Discard returns true. Here the count goes
        /// into the title, not the caption.
        /// </summary>
        public static bool ConfirmDiscardSyncConflictEdits(int conflictCount)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = string.Format(Resources.DialogSyncConflictEditsTitle, conflictCount),
                Caption = Resources.DialogSyncConflictEditsCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Discard,
                SecondaryButtonText = Resources.Cancel
            });

            return dialog.ToMessageBoxEx() == DialogResult.Primary;
        }

        /// <summary>
        /// Awaited prompt used at logout. The conflict count fills the caption, and only Discard
        /// returns true.
        /// </summary>
        public static async Task<bool> DiscardSyncConflictOnLogout(int conflictCount)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogSyncConflictLogoutTitle,
                Caption = string.Format(Resources.DialogSyncConflictLogoutCaption, conflictCount),
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Discard,
                SecondaryButtonText = Resources.Cancel
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// A null, empty or whitespace title is replaced with the untitled-photo text so the
        /// caption never shows a blank name.
        /// </summary>
        public static async Task<bool> ConfirmPhotoDelete(string title)
        {
            if (string.IsNullOrWhiteSpace(title))
            {
                title = Resources.UntitledPhoto;
            }

            // No secondary text is set, so that button keeps whatever label the view model holds
            // by default; only the primary Delete returns true.
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogDeletePhotoTitle,
                Caption = string.Format(Resources.DialogDeletePhotoCaption, title),
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Delete,
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Cancel sits on the primary button and the quit action on the secondary one, so this
        /// returns true only for Secondary. Any other result keeps the application open.
        /// </summary>
        public static bool ConfirmQuitWithPendingUploads(int annotationUploadsLeft)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogQuitWithPendingUploadsTitle,
                Caption = string.Format(Resources.DialogQuitWithPendingUploadsCaption, annotationUploadsLeft),
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Cancel,
                SecondaryButtonText = Resources.QuitAndUploadLater
            });

            return dialog.ToMessageBoxEx() == DialogResult.Secondary;
        }

        /// <summary>
        /// The attachment name is XML-encoded before it goes into the caption, so characters such
        /// as &lt; or &amp; in a file name are shown as text rather than taken as markup. True only
        /// for Remove.
        /// </summary>
        public static async Task<bool> ConfirmDeleteAttachment(string attachment)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.ConfirmRemoveOfAttachment,
                Caption = string.Format(Resources.ThisActionWillRemoveFromTheProject, attachment.XmlEncode()),
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Remove,
                SecondaryButtonText = Resources.Cancel
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Only the number of names is shown. Count() walks the sequence once to get it.
        /// </summary>
        public static async Task<bool> ConfirmDeleteAttachments(IEnumerable<string> attachments)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.ConfirmRemovalOfAttachments,
                Caption = string.Format(Resources.ThisActionWillRemoveAttachmentsFromProject, attachments.Count()),
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Remove,
                SecondaryButtonText = Resources.Cancel
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Works like ConfirmQuitWithPendingUploads: Cancel is primary and Log out is secondary, so
        /// true means the user chose to log out with uploads still pending.
        /// </summary>
        public static async Task<bool> ConfirmLogoutWithPendingUploads(int annotationUploadsLeft)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogLogoutWithPendingUploadsTitle,
                Caption = string.Format(Resources.DialogLogoutWithPendingUploadsCaption, annotationUploadsLeft),
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Cancel,
                SecondaryButtonText = Resources.MenuLogout
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Secondary;
        }

        /// <summary>
        /// Here Log out is the primary button, so true means Primary.
        /// </summary>
        public static async Task<bool> ConfirmLogout()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogLogoutTitle,
                Caption = Resources.DialogLogoutCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.MenuLogout,
                SecondaryButtonText = Resources.Cancel
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Case for a single markup; true only for Unpublish.
        /// </summary>
        public static async Task<bool> ConfirmUnmasterAnnotationCausesRemoval()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogUnpublishMarkupCausesRemovalTitle,
                Caption = Resources.DialogUnpublishMarkupCausesRemovalCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Unpublish,
                SecondaryButtonText = Resources.Cancel
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// The caption takes the selected count and then the count that will be removed, for
        /// example 5 and 2. The confirming button reads Remove rather than Unpublish.
        /// </summary>
        public static async Task<bool> ConfirmUnmasterAnnotationsCausesRemoval(int numberSelected, int numberWillBeRemoved)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogUnpublishMarkupsCausesRemovalTitle,
                Caption = string.Format(Resources.DialogUnpublishMarkupsCausesRemovalCaption, numberSelected, numberWillBeRemoved),
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Remove,
                SecondaryButtonText = Resources.Cancel
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Exactly one task gets singular wording. Any other count, including zero, gets the plural
        /// title and a button label that carries the count. Both variants share the caption and set
        /// CanEscapeDialog to false. True only for the primary Stop watching button.
        /// </summary>
        public static async Task<bool> ConfirmUnwatchTasksCausesRemoval(int numberWillBeRemoved)
        {
            var dialog = numberWillBeRemoved == 1
                ? new BasicDialog(new DialogViewModelBase(string.Empty)
                {
                    Title = Resources.DialogStopWatchingIssueTitle,
                    Caption = Resources.DialogStopWatchingIssueCaption,
                    ButtonMode = DialogButtonMode.TwoButtons,
                    PrimaryButtonText = Resources.StopWatching,
                    SecondaryButtonText = Resources.Cancel, 
                    CanEscapeDialog = false 
                })
                : new BasicDialog(new DialogViewModelBase(string.Empty)
                {
                    Title = string.Format(Resources.DialogStopWatchingIssuesTitle, numberWillBeRemoved),
                    Caption = Resources.DialogStopWatchingIssueCaption,
                    ButtonMode = DialogButtonMode.TwoButtons,
                    PrimaryButtonText = string.Format(Resources.StopWatchingX, numberWillBeRemoved),
                    SecondaryButtonText = Resources.Cancel, 
                    CanEscapeDialog = false 
                });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Laid out like the unwatch prompt, but the title and the caption both differ between the
        /// single and plural variants. True only for the Reassign button on the primary slot.
        /// </summary>
        public static async Task<bool> ConfirmReassignTasksCausesRemoval(int numberWillBeRemoved)
        {
            Dialog dialog = numberWillBeRemoved == 1
                ? new BasicDialog(new DialogViewModelBase(string.Empty)
                {
                    Title = Resources.DialogIssueReassignTitle,
                    Caption = Resources.DialogIssueReassignCaption,
                    ButtonMode = DialogButtonMode.TwoButtons,
                    PrimaryButtonText = Resources.Reassign,
                    SecondaryButtonText = Resources.Cancel, 
                    CanEscapeDialog = false 
                })
                : new BasicDialog(new DialogViewModelBase(string.Empty)
                {
                    Title = string.Format(Resources.DialogIssuesReassignTitle, numberWillBeRemoved),
                    Caption = Resources.DialogIssuesReassignCaption,
                    ButtonMode = DialogButtonMode.TwoButtons,
                    PrimaryButtonText = string.Format(Resources.ReassignX, numberWillBeRemoved),
                    SecondaryButtonText = Resources.Cancel, 
                    CanEscapeDialog = false 
                });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// The count appears only in the title; true means Save.
        /// </summary>
        public static async Task<bool> ConfirmBatchEditTasks(int numberToEdit)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = string.Format(Resources.DialogBatchEditIssuesTitle, numberToEdit),
                Caption = Resources.DialogBatchEditIssuesCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Save,
                SecondaryButtonText = Resources.Cancel
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// The title shows how many tasks were not updated, taken as the sum of the three
        /// permission counts, against the total. For example, 2 + 1 + 0 against 10 gives 3 of 10.
        /// </summary>
        public static Task TasksNotUpdated(int noEditPermissionCount, int noEditAssigneePermissionCount,
            int noCloseTaskPermissionCount, int totalUpdateCount)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = string.Format(
                    Resources.DialogIssuesNotUpdatedTitle,
                    (noEditPermissionCount + noEditAssigneePermissionCount + noCloseTaskPermissionCount), totalUpdateCount),
                Caption = Resources.DialogIssuesNotUpdatedCaption
            });

            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// The maintenance caption is formatted with the indefinite end text, so no end time
        /// appears.
        /// </summary>
        public static Task MaintenanceModeIndefinite()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogMaintenanceModeTitle,
                Caption = string.Format(Resources.DialogMaintenanceModeCaption, Resources.MaintenanceModeEndIndefinite)
            });

            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// The message is passed through the view-model constructor instead of Caption, and no
        /// title is set.
        /// </summary>
        public static Task NoNetwork()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(Resources.DialogNoNetworkCaption));
            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// Used by MessageNoNetwork when the project summary says a forced sync is required.
        /// </summary>
        public static Task NoNetworkProjectNotAvailable()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(Resources.DialogNoNetworkProjectNotAvailableCaption));
            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// Used by MessageNoNetwork when no forced sync is required.
        /// </summary>
        public static Task NoNetworkProjectPartiallyAvailable()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(Resources.DialogNoNetworkProjectPartiallyAvailableCaption));
            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// Used by SyncGenericError when a forced sync is required.
        /// </summary>
        public static Task ErrorProjectNotAvailable()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(Resources.DialogNoNetworkProjectNotAvailableCaption));
            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// Used by SyncGenericError when no forced sync is required.
        /// </summary>
        public static Task ErrorProjectPartiallyAvailable()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(Resources.DialogErrorProjectPartiallyAvailableCaption));
            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// Splits the rejected files by reason and shows up to three notices: invalid type, then
        /// too large, then not found. Each notice is awaited before the next one, so they appear
        /// one after another and never together. Rejections with any other reason produce no
        /// notice.
        /// </summary>
        public static async Task ErrorAttachmentsInvalid(AttachmentResult attachmentResult)
        {
            var invalidFileTypes = attachmentResult.InvalidFiles.Where(x => x.Reason == FileUploadErrorReason.InvalidFile).Select(x => x.Item).ToArray();
            var tooLargeFiles = attachmentResult.InvalidFiles.Where(x => x.Reason == FileUploadErrorReason.FileTooLarge).Select(x => x.Item).ToArray();
            var filesNotFound = attachmentResult.InvalidFiles.Where(x => x.Reason == FileUploadErrorReason.FileNotFound).Select(x => x.Item).ToArray();

            string message;
            if (invalidFileTypes.Length != 0)
            {
                // The accepted types are joined with commas and wrapped in <i> tags before they go
                // into the caption.
                var types = "<i>" + string.Join(", ", AcceptedFiles.Attachments) + "</i>";
                // A single file is named by its file name alone, using Path.GetFileName; several
                // files show only their count. For example, one rejected report.exe gives its
                // name, while four rejected files give 4.
                if (invalidFileTypes.Length == 1)
                {
                    message = string.Format(Resources.DialogAttachmentInvalidCaption, Path.GetFileName(invalidFileTypes.First().Name), types);
                }
                else
                {
                    message = string.Format(Resources.DialogAttachmentsInvalidCaption, invalidFileTypes.Length, types);
                }

                await DialogManager.ShowDialog(new BasicDialog(new DialogViewModelBase(message)));
            }

            // The message variable is reused, so each category builds its text afresh before its
            // own dialog.
            if (tooLargeFiles.Length != 0)
            {
                if (tooLargeFiles.Length == 1)
                {
                    message = string.Format(Resources.DialogAttachmentTooLargeCaption, Path.GetFileName(tooLargeFiles.First().Name));
                }
                else
                {
                    message = string.Format(Resources.DialogAttachmentsTooLargeCaption, tooLargeFiles.Length);
                }

                await DialogManager.ShowDialog(new BasicDialog(new DialogViewModelBase(message)));
            }

            if (filesNotFound.Length != 0)
            {
                if (filesNotFound.Length == 1)
                {
                    // Both branches use the same format. One file passes its name, and several
                    // pass their names joined by a comma with no space, such as a.pdf,b.pdf.
                    message = string.Format(Resources.ImportTasksUploadFileErrorFormat, Path.GetFileName(filesNotFound.First().Name));
                }
                else
                {
                    message = string.Format(Resources.ImportTasksUploadFileErrorFormat, string.Join(",", filesNotFound.Select(x => Path.GetFileName(x.Name))));
                }

                await DialogManager.ShowDialog(new BasicDialog(new DialogViewModelBase(message)));
            }
        }

        /// <summary>
        /// Reports files the same way as ErrorAttachmentsInvalid, but only for invalid type and too
        /// large. The accepted types come from the PDF list, and a file that was not found gets no
        /// notice here.
        /// </summary>
        public static async Task ErrorSheetsInvalid(UploadGroupResult uploadGroupResult)
        {
            var invalidFileTypes = uploadGroupResult.InvalidFiles.Where(x => x.Reason == FileUploadErrorReason.InvalidFile).Select(x => x.Item).ToArray();
            var tooLargeFiles = uploadGroupResult.InvalidFiles.Where(x => x.Reason == FileUploadErrorReason.FileTooLarge).Select(x => x.Item).ToArray();

            if (invalidFileTypes.Length != 0)
            {
                var types = "<i>" + string.Join(", ", AcceptedFiles.Pdf) + "</i>";
                string message;
                if (invalidFileTypes.Length == 1)
                {
                    message = string.Format(Resources.DialogAttachmentInvalidCaption, Path.GetFileName(invalidFileTypes.First().Name), types);
                }
                else
                {
                    message = string.Format(Resources.DialogAttachmentsInvalidCaption, invalidFileTypes.Length, types);
                }

                await DialogManager.ShowDialog(new BasicDialog(new DialogViewModelBase(message)));
            }

            if (tooLargeFiles.Length != 0)
            {
                string message;
                if (tooLargeFiles.Length == 1)
                {
                    message = string.Format(Resources.DialogAttachmentTooLargeCaption, Path.GetFileName(tooLargeFiles.First().Name));
                }
                else
                {
                    message = string.Format(Resources.DialogAttachmentsTooLargeCaption, tooLargeFiles.Length);
                }

                await DialogManager.ShowDialog(new BasicDialog(new DialogViewModelBase(message)));
            }
        }

        /// <summary>
        /// Short notice whose task ends when it closes.
        /// </summary>
        public static Task FailedToConnectToCameraDialog()
        {
            return DialogManager.ShowDialog(
                new BasicDialog(new DialogViewModelBase(Resources.FailedToConnectToCamera)));
        }

        /// <summary>
        /// Splits the names by a .mp4 ending into videos and counts the rest as photos, then builds
        /// a message for each group. Single is only reached when the matching total is exactly one,
        /// so it finds that one name. The sequence is enumerated several times, once per count and
        /// lookup.
        /// </summary>
        public static Task ErrorMediaTooLarge(IEnumerable<string> filenames)
        {
            int mediaTotal = filenames.Count();
            int videoTotal = filenames.Count(x => x.EndsWith(".mp4"));
            int photoTotal = mediaTotal - videoTotal;

            string photoMessage = photoTotal == 1
                ? string.Format(Resources.DialogPhotoTooLargeCaption, filenames.Single(x => !x.EndsWith(".mp4")))
                : string.Format(Resources.DialogPhotosTooLargeCaption, photoTotal);
            string videoMessage = videoTotal == 1
                ? string.Format(Resources.DialogVideoTooLargeCaption, filenames.Single(x => x.EndsWith(".mp4")))
                : string.Format(Resources.DialogVideosTooLargeCaption, videoTotal);

            string message;
            // Example: a.mp4, b.jpg and c.png give one video and two photos, so the plural photo
            // line for 2 and the singular video line naming a.mp4 are joined by a newline. Videos
            // alone use only the video message. Every other case, including an empty list, takes
            // the photo message, so an empty list shows it with a count of zero.
            if (videoTotal > 0 && photoTotal > 0)
            {
                message = photoMessage + "\n" + videoMessage;
            }
            else if (videoTotal > 0)
            {
                message = videoMessage;
            }
            else
            {
                message = photoMessage;
            }

            return DialogManager.ShowDialog(
                new BasicDialog(new DialogViewModelBase(message)));
        }

        /// <summary>
        /// Exactly one name is quoted. Any other count, including zero, uses the plural caption
        /// with that count. The sequence is enumerated up to twice.
        /// </summary>
        public static Task ErrorPhotosInvalid(IEnumerable<string> filenames)
        {
            string message = filenames.Count() == 1
                ? string.Format(Resources.DialogPhotoInvalidCaption, filenames.Single())
                : string.Format(Resources.DialogPhotosInvalidCaption, filenames.Count());

            return DialogManager.ShowDialog(
                new BasicDialog(new DialogViewModelBase(message)));
        }

        /// <summary>
        /// Uses the same one-name-or-count rule as ErrorPhotosInvalid, with the failure captions.
        /// </summary>
        public static Task ErrorPhotosFailure(IEnumerable<string> filenames)
        {
            string message = filenames.Count() == 1
                ? string.Format(Resources.DialogPhotoFailureCaption, filenames.Single())
                : string.Format(Resources.DialogPhotosFailureCaption, filenames.Count());

            return DialogManager.ShowDialog(
                new BasicDialog(new DialogViewModelBase(message)));
        }

        /// <summary>
        /// Offers only an Install button and sets CanEscapeDialog to false. No ButtonMode is set,
        /// so the view model's default mode applies. The task carries no result, so the caller acts
        /// once the dialog closes.
        /// </summary>
        public static Task UpdateRequired()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogUpdateRequiredTitle,
                Caption = Resources.DialogUpdateRequiredCaption,
                PrimaryButtonText = Resources.Install,
                CanEscapeDialog = false
            });

            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// The caption goes through the constructor while the title is set as a property.
        /// </summary>
        public static Task FeedbackSubmittedThankYou()
        {
            return DialogManager.ShowDialog(
                new BasicDialog(new DialogViewModelBase(Resources.DialogFeedbackSubmittedCaption)
                {
                    Title = Resources.DialogFeedbackSubmittedTitle
                }));
        }

        /// <summary>
        /// Returns the raw DialogResult so the caller decides what each button means. No button
        /// texts are set, so the view model's defaults label them. The title and caption are looked
        /// up by key through UnifiedResourceMapper, so a misspelt key is not caught when the code
        /// compiles.
        /// </summary>
        public static Task<DialogResult> AttachmentNotYetDownloaded()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = UnifiedResourceMapper.GetResource("DialogAttachmentNotDownloadedTitle"),
                Caption = UnifiedResourceMapper.GetResource("DialogAttachmentNotDownloadedCaption"),
                ButtonMode = DialogButtonMode.TwoButtons,
                CanEscapeDialog = true
            });

            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// The project name goes into the title. True only for Close project on the primary button;
        /// no secondary text is set here.
        /// </summary>
        public static async Task<bool> SwitchProjectConfirmation(string projectName)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = string.Format(Resources.DialogSwitchProjectTitle, projectName),
                Caption = Resources.DialogSwitchProjectCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.CloseProject
            });

            var result = await DialogManager.ShowDialog(dialog);
            return (result == DialogResult.Primary);
        }

        /// <summary>
        /// Notice only, with a fixed title and caption.
        /// </summary>
        public static Task CouldNotCreateReport()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogCouldNotCreateReportTitle,
                Caption = Resources.DialogCouldNotCreateReportCaption
            });

            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// Notice only, with a fixed title and caption.
        /// </summary>
        public static Task ReportTooLarge()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogReportTooLargeTitle,
                Caption = Resources.DialogReportTooLargeCaption
            });

            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// The report name fills the title so the user sees which report failed.
        /// </summary>
        public static Task CouldNotSaveReport(string reportName)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = string.Format(Resources.DialogCouldNotSaveReportTitle, reportName),
                Caption = Resources.DialogCouldNotSaveReportCaption
            });

            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// Three buttons with CanEscapeDialog false. The raw result is returned so the caller can
        /// tell the primary and optional choices apart from Cancel.
        /// </summary>
        public static Task<DialogResult> CreateReportImagesDownloading()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogCreateReportImagesDownloadingTitle,
                Caption = Resources.DialogCreateReportImagesDownloadingCaption,
                ButtonMode = DialogButtonMode.ThreeButtons,
                PrimaryButtonText = Resources.DialogCreateReportImagesDownloadingPrimary,
                OptionalButtonText = Resources.DialogCreateReportImagesDownloadingOptional,
                SecondaryButtonText = Resources.Cancel,
                CanEscapeDialog = false
            });

            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// Maps the permission kind to its caption, and every current enum value has a case. A
        /// value without a case would leave the caption null when it is handed to the view model.
        /// </summary>
        public static Task InsufficientPermissions(PermissionWarningType permission)
        {
            string caption = null;
            switch (permission)
            {
                case PermissionWarningType.Attachment:
                    caption = Resources.DialogInsufficientPermissionAddAttachmentsCaption;
                    break;
                case PermissionWarningType.Sheets:
                    caption = Resources.DialogInsufficientPermissionAddSheetsCaption;
                    break;
                case PermissionWarningType.PhotoAnnotation:
                    caption = Resources.DialogInsufficientPermissionAddMarkupPhotosCaption;
                    break;
                case PermissionWarningType.PhotoPunch:
                    caption = Resources.DialogInsufficientPermissionAddIssuePhotosCaption;
                    break;
                case PermissionWarningType.Invite:
                    caption = Resources.DialogInsufficientPermissionAddUserCaption;
                    break;
            }

            return DialogManager.ShowDialog(new BasicDialog(new DialogViewModelBase(caption)));
        }

        /// <summary>
        /// The caption is filled only when the snapshot was also saved to the gallery; otherwise an
        /// empty string leaves only the title.
        /// </summary>
        public static Task SnapshotEmailSent(bool savedSnapshotToGallery = false)
        {
            return DialogManager.ShowDialog(new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Caption = savedSnapshotToGallery ? Resources.DialogSnapshotEmailedCaption : "",
                Title = Resources.DialogSnapshotEmailedTitle
            }));
        }

        /// <summary>
        /// Notice only, with a fixed title and caption.
        /// </summary>
        public static Task ErrorTooManySnapshots()
        {
            return DialogManager.ShowDialog(new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogTooManySnapshotsTitle,
                Caption = Resources.DialogTooManySnapshotsCaption
            }));
        }

        /// <summary>
        /// The message goes through the constructor, and no title is set.
        /// </summary>
        public static Task SnapshotSaved()
        {
            return DialogManager.ShowDialog(new BasicDialog(new DialogViewModelBase(
                    Resources.DialogSnapshotSavedCaption)));
        }

        /// <summary>
        /// itemType is formatted into the failure message, so callers pass the word for the kind of
        /// item that was not saved.
        /// </summary>
        public static Task ItemSaveFailed(string itemType)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Format(Resources.DialogFailedToSave, itemType)));
            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// The count goes into the title. True only for Remove; the secondary button keeps its
        /// default label.
        /// </summary>
        public static async Task<bool> ConfirmMultipleUserDelete(int count)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = string.Format(Resources.DialogConfirmMultipleUsersDeleteTitle, count),
                Caption = Resources.DialogDeleteMultipleUsersCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Remove,
            });
            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// The count goes into the title; true only for Delete.
        /// </summary>
        public static async Task<bool> ConfirmMultipleSnapshotDeleteDialog(int count)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = string.Format(Resources.DialogConfirmMultipleSnapshotDeleteTitle, count),
                Caption = Resources.DialogDeleteMultipleSnapshotCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Delete,
            });
            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Single-button notice, awaited so callers resume only once it is closed.
        /// </summary>
        public static async Task CannotDeleteSelfDialog()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.FailedToDeleteUsers,
                Caption = Resources.CannotDeleteYourself,
                ButtonMode = DialogButtonMode.OneButton
            });

            await DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// The email fills the title so the user sees which account is being removed; true only for
        /// Remove.
        /// </summary>
        public static async Task<bool> ConfirmUserDelete(string email)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = string.Format(Resources.DialogConfirmUserDeleteTitle, email),
                Caption = Resources.DialogDeleteUserCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Remove,
            });
            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// True only for Delete; the secondary button keeps its default label.
        /// </summary>
        public static async Task<bool> ConfirmRfiDelete()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogConfirmRfiDeleteTitle,
                Caption = Resources.DialogConfirmRfiDeleteCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Delete,
            });
            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// The snapshot title fills the dialog title; true only for Delete.
        /// </summary>
        public static async Task<bool> ConfirmSnapshotDelete(string title)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = string.Format(Resources.DialogConfirmSnapshotDeleteTitle, title),
                Caption = Resources.DialogDeleteSnapshotCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Delete,
            });
            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Single OK button; the method finishes once the dialog closes.
        /// </summary>
        public static async Task ShowFieldReportExportProjectSyncingDialog()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.FieldReportExportProjectSyncingTitle,
                Caption = Resources.FieldReportExportProjectSyncingCaption,
                ButtonMode = DialogButtonMode.OneButton,
                PrimaryButtonText = Resources.OK
            });

            await DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// More than one contributor gets the co-editing wording with the count in the caption. One
        /// or fewer gets the plain submit text, looked up by key. Both return true only for Submit.
        /// </summary>
        public static async Task<bool> ConfirmFieldReportSubmit(int contributorsCount)
        {
            Dialog dialog;
            if (contributorsCount > 1)
            {
                dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
                {
                    Title = Resources.FieldReportCoEditingSubmitReportTitle,
                    Caption = String.Format(Resources.FieldReportCoEditingSubmitReportCaption, contributorsCount),
                    ButtonMode = DialogButtonMode.TwoButtons,
                    PrimaryButtonText = Resources.FieldReportSubmit,
                });
            }
            else
            {
                dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
                {
                    Title = UnifiedResourceMapper.GetResource("FieldReportSubmitReport"),
                    Caption = UnifiedResourceMapper.GetResource("FieldReportSubmitReportCaption"),
                    ButtonMode = DialogButtonMode.TwoButtons,
                    PrimaryButtonText = Resources.FieldReportSubmit,
                });
            }

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// The title and caption are looked up by key; true only for Archive.
        /// </summary>
        public static async Task<bool> ConfirmFieldReportArchive()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = UnifiedResourceMapper.GetResource("FieldReportConfirmArchive"),
                Caption = UnifiedResourceMapper.GetResource("FieldReportConfirmArchiveCaption"),
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Archive,
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// More than one contributor gets the co-editing text with the count in the caption, while
        /// one or fewer gets the plain wording. True only for Delete.
        /// </summary>
        public static async Task<bool> ConfirmFieldReportDelete(int contributorsCount)
        {
            Dialog dialog;
            if (contributorsCount > 1)
            {
                dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
                {
                    Title = Resources.FieldReportDeleteCoEditingConfirm,
                    Caption = string.Format(Resources.FieldReportDeleteCoEditingConfirmCaption, contributorsCount),
                    ButtonMode = DialogButtonMode.TwoButtons,
                    PrimaryButtonText = Resources.Delete,
                });
            }
            else
            {
                dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
                {
                    Title = Resources.FieldReportDeleteConfirm,
                    Caption = UnifiedResourceMapper.GetResource("FieldReportDeleteConfirmCaption"),
                    ButtonMode = DialogButtonMode.TwoButtons,
                    PrimaryButtonText = Resources.Delete,
                });
            }

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// True only for Reassign.
        /// </summary>
        public static async Task<bool> ConfirmFieldReportReAssign()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.ConfirmReAssignTitle,
                Caption = Resources.ConfirmReAssignCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Reassign,
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Confirms removing one row; true only for Delete.
        /// </summary>
        public static async Task<bool> ConfirmPgFormRowDelete()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogConfirmFieldReportRowDelete,
                Caption = Resources.DialogDeleteFieldReportRowCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Delete,
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Shows the trial information dialog with three actions. Each action records its choice as
        /// an analytics event and then runs its own side effect. Because
        /// ButtonsAutomaticallyCloseDialog is false, Email us and Upgrade now leave the dialog
        /// open, and only Remind me later closes it itself.
        /// </summary>
        public static async Task DordeTorTrialMoreInfo(
            IBrowserService browserService, ISupportService supportService, DataModel dataModel, DordeTorEvents events)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogTrialMoreInfoTitle,
                Caption = Resources.DialogTrialMoreInfoCaption,
                ButtonMode = DialogButtonMode.ThreeButtons,
                PrimaryButtonText = Resources.EmailUs,
                OptionalButtonText = Resources.UpgradeNow,
                SecondaryButtonText = Resources.RemindMeLater,
                CanEscapeDialog = true,
                ButtonsAutomaticallyCloseDialog = false
            });

            // Watches the logged-in user's payment type. Once it is no longer Trial, false is
            // pushed into IsOpen on the UI scheduler so the dialog closes without a click. Where
            // lets only false values through, so this binding can close the dialog but never
            // reopen it.
            dataModel.WhenAnyValue(x => x.LoggedInUser.PaymentType)
                .Select(paymentType => paymentType == PaymentType.Trial)
                .Where(onTrial => !onTrial)
                .ObserveOn(RxApp.MainThreadScheduler)
                .BindTo(dialog, x => x.IsOpen);

            // Email us: records the choice, then opens a support message whose body is formatted
            // with the user's sheet count and then their email address.
            dialog.ViewModel.PrimaryCommand = ReactiveCommandEx.Create(() =>
            {
                events.Dialogs.TrialOverageDialog.Committed.Fire(ApplicationArea.ProjectList,
                    new TrialOverageEventArgs(TrialOverageEventArea.Overage, TrialOverageSelectedOption.EmailHelp));

                var email = string.Format(Resources.TrialEmailSupportBody, dataModel.LoggedInUser.SheetCount, dataModel.LoggedInUser.Email);
                supportService.ContactSupport(Resources.TrialEmailSupportSubject, email);
            });

            // Upgrade now: records the choice and opens the account upgrade address through the
            // browser service, leaving the dialog open.
            dialog.ViewModel.OptionalCommand = ReactiveCommandEx.Create(() =>
            {
                events.Dialogs.TrialOverageDialog.Committed.Fire(ApplicationArea.ProjectList,
                    new TrialOverageEventArgs(TrialOverageEventArea.Overage,
                        TrialOverageSelectedOption.Upgrade));
                browserService.OpenUrl(Library.Configuration.AccountUpgradeUrl);
            });

            // Remind me later: records the choice and closes with Secondary. It is the only
            // command here that ends the dialog.
            dialog.ViewModel.SecondaryCommand = ReactiveCommandEx.Create(() =>
            {
                events.Dialogs.TrialOverageDialog.Committed.Fire(ApplicationArea.ProjectList,
                    new TrialOverageEventArgs(TrialOverageEventArea.Overage,
                        TrialOverageSelectedOption.Reminder));
                dialog.Close(DialogResult.Secondary);
            });

            // The await ends when the dialog closes, whether through the reminder command, the
            // payment-type binding or escape, which CanEscapeDialog allows.
            await DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// Returns the typed folder name for the primary button and null for any other result. The
        /// text is returned as entered, and no list of existing names is given to check against.
        /// </summary>
        public static async Task<string> CreateFolderDialog(string currentLocation)
        {
            var dialog = new TextBoxDialog(new TextBoxDialogViewModel(null, string.Empty)
            {
                Title = string.Format(Resources.CreateFolderDialogTitle, currentLocation),
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Create,
                TextBoxPlaceholderText = Resources.NewFolderName
            });

            // Focus goes to the text box before the dialog is shown so the user can type at once.
            dialog.textBox.FullFocus();

            var result = await DialogManager.ShowDialog(dialog);
            if (result == DialogResult.Primary)
            {
                return dialog.ViewModel.TextBoxText;
            }

            return null;
        }

        /// <summary>
        /// The null-conditional call lets a null project name reach string.Format, which formats a
        /// null argument as empty text. True only for Remove.
        /// </summary>
        public static async Task<bool> ShouldRemoveProject(string projectName)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogRemoveCurrentProjectFromDiskTitle,
                Caption = string.Format(Resources.DialogRemoveCurrentProjectFromDiskCaption, projectName?.XmlEncode()),
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Remove
            });

            var result = await DialogManager.ShowDialog(dialog);

            return result == DialogResult.Primary;
        }

        public static async Task RedBadgeDetails(ImmutableList<DownloadSyncStateKey> redBadgedTypes)
        {
        }

        /// <summary>
        /// With doubleConfirm set, the caption switches to the second-confirmation text and
        /// CanEscapeDialog turns off. True only for Remove.
        /// </summary>
        public static async Task<bool> ShouldRemoveSelfFromProject(string projectName, bool doubleConfirm = false)
        {

            var dialog = new BasicDialog(
                new DialogViewModelBase(string.Empty) {
                    Title = Resources.DialogRemoveSelfFromProjectTitle,
                    Caption = doubleConfirm ? Resources.DialogDoubleConfirmRemoveSelfFromProjectCaption : Resources.DialogRemoveSelfFromProjectCaption,
                    ButtonMode = DialogButtonMode.TwoButtons,
                    PrimaryButtonText = Resources.Remove,
                    CanEscapeDialog = !doubleConfirm
                });

            var result = await DialogManager.ShowDialog(dialog);

            return result == DialogResult.Primary;
        }

        /// <summary>
        /// OK is primary and View website is secondary, so true means the user asked to view the
        /// website, not that they acknowledged the dialog.
        /// </summary>
        public static async Task<bool> UnlimitedTrialStarted()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogUnlimitedTrialStartedTitle,
                Caption = Resources.DialogUnlimitedTrialStartedCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.OK,
                SecondaryButtonText = Resources.ViewWebsite
            });

            var result = await DialogManager.ShowDialog(dialog);

            return result == DialogResult.Secondary;
        }

        /// <summary>
        /// Passes a copy of the project's layer names, taken by ToList at call time, so the
        /// text-box dialog can flag a duplicate with the given error text. The result is whatever
        /// TextBoxDialog.CreateDialog returns.
        /// </summary>
        public static async Task<string> CreateLayer(Project project)
        {
            var vm = new TextBoxDialogViewModel(project.Layers.ToList())
            {
                Title = Resources.AddToNewLayer,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Add,
                TextBoxPlaceholderText = Resources.LayerName,
                DuplicateErrorText = Resources.ThisLayerAlreadyExists
            };

            return await TextBoxDialog.CreateDialog(vm);
        }

        /// <summary>
        /// Same pattern, with the project's existing tags as the names to reject.
        /// </summary>
        public static async Task<string> CreateTag(ProjectSummary projectSummary)
        {
            var vm = new TextBoxDialogViewModel(projectSummary.Tags)
            {
                Title = Resources.AddNewTag,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Add,
                TextBoxPlaceholderText = Resources.TagName,
                DuplicateErrorText = Resources.ThisTagAlreadyExists
            };

            return await TextBoxDialog.CreateDialog(vm);
        }

        /// <summary>
        /// Existing list names count as duplicates, and the name is limited to 50 characters.
        /// </summary>
        public static async Task<string> CreateTaskList(IEnumerable<string> list)
        {
            var vm = new TextBoxDialogViewModel(list)
            {
                Title = Resources.DialogCreateIssueListTitle,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Save,
                TextBoxPlaceholderText = Resources.DialogListNamePlaceholderText,
                DuplicateErrorText = Resources.DialogListNameExistsErrorMessage,
                MaxCharacters = 50
            };

            return await TextBoxDialog.CreateDialog(vm);
        }

        /// <summary>
        /// Same settings as CreateTaskList, but the text box starts with the current name; the
        /// passed list decides which names count as taken.
        /// </summary>
        public static async Task<string> EditTaskListName(IEnumerable<string> list, string initialText)
        {
            var vm = new TextBoxDialogViewModel(list, initialText)
            {
                Title = Resources.DialogEditListNameTitle,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Save,
                TextBoxPlaceholderText = Resources.DialogListNamePlaceholderText,
                DuplicateErrorText = Resources.DialogListNameExistsErrorMessage,
                MaxCharacters = 50
            };

            return await TextBoxDialog.CreateDialog(vm);
        }

        /// <summary>
        /// The list name goes into the caption; true only for Delete.
        /// </summary>
        public static async Task<bool> DeleteTaskList(string listName)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogDeleteIssueListTitle,
                Caption = string.Format(Resources.DialogDeleteIssueListCaption, listName),
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Delete
            });

            var result = await DialogManager.ShowDialog(dialog);

            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Asks what to do when a superseded sheet is opened. keyBindings is cast to
        /// InputBindingCollection, so a non-null argument of any other type throws
        /// InvalidCastException. The close observable is handed to the dialog with the bindings.
        /// </summary>
        public static async Task<DialogSupersededSheetChoice> SupersededSheet(object keyBindings, IObservable<Unit> close)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogSupersededSheetTitle,
                ButtonMode = DialogButtonMode.ThreeButtons,
                PrimaryButtonText = Resources.Continue,
                OptionalButtonText = Resources.DialogSupersededSheetCompareWithNewestVersion,
                SecondaryButtonText = Resources.DialogSupersededSheetViewNewestVersion
            },
            (InputBindingCollection)keyBindings, close)
            {
                DialogWidth = 436d
            };

            // The preferred width of 436 shrinks to the current window's width when that window is
            // narrower; a 400-wide window gives a 400-wide dialog. With no window, the width stays
            // 436.
            if (DialogHelper.CurrentWindow != null && DialogHelper.CurrentWindow.ActualWidth < dialog.DialogWidth)
            {
                dialog.DialogWidth = DialogHelper.CurrentWindow.ActualWidth;
            }

            var result = await DialogManager.ShowDialog(dialog);

            // The primary Continue button, Escape, and an external close all keep the outdated sheet.
            switch (result)
            {
                case DialogResult.Optional:
                    return DialogSupersededSheetChoice.CompareWithLatestSheet;
                case DialogResult.Secondary:
                    return DialogSupersededSheetChoice.OpenLatestSheet;
                default:
                    return DialogSupersededSheetChoice.ViewOutdatedSheet;
            }
        }

        /// <summary>
        /// Yes is primary, No is optional and Cancel is secondary. YesNoCancelResults turns the
        /// DialogResult into the three-way answer.
        /// </summary>
        public static async Task<YesNoCancelResult> ConfirmMarkupClose(string itemType)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.SaveTitle,
                Caption = string.Format(Resources.ConfirmItemSave, itemType),
                ButtonMode = DialogButtonMode.ThreeButtons,
                PrimaryButtonText = Resources.Yes,
                SecondaryButtonText = Resources.Cancel,
                OptionalButtonText = Resources.No,
            });

            var result = await DialogManager.ShowDialog(dialog);
            return YesNoCancelResults.ToYesNoCancelResult(result);
        }

        /// <summary>
        /// True means Yes, leave without saving; No or any other result returns false.
        /// </summary>
        public static async Task<bool> ConfirmLeaveWithoutSaving(string itemType)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.ConfirmLeaveWithoutSavingTitle,
                Caption = string.Format(Resources.ConfirmLeaveWithoutSaving, itemType),
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Yes,
                SecondaryButtonText = Resources.No
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Uses the same three-button layout and mapping as ConfirmMarkupClose, with its caption
        /// looked up by key.
        /// </summary>
        public static async Task<YesNoCancelResult> ConfirmFieldReportClose()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.SaveTitle,
                Caption = UnifiedResourceMapper.GetResource("FieldReportClosingConfirmation"),
                ButtonMode = DialogButtonMode.ThreeButtons,
                PrimaryButtonText = Resources.Yes,
                SecondaryButtonText = Resources.Cancel,
                OptionalButtonText = Resources.No,
            });

            var result = await DialogManager.ShowDialog(dialog);
            return YesNoCancelResults.ToYesNoCancelResult(result);
        }

        public static Task FeatureRequiresInternetAccess()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Caption = Resources.FeatureRequiresInternetCaption,
            });

            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// Full-window prompt whose primary label depends on whether an update is already
        /// available. Primary maps to Update or to DownloadUpdate to match. Every other result, the
        /// Contact support button included, maps to ContactSupport, so the caller never gets Cancel
        /// here.
        /// </summary>
        public static async Task<UpdateRequiredResult> AssemblyHasBeenDeprecated(bool isUpdateAvailable)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.UpdateRequiredTitle,
                Caption = Resources.UpdateRequiredDeprecatedCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = isUpdateAvailable ? Resources.Update : Resources.DownloadLatestVersion,
                SecondaryButtonText = Resources.ContactSupport,
                FullWindowMode = true
            });

            var result = await DialogManager.ShowDialog(dialog);
            if (result == DialogResult.Primary)
            {
                return isUpdateAvailable ? UpdateRequiredResult.Update : UpdateRequiredResult.DownloadUpdate;
            }

            return UpdateRequiredResult.ContactSupport;
        }

        /// <summary>
        /// Builds one dialog and sets up its buttons afterwards according to isUpdateAvailable.
        /// </summary>
        public static async Task<UpdateRequiredResult> UpdateRequiredForProject(bool isUpdateAvailable)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.UpdateRequiredTitle,
                Caption = Resources.UpdateRequiredCaption,
            });

            if (isUpdateAvailable)
            {
                // depending on if we know an update is available, the call to action can be to update now, or download the latest version
                dialog.ViewModel.ButtonMode = DialogButtonMode.ThreeButtons;
                dialog.ViewModel.PrimaryButtonText = Resources.Update;
                dialog.ViewModel.OptionalButtonText = Resources.ContactSupport;
                dialog.ViewModel.SecondaryButtonText = Resources.Cancel;

                // Update maps to Update, Contact support (optional) maps to ContactSupport, and
                // anything else maps to Cancel.
                var result = await DialogManager.ShowDialog(dialog);
                switch (result)
                {
                    case DialogResult.Primary:
                        return UpdateRequiredResult.Update;
                    case DialogResult.Optional:
                        return UpdateRequiredResult.ContactSupport;
                    default:
                        return UpdateRequiredResult.Cancel;
                }
            }

            // Without a known update the only action is Contact support on the primary button, and
            // any other result is Cancel.
            dialog.ViewModel.ButtonMode = DialogButtonMode.TwoButtons;
            dialog.ViewModel.PrimaryButtonText = Resources.ContactSupport;
            dialog.ViewModel.SecondaryButtonText = Resources.Cancel;

            var res = await DialogManager.ShowDialog(dialog);
            if (res == DialogResult.Primary)
            {
                return UpdateRequiredResult.ContactSupport;
            }

            return UpdateRequiredResult.Cancel;
        }

        /// <summary>
        /// Picks a title and caption for the kind of item that could not be opened. Only the
        /// comment case and the default case put the project name into the caption, and a null,
        /// empty or whitespace name is replaced with the placeholder first.
        /// </summary>
        public static async Task CannotNavigateToProjectItem(TaggableObjectType type, string projectName)
        {
            if (string.IsNullOrWhiteSpace(projectName))
            {
                projectName = Resources.ProjectNamePlaceholder;
            }

            string title, caption;
            switch (type)
            {
                case TaggableObjectType.Comment:
                    title = Resources.DialogCommentNotFoundTitle;
                    caption = string.Format(Resources.DialogCommentNotFoundCaption, projectName);
                    break;
                case TaggableObjectType.Document:
                    title = UnifiedResourceMapper.GetResource("DialogDocumentNotFoundTitle");
                    caption = UnifiedResourceMapper.GetResource("DialogDocumentNotFoundCaption");
                    break;
                case TaggableObjectType.Sheet:
                    title = Resources.DialogSheetNotFoundTitle;
                    caption = Resources.DialogSheetNotFoundCaption;
                    break;
                case TaggableObjectType.Task:
                    title = Resources.DialogIssueNotFoundTitle;
                    caption = Resources.DialogIssueNotFoundCaption;
                    break;
                case TaggableObjectType.Snapshot:
                    title = Resources.DialogSnapshotNotFoundTitle;
                    caption = Resources.DialogSnapshotNotFoundCaption;
                    break;
                case TaggableObjectType.User:
                    title = Resources.DialogTeamMemberNotFoundTitle;
                    caption = Resources.DialogTeamMemberNotFoundCaption;
                    break;
                default:
                    title = Resources.DialogProjectItemNotFoundTitle;
                    caption = string.Format(Resources.DialogProjectItemNotFoundCaption, projectName);
                    break;
            }

            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = title,
                Caption = caption
            });

            // Passes CurrentWindow explicitly, which is null if no window is open.
            await DialogManager.ShowDialog(CurrentWindow, dialog);
        }

        /// <summary>
        /// When the user cannot publish, one button is shown and its primary text reads Leave
        /// unpublished, so a Primary result there does not mean publish. The canPublish &amp;&amp;
        /// guard makes that case return false. When publishing is allowed, true means Publish.
        /// </summary>
        public static async Task<bool> MentionUserOnPersonalTask(bool canPublish, string userName)
        {
            // Only the caption for the publishable case names the user.
            var caption = canPublish ? string.Format(Resources.DialogMentionUserOnPersonalIssueCaption, userName)
                                     : Resources.DialogMentionUserOnPersonalIssueShortCaption;

            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogMentionUserOnPersonalIssueTitle,
                Caption = caption,
                ButtonMode = canPublish
                             ? DialogButtonMode.TwoButtons
                             : DialogButtonMode.OneButton,
                PrimaryButtonText = canPublish ? Resources.Publish : Resources.LeaveUnpublished,
                SecondaryButtonText = Resources.LeaveUnpublished
            });

            var result = await DialogManager.ShowDialog(CurrentWindow, dialog);

            return canPublish && result == DialogResult.Primary;
        }

        /// <summary>
        /// Lets the user contact support with both install paths filled in. Only Secondary, the
        /// Contact support button, sends the message; no primary text is set here.
        /// </summary>
        public static async Task InvalidInstallLocation(ISupportService supportService, string expectedLocation, string actualLocation)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
                {
                    Title = Resources.InvalidInstallLocationTitle,
                    Caption = string.Format(
                        Resources.InvalidInstallLocationCaption, expectedLocation, actualLocation),
                    SecondaryButtonText = Resources.ContactSupport,
                    ButtonMode = DialogButtonMode.TwoButtons
                });

            var result = await DialogManager.ShowDialog(dialog);
            if (result == DialogResult.Secondary)
            {
                var subject = "Invalid DordeTor application location";
                var body = "I'm having trouble running the installer.\r\n\r\n" +
                           "--------------------------------\r\n" +
                           "Expected path: " + expectedLocation + "\r\n" +
                           "Actual path: " + actualLocation;

                // HttpUtility.UrlEncode turns spaces into +, so each + is replaced with %20 to
                // keep spaces percent-encoded. A literal + in a path has already become %2B and is
                // left alone. Only the body is encoded; the subject is passed as it is.
                supportService.ContactSupport(subject, HttpUtility.UrlEncode(body).Replace("+", "%20"));
            }
        }

        /// <summary>
        /// Opens the permissions editor for the selected users, minus the logged-in user, matched
        /// by email ignoring case. An empty selection returns before anything is shown. A selection
        /// of only the logged-in user still opens the dialog, with an empty array.
        /// </summary>
        public static async Task EditSelectedUsersPermissions(
            Project project, DordeTorEvents events, EntityIdentifierType source, IEnumerable<IProjectUser> projectUsersEnumerable)
        {
            // Materialised once so the emptiness check and the filter read the same items.
            var projectUsers = projectUsersEnumerable.ToArray();
            if (!projectUsers.Any())
            {
                return;
            }

            projectUsers = projectUsers.Where(x => !string.Equals(x.Email, project.LoggedInProjectUser.Email, StringComparison.InvariantCultureIgnoreCase)).ToArray();

            var dialog = new EditPermissionsDialog(project, events, source, projectUsers);
            await DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// Single OK button; the method finishes once the dialog closes.
        /// </summary>
        public static async Task PhotoMapOffline()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.ApplicationOffline,
                Caption = Resources.MapOfflineDialogCaption,
                ButtonMode = DialogButtonMode.OneButton,
                PrimaryButtonText = Resources.OK
            });

            await DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// Runs on the main scheduler so the dialog is created on the UI thread, whatever thread
        /// the caller is on. If the summary says a forced sync is required, the not-available
        /// message is shown; otherwise the partially-available one is shown.
        /// </summary>
        public static Task MessageNoNetwork(ProjectSummary summary)
        {
            return RxApp.MainThreadScheduler.InvokeAsync(async () =>
            {
                // The cursor override with null lasts while the dialog is awaited and ends when
                // the using block disposes it.
                using (new OverrideCursor(null))
                {
                    if (summary.IsForceSyncRequired)
                    {
                        await NoNetworkProjectNotAvailable();
                    }
                    else
                    {
                        await NoNetworkProjectPartiallyAvailable();
                    }
                }
            });
        }

        /// <summary>
        /// Same structure as MessageNoNetwork, choosing between the two generic sync error
        /// messages.
        /// </summary>
        public static Task SyncGenericError(ProjectSummary summary)
        {
            return RxApp.MainThreadScheduler.InvokeAsync(async () =>
            {
                using (new OverrideCursor(null))
                {
                    if (summary.IsForceSyncRequired)
                    {
                        await ErrorProjectNotAvailable();
                    }
                    else
                    {
                        await ErrorProjectPartiallyAvailable();
                    }
                }
            });
        }

        /// <summary>
        /// Synchronous two-step flow. With no current project it returns false without showing
        /// anything. Otherwise it asks about the outdated project and, if the user chose Discard,
        /// asks again before discarding all changes of the current project.
        /// </summary>
        public static bool ResolveSyncConflictPopups(SyncStateModel syncState)
        {
            if (syncState.CurrentProject == null)
            {
                return false;
            }

            bool discardedChanges = false;

            bool outdatedConflict = ProjectOutdatedSyncConflict(syncState.SyncErrorCount);
            if (outdatedConflict)
            {
                bool discard = ConfirmDiscardSyncConflictEdits(syncState.SyncErrorCount);
                if (discard)
                {
                    syncState.DiscardAllChanges(syncState.CurrentProject);
                    discardedChanges = true;
                }
            }

            // True only when changes were actually discarded; backing out of either prompt leaves
            // them in place.
            return discardedChanges;
        }

        /// <summary>
        /// Same two-step flow for changes that were not shared, but it discards the changes of the
        /// project passed in rather than syncState.CurrentProject.
        /// </summary>
        public static bool CloseSyncConflictPopups(SyncStateModel syncState, Project project)
        {
            bool discardedChanges = false;

            bool changesNotShared = ChangesNotSharedSyncConflict(syncState.SyncErrorCount);
            if (changesNotShared)
            {
                bool discard = ConfirmDiscardSyncConflictEdits(syncState.SyncErrorCount);
                if (discard)
                {
                    syncState.DiscardAllChanges(project);
                    discardedChanges = true;
                }
            }

            return discardedChanges;
        }

        /// <summary>
        /// Returns true when the window or the application may close. The last window reads the
        /// application-close setting and any other window reads the window-close setting; if that
        /// setting is off, it returns true without asking.
        /// </summary>
        public static async Task<bool> ConfirmCloseWindow(bool lastWindow)
        {
            bool showConfirmOnWindowClose = lastWindow
                ? DordeTorSettings.Default.ShowConfirmOnApplicationClose
                : DordeTorSettings.Default.ShowConfirmOnWindowClose;

            if (!showConfirmOnWindowClose)
            {
                return true;
            }

            // Cancel is primary and Close is secondary, so closing is confirmed only by Secondary.
            // The width of 420 is set on the dialog itself.
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Cancel,
                SecondaryButtonText = Resources.Close
            })
            { DialogWidth = 420 };

            dialog.ViewModel.Title = lastWindow
                ? Resources.DialogAppCloseCaption
                : Resources.DialogWindowCloseCaption;

            // The checkbox starts ticked, because reaching this point means the setting was on.
            // Its label is a wrapping text block with the matching warning, and the checkbox
            // becomes the dialog's content.
            var checkbox = new Checkbox { IsChecked = showConfirmOnWindowClose };

            var displayWarning = new TextBlock { Type = FontTypes.Body, TextWrapping = TextWrapping.Wrap };
            displayWarning.Text = lastWindow
                ? Resources.DialogAppCloseDisplayWarning
                : Resources.DialogWindowCloseDisplayWarning;

            checkbox.Content = displayWarning;

            dialog.Content = checkbox;

            var result = await DialogManager.ShowDialog(dialog);

            // The setting is written only when the user both closes and unticks the box; unticking
            // and then cancelling changes nothing. Example: on the last window, unticking and
            // clicking Close sets the application-close setting to false and saves it.
            if (result == DialogResult.Secondary)
            {
                if (!checkbox.IsChecked.Value)
                {
                    if (lastWindow)
                    {
                        DordeTorSettings.Default.ShowConfirmOnApplicationClose = checkbox.IsChecked.Value;
                    }
                    else
                    {
                        DordeTorSettings.Default.ShowConfirmOnWindowClose = checkbox.IsChecked.Value;
                    }

                    DordeTorSettings.Default.Save();
                }
            }

            return result == DialogResult.Secondary;
        }

        /// <summary>
        /// Title and caption are looked up by key; the title key is shared with
        /// ErrorCreatingUnsupportedPgForm.
        /// </summary>
        public static Task ErrorViewingUnsupportedPgForm()
        {
            return DialogManager.ShowDialog(new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = UnifiedResourceMapper.GetResource("DialogUnsupportedFieldReportPgFormTitle"),
                Caption = UnifiedResourceMapper.GetResource("DialogUnsupportedFieldReportPgFormCaption")
            }));
        }

        /// <summary>
        /// Shares the title key with ErrorViewingUnsupportedPgForm and uses its own caption for
        /// creation.
        /// </summary>
        public static Task ErrorCreatingUnsupportedPgForm()
        {
            return DialogManager.ShowDialog(new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = UnifiedResourceMapper.GetResource("DialogUnsupportedFieldReportPgFormTitle"),
                Caption = UnifiedResourceMapper.GetResource("DialogUnsupportedFieldReportPgFormCreationCaption")
            }));
        }

        /// <summary>
        /// True only for OK; the text is looked up by key.
        /// </summary>
        public static async Task<bool> ConfirmCopyFieldReport()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = UnifiedResourceMapper.GetResource("DialogCopyReportTitle"),
                Caption = UnifiedResourceMapper.GetResource("DialogCopyReportDescription"),
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.OK,
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// The definition name goes into the caption; true only for Delete.
        /// </summary>
        public static async Task<bool> ConfirmDeleteStampDefinition(string stampDefinitionName)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogDeleteStampDefinitionTitle,
                Caption = string.Format(Resources.DialogDeleteStampDefinitionCaption, stampDefinitionName),
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Delete
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Exit is primary, so true means leave the import and Cancel means stay.
        /// </summary>
        public static async Task<bool> CancelImportConfirmation()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.CancelImportConfirmationTitle,
                Caption = Resources.CancelImportConfirmationCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Exit,
                SecondaryButtonText = Resources.Cancel
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Names in disallowedGroupNames are rejected as duplicates. No placeholder or primary text
        /// is set, so the view model's defaults apply.
        /// </summary>
        public static async Task<string> CreateUserGroup(IEnumerable<string> disallowedGroupNames)
        {
            var vm = new TextBoxDialogViewModel(disallowedGroupNames)
            {
                Title = Resources.CreateGroup,
                Caption = Resources.DialogCreateUserGroupCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                DuplicateErrorText = Resources.CreateGroupErrorAlreadyExists
            };

            return await TextBoxDialog.CreateDialog(vm);
        }

        /// <summary>
        /// The flag picks the single or multiple wording for the title, and the caption warns that
        /// the action cannot be undone.
        /// </summary>
        public static async Task<bool> ConfirmDeleteUserGroup(bool deleteMultipleGroups)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = deleteMultipleGroups
                        ? Resources.DialogDeleteMultipleUserGroupsCaption
                        : Resources.DialogDeleteSingleUserGroupCaption,
                Caption = Resources.DialogActionCannotBeUndoneCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Delete,
                SecondaryButtonText = Resources.Cancel
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Notice only, awaited so the caller resumes once it is closed.
        /// </summary>
        public static async Task TaskImportNetworkError()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogImportTasksErrorNetworkFailureTitle,
                Caption = Resources.DialogImportTasksErrorNetworkFailureCaption
            });

            await DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// Done returns the users selected in the dialog. Any other result returns the existing
        /// users from the view model, or an empty array when that is null, so the caller never
        /// receives null and gets the unchanged membership.
        /// </summary>
        public static async Task<IEnumerable<ProjectUser>> SelectUserToUserGroup(Project project, string groupName, string groupUid = null)
        {
            var selectUserToUserGroupViewModel = new SelectUserToUserGroupDialogViewModel(project, groupUid)
            {
                Title = string.Format(Resources.DialogSelectMemberToUserGroupTitle, groupName),
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Done,
                SecondaryButtonText = Resources.Cancel
            };
            var result = await DialogManager.ShowDialog(new SelectUserToUserGroupDialog(selectUserToUserGroupViewModel));
            return result == DialogResult.Primary
                ? selectUserToUserGroupViewModel.SelectedUsers
                : (selectUserToUserGroupViewModel.ExistingUsers ?? Array.Empty<ProjectUser>());
        }

        /// <summary>
        /// The text box is prefilled with potentialLocation, and existing locations are rejected as
        /// duplicates.
        /// </summary>
        public static async Task<string> CreateTaskLocation(IEnumerable<string> disallowedLocations, string potentialLocation)
        {
            var vm = new TextBoxDialogViewModel(disallowedLocations)
            {
                Title = Resources.CreateNewLocation,
                ButtonMode = DialogButtonMode.TwoButtons,
                TextBoxText = potentialLocation,
                PrimaryButtonText = Resources.Save,
                TextBoxPlaceholderText = Resources.DialogLocationNamePlaceholderText,
                DuplicateErrorText = Resources.DialogLocationNameExistsErrorMessage
            };

            return await TextBoxDialog.CreateDialog(vm);
        }

        /// <summary>
        /// Primary is Don't add, so true means leaving sheet association without adding.
        /// </summary>
        public static async Task<bool> ConfirmCancelSheetAssociation()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogConfirmExitSheetAssociationTitle,
                Caption = Resources.DialogConfirmExitSheetAssociationCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.DontAdd
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// More than one task selects the plural title, caption and button, while one or zero uses
        /// the singular ones.
        /// </summary>
        public static async Task<bool> RemoveTaskStampConfirmation(int taskCount)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = taskCount > 1 ? Resources.DialogRemoveTaskStampsConfirmationTitle : Resources.DialogRemoveTaskStampConfirmationTitle,
                Caption = taskCount > 1 ? Resources.DialogRemoveTaskStampsConfirmationCaption : Resources.DialogRemoveTaskStampConfirmationCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = taskCount > 1 ? Resources.RemoveStamps : Resources.RemoveStamp,
                SecondaryButtonText = Resources.Cancel
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// More than one task puts the count in the title. Skip on the secondary button returns
        /// false, as does any other result.
        /// </summary>
        public static async Task<bool> PublishTasksDialog(int taskCount)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = taskCount > 1
                        ? string.Format(Resources.DialogPublishTasksTitle, taskCount)
                        : Resources.DialogPublishTaskTitle,
                Caption = taskCount > 1
                          ? Resources.DialogPublishTasksCaption
                          : Resources.DialogPublishTaskCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Publish,
                SecondaryButtonText = Resources.Skip,
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// More than one task selects the plural wording; true only for Move.
        /// </summary>
        public static async Task<bool> MoveTaskStampConfirmation(int taskCount)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = taskCount > 1 ? Resources.DialogMoveTasksStampConfirmationTitle : Resources.DialogMoveTaskStampConfirmationTitle,
                Caption = taskCount > 1 ? Resources.DialogMoveTasksStampConfirmationCaption : Resources.DialogMoveTaskStampConfirmationCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Move,
                SecondaryButtonText = Resources.Cancel,
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// CanEscapeDialog is false; true only for Discard.
        /// </summary>
        public static async Task<bool> DiscardRfiChangesDialog()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DiscardChangesQuestion,
                Caption = Resources.DialogActionCannotBeUndoneCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Discard,
                SecondaryButtonText = Resources.Cancel,
                CanEscapeDialog = false
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// True means include the photos; Don't include or any other result returns false.
        /// </summary>
        public static async Task<bool> CopyStampPhotosDialog(int photoCount)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = photoCount > 1
                        ? Resources.DialogCopyMultipleStampPhotosTitle
                        : Resources.DialogCopyStampPhotosTitle,
                Caption = photoCount > 1
                          ? Resources.DialogCopyMultipleStampPhotosCaption
                          : Resources.DialogCopyStampPhotosCaption,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.IncludePhotos,
                SecondaryButtonText = Resources.DontInclude,
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// Notice only, with a fixed title and caption.
        /// </summary>
        public static Task BimLoadError()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.DialogBimLoadErrorTitle,
                Caption = Resources.DialogBimLoadErrorCaption,
            });

            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// Caption only, no title.
        /// </summary>
        public static Task RequiredFieldsMissing()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Caption = Resources.RequiredFieldsMissing
            });

            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// Returns the CreateDialog task directly instead of awaiting it; existing categories are
        /// rejected as duplicates.
        /// </summary>
        public static Task<string> CreateRootCauseCategory(IEnumerable<string> disallowedCategories)
        {
            var textBoxDialogViewModel = new TextBoxDialogViewModel(disallowedCategories)
            {
                Title = Resources.DialogCreateRootCauseCategory,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Create,
                DuplicateErrorText = Resources.DuplicateRootCauseCategoryErrorText
            };

            return TextBoxDialog.CreateDialog(textBoxDialogViewModel);
        }
        /// <summary>
        /// The title and caption come from the caller, CanEscapeDialog is false, and the raw result
        /// is returned for the caller to read.
        /// </summary>
        public static Task<DialogResult> ConfirmDeleteRootCauseItem(string title, string caption)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = title,
                Caption = caption,
                ButtonMode = DialogButtonMode.TwoButtons,
                CanEscapeDialog = false,
                PrimaryButtonText = Resources.Delete,
            });

            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// The user name fills the title.
        /// </summary>
        public static Task FieldReportSubmitted(string userName)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = string.Format(Resources.DialogFieldReportSubmittedTitle, userName),
                Caption = Resources.DialogFieldReportSubmittedCaption,
            });

            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// The user name fills the title, and no caption is set.
        /// </summary>
        public static Task FieldReportDeleted(string userName)
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = string.Format(Resources.DialogFieldReportDeletedTitle, userName),
            });

            return DialogManager.ShowDialog(dialog);
        }

        /// <summary>
        /// True only for Unpublish.
        /// </summary>
        public static async Task<bool> ConfirmUnpublishIssue()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.ConfirmUnpublishIssueTitle,
                Caption = Resources.ConfirmUnpublishIssueCaption,
                PrimaryButtonText = Resources.Unpublish,
                SecondaryButtonText = Resources.Cancel,
                ButtonMode = DialogButtonMode.TwoButtons
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// True only for Remove.
        /// </summary>
        public static async Task<bool> ConfirmRemovePhotoReference()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.ConfirmRemovalOfCameraReferenceTitle,
                Caption = Resources.ConfirmRemovalOfCameraReferenceBody,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Remove,
                SecondaryButtonText = Resources.Cancel
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }

        /// <summary>
        /// True only for Remove.
        /// </summary>
        public static async Task<bool> ConfirmRemoveMarkupReference()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(string.Empty)
            {
                Title = Resources.ConfirmRemovalOfMarkupReferenceTitle,
                Caption = Resources.ConfirmRemovalOfMarkupReferenceBody,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Resources.Remove,
                SecondaryButtonText = Resources.Cancel
            });

            var result = await DialogManager.ShowDialog(dialog);
            return result == DialogResult.Primary;
        }
    }
}
