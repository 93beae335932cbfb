/*
 * Drives a detail panel for a selection of several sheets. Each incoming list of more than one
 * sheet rebuilds every displayed field inside a DisableStateChanges block, then raises a
 * property-changed notification. The sheets and project stored by that step are used later by the
 * attachment save. The save links each document to every selected sheet in one project edit, then
 * appends the documents to the displayed list on the main-thread scheduler.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.Documents;

namespace DordeTor.Library.Feature.Records.ProjectList
{
	using Resources = DordeTor.Localization.Resources;
	public class MultipleSheetsDetailViewModel : DetailDrawerViewModelBase
	{
		public bool CanUploadDocuments { get; private set; }

		public Folder RootFolder { get; private set; }

		public ObservableCollectionEx<DocumentViewModel> LinkedDocuments { get; private set; }

		//used to display a different string for label since we may have multiple titles.
		public string SheetTitle { get; private set; }

		public string Number { get; private set; }

		public string VersionSetName { get; private set; }

		public bool EditingAllowed { get; private set; }

		public TagsViewModel Tags { get; private set; }

		private ImmutableList<Sheet> sheets;
		private Project project;

		public MultipleSheetsDetailViewModel(IObservable<ImmutableList<Sheet>> sheetsCollection, CreateTag createTag, DordeTorEvents events)
		{
			// Lists of zero or one sheet are ignored, so the fields keep their values from the
			// last multi-sheet list. Until such a list arrives, the project and sheets stay null.
			sheetsCollection
				.Where(x => x.Count > 1)
				.Subscribe(sheets =>
				{
					using (this.DisableStateChanges())
					{
						this.sheets = sheets;

						// Only the first sheet's project is read. Permissions, the documents root
						// folder and the tags summary all come from it.
						project = sheets.FirstOrDefault().Project;

						CanUploadDocuments = project.IsActionAllowed(PermissionType.SheetsUpdate) && project.IsActionAllowed(PermissionType.AttachmentsCreate);
						EditingAllowed = project.IsActionAllowed(PermissionType.SheetsUpdate);
						RootFolder = project.GetFolderByUid(Constants.DocumentsRootGuid);
						Title = PluralLists.SelectedSheetPluralForms.ToCountAndObject(sheets.Count);
						// The title label carries the cannot-edit-multiple-titles text only when
						// editing is allowed; otherwise it is empty.
						SheetTitle = EditingAllowed ? Resources.CannotEditMultipleTitles : "";

						//Setting ViewModel data
						Number = sheets.Select(x => x.Name).Distinct(StringComparer.CurrentCulture).SingleWhenOnlyOne() ?? "";
						VersionSetName = sheets.Select(x => x.VersionSet.Name).Distinct(StringComparer.CurrentCulture).SingleWhenOnlyOne() ?? "";
						Tags = new TagsViewModel(project.Summary, sheets, createTag, events).AddTo(disposables);

						var linkedDocuments = sheets.IntersectMany(x => x.Attachments.Select(a => a.Attachment));
						LinkedDocuments = new ObservableCollectionEx<DocumentViewModel>(linkedDocuments.Select(x => new DocumentViewModel(x)).OrderBy(x => x.Name));
						this.RaisePropertyChanged();
					}
				}).AddTo(disposables);
		}

		public bool SaveAttachmentsImpl(System.Collections.Generic.IEnumerable<Document> documentsToAdd)
		{
			// The same two permissions behind CanUploadDocuments are checked again on the stored
			// project. Without them, no edit is made and the call returns false.
			if (!project.IsActionAllowed(PermissionType.SheetsUpdate) || !project.IsActionAllowed(PermissionType.AttachmentsCreate)) { return false; }
			project.Edit(tx =>
			{
				foreach (var document in documentsToAdd)
				{
					// One SheetAttachment is created per document per sheet. For example, 2
					// documents on 3 sheets make 6 attachments, each pointing at its document and
					// sheet and added to that sheet's Attachments.
					foreach (var sheet in sheets)
					{
						var attachment = tx.Create<SheetAttachment>(project);
						tx.Set(attachment, x => x.Attachment, document);
						tx.Set(attachment, x => x.Sheet, sheet);
						tx.Add(sheet, x => x.Attachments, attachment);
					}
				}
			});
			// documentsToAdd is enumerated a second time here. The new rows are appended at the
			// end, not placed in the name order used when the list was built.
			RxApp.MainThreadScheduler.Invoke(() => LinkedDocuments.AddRange(documentsToAdd.Select(x => new DocumentViewModel(x))));
			return true;
		}
	}
}
