/*
 * Shows a PDF attachment one page at a time in a zoomable, tiled image view. The constructor loads
 * the PDF, limits the starting page to the document's range and assigns CurrentPage. That setter
 * calls LoadDocumentPage, which renders tile data on a background task and then applies it on the
 * main thread unless a newer page was requested or the screen was disposed. Buttons and Ctrl key
 * shortcuts change the zoom and move through pages, wrapping at both ends. Touching the page
 * closes the toolbar's popups. The document, the image view and most subscriptions are disposed
 * with the screen's disposables.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Media3D;
using Patagames.Pdf.Net;
using DordeTor.Feature.Records.Documents.ViewModels;
using DordeTor.Feature.Records.SheetView;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Library;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.DataModels;
using DordeTor.Localization;
using DordeTor.Library.Utils;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;
using Path = System.IO.Path;
using Point = System.Windows.Point;
using Size = System.Windows.Size;

namespace DordeTor.Feature.Records.Documents.Screens
{
    public partial class PugPdfViewer : PugPdfViewerBase, IScreenContainer
    {
        public ScreenMenuBar MenuBar => screenControl.MenuBar;
        public Panel DetailDrawerContainer => screenControl.DetailDrawerContainer;

        /// <summary>
        /// The setter reloads only when the value actually changes, so assigning the current page
        /// again does not render anything.
        /// </summary>
        public int CurrentPage
        {
            get => currentPage;
            set
            {
                if (currentPage != value)
                {
                    currentPage = value;
                    LoadDocumentPage(currentPage);
                }
            }
        }
        /// <summary>
        /// The value starts at -1, so the constructor's first assignment (at least 0) always
        /// differs and starts a render. The render's completion also reads this field to drop
        /// results for pages no longer wanted.
        /// </summary>
        public int currentPage = -1;

        private readonly Document attachment;
        private readonly MultiScaleImage sheetImage;
        private readonly PdfDocument document;
        private readonly Project project;
        
        public PugPdfViewer(IContainerWindow window,
            Project project,
            Document attachment,
            int pageNumber = 0,
            IApplication application = null
        ) : base(window, application)
        {
            this.project = project;
            this.attachment = attachment;
            InitializeComponent();
            
            // The view model is created first because the PDF path used for loading and tile keys
            // is read from it.
            ViewModel = new PdfViewerViewModel(attachment.Path, false);

            // The PDF library is initialised once per process, and viewers opened later skip this
            // step.
            if (!PdfCommon.IsInitialize)
            {
                PdfCommon.Initialize(Configuration.GetPdfInitString());
            }
            // Page counts for navigation, wrapping and the title all come from this document,
            // which is disposed together with the screen.
            document = PdfDocument.Load(ViewModel.PdfPath).AddTo(disposables);
            
            // The image view reads its events from the application parameter. Registering its name
            // lets XAML elements that refer to "sheetImage" find it, because it is created in code
            // and not in markup.
            sheetImage = new MultiScaleImage(application.Events, project).AddTo(disposables);
            RegisterName("sheetImage", sheetImage);
            sheetImagePlaceholder.Content = sheetImage;
            
            // Each size change is passed on with both the old and the new size so the image view
            // can adjust to the new window area.
            this.Events().SizeChanged
                .Subscribe(ea => sheetImage.WindowResized(ea.PreviousSize, ea.NewSize))
                .AddTo(disposables);

            // For example, pageNumber 5 or -1 on a 3-page PDF both become 0.
            if (pageNumber < 0 || pageNumber >= document.Pages.Count)
            {
                pageNumber = 0;
            }

            // This assignment goes through the setter and starts the first page render.
            CurrentPage = pageNumber;
            
            SetupButtonsAndKeybindings();
            SetupDoubleClickZoom();
            SetupToolbar();
        }

        /// <summary>
        /// Ctrl+0 on either the main row or the numeric keypad resets the zoom. Ctrl with plus or
        /// minus, from either key row, zooms by one step. The same zoom commands also drive the
        /// on-screen buttons.
        /// </summary>
        private void SetupButtonsAndKeybindings()
        {
            var resetZoomCommand = ReactiveCommandEx.Create(ResetZoom);
            var zoomInCommand = ReactiveCommandEx.Create();
            zoomInCommand.Subscribe(__ => sheetImage.ZoomInStep());
            var zoomOutCommand = ReactiveCommandEx.Create();
            zoomOutCommand.Subscribe(__ => sheetImage.ZoomOutStep());

            var keyBindings = new InputBindingCollection();

            keyBindings.Add(new InputBinding(resetZoomCommand, new KeyGesture(System.Windows.Input.Key.NumPad0, ModifierKeys.Control)));
            keyBindings.Add(new InputBinding(resetZoomCommand, new KeyGesture(System.Windows.Input.Key.D0, ModifierKeys.Control)));
            keyBindings.Add(new InputBinding(zoomInCommand, new KeyGesture(System.Windows.Input.Key.OemPlus, ModifierKeys.Control)));
            keyBindings.Add(new InputBinding(zoomInCommand, new KeyGesture(System.Windows.Input.Key.Add, ModifierKeys.Control)));
            keyBindings.Add(new InputBinding(zoomOutCommand, new KeyGesture(System.Windows.Input.Key.OemMinus, ModifierKeys.Control)));
            keyBindings.Add(new InputBinding(zoomOutCommand, new KeyGesture(System.Windows.Input.Key.Subtract, ModifierKeys.Control)));

            KeyBindings.Push(keyBindings);

            zoomOutButton.Command = zoomOutCommand;
            zoomInButton.Command = zoomInCommand;
            nextButton.Click += NextButtonClick;
            previousButton.Click += PreviousButtonClick;

            // Next and previous are shown only when there is more than one page.
            if (document.Pages.Count > 1)
            {
                nextButton.Visibility = Visibility.Visible;
                previousButton.Visibility = Visibility.Visible;
            }
            else
            {
                nextButton.Visibility = Visibility.Collapsed;
                previousButton.Visibility = Visibility.Collapsed;
            }

            // A back button appears only when another screen lies under this one on the window's
            // stack. It removes this screen and its descendants.
            if (Window.ScreenStackCount > 1)
            {
                backButton.Visibility = Visibility.Visible;
                backButton.MinWidth = 50;

                backButton.Command = ReactiveCommandEx.Create(() =>
                {
                    Window.RemoveWithDescendants(this);
                });
            }
        }

        private void SetupDoubleClickZoom()
        {
            // Each double-click on the image calls OffsetAndScaleCanvas with the canvas's current
            // offset, 2 and the clicked location.
            var doubleClickObservable = Observable.FromEventPattern<DoubleClickEventArgs>(
                    e => sheetImage.DoubleClickEvent += e,
                    e => sheetImage.DoubleClickEvent -= e);

            doubleClickObservable
                    .Subscribe(click =>
                        sheetImage.OffsetAndScaleCanvas(sheetImage.ZoomableCanvas.Offset, 2,
                        click.EventArgs.Location, true))
                .AddTo(disposables);
        }

        private void SetupToolbar()
        {
            // The screen's root content is cast to Panel and handed to the toolbar, so that root
            // must be a Panel.
            toolbar.WindowContent = (Panel)Content;

            // The toolbar view model is set both as ViewModel and as DataContext so code-behind
            // and XAML bindings share one instance.
            var toolbarViewModel = new DocumentToolbarViewModel(application, project);
            toolbar.ViewModel = toolbarViewModel;
            toolbar.DataContext = toolbarViewModel;

            // When touching the page to pan around, toolbar popups should be closed
            // Finally, we open the tool the user has locked
            Observable.Merge(
                sheetImage.Events().PreviewMouseDown.ToUnit(),
                sheetImage.Events().PreviewTouchDown.ToUnit())
                .Subscribe(_ =>
                {
                    toolbar.ViewModel.HideAllPopups();
                    // After every popup is closed, a locked tool's popup is reopened so the locked
                    // tool stays visible.
                    if (toolbar.ViewModel.IsToolLocked)
                    {
                        toolbar.ViewModel.OpenPopup(ToolbarPopupType.ToolLock);
                    }
                });
        }

        /// <summary>
        /// Wraps forward. On a 3-page PDF, page 2 + 1 = 3 reaches the count and becomes 0.
        /// </summary>
        private void NextButtonClick(object sender, RoutedEventArgs e)
        {
            var next = CurrentPage + 1;
            if (next >= document.Pages.Count)
            {
                next = 0;
            }

            CurrentPage = next;
        }

        /// <summary>
        /// Wraps backward. On a 3-page PDF, page 0 - 1 = -1 becomes 3 - 1 = 2.
        /// </summary>
        private void PreviousButtonClick(object sender, RoutedEventArgs e)
        {
            var previous = CurrentPage - 1;
            if (previous < 0)
            {
                previous = document.Pages.Count - 1;
            }

            CurrentPage = previous;
        }

        private void ResetZoom()
        {
            // The work is marshalled to the main thread because the canvas belongs to the UI. It
            // runs only once a canvas exists and OriginalScale is positive, and it sets the
            // logical offset (0.5, 0.5) with OriginalScale as the scale.
            MainThreadServices.RunOnMainThread(() =>
            {
                if (sheetImage.ZoomableCanvas != null && sheetImage.OriginalScale > 0)
                {
                    sheetImage.ZoomableCanvas.LogicalOffsetAndScale = new Point3D(0.5, 0.5, sheetImage.OriginalScale);
                }
            });
        }

        /// <summary>
        /// The progress indicator is shown immediately. A superseded request leaves it visible, and
        /// the newer request hides it when it completes.
        /// </summary>
        private void LoadDocumentPage(int page)
        {
            progressIndicator.Visibility = Visibility.Visible;

            System.Threading.Tasks.Task.Run(() =>
            {
                // Rendering runs on a thread-pool task so the UI stays responsive. Tile data is
                // keyed by path and page, for example "plan.pdf_p2" for the third page.
                var pugAdapter = new PdfPugAdapter(ViewModel.PdfPath, page);
                var tileData = TileDataSource.Load($"{ViewModel.PdfPath}_p{page}", pugAdapter);

                RxApp.MainThreadScheduler.Invoke(() =>
                {
                    // A newer page request supersedes this one; its own render updates the view.
                    // A viewer closed meanwhile has disposed the document, so nothing is shown.
                    if (page != currentPage || disposables.IsDisposed)
                    {
                        return;
                    }
                    // The page is shown with an empty list of sheet visuals, so no overlays are
                    // drawn on it.
                    var sheetVisuals = new System.Collections.Generic.List<ISheetVisual>();
                    var spatialItemsSource = new MultiScaleImageSpatialItemsSource(pugAdapter.Size.Width, pugAdapter.Size.Height, tileData, sheetVisuals);            
                    var pageString = "";
                    if (document.Pages.Count > 1)
                    {
                        // The page number shown is page + 1. On a 3-page PDF, page 0 is formatted
                        // with 1 and 3. Single-page documents show only the file name.
                        pageString = string.Format(DordeTor.Localization.Resources.PageXOfY, page + 1, document.Pages.Count);
                    }
                    documentTitleTextBox.Text = $"{Path.GetFileName(ViewModel.PdfPath)} {pageString}";
                    sheetImage.Source = spatialItemsSource;
                    // Every page change resets the zoom, so a new page never keeps the previous
                    // page's view.
                    ResetZoom();
                    progressIndicator.Visibility = Visibility.Collapsed;
                });
            });

        }
    }
}
