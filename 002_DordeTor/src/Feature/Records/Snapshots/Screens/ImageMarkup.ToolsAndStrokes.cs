/*
 * Drives a WPF ink markup screen over a photo or attachment image. The user draws strokes on an
 * InkCanvas and can undo and redo them, and the result is flattened into a PNG and saved as a new
 * item of the same kind. The constructor wires a view model, a toolbar and Rx subscriptions that
 * keep buttons, brush size, cursor and analytics events in step with the canvas strokes and the
 * active tool. Undo moves the canvas's last stroke onto undoneStrokes and redo moves it back. Any
 * newly drawn stroke clears the redo list. Closing runs through CloseImpl, which may prompt to
 * save, waits for the item to load, then saves through SaveMarkedupImage and AddPhoto, which
 * dispatch on the item's runtime type.
 */
using Autodesk.RALNONO.AnalyticsLib;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using DordeTor.Dialogs;
using DordeTor.Feature.Records.SheetView;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Utils;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Feature.Records.Snapshots.Utils;
using DordeTor.Foundation.Models;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Feature.Records.Snapshots;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Dialog;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Ui.Converters;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;

namespace DordeTor.Feature.Records.Snapshots.Screens
{
    public partial class ImageMarkup : ImageMarkupBase
    {
        /// <summary>
        /// Awaited by MarkupCompleted with the saved item once the view model reports that markup
        /// is done.
        /// </summary>
        private readonly Func<ImageMarkupResult, Task> screenClosed;
        private readonly ApplicationArea area;
        private readonly ImageMarkupType markupItemType;
        private readonly Project project;
        private readonly Constructor<PhotosViewModel<Punch, PunchPhoto>> taskPhotosViewModelConstructor;
        private readonly Constructor<PhotosViewModel<Photos, AnnotationPhoto>> annotationPhotosViewModelConstructor;
        private readonly Constructor<PhotoAdder> photoAdderConstructor;
        private readonly ConfirmMarkupClose closeSnapshotDialog;
        /// <summary>
        /// Redo stack of strokes removed by undo, newest last. Its Changed stream drives redo
        /// enablement, and it is emptied whenever the user collects a new stroke.
        /// </summary>
        private ObservableCollectionEx<Stroke> undoneStrokes;

