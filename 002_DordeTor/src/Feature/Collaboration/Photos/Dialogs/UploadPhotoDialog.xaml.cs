/*
 * Collects photo or video files for upload from three sources: a file picker, files dropped onto
 * the dialog, and files passed to the constructor. Every source hands FileInfo items to the view
 * model's AddFiles. Bindings swap between an empty placeholder and the media panel based on the
 * file count. Drag-and-drop is attached at the end of the constructor and detached in Dispose,
 * both under a shared lock.
 */
using System;
using System.IO;
using System.Linq;
using System.Reactive.Disposables;
using System.Windows;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Utils;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;
using PhotoReferencerType = DordeTor.Foundation.Models.PhotoReferencerType;

namespace DordeTor.Feature.Collaboration.Photos.Dialogs
{
    public partial class UploadPhotoDialog : PhotoUploadDialogBase, IDialog, IDisposable
    {
        private readonly DragDropBehavior _dragdrop;
        
        private object _locker = new object();

        public UploadPhotoDialog(
            Project project,
            PhotoAdder photoAdder,
            DordeTorEvents events,
            PhotoReferencerType photoReferencerType,
            System.Collections.Generic.IEnumerable<FileSystemInfo> draggedFiles = null)
        {
            _dragdrop = new DragDropBehavior(AcceptedFiles.PhotosOrVideos, true, false);
            InitializeComponent();
            ViewModel = new PhotoUploadDialogViewModel(project, photoAdder, events, photoReferencerType);

            // Runs on each activation; the three bindings are added to disposables and released on
            // deactivation.
            this.WhenActivated(disposables =>
            {
                this.OneWayBind(ViewModel, vm => vm.PhotoFiles, v => v.mediaPanel.ItemsSource).
                    AddTo(disposables);

                // This binding and the next mirror each other: a count of 0 shows the placeholder
                // and collapses the panel, while a count of 3 collapses the placeholder and shows
                // the panel.
                this.OneWayBind(
                        ViewModel,
                        vm => vm.PhotoFiles.Count,
                        v => v.emptyMediaPanel.Visibility,
                        x => x > 0 ? Visibility.Collapsed : Visibility.Visible).
                    AddTo(disposables);

                this.OneWayBind(
                        ViewModel,
                        vm => vm.PhotoFiles.Count,
                        v => v.mediaPanel.Visibility,
                        x => x > 0 ? Visibility.Visible : Visibility.Collapsed).
                    AddTo(disposables);

                selectFilesRun.Command = ReactiveCommandEx.Create(PickFiles);
                _dragdrop.DropCompleteWithFileInfo += Dragdrop_DropComplete;
                // A null collection or an empty one adds nothing, because the null-conditional Any
                // yields null or false.
                if (draggedFiles?.Any() == true)
                {
                    ViewModel.AddFiles(draggedFiles);
                }
            });
            AttachDragDrop();
        }

        private void PickFiles()
        {
            var files = FilePickerUtils.PickFiles(DordeTor.Library.Utils.AcceptedFileTypes.PhotosOrVideosFileTypes, true);
            // A null result from the picker returns early and leaves the list unchanged.
            if (files == null)
            {
                return;
            }
            
            // The picker returns paths, which are wrapped as FileInfo to fit AddFiles'
            // FileSystemInfo input.
            ViewModel.AddFiles(files.Select(x => new FileInfo(x)));
        }

        private void Dragdrop_DropComplete(object sender, DropCompleteFileInfoEventArgs args)
        {
            ViewModel.AddFiles(args.DroppedFiles);
        }

        private void AttachDragDrop()
        {
            // Attach and Detach take the same lock, so they never interleave.
            lock (_locker)
            {
                _dragdrop.Attach(this);
            }
        }
        
        private void DeattachDragDrop()
        {
            lock (_locker)
            {
                _dragdrop.Detach(this);
            }
        }

        public void Dispose()
        {
            DeattachDragDrop();
        }
    }
}
