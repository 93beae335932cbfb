/*
 * Shows one file or folder as a row in the attachment dialog. On activation it follows the
 * control's DataContext, builds a fresh AttachmentDialogItemViewModel from the item's full path
 * each time, and picks an icon template and brush. Files get an icon chosen from their document
 * type, and folders get shared resources. The shown name comes from the view model through a
 * one-way binding.
 */
using System;
using System.IO;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Media;
using DordeTor.Feature.Records.Documents.Converters;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Utils;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Records.Documents.ItemUserControls
{
    public partial class AttachmentDialogItem
    {
        public AttachmentDialogItem()
        {
            // The activation block runs each time the control is activated, and its subscriptions
            // end at deactivation through disposables.
            this.WhenActivated(disposables =>
            {
                // DataContext is expected to be a FileSystemInfo; StartWith handles a context that
                // was already set before activation. A row the list detaches (a Reset) gets WPF's
                // disconnected sentinel, which is skipped.
                this.Events().DataContextChanged
                    .Select(x => x.NewValue).OfType<FileSystemInfo>()
                    .StartWith((FileSystemInfo)DataContext)
                    .Subscribe(fileInfo =>
                    {
                        // The name is used only for the type lookup; the displayed name comes from
                        // the view model binding below.
                        string name = fileInfo.Name;
                        // A new view model replaces the old one on every context change, so a
                        // recycled row never keeps the previous path.
                        ViewModel = new AttachmentDialogItemViewModel(fileInfo.FullName);
                        if (fileInfo is FileInfo)
                        {
                            // The document type is looked up from the file name against the
                            // attachment filter and then mapped to an icon and brush by the same
                            // converters the XAML would use.
                            DocumentType type = DocumentInfo.GetDocumentType(name, AcceptedFiles.Attachments);
                            documentIcon.IconTemplate = (DataTemplate)DocumentTypeToIconConverter.Instance.Convert(type, typeof(DataTemplate), null, null);
                            documentIcon.IconBrush = (Brush)DocumentTypeToBrushConverter.Instance.Convert(type, typeof(Brush), null, null);
                        }
                        else if (fileInfo is DirectoryInfo)
                        {
                            // Directories skip the type lookup and always use the shared "Folder"
                            // template with the document-file colour. Any other FileSystemInfo
                            // subtype leaves the icon as it was.
                            documentIcon.IconTemplate = ResourceHelper.FindResource<DataTemplate>("Folder");
                            documentIcon.IconBrush = ResourceHelper.FindResource<SolidColorBrush>("DocumentFileColor");
                        }
                    })
                    .AddTo(disposables);

                // OneWayBind follows changes to ViewModel, so each replacement above updates the
                // text.
                this.OneWayBind(ViewModel, vm => vm.FileName, view => view.fileName.Text)
                    .AddTo(disposables);
            });
            InitializeComponent();
        }
    }
}
