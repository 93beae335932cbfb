/*
 * Collects files and folders from the file picker, from drag-and-drop or from the constructor, and
 * uploads them as attachments under a parent attachment. The view model's primary command starts
 * UploadFiles on a background task. UploadFiles rebuilds the dropped directory tree as project
 * folders inside one Edit call, then places each file in the folder that matches its directory.
 * Afterwards it passes the resulting documents to the callback and fires a Committed or Cancelled
 * event. Drag-drop is attached in the constructor and detached in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Threading.Tasks;

using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Foundation;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Services;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;

using ReactiveUI;

namespace DordeTor.Feature.Records.Documents.Dialogs
{
	/// <summary>
	/// Interaction logic for UploadAttachmentDialog.xaml
	/// </summary>
	public partial class UploadAttachmentDialog : UploadAttachmentDialogBase, IDialog, IDisposable
	{
		private readonly IApplication application;
		private readonly Attachment parent;
		private readonly DragDropBehavior dragdrop;
		private readonly object locker = new();
		private readonly ApplicationArea area;
		private readonly AttachmentNamespace newAttachmentNamespace;
		/// <summary>
		/// Set again by every drop. UploadFolders treats directories whose parent matches it as top
		/// level. When it is null, only directories that have no parent match.
		/// </summary>
		private DirectoryInfo? rootDirectory;
		/// <summary>
		/// Its bool result is not read here.
		/// </summary>
		private readonly Func<IEnumerable<Document>, bool>? onUploadComplete;

		public UploadAttachmentDialog(
			IApplication application,
			Attachment parent,
			ApplicationArea area,
			AttachmentNamespace newAttachmentNamespace,
			bool foldersAllowed = false,
			IEnumerable<FileSystemInfo>? draggedFiles = null,
			DirectoryInfo? rootDirectory = null,
			Func<IEnumerable<Document>, bool>? onUploadComplete = null)
		{
			this.application = application;
			this.parent = parent;
			this.area = area;
			this.newAttachmentNamespace = newAttachmentNamespace;
			this.rootDirectory = rootDirectory;
			this.onUploadComplete = onUploadComplete;
			// foldersAllowed is passed for both flag arguments.
			this.dragdrop = new(AcceptedFiles.Attachments, foldersAllowed, foldersAllowed);
			this.InitializeComponent();
			this.ViewModel = new UploadAttachmentDialogViewModel
			{
				Title = Localization.Resources.UploadDocument,
				PrimaryButtonText = Localization.Resources.Upload,
				ButtonMode = DialogButtonMode.TwoButtons,
				PrimaryCommand = ReactiveCommandEx.Create(() => { Task.Run(this.UploadFiles); }),
			};

			// The bindings exist only while the view is active and are disposed on deactivation.
			this.WhenActivated(disposables =>
			{
				this.OneWayBind(this.ViewModel, vm => vm.AttachmentFiles, v => v.attachmentsPanel.ItemsSource).AddTo(disposables);

				// Swaps the two panels by count: 0 files shows the empty panel, and 2 files show
				// the list.
				this.OneWayBind(
					this.ViewModel,
					vm => vm.AttachmentFiles.Count,
					v => v.emptyAttachmentsPanel.Visibility,
					x => x > 0 ? Visibility.Collapsed : Visibility.Visible)
					.AddTo(disposables);

				this.OneWayBind(
					this.ViewModel,
					vm => vm.AttachmentFiles.Count,
					v => v.attachmentsPanel.Visibility,
					x => x > 0 ? Visibility.Visible : Visibility.Collapsed)
					.AddTo(disposables);
			});

			this.selectFilesRun.Command = ReactiveCommand.Create(this.PickFiles);
			this.dragdrop.DropCompleteWithFileInfo += this.Dragdrop_DropComplete;

			if (draggedFiles?.Any() == true)
			{
				this.AddAttachments(draggedFiles);
			}

			this.AttachDragDrop();
		}

		private void UploadFiles()
		{
			// Files already inside the project data directory are skipped, as in AddAttachments.
			var attachmentFilePaths = this.ViewModel.AttachmentFiles.OfType<FileInfo>().Where(file => !file.FullName.StartsWith(Configuration.RootProjectDataDirectory)).Distinct().ToArray();
			var attachments = new List<IAttachment>();
			var folders = this.ViewModel.AttachmentFiles.OfType<DirectoryInfo>().ToArray();
			this.parent.Project.Edit(async (tx) =>
			{
				// Must run before the file loop, because the loop looks up each file's target
				// folder in folderByDirectory.
				this.UploadFolders(folders, this.rootDirectory, tx, this.parent, out var folderByDirectory);

				foreach (var attachmentFilePath in attachmentFilePaths)
				{
					// A file whose directory was not uploaded goes to parent. Example: dropping
					// C:\a that holds b.txt, with root C:\, creates folder "a" under parent, and
					// b.txt lands in it.
					var targetFolder = folderByDirectory.SingleOrDefault(x => x.Key.FullName == attachmentFilePath.Directory?.FullName).Value ?? this.parent;
					// Files are passed one at a time, so each can get its own target folder.
					var result = await FilePickerUtils.TryProcessAttachmentFiles(this.parent.Project, this.application.Events, new[] { attachmentFilePath }, this.area, newAttachmentNamespace, false, targetFolder, tx);
					attachments.AddRange(result.Attachments);
				}
			});

			this.onUploadComplete?.Invoke(attachments.OfType<Document>());

			// An empty result, including an empty selection, counts as cancelled.
			if (attachments.Any())
			{
				this.application.Events.Dialogs.UploadAttachments.Committed.Fire(this.area, attachments);
			}
			else
			{
				this.application.Events.Dialogs.UploadAttachments.Cancelled.Fire(this.area);
			}
		}

		private void UploadFolders(
			DirectoryInfo[] folders,
			DirectoryInfo? rootDirectory,
			ChangeTrackingTransaction tx,
			Attachment? rootFolder,
			out Dictionary<DirectoryInfo, Attachment> folderByDirectory)
		{
			// Keys are compared by FullName, so separate DirectoryInfo objects for the same path
			// hit the same entry.
			folderByDirectory = new(EqualityComparerExtensions.CreateEqualityComparer((DirectoryInfo x) => x.FullName));
			// Handles one level per call: the recursion below passes each child as the new root.
			var directories = folders.Where(x => x.Parent?.FullName == rootDirectory?.FullName);
			foreach (var directoryInfo in directories)
			{
				// An existing folder with the same name under rootFolder is reused rather than
				// duplicated.
				if (!this.parent.Project.TryGetFolder(tx, directoryInfo.Name, rootFolder, out var folder))
				{
					folder = RxApp.MainThreadScheduler.InvokeBlocking(() => this.parent.Project.CreateFolder(tx, directoryInfo.Name, rootFolder));
				}

				// When no folder is obtained, that directory's subtree is skipped and its files
				// fall back to parent.
				if (folder is not null)
				{
					folderByDirectory[directoryInfo] = folder;
					this.UploadFolders(folders, directoryInfo, tx, folder, out var childFolderByDirectory);
					folderByDirectory.AddRange(childFolderByDirectory);
				}
			}
		}

		private void PickFiles()
		{
			// A null result adds nothing.
			var files = FilePickerUtils.PickFiles(
				AcceptedFileTypes.AttachmentFileTypes,
				allowMultiSelect: true);

			if (files is not null)
			{
				this.AddAttachments(files.Select(x => new FileInfo(x)));
			}
		}

		private void AddAttachments(IEnumerable<FileSystemInfo> attachmentFiles)
		{
			this.ViewModel.AttachmentFiles.AddRange(attachmentFiles.Where(file => !file.FullName.StartsWith(Configuration.RootProjectDataDirectory)));
		}

		private void Dragdrop_DropComplete(object? sender, DropCompleteFileInfoEventArgs args)
		{
			// The latest drop's root decides which folders count as top level.
			this.rootDirectory = args.RootDirectory;
			this.AddAttachments(args.DroppedFiles);
		}

		#region IDialog

		private void AttachDragDrop()
		{
			// The lock keeps attach and detach from running at the same time.
			lock (this.locker)
			{
				this.dragdrop.Attach(this);
			}
		}

		private void DeattachDragDrop()
		{
			lock (this.locker)
			{
				this.dragdrop.Detach(this);
			}
		}

		public void Dispose()
		{
			this.DeattachDragDrop();
		}

		#endregion IDialog
	}
}