        /// <summary>
        /// Creates a ImageMarkup
        /// </summary>
        public ImageMarkup(Task<IPhotoGalleryItem> realizingPhotoGalleryItem,
            bool markingUpExistingItem,
            Func<ImageMarkupResult, Task> screenClosed, 
            IContainerWindow window,
            ApplicationArea area,
            ImageMarkupType markupItemType,
            Project project,
            IApplication application = null,
            PrinterService printerService = null,
            Constructor<ImageMarkupViewModel> snapshotPreviewFactory = null,
            Constructor<PhotosViewModel<Punch, PunchPhoto>> taskPhotosViewModelConstructor = null,
            Constructor<PhotosViewModel<Photos, AnnotationPhoto>> annotationPhotosViewModelConstructor = null,
            ConfirmMarkupClose closeSnapshotDialog = null,
            Constructor<PhotoAdder> photoAdderConstructor = null) : base(window, application)
        {
            InitializeComponent();

            this.screenClosed = screenClosed;
            this.area = area;
            this.markupItemType = markupItemType;
            this.project = project;
            this.taskPhotosViewModelConstructor = taskPhotosViewModelConstructor;
            this.annotationPhotosViewModelConstructor = annotationPhotosViewModelConstructor;
            this.closeSnapshotDialog = closeSnapshotDialog;
            this.photoAdderConstructor = photoAdderConstructor;
            undoneStrokes = new ObservableCollectionEx<Stroke>();

            // The back button goes through the same prompt flow as Close. A Cancel result is
            // discarded here, so the screen simply stays open.
            backButton.Command = ReactiveCommandEx.CreateFromTask(async () => await CloseImpl());
            // The view model gets this screen's GetMarkupVisual and SaveMarkedupImage as
            // callbacks. It decides when to render and save, while the rendering and saving
            // themselves run against this view's canvas and image.
            ViewModel = snapshotPreviewFactory.Invoke(_ =>
                new ImageMarkupViewModel(realizingPhotoGalleryItem,
                                         markingUpExistingItem,
                                         GetMarkupVisual,
                                         printerService.Print,
                                         SaveMarkedupImage,
                                         project,
                                         application));

            toolbar.HideToolsForSnapshotPreview();
            toolbar.DataContext = toolbar.ViewModel = new ToolbarViewModel(application, project).AddTo(disposables);
            // Pen is active from the start. WhenAnyValue emits the current value on subscribe, so
            // the ActiveTool subscription below applies Pen's Ink editing mode at once.
            toolbar.ViewModel.SetActiveTool(MouseToolType.Pen, true);
            toolbar.WindowContent = (Panel)Content;

            this.OneWayBind(ViewModel, vm => vm.CreationDate, v => v.takenOnText.Text).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.SaveMarkedupImage, v => v.saveToGallery.Command).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.ShowSnapshotActions, v => v.emailButton.Visibility, Converter.BoolToVisibility).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.ShowSnapshotActions, v => v.printButton.Visibility, Converter.BoolToVisibility).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.EmailMarkedUpSnapshot, v => v.emailButton.Command).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.Print, v => v.printButton.Command).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.EnableControls, v => v.toolbar.IsEnabled).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.EnableControls, v => v.markupCanvas.IsEnabled).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.MarkedUp, v => v.undoButton.IsEnabled).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.MarkedUp, v => v.undoButton.IsEnabled).AddTo(disposables);
            // Title is two-way bound to LongText and only pushed one-way into Text.
            this.Bind(ViewModel, vm => vm.Title, v => v.titleTextBox.LongText).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.Title, v => v.titleTextBox.Text).AddTo(disposables);

            // Undo is enabled only while MarkedUp is true, and the Strokes.Changed binding below
            // keeps MarkedUp equal to "the canvas has at least one stroke".
            var undoCommand = ReactiveCommandEx.Create(this.WhenAnyValue(x => x.ViewModel.MarkedUp), UndoMostRecentStroke);
            
            // Redo enablement is recomputed from the count each time undoneStrokes changes.
            var redoCommand = ReactiveCommandEx.Create(this.undoneStrokes.Changed().Select(_ => undoneStrokes.Count > 0), RedoStroke);

            undoButton.Command = undoCommand;
            redoButton.Command = redoCommand;

            // StrokeCollected is raised only for ink the user draws, not for strokes added by
            // redo. Each drawn stroke therefore fires a Pen create event and records the current
            // stroke count.
            this.markupCanvas.Events().StrokeCollected.Subscribe(_ =>
            {
                application.Events.ImageAnnotationCreate.Fire(new ImageMarkupToolEventArgs(ImageMarkupToolType.Pen, markupItemType));
                ViewModel.MarkupCount = this.markupCanvas.Strokes.Count;
            }).AddTo(disposables);

            this.markupCanvas.Strokes.Changed()
                .Select(_ => markupCanvas.Strokes.Count > 0)
                .BindTo(this, x => x.ViewModel.MarkedUp)
                .AddTo(disposables);

            // Sets redo's IsEnabled directly as well, alongside the command's own can-execute
            // stream.
            this.undoneStrokes.Changed().Select(_ => undoneStrokes.Count > 0).Subscribe(hasUndoneStrokes =>
            {
                redoButton.IsEnabled = hasUndoneStrokes;
            })
                .AddTo(disposables);

            // Drawing a new stroke makes the old redo history meaningless, so it is dropped. For
            // example, after undoing C from A,B,C and then drawing D, redo cannot bring C back.
            this.markupCanvas.Events().StrokeCollected.Subscribe(_ =>
                {
                    undoneStrokes.Clear();
                })
                .AddTo(disposables);

            // Skip(1) drops the value WhenAnyValue emits on subscribe. Only real colour changes
            // then redraw the cursor in the new colour and fire the Color analytics event.
            this.WhenAnyValue(x => x.toolbar.ViewModel.ActiveColor).Skip(1)
                .Do(_ => UpdateBrush(ActualWidth, ActualHeight)).Subscribe(_ =>
                {
                    application.Events.ImageAnnotationToolSelected.Fire(
                        new ImageMarkupToolEventArgs(ImageMarkupToolType.Color, markupItemType));
                }).AddTo(disposables);

            this.WhenAnyValue(x => x.toolbar.ViewModel.ActiveTool).Subscribe(HandleToolChange)
                .AddTo(disposables);

            // Replays tool selections made before the item finished loading, so their editing mode
            // and analytics still apply once it exists. Aggregate emits nothing until the sequence
            // completes. TakeUntil completes it as ImageMarkupItem is set, before any later tool
            // change, so the replay ends on the tool that is active then.
            disposables.Add(this.WhenAnyValue(x => x.toolbar.ViewModel.ActiveTool)
               .TakeUntil(this.WhenAnyValue(x => x.ViewModel.ImageMarkupItem).Where(item => item != null))
               .Aggregate(new List<MouseToolType>(), (accumultation, next) =>
               {
                   accumultation.Add(next);
                   return accumultation;
               })
               .LastAsync()
               .Subscribe(toolChangesBeforeItem =>
               {
                   // Tools are replayed in the order chosen, so the last one decides the canvas's
                   // final EditingMode.
                   foreach (var tool in toolChangesBeforeItem)
                   {
                       HandleToolChange(tool);
                   }
               }));

            // Ink colour follows the toolbar colour, including its initial value, so strokes match
            // the colour shown in the cursor.
            this.WhenAnyValue(x => x.toolbar.ViewModel.ActiveColor).BindTo(this, x => x.markupCanvas.DefaultDrawingAttributes.Color).AddTo(disposables);

            // ImagePath is read from the view model each time the item changes. A null path clears
            // the displayed image rather than loading it.
            this.WhenAnyValue(x => x.ViewModel.ImageMarkupItem)
                .Select(_ => ViewModel.ImagePath)
                .Subscribe(imagePath => {
                    image.Source = imagePath is null
                        ? null
                        : ImageLoader.LoadImage(imagePath, false);
                })
                .AddTo(disposables);

            // Recomputes brush and cursor size when the canvas width changes. UpdateBrush returns
            // early until the image has a layout size.
            this.WhenAnyValue(x => x.markupCanvas.ActualWidth).Subscribe(_ =>
                {
                    UpdateBrush(ActualWidth, ActualHeight);
                })
                .AddTo(disposables);

            // Ctrl+Z and Ctrl+Y reuse the button commands, so the shortcuts obey the same
            // enablement as undo and redo.
            InputBindingCollection inputBindings = new InputBindingCollection { new InputBinding(undoCommand, 
                                                                                                new KeyGesture(Key.Z, ModifierKeys.Control)), 
                                                                                new InputBinding(redoCommand, 
                                                                                                    new KeyGesture(Key.Y, ModifierKeys.Control)) };
            this.KeyBindings.Push(inputBindings);

            // The handler is detached on disposal so the view model no longer calls back into this
            // view.
            ViewModel.MarkupCompleted += MarkupCompleted;
            disposables.Add(() =>
            {
                ViewModel.MarkupCompleted -= MarkupCompleted;
            });

            disposables.Add(() =>
            {
                ViewModel?.Dispose();
            });

            disposables.Add(() =>
            {
                toolbar?.Dispose();
            });
        }

        /// <summary>
        /// Only Pen lets the canvas take ink. Erase and every other tool set EditingMode to None,
        /// so the canvas accepts no drawing input under them. For analytics, Erase reports Erase
        /// and any other non-Pen tool reports Color.
        /// </summary>
        private void HandleToolChange(MouseToolType tool)
        {
            if (tool == MouseToolType.Pen)
            {
                markupCanvas.EditingMode = InkCanvasEditingMode.Ink;
                application.Events.ImageAnnotationToolSelected.Fire(
                    new ImageMarkupToolEventArgs(ImageMarkupToolType.Pen, markupItemType));
                // Returning here keeps the Ink mode from being overwritten by the None assignment
                // at the end.
                return;
            }
            else if (tool == MouseToolType.ImageMarkupErase)
            {
                application.Events.ImageAnnotationToolSelected.Fire(
                    new ImageMarkupToolEventArgs(ImageMarkupToolType.Erase, markupItemType));
            }
            else
            {
                application.Events.ImageAnnotationToolSelected.Fire(
                    new ImageMarkupToolEventArgs(ImageMarkupToolType.Color, markupItemType));
            }

            markupCanvas.EditingMode = InkCanvasEditingMode.None;
        }

        /// <summary>
        /// Pops the most recently undone stroke and appends it to the canvas, which raises
        /// Strokes.Changed and sets MarkedUp back to true. With an empty redo list it does nothing
        /// and fires no event.
        /// </summary>
        private void RedoStroke()
        {
            var lastUndone = undoneStrokes.LastOrDefault();
            if (lastUndone != null)
            {
                application.Events.ImageAnnotationRedo.Fire(markupItemType);
                this.markupCanvas.Strokes.Add(lastUndone);
                this.undoneStrokes.Remove(lastUndone);
            }
        }

        /// <summary>
        /// Strokes keep insertion order, so the last stroke is the newest. Example: with A,B,C on
        /// the canvas, two undos leave A on the canvas and [C,B] in undoneStrokes. Redo then
        /// restores B first, then C.
        /// </summary>
        private void UndoMostRecentStroke()
        {
            var lastStroke = this.markupCanvas.Strokes.LastOrDefault();

            if (lastStroke != null)
            {
                application.Events.ImageAnnotationUndo.Fire(markupItemType);
                this.markupCanvas.Strokes.Remove(lastStroke);
                this.undoneStrokes.Add(lastStroke);
            }
        }

        /// <summary>
        /// The width and height arguments are this screen's actual size. The brush scales with how
        /// large the displayed image is relative to the screen along the image's longer side.
        /// </summary>
        private void UpdateBrush(double width, double height)
        {
            // Early out if not loaded
            if (image.ActualHeight == 0 || image.ActualWidth == 0)
            { return; }

            double snapshotToImageRatio;
            int baseBrushScale = 8;
            
            // Example: an image shown 600 tall by 400 wide on an 800-tall screen uses height,
            // giving a ratio of 0.75 and a brush of 0.75 × 8 = 6.
            if (image.ActualHeight > image.ActualWidth)
            { snapshotToImageRatio = image.ActualHeight / height; }
            else { snapshotToImageRatio = image.ActualWidth / width; }

            double brushWidth = snapshotToImageRatio * baseBrushScale;

            drawingAttributes.Width = brushWidth;
            drawingAttributes.Height = brushWidth;

            // We want to scale cursor size as well as the user zooms in and out
            double cursorWidth = brushWidth * zoomer.GetScaleFactor(); // any child of zoomer works
            var cursorVisual = GetCircleVisual(cursorWidth,
                new SolidColorBrush(toolbar.ViewModel.ActiveColor));
            // The hotspot sits at (cursorWidth, cursorWidth), which is the centre of the circle
            // drawn below, so ink lands under the middle of the cursor.
            var circleOffset = new System.Drawing.Point((int)cursorWidth, (int)cursorWidth);
            markupCanvas.Cursor = CursorUtils.CursorFromVisual(cursorVisual, circleOffset);
        }

        /// <summary>
        /// Draws a filled circle with no outline pen, centred at (radius, radius), so it sits
        /// entirely in the positive quadrant from the origin and can be turned into a cursor
        /// bitmap.
        /// </summary>
        private static DrawingVisual GetCircleVisual(double radius, SolidColorBrush brush)
        {
            var cursorVisual = new DrawingVisual();
            using (var cursorContext = cursorVisual.RenderOpen())
            {
                cursorContext.DrawEllipse(brush, null, new System.Windows.Point(radius, radius), radius, radius);
                cursorContext.Close();
            }

            return cursorVisual;
        }

        /// <summary>
        /// Clears the image source to release the displayed bitmap, then pops every
        /// SuspendableImageMarkupScreen off the window's stack. It reports the saved item to the
        /// caller with false as the second value and detaches itself so it runs once.
        /// </summary>
        private async void MarkupCompleted(object sender, ImageMarkupResult e)
        {
            image.Source = null;
            Window.PopWhile(x => x.View is SuspendableImageMarkupScreen);
            await screenClosed(new ImageMarkupResult(e.SavedItem, false));
            ViewModel.MarkupCompleted -= MarkupCompleted;
        }

        /// <summary>
        /// Prompts only once the item is loaded and either the canvas has strokes or the item is
        /// new rather than an existing one. Example: an existing item with no strokes closes as No
        /// without a prompt, while a new snapshot prompts even when blank.
        /// </summary>
        private async Task<YesNoCancelResult> CloseImpl()
        {
            YesNoCancelResult snapshotCloseResult;
            if ((markupCanvas.Strokes.Any() && ViewModel.ImageMarkupItem != null) || (ViewModel.ImageMarkupItem != null && !ViewModel.IsMarkingUpExistingItem))
            {
                snapshotCloseResult = await closeSnapshotDialog(ViewModel.ImageMarkupItem.ItemTypeName);
            }
            else
            {
                snapshotCloseResult = YesNoCancelResult.No;
            }

            switch (snapshotCloseResult)
            {
                case YesNoCancelResult.Yes:
                    // Amb races the item becoming non-null against a 10-second timer, and
                    // FirstAsync takes whichever value comes first. If the item is already set,
                    // WhenAnyValue's initial value wins at once. The AsyncSubject makes that
                    // single result awaitable.
                    var realizedItemSaved = new AsyncSubject<bool>();
                    this.WhenAnyValue(x => x.ViewModel.ImageMarkupItem)
                        .Where(item => item != null)
                        .Select(_ => true)
                        .Amb(Observable.Timer(TimeSpan.FromSeconds(10)).Select(_ => false))
                        .FirstAsync()
                        .Subscribe(realizedItemSaved);
                    
                    await realizedItemSaved;

                    // A still-missing item after the wait means nothing can be saved, so a failure
                    // dialog is shown and the temp item is cleared.
                    if (ViewModel.ImageMarkupItem != null)
                    {
                        await ViewModel.SaveMarkedupImage.SafeExecuteAsync();
                    }
                    else
                    {
                        await DialogHelper.ItemSaveFailed(ViewModel.ImageMarkupItem?.ItemTypeName);
                        CleanupAndRemoveScreen();
                    }
                    break;
                case YesNoCancelResult.No:
                    if (ViewModel.ImageMarkupItem != null)
                    {
                        // Analytics tell cancelling markup of an existing item apart from
                        // cancelling a new snapshot. The latter records the snapshot type and
                        // whether any strokes were drawn.
                        if (ViewModel.IsMarkingUpExistingItem)
                        {
                            application.Events.ImageAnnotationCancel.Fire(markupItemType);
                        }
                        else if (ViewModel.Snapshot != null)
                        {
                            application.Events.SnapshotCanceled.Fire(new SnapshotCancelEventArgs(ViewModel.Snapshot.SnapshotType, ViewModel.MarkedUp));
                        }
                    }
                    CleanupAndRemoveScreen();
                    ViewModel.Dispose();
                    break;
                case YesNoCancelResult.Cancel:
                    // Cancel returns before the image source is cleared, so the screen stays fully
                    // usable.
                    return snapshotCloseResult;
            }
            // Yes and No both release the displayed bitmap here.
            image.Source = null;
            return snapshotCloseResult;
        }

        private void CleanupAndRemoveScreen()
        {
            ViewModel.ClearTempItem();
        }

        /// <inheritdoc />
        public override async Task<bool> Close()
        {
               // Maps Cancel to false so the window stays open, and every other result to true.
               var closeResult = await CloseImpl();
               if(closeResult == YesNoCancelResult.Cancel)
               return false;
               return true;
        }

        /// <summary>
        /// OnWindowClosing
        /// </summary>
        public override Task<bool> OnWindowClosing()
        {
            // Window closing runs the same save prompt as the back button.
            return Close();
        }        

        private async Task<MemoryStream> GetMarkupVisual()
        {
            //we need to grab the image source off the UI thread, otherwise we get
            //NotSupportedException: Specified method is not supported
            //into the final drawingContext.DrawImage
            var imageSource = Dispatcher.Invoke(() => image.Source);

            return await Task.Run(() =>
            {
                // Combines the captured image source with the canvas strokes into an in-memory
                // image stream on a thread-pool thread.
                var memoryStream = SheetPrinting.RenderAnnotationsOnSnapshot(imageSource, markupCanvas);
                imageSource = null;
                return memoryStream;
            });
        }

        private async Task<IPhotoGalleryItem> SaveMarkedupImage()
        {
            //This is needed to keep from running into a memory exception when rendering an item from gallery for markup then saving it and immediately saving a photo from camera roll.
            GC.Collect();

            // The canvas alone is written to a unique temp PNG. It is then superimposed on the
            // original image into a file named from the sanitized title, so two saves with the
            // same title target the same path.
            var modifiedFile = Path.Combine(Configuration.TempDirectory, $"{Guid.NewGuid()}.png");
            var name = Path.Combine(Configuration.TempDirectory, $"{Configuration.SanitizeFileName(ViewModel.Title)}.png");
            // Rendered at scale 1, so the overlay keeps the canvas's own pixel size.
            ImageService.SaveVisualToPngFile(markupCanvas, modifiedFile, 1d);
            ImageService.SuperimposeImage(ViewModel.ImagePath, modifiedFile, name);

            IPhotoGalleryItem photo = null;

            // Patterns are tried top to bottom and the first matching case wins. The three photo
            // kinds go through AddPhoto, and any unlisted type throws.
            switch (ViewModel.ImageMarkupItem)
            {
                case AnnotationPhoto annotationPhoto:

                    photo = await AddPhoto(name);

                    break;
                case PunchPhoto punchPhoto:
                    photo = await AddPhoto(name);
                    break;
                case Photo documentPhoto:
                    photo = await AddPhoto(name);
                    break;
                case AttachmentImage markupAttachmentImage:
                    // The combined file is processed as a Documents attachment and placed under
                    // the original attachment's parent.
                    var result = await FilePickerUtils.TryProcessAttachmentFiles(markupAttachmentImage.Project, application.Events, new[] { new FileInfo(name) }, area, AttachmentNamespace.Documents, true, (ViewModel.ImageMarkupItem as AttachmentImage)?.Attachment.Parent);

                    // The "as" cast yields null when the first processed attachment is not a
                    // Document, or when there is none.
                    var doc = result.Attachments.FirstOrDefault() as Document;
                    photo = new AttachmentImage(doc);
                    break;
                default:
                    throw new InvalidTypeException("ImageMarkupItem is invalid type");
            }

            return photo;
        }

        /// <summary>
        /// Builds a handler for the item's container through the injected constructor. Annotation
        /// photos go into the annotation's Items and punch photos into the punch's Photos, while
        /// document photos use PhotoAdder. Each adds the single file with Markup origin and returns
        /// the first added item, or null when nothing was added.
        /// </summary>
        public async Task<IPhotoGalleryItem> AddPhoto(string filename)
        {
            switch (this.ViewModel.ImageMarkupItem)
            {
                case AnnotationPhoto annotationPhoto:
                    var annotationPhotosViewModel = annotationPhotosViewModelConstructor(_ =>
                        new PhotosViewModel<Photos, AnnotationPhoto>(
                            project: annotationPhoto.Project,
                            dataModelContainer: annotationPhoto.Annotation,
                            area: area,
                            dataModelPhotosProperty: x => x.Items));
                    var annotationPhotos = await annotationPhotosViewModel.AddSelectedPhotos(new[] { filename }, ImageOrigin.Markup);
                    return annotationPhotos.FirstOrDefault();
                case PunchPhoto punchPhoto:
                    var taskPhotosViewModel = taskPhotosViewModelConstructor(_ =>
                        new PhotosViewModel<Punch, PunchPhoto>(
                            project: punchPhoto.Project,
                            dataModelContainer: punchPhoto.Punch,
                            area: area,
                            dataModelPhotosProperty: x => x.Photos));
                    var taskPhotos = await taskPhotosViewModel.AddSelectedPhotos(new[] { filename }, ImageOrigin.Markup);
                    return taskPhotos.FirstOrDefault();
                case Photo documentPhoto:
                    var photoAdder = photoAdderConstructor(_ => new PhotoAdder(project: documentPhoto.Project, area: area));
                    // Document photos are also tagged with the Markup referencer type.
                    var documentPhotos = await photoAdder.AddSelectedGalleryPhotos(new[] { filename }, ImageOrigin.Markup, PhotoReferencerType.Markup);
                    return documentPhotos.FirstOrDefault();
                default:
                    throw new InvalidTypeException("ImageMarkupItem is not a valid type.");
            }
        }
    }
}
