/*
 * Shows and edits the details of one selected sheet in a detail drawer. The constructor listens to
 * a stream of sheet selections. Whenever a selection holds exactly one sheet, it rebuilds the
 * displayed state from that sheet and its project: title, number, tags, version set, permissions
 * and a name-sorted list of related documents. Title edits are debounced and written back through
 * SaveTitleImpl. SaveAttachmentsImpl attaches documents to the current sheet in a single project
 * edit.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.ViewModels.Dialog;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.ProjectList
{
public class SheetDetailViewModel : DetailDrawerViewModelBase
{
    #region Private Members

    private Project project;
    private string sheetTitle;
    private string documentsTitle;
    private Sheet sheet;
    private readonly DordeTorEvents events;

    #endregion

    #region Public Properties

    [Reactive]
    public string SheetTitle {
        get => sheetTitle;
        set => this.RaiseAndSetIfChanged(ref sheetTitle, value);
    }

    [Reactive]
    public string DocumentsTitle {
        get => documentsTitle;
        private set => this.RaiseAndSetIfChanged(ref documentsTitle, value);
    }

    public bool CanUploadDocuments { get; private set; }

    public Folder RootFolder { get; private set; }

    public ObservableCollectionEx<DocumentViewModel> LinkedDocuments { get; private set; }

    public bool EditingAllowed { get; private set; }

    public TagsViewModel Tags { get; private set; }

    public DialogList.CreateTag CreateTag { get; set; }

    public string Number { get; private set; }

    public string VersionSetName { get; private set; }

    #endregion

    #region Private Properties

    [Reactive]
    private Sheet Sheet {
        get => sheet;
        set => this.RaiseAndSetIfChanged(ref sheet, value);
    }

    #endregion

    #region Constructors

    public SheetDetailViewModel(
        IObservable<ImmutableList<Sheet>> sheetsCollection,
        DialogList.CreateTag createTag,
        DordeTorEvents events)
    {
        this.events = events;

        // Holds the title-saving subscription of the sheet on display. The lambda below captures
        // it, so it persists across selections and can be disposed when another sheet arrives.
        IDisposable? sheetTitleDisposable = null;

        //When sheets collection has 1 sheet subscribe to the changes in that sheet
        sheetsCollection
            .Where(x => x.Count == 1)
            .Select(x => x.FirstOrDefault())
            .Subscribe(sheet =>
            {
                using (this.DisableStateChanges())
                {
                    this.Sheet = sheet;
                    this.project = Sheet.Project;
                    Title = Localization.PluralLists.SelectedSheetPluralForms.ToCountAndObject(1);
                    Number = Sheet.Name;
                    Tags = new TagsViewModel(project.Summary, new[] { Sheet }, createTag, events);
                    VersionSetName = Sheet.VersionSet.Name;
                    // Uploading needs both permissions; if either is missing, the flag is false.
                    CanUploadDocuments =
                        project.IsActionAllowed(PermissionType.SheetsUpdate) &&
                        project.IsActionAllowed(PermissionType.AttachmentsCreate);
                    RootFolder = project.GetFolderByUid(Constants.DocumentsRootGuid);
                    // Documents reach the sheet in two ways: as Document targets of Link
                    // annotations whose sheet has this Uid, and as the sheet's own attachments.
                    // Both sets are merged, duplicates are dropped by DocumentViewModel equality,
                    // and the result is ordered by name.
                    var linkedDocuments =
                        project.Annotations.OfType<Link>().Where(x => x.Sheet.Uid == Sheet.Uid)
                            .Select(x => x.Target).OfType<Document>().Select(x => new DocumentViewModel(x));
                    var attachmentDocuments = Sheet.Attachments.Select(x => x.Attachment).Select(x => new DocumentViewModel(x));
                    LinkedDocuments = new ObservableCollectionEx<DocumentViewModel>(
                        linkedDocuments.Concat(attachmentDocuments).Distinct().OrderBy(x => x.Name));
                    DocumentsTitle = string.Format(Localization.Resources.DocumentsWithCountFormat, LinkedDocuments.Count);
                    EditingAllowed = project.IsActionAllowed(PermissionType.SheetsUpdate);
                }

                // Update the count of linked documents whenever this collection changes
                LinkedDocuments.Changed().StartWith(Unit.Default).Select(_ => string.Format(
                        Localization.Resources.DocumentsWithCountFormat, LinkedDocuments.Count))
                    .BindTo(this, x => x.DocumentsTitle).AddTo(disposables);

                // The previous sheet's title subscription is disposed first, so later title
                // changes no longer trigger a save through it.
                sheetTitleDisposable?.Dispose();

                //Set the title of the view
                SheetTitle = Sheet.Description;

                // Throttle waits until no change has arrived for Constants.TypingDebounce, then
                // calls SaveTitleImpl once on the main thread scheduler. A burst of keystrokes
                // therefore becomes a single edit.
                sheetTitleDisposable = this.WhenChanged(x => x.SheetTitle)
                    .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                    .Subscribe(SaveTitleImpl).AddTo(disposables);
            }).AddTo(disposables);
    }

    #endregion

    #region Command Stubs

    public void SaveTitleImpl()
    {
        // Without SheetsUpdate permission, the typed title is neither reported nor saved.
        if (project.IsActionAllowed(PermissionType.SheetsUpdate))
        {
            // The event fires before the edit, so Sheet.Description still holds the old text and
            // the event carries both old and new values.
            events.SheetTitleEditEvent.Fire(new SheetEditedEventArgs(Sheet, Sheet.Description, SheetTitle));
            project.Edit(tx => tx.Set(Sheet, x => x.Description, SheetTitle));
        }
    }

    public bool SaveAttachmentsImpl(IEnumerable<Document> documentsToAdd)
    {
        // Returns false and changes nothing unless the user may both update sheets and create
        // attachments.
        if (!project.IsActionAllowed(PermissionType.SheetsUpdate) ||
            !project.IsActionAllowed(PermissionType.AttachmentsCreate))
        {
            return false;
        }

        // All attachments are created inside one edit. Each new SheetAttachment is given the sheet
        // and the document and is then added to the sheet's Attachments.
        project.Edit(tx =>
        {
            foreach (var document in documentsToAdd)
            {
                var attachment = tx.Create<SheetAttachment>(project);
                tx.Set(attachment, x => x.Sheet, Sheet);
                tx.Set(attachment, x => x.Attachment, document);
                tx.Add(Sheet, x => x.Attachments, attachment);
            }
        });
        // The view list is updated on the main thread scheduler, and new entries are appended
        // after the existing name-sorted ones. documentsToAdd is enumerated a second time here.
        RxApp.MainThreadScheduler.Invoke(() =>
            LinkedDocuments.AddRange(documentsToAdd.Select(x => new DocumentViewModel(x))));
        return true;
    }

    #endregion

}
}
