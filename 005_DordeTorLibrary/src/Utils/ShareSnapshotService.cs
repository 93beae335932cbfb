/*
 * Turns snapshots into a queued email. A dialog collects the recipients and a message, then a
 * SnapshotEmail record is created in the first snapshot's project with a formatted subject and
 * body and a link to every snapshot. Email works on snapshots that are already saved and turns
 * away more than ten of them. EmailAndSave runs the dialog on an unsaved snapshot's temp image and
 * saves that snapshot only after the user confirms.
 */
using System.Collections.Immutable;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Snapshots;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Utils
{
  public class ShareSnapshotService : IShareSnapshot
  {
    private readonly TooManySnapshots tooManySnapshots;
    private readonly EmailSnapshotDialog emailSnapshots;

    public ShareSnapshotService(EmailSnapshotDialog emailSnapshots = null, TooManySnapshots tooManySnapshots = null)
    {
      this.tooManySnapshots = tooManySnapshots;
      this.emailSnapshots = emailSnapshots;
    }

    public async Task<bool> Email(params Snapshot[] snapshots)
    {
      // Eleven or more snapshots only show the too-many dialog, while ten are still allowed.
      if (snapshots.Length > 10)
      {
        await tooManySnapshots.Invoke();
        return false;
      }

      // The dialog previews the first snapshot's image. A null result means it was dismissed, so
      // nothing is queued.
      var emailToSend = await emailSnapshots.Invoke(snapshots.FirstOrDefault()?.ImagePath, snapshots);
      if (emailToSend == null)
      {
        return false;
      }

      QueueSnapshotEmails(emailToSend, snapshots);

      return true;
    }

    public async Task<Snapshot> EmailAndSave(ISnapshotService snapshotService, Snapshot snapshot)
    {
      var emailToSend = await emailSnapshots.Invoke(snapshot.TempImagePath, snapshot);
      if (emailToSend == null)
      {
        return null;
      }

      // Saving comes after the dialog, so cancelling leaves nothing stored, and the email then
      // links the saved snapshot rather than the temp one.
      var result = await snapshotService.SaveSnapshotWithUpdatedImage(snapshot, false);
      QueueSnapshotEmails(emailToSend, result);

      return result;
    }

    private static void QueueSnapshotEmails(SnapshotEmailDialogResult emailToSend, params Snapshot[] snapshots)
    {
      // Distinct compares sheet objects, so snapshots on one sheet list its name once, and all
      // snapshots without a sheet give a single unknown-sheet entry.
      var sheetsNames = snapshots.Select(snap => snap.Sheet).Distinct().Select(sheet => sheet?.Name ?? DordeTor.Localization.Resources.UnknownSheet);
      // With a comma as the list separator, sheets A and B join as "A,B".
      var joinedSheetsNames = string.Join(CultureInfo.CurrentCulture.TextInfo.ListSeparator, sheetsNames);
      var stringPattern = snapshots.Length > 1 ? DordeTor.Localization.Resources.MultipleSnapshotEmailBody : DordeTor.Localization.Resources.SnapshotEmailBody;
      stringPattern = StringExtensions.UnEscapeString(stringPattern);

      var subjectPattern = StringExtensions.UnEscapeString(DordeTor.Localization.Resources.SnapshotEmailSubject);
      var project = snapshots[0].Project;
      // The pattern slots are {0} project name, {1} joined sheet names and {2} the user's message,
      // and the subject uses only the first two.
      var body = string.Format(stringPattern, project.Summary.Name, joinedSheetsNames, emailToSend.Body);
      var subject = string.Format(subjectPattern, project.Summary.Name, joinedSheetsNames);
      project.Edit(tx =>
      {
        var email = tx.Create<SnapshotEmail>(project);
        tx.Set(email, x => x.Body, body);
        tx.Set(email, x => x.Subject, subject);
        tx.Set(email, x => x.Recipients, emailToSend.Recipients.ToImmutableList());

        foreach (var snapshot in snapshots)
        {
          tx.Add(email, x => x.Snapshots, snapshot);
        }
      });
    }
  }
}
