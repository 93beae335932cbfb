/*
 * Makes a WPF element accept file and folder drops, filtered by a list of extensions. Attach wires
 * the preview drag handlers and the Drop handler onto the element, and Detach removes them. While
 * a drag hovers, the first dropped path is classified, and if it is accepted, an overlay adorner
 * shows an icon and a message for that document type. On drop, the work is queued on the
 * dispatcher. The dropped paths are expanded into a file tree off the UI thread and filtered by
 * extension, upload check and folder settings, and the results are raised through DropComplete and
 * DropCompleteWithFileInfo. The overlay is removed when the drag leaves or once drop processing
 * ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using DordeTor.Library;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;
using TextBlock = DordeTor.Ui.TextBlock;

namespace DordeTor.Feature.Records.SheetView.Controls.Helpers
{
    public class DragDropBehavior
    {
        /// <summary>
        /// When true, a dropped folder lights up the drop target, and directories pass the drop
        /// filter in GetValidDroppedFiles.
        /// </summary>
        private readonly bool foldersAllowed;
        /// <summary>
        /// When true, each directory met while walking the dropped paths is added to the results
        /// itself, not only the files inside it.
        /// </summary>
        private readonly bool foldersIncluded;
        private readonly bool stopBubbling;

        /// <summary>
        /// Entries are compared against FileInfo.Extension lowercased, so they need the leading dot
        /// and lowercase letters, e.g. ".pdf". An empty array makes every drag show no effect and
        /// every drop yield no files, folders included.
        /// </summary>
        public string[] AcceptedDropFiles { get; }

        /// <summary>
        /// Raised only when at least one dropped entry passes the filter. It carries the raw
        /// dropped paths, not the filtered list.
        /// </summary>
        public event DropCompleteEventHandler DropComplete;

        /// <summary>
        /// Raised after every drop that gets through without an exception, even when the filtered
        /// array is empty. It carries the filtered entries and the directory from GetRootDirectory.
        /// </summary>
        public event EventHandler<DropCompleteFileInfoEventArgs> DropCompleteWithFileInfo;

        public DragDropBehavior(string[] acceptable, bool foldersAllowed = false, bool foldersIncluded = false, bool stopBubbling = false)
        {
            this.stopBubbling = stopBubbling;
            this.foldersAllowed = foldersAllowed;
            this.foldersIncluded = foldersIncluded;
            AcceptedDropFiles = acceptable;
        }

        /// <summary>
        /// Preview enter and over share one handler, so the effect and the overlay are refreshed on
        /// each drag move. AllowDrop must be true or WPF raises no drag events for the element.
        /// </summary>
        public void Attach(UIElement element)
        {
            element.PreviewDragEnter += Element_DragEnter;
            element.PreviewDragOver += Element_DragEnter;
            element.PreviewDragLeave += Element_DragLeave;
            element.Drop += Element_Drop;
            element.AllowDrop = true;
        }

        /// <summary>
        /// Unwires the same handlers that Attach added and turns drops off for the element.
        /// </summary>
        public void Detach(UIElement element)
        {
            element.PreviewDragEnter -= Element_DragEnter;
            element.PreviewDragOver -= Element_DragEnter;
            element.PreviewDragLeave -= Element_DragLeave;
            element.Drop -= Element_Drop;
            element.AllowDrop = false;
        }

        /// <summary>
        /// Only the first dropped path decides the effect. Handled is set in every case, so the
        /// bubbling DragEnter and DragOver that follow reach no ordinary handlers.
        /// </summary>
        private void Element_DragEnter(object sender, DragEventArgs e)
        {
            var type = GetFirstDocumentType(e.Data);

            if (type != DocumentType.Unknown)
            {
                e.Effects = DragDropEffects.Copy;

                // Also runs on every DragOver; ShowAdorner adds the overlay only when none is
                // present yet.
                ShowAdorner(sender as UIElement, type);
            }
            else
            {
                e.Effects = DragDropEffects.None;
            }

            e.Handled = true;
        }

        /// <summary>
        /// Removes the overlay when the drag leaves the element without dropping.
        /// </summary>
        private void Element_DragLeave(object sender, DragEventArgs e)
        {
            HideAdorner(sender as UIElement);
        }

        private void Element_Drop(object sender, DragEventArgs e)
        {
            var uiElement = (UIElement)sender;
            // Keeps the drop from also reaching the elements under this one.
            e.Handled |= stopBubbling;

            // Queued at Background priority so the Drop handler returns at once and the work runs
            // later on the current thread's dispatcher.
            Dispatcher.CurrentDispatcher
                .InvokeAsync(
                    async () =>
                    {
                        using (new OverrideCursor(Cursors.Wait))
                        {
                            try
                            {
                                // Blocks further drops on the element until the finally block
                                // turns them back on.
                                uiElement.AllowDrop = false;
                                var fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
                                // Walking folders touches the file system, so it runs on a
                                // thread-pool thread. The await resumes on the dispatcher, so both
                                // events below are raised on the UI thread.
                                var files = await Task.Run(() => this.GetValidDroppedFiles(e.Data));

                                // Example: dropping a.pdf and b.txt with only ".pdf" accepted
                                // gives files of length 1, if a.pdf passes the upload check, yet
                                // DropComplete still receives both paths.
                                if (files.Length > 0)
                                {
                                    DropComplete?.Invoke(uiElement, new DropCompleteEventArgs(fileNames));
                                }

                                DropCompleteWithFileInfo?.Invoke(uiElement, new DropCompleteFileInfoEventArgs(files, GetRootDirectory(e.Data)));
                            }
                            catch (Exception ex)
                            {
                                // Failures are logged, not rethrown; the finally block still
                                // clears the overlay and turns drops back on.
                                Logger.LogError("Unable to show dropped files. Occured while iterating through", ex);
                            }
                            finally
                            {
                                HideAdorner(uiElement);
                                uiElement.AllowDrop = true;
                            }
                        }
                    },
                    DispatcherPriority.Background);
        }

        /// <summary>
        /// Overlay drawn over the drop target while a drag hovers: a translucent grid holding an
        /// icon and a localized message chosen by document type, sized to the adorned element.
        /// </summary>
        public class DragDropAdorner : Adorner
        {
            private readonly ContentPresenter contentPresenter;

            public DragDropAdorner(UIElement adornedElement, DocumentType type)
                : base(adornedElement)
            {
                // Lets hit testing pass through the overlay to the adorned element, so that
                // element keeps receiving the drag events.
                IsHitTestVisible = false;
                this.contentPresenter = new ContentPresenter();

                var adornerGrid = new Grid
                {
                    Background = (SolidColorBrush)this.FindResource("WhiteAlpha80Brush"),
                };

                string popupMessage;
                BitmapSource graphics;

                switch (type)
                {
                    case DocumentType.Pdf:
                        graphics = ImageLoader.LoadPackImage("Assets/drag-pdf.png", "pack://application:,,,/DordeTor;component/");
                        popupMessage = Localization.Resources.DropPdf;
                        break;
                    case DocumentType.Image:
                        graphics = ImageLoader.LoadPackImage("Assets/drag-img.png", "pack://application:,,,/DordeTor;component/");
                        popupMessage = Localization.Resources.DropImage;
                        break;
                    case DocumentType.Spreadsheet:
                        graphics = ImageLoader.LoadPackImage("Assets/drag-xls.png", "pack://application:,,,/DordeTor;component/");
                        popupMessage = Localization.Resources.DropSpreadSheet;
                        break;
                    case DocumentType.Document:
                        graphics = ImageLoader.LoadPackImage("Assets/drag-word.png", "pack://application:,,,/DordeTor;component/");
                        popupMessage = Localization.Resources.DropDocument;
                        break;
                    case DocumentType.Video:
                        graphics = ImageLoader.LoadPackImage("Assets/drag-video.png", "pack://application:,,,/DordeTor;component/");
                        popupMessage = Localization.Resources.DropVideo;
                        break;
                    // Folders and unknown types share the generic file icon and message.
                    case DocumentType.Unknown:
                    case DocumentType.Folder:
                        graphics = ImageLoader.LoadPackImage("Assets/drag-file.png", "pack://application:,,,/DordeTor;component/");
                        popupMessage = Localization.Resources.DropFile;
                        break;
                    // Reached only for DocumentType values not listed above.
                    default:
                        throw new ArgumentException($"{nameof(AcceptedFileTypes)}.{type} not handled in {nameof(DragDropAdorner)}");
                }

                var panel = new StackPanel
                {
                    Orientation = System.Windows.Controls.Orientation.Vertical,
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center,
                };

                panel.Children.Add(new Image { Width = 130, Height = 130, Source = graphics, });

                panel.Children.Add(
                    new TextBlock { Type = FontTypes.Title, Text = popupMessage, Margin = (Thickness)FindResource("SmallTop"), });

                adornerGrid.Children.Add(panel);
                this.contentPresenter.Content = adornerGrid;
            }

            /// <summary>
            /// The presenter is the only visual child, so every index returns it.
            /// </summary>
            protected override Visual GetVisualChild(int index)
            {
                return contentPresenter;
            }

            protected override int VisualChildrenCount
            {
                get { return 1; }
            }

            /// <summary>
            /// Ignores the constraint and takes the adorned element's rendered size, so the overlay
            /// covers the element exactly.
            /// </summary>
            protected override Size MeasureOverride(Size constraint)
            {
                contentPresenter.Measure(AdornedElement.RenderSize);
                return this.AdornedElement.RenderSize;
            }

            protected override Size ArrangeOverride(Size finalSize)
            {
                contentPresenter.Arrange(new Rect(finalSize));
                return finalSize;
            }
        }

        /// <summary>
        /// If no adorner layer is found above the element, no overlay is shown. The OfType check
        /// stops repeated DragOver calls from stacking overlays, so the type shown first stays
        /// until the overlay is removed.
        /// </summary>
        private static void ShowAdorner(UIElement element, DocumentType type)
        {
            var layer = AdornerLayer.GetAdornerLayer(element);

            if (layer != null)
            {
                var adorners = layer.GetAdorners(element);
                if (adorners == null || !adorners.OfType<DragDropAdorner>().Any())
                {
                    layer.Add(new DragDropAdorner(element, type));
                }
            }
        }

        /// <summary>
        /// Removes every DragDropAdorner on the element; with no layer or no adorners there is
        /// nothing to do.
        /// </summary>
        private static void HideAdorner(UIElement element)
        {
            var layer = AdornerLayer.GetAdornerLayer(element);

            var adorners = layer?.GetAdorners(element);

            if (adorners != null)
            {
                foreach (var a in adorners)
                {
                    if (a is DragDropAdorner)
                    {
                        a.Visibility = Visibility.Hidden;
                        layer.Remove(a);
                    }
                }
            }
        }

        /// <summary>
        /// Looks only at the first dropped path. For a file it returns the file's folder, and for a
        /// folder it returns that folder's parent, e.g. C:\Data\Scans gives C:\Data. Returns null
        /// when there is no file-drop data or the first path is empty.
        /// </summary>
        private static DirectoryInfo GetRootDirectory(IDataObject dataObject)
        {
            if (dataObject.GetFormats().Contains(DataFormats.FileDrop))
            {
                var fileName = ((string[])dataObject.GetData(DataFormats.FileDrop)).FirstOrDefault();

                if (!string.IsNullOrEmpty(fileName))
                {
                    var fileInfo = new FileInfo(fileName);

                    if (fileInfo.Attributes.HasFlag(FileAttributes.Directory))
                    {
                        return new DirectoryInfo(fileInfo.DirectoryName);
                    }

                    return fileInfo.Directory;
                }
            }

            return null;
        }

        /// <summary>
        /// Classifies only the first dropped path. A directory maps to Folder or Unknown depending
        /// on foldersAllowed, and a file is passed to DocumentInfo.GetDocumentType with the
        /// accepted list. No file-drop data or an empty accepted list gives Unknown.
        /// </summary>
        private DocumentType GetFirstDocumentType(IDataObject dataObject)
        {
            if (dataObject.GetFormats().Contains(DataFormats.FileDrop) && AcceptedDropFiles.Length > 0)
            {
                var fileNames = (string[])dataObject.GetData(DataFormats.FileDrop);

                if (fileNames != null)
                {
                    var fileInfo = new FileInfo(fileNames.FirstOrDefault());
                    if (fileInfo.Attributes.HasFlag(FileAttributes.Directory))
                    {
                        return foldersAllowed ? DocumentType.Folder : DocumentType.Unknown;
                    }

                    return DocumentInfo.GetDocumentType(fileInfo.Name, AcceptedDropFiles);
                }
            }

            return DocumentType.Unknown;
        }

        /// <summary>
        /// Expands the dropped paths into a flat tree and returns the entries that pass the filter
        /// as an array, which is empty when there is no file-drop data or the accepted list is
        /// empty.
        /// </summary>
        private FileSystemInfo[] GetValidDroppedFiles(IDataObject dataObject)
        {
            var list = new List<FileSystemInfo>();

            if (dataObject.GetFormats().Contains(DataFormats.FileDrop) && AcceptedDropFiles.Length > 0)
            {
                var fileNames = (string[])dataObject.GetData(DataFormats.FileDrop);

                if (fileNames != null)
                {
                    // Since && binds before ||, an entry is kept when its extension is accepted
                    // and it passes IoHelpers.IsFileValidUpload, or when it is a directory and
                    // foldersAllowed is set. Example: folder A holding x.pdf and y.txt, with
                    // ".pdf" accepted and both folder flags true, yields A and x.pdf.
                    list.AddRange(this.GetFileInfoTree(fileNames)
                        .Where(fileInfo => AcceptedDropFiles.Contains(fileInfo.Extension.ToLower())
                                               && IoHelpers.IsFileValidUpload(fileInfo, DordeTor.Library.DataModels.UploadGroup.MaxSizeBytes) // the attachment and sheet upload limit
                                           || fileInfo.Attributes.HasFlag(FileAttributes.Directory) && foldersAllowed));
                }
            }

            return list.ToArray();
        }

        /// <summary>
        /// Recurses into each directory one level at a time, so the whole tree under a dropped
        /// folder is flattened into one list. A directory that cannot be listed is logged and
        /// skipped while the rest continue.
        /// </summary>
        private IEnumerable<FileSystemInfo> GetFileInfoTree(IEnumerable<string> files)
        {
            var list = new List<FileSystemInfo>();

            foreach (var f in files)
            {
                var fileInfo = new FileInfo(f);
                if (fileInfo.Attributes.HasFlag(FileAttributes.Directory))
                {
                    var dirInfo = new DirectoryInfo(f);
                    // Directories enter the list only with foldersIncluded set; otherwise only
                    // their contents do.
                    if (foldersIncluded)
                    {
                        list.Add(dirInfo);
                    }

                    try
                    {
                        list.AddRange(GetFileInfoTree(Directory.EnumerateFileSystemEntries(f, "*.*", SearchOption.TopDirectoryOnly)));
                    }
                    catch (Exception ex)
                    {
                        Logger.LogWarning($"Unable to upload file/folder as access is denied. {ex.Message}");
                    }
                }
                else
                {
                    list.Add(fileInfo);
                }
            }

            // Drops repeats by full path, e.g. when a folder and a file inside it are both
            // dropped.
            return Enumerable.DistinctBy(list.Where(x => x != null), x => x.FullName);
        }
    }
}
