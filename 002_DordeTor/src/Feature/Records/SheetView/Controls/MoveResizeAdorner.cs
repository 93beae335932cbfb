/*
 * Draws selection chrome over one annotation host and turns pointer drags on it into move and
 * resize requests on the shared AnnotationSelectionManager. Construction builds a Canvas layout
 * with one handle per endpoint for line annotations, or a Grid layout with edge and corner handles
 * for other annotations. It then subscribes to manager state to show or collapse those handles. On
 * every measure pass the handles and the dashed border are resized in inverse proportion to the
 * annotation's scale, and for lines the handles and bounding box are repositioned from the
 * endpoints. ResizeDrag turns a thumb's drag deltas into position and size changes, clamped by the
 * host's minimum size, and for lines also moves the dragged endpoint; Dispose ends the collected
 * subscriptions and thumbs.
 */
namespace DordeTor.Feature.Records.SheetView.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reactive;
    using System.Reactive.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Shapes;
    using Feature.Records.SheetView.Controls.Annotations;
    using Feature.Records.SheetView.Controls.Helpers;
    using Library.Feature.Records.SheetView.ViewModels;
    using DordeTor.Utils.Extensions;
    using ReactiveUI;

    public class MoveResizeAdorner : Adorner, IDisposable
    {
        /// <summary>
        /// Holds the single root child, the Grid or the Canvas built in Setup; VisualChildrenCount
        /// and GetVisualChild read from it.
        /// </summary>
        private VisualCollection visuals;
        private AnnotationHost annotationHost;
        private MultiScaleImage sheetImage;
        private Canvas containingCanvas;
        private Grid containingGrid;
        /// <summary>
        /// Visual markers only; they take no input and are shown or collapsed together with the
        /// resize thumbs.
        /// </summary>
        private Ellipse[] ellipses;
        private Rectangle border;
        private MoveThumb moveThumb;
        /// <summary>
        /// For a line annotation this holds the two endpoint thumbs, so sizing and visibility code
        /// treat them like corners, and the edge arrays are then empty.
        /// </summary>
        private ResizeThumb[] cornerResizeThumbs;
        private ResizeThumb[] verticalResizeThumbs;
        private ResizeThumb[] horizontalResizeThumbs;

        private Ellipse lineStartEllipse;
        private Ellipse lineEndEllipse;

        private ResizeThumb lineStartThumb;
        private ResizeThumb lineEndThumb;

        /// <summary>
        /// Annotation scale at which handles get their base sizes; ResizeAdornerElements divides by
        /// scale / MaxScale.
        /// </summary>
        public const double MaxScale = 1.5;

        /// <summary>
        /// Subscriptions and resize thumbs, all released together by Dispose.
        /// </summary>
        private List<IDisposable> disposables;

        protected override int VisualChildrenCount => this.visuals.Count;

        public AnnotationSelectionManager SelectionManager { get; set; }

        /// <summary>
        /// Clamped to at least 0.001 so the divisions in ResizeAdornerElements never divide by
        /// zero; a scale of 0 or below acts as 0.001, which gives a mouse handle size of 15000.
        /// </summary>
        private double scale => Math.Max(0.001, this.annotationHost.Annotation.Scale);

        public MoveResizeAdorner(MultiScaleImage sheetImage, AnnotationHost host, AnnotationSelectionManager selectionManager)
            : base(host)
        {
            this.disposables = new List<IDisposable>();
            this.SelectionManager = selectionManager;
            this.annotationHost = host;
            this.sheetImage = sheetImage;

            this.SnapsToDevicePixels = true;
            // Setup must run before the subscriptions below, because their callbacks touch
            // moveThumb and the thumb arrays that Setup creates.
            this.Setup();

            // WhenAnyValue emits the current value on subscribe, so handle visibility is set at
            // once and again on each change of CanResize.
            this.disposables.Add(this.SelectionManager
                .WhenAnyValue(x => x.CanResize)
                .DistinctUntilChanged()
                .Subscribe(_ =>
                {
                    this.SetResizeThumbVisibility(this.SelectionManager.CanResize);
                }));

            // Observable.Return supplies one initial tick so the move thumb's visibility is
            // computed at construction; later ticks come when the selection count or the creation
            // flag changes, and each tick re-asks CanMove for this host's annotation.
            this.disposables.Add(Observable.Merge(
                    new[]
                    {
                        Observable.Return(Unit.Default),
                        this.SelectionManager.Selected.WhenAnyValue(x => x.Count).ToUnit(),
                        this.SelectionManager.WhenAnyValue(x => x.IsCreatingAnnotation).ToUnit(),
                    })
                .Subscribe(_ =>
                {
                    var isVisible = this.SelectionManager.CanMove(this.annotationHost.Annotation.Annotation);
                    this.moveThumb.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
                }));

            // While a move is in progress the resize handles are collapsed, and when it ends they
            // return only if resizing is still allowed; this also fires once at construction with
            // the current IsMoving value.
            this.disposables.Add(this.SelectionManager
                .WhenAnyValue(x => x.IsMoving)
                .Subscribe(isMoving =>
                {
                    this.SetResizeThumbVisibility(!isMoving && this.SelectionManager.CanResize);
                }));
        }

        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
            // The wheel event is not marked handled, so normal routing continues alongside the
            // copy raised on the image.
            base.OnPreviewMouseWheel(e);

            // Manually pass Mouse Wheel events to the MultiScaleImage so that the image can be zoomed
            // regardless of where in the window the mouse wheel event is occurring.

            if (this.sheetImage != null)
            {
                // A fresh args object is built because RaiseEvent needs its RoutedEvent set; the
                // original Source is kept for the image's handlers.
                var forwardedArgs = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
                forwardedArgs.RoutedEvent = PreviewMouseWheelEvent;
                forwardedArgs.Source = e.Source;

                this.sheetImage.RaiseEvent(forwardedArgs);
            }
        }

        /// <summary>
        /// Applies one visibility to every edge thumb, corner thumb and marker; Collapsed also
        /// takes the thumbs out of hit testing, and the empty edge arrays of a line make those
        /// loops no-ops.
        /// </summary>
        private void SetResizeThumbVisibility(bool visible)
        {
            foreach (var thumb in this.cornerResizeThumbs)
            {
                thumb.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
            }

            foreach (var thumb in this.verticalResizeThumbs)
            {
                thumb.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
            }

            foreach (var thumb in this.horizontalResizeThumbs)
            {
                thumb.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
            }

            foreach (var ellipse in this.ellipses)
            {
                ellipse.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            // Only one of the two containers exists, chosen in Setup, so the null-conditional
            // skips the other; the root fills the adorner's bounds, and children with negative
            // margins extend past them.
            this.containingGrid?.Arrange(new Rect(arrangeBounds));

            this.containingCanvas?.Arrange(new Rect(arrangeBounds));

            return arrangeBounds;
        }

        protected override Size MeasureOverride(Size constraint)
        {
            // Handle sizes and line positions are recomputed on every measure pass, so they follow
            // changes in scale, touch mode or endpoints whenever layout is invalidated.
            this.ResizeAdornerElements();
            return base.MeasureOverride(constraint);
        }

        protected void Setup()
        {
            this.visuals = new VisualCollection(this);
            // Transparent but still hit-testable: it covers the annotation so a drag on it moves
            // the selection.
            this.moveThumb = new MoveThumb(this.sheetImage, this.SelectionManager)
            {
                Cursor = Cursors.SizeAll,
                DataContext = this.annotationHost,
                Opacity = 0,
            };

            // The margin of -1 draws the outline one unit further out than the bounds of the
            // container holding it.
            this.border = new Rectangle()
            {
                Margin = new Thickness(-1),
                SnapsToDevicePixels = true,
                Stroke = Brushes.Black,
                StrokeLineJoin = PenLineJoin.Miter,
            };

            // Setup runs only from the constructor, so the layout chosen by the annotation's type
            // here stays for the adorner's lifetime.
            if (this.annotationHost.Annotation is LineAnnotationVisual line)
            {
                SetupLine(line);
            }
            else
            {
                SetupGrid();
            }

            // Shared styling for both layouts; each Setup branch has to fill this.ellipses before
            // this loop runs.
            foreach (var ellipse in this.ellipses)
            {
                ellipse.SnapsToDevicePixels = true;
                ellipse.Stroke = Brushes.Black;
                ellipse.Fill = Brushes.White;
            }
        }

        private void SetupLine(LineAnnotationVisual line)
        {
            // A Canvas is used because the line handles are placed at absolute endpoint
            // coordinates rather than by alignment.
            this.containingCanvas = new Canvas();
            this.visuals.Add(this.containingCanvas);
            // The move thumb and border go in first, so the endpoint thumbs added later and raised
            // with ZIndex 1 sit above them for hit testing.
            this.containingCanvas.Children.Add(this.moveThumb);
            this.containingCanvas.Children.Add(this.border);

            this.lineEndThumb = new ResizeThumb(this)
            {
                Cursor = Cursors.Hand,
                DataContext = this.annotationHost,
            };
            this.disposables.Add(this.lineEndThumb);

            this.lineEndThumb.Cursor = Cursors.Hand;
            this.lineEndThumb.Opacity = 0;
            Panel.SetZIndex(this.lineEndThumb, 1);
            // Initial position only; ResizeAdornerElements moves the thumbs onto the endpoints on
            // each measure.
            Canvas.SetLeft(this.lineEndThumb, line.EndPoint.X);
            Canvas.SetTop(this.lineEndThumb, line.EndPoint.Y);

            this.lineStartThumb = new ResizeThumb(this)
            {
                Cursor = Cursors.Hand,
                DataContext = this.annotationHost,
            };
            this.disposables.Add(this.lineStartThumb);

            this.lineStartThumb.Cursor = Cursors.Hand;
            this.lineStartThumb.Opacity = 0;
            Panel.SetZIndex(this.lineStartThumb, 1);
            Canvas.SetLeft(this.lineStartThumb, line.StartPoint.X);
            Canvas.SetTop(this.lineStartThumb, line.StartPoint.Y);

            // Placing the endpoint thumbs in the corner array lets ResizeAdornerElements size them
            // as squares and SetResizeThumbVisibility toggle them; ResizeDrag tells them apart by
            // reference.
            this.cornerResizeThumbs = new[] { this.lineStartThumb, this.lineEndThumb };
            this.horizontalResizeThumbs = Array.Empty<ResizeThumb>();
            this.verticalResizeThumbs = Array.Empty<ResizeThumb>();

            this.containingCanvas.Children.Add(this.lineStartThumb);
            this.containingCanvas.Children.Add(this.lineEndThumb);

            // Starts hidden; the CanResize and IsMoving subscriptions set its real visibility as
            // soon as they are made.
            this.lineStartEllipse = new Ellipse
            {
                Visibility = Visibility.Hidden,
            };
            Canvas.SetLeft(this.lineStartEllipse, line.StartPoint.X);
            Canvas.SetTop(this.lineStartEllipse, line.StartPoint.Y);

            this.lineEndEllipse = new Ellipse
            {
                Visibility = Visibility.Hidden,
            };
            Canvas.SetLeft(this.lineEndEllipse, line.StartPoint.X);
            Canvas.SetTop(this.lineEndEllipse, line.StartPoint.Y);

            this.ellipses = new[] { this.lineStartEllipse, this.lineEndEllipse };
            this.containingCanvas.Children.Add(this.lineStartEllipse);
            this.containingCanvas.Children.Add(this.lineEndEllipse);
        }

        private void SetupGrid()
        {
            this.containingGrid = new Grid();
            this.visuals.Add(this.containingGrid);

            // Invisible layer holding the move thumb and every resize thumb, extended 3 units past
            // the host on each side so edges can be grabbed slightly outside it.
            var borderThumbGrid = new Grid
            {
                Margin = new Thickness(-3),
                Opacity = 0,
            };

            this.containingGrid.Children.Add(borderThumbGrid);
            borderThumbGrid.Children.Add(this.moveThumb);

            // Top and bottom strips span the full width; their Stretch horizontal alignment makes
            // ResizeDrag ignore horizontal change for them.
            this.verticalResizeThumbs = new[]
            {
                new ResizeThumb(this)
                {
                    HorizontalAlignment = HorizontalAlignment.Stretch,
                    VerticalAlignment = VerticalAlignment.Top,
                    Cursor = Cursors.SizeNS,
                },
                new ResizeThumb(this)
                {
                    HorizontalAlignment = HorizontalAlignment.Stretch,
                    VerticalAlignment = VerticalAlignment.Bottom,
                    Cursor = Cursors.SizeNS,
                },
            };

            // Left and right strips span the full height; their Stretch vertical alignment makes
            // ResizeDrag ignore vertical change for them.
            this.horizontalResizeThumbs = new[]
            {
                new ResizeThumb(this)
                {
                    HorizontalAlignment = HorizontalAlignment.Left,
                    VerticalAlignment = VerticalAlignment.Stretch,
                    Cursor = Cursors.SizeWE,
                },
                new ResizeThumb(this)
                {
                    HorizontalAlignment = HorizontalAlignment.Right,
                    VerticalAlignment = VerticalAlignment.Stretch,
                    Cursor = Cursors.SizeWE,
                },
            };

            // Cursor diagonals match the corner: top-left and bottom-right use NW-SE, the other
            // two NE-SW.
            this.cornerResizeThumbs = new[]
            {
                new ResizeThumb(this)
                {
                    HorizontalAlignment = HorizontalAlignment.Left,
                    VerticalAlignment = VerticalAlignment.Top,
                    Cursor = Cursors.SizeNWSE,
                },
                new ResizeThumb(this)
                {
                    HorizontalAlignment = HorizontalAlignment.Right,
                    VerticalAlignment = VerticalAlignment.Top,
                    Cursor = Cursors.SizeNESW,
                },
                new ResizeThumb(this)
                {
                    HorizontalAlignment = HorizontalAlignment.Left,
                    VerticalAlignment = VerticalAlignment.Bottom,
                    Cursor = Cursors.SizeNESW,
                },
                new ResizeThumb(this)
                {
                    HorizontalAlignment = HorizontalAlignment.Right,
                    VerticalAlignment = VerticalAlignment.Bottom,
                    Cursor = Cursors.SizeNWSE,
                },
            };

            // Edge thumbs are added before corners; in a Grid later children sit on top, so where
            // a corner overlaps an edge strip the corner thumb gets the input.
            foreach (var thumb in this.horizontalResizeThumbs)
            {
                thumb.DataContext = this.annotationHost;
                borderThumbGrid.Children.Add(thumb);
                this.disposables.Add(thumb);
            }

            foreach (var thumb in this.verticalResizeThumbs)
            {
                thumb.DataContext = this.annotationHost;
                borderThumbGrid.Children.Add(thumb);
                this.disposables.Add(thumb);
            }

            foreach (var thumb in this.cornerResizeThumbs)
            {
                thumb.DataContext = this.annotationHost;
                borderThumbGrid.Children.Add(thumb);
                this.disposables.Add(thumb);
            }

            // Visible layer for the border and markers, drawn above the thumbs but with hit
            // testing off so it never blocks them.
            var borderGrid = new Grid
            {
                Margin = new Thickness(-3),
                IsHitTestVisible = false,
                Opacity = 1,
            };

            this.containingGrid.Children.Add(borderGrid);
            borderGrid.Children.Add(this.border);

            // Eight markers: the four corners plus the midpoint of each edge, placed by alignment
            // within borderGrid.
            this.ellipses = new[]
            {
                new Ellipse
                {
                    HorizontalAlignment = HorizontalAlignment.Left,
                    VerticalAlignment = VerticalAlignment.Top,
                },
                new Ellipse
                {
                    HorizontalAlignment = HorizontalAlignment.Right,
                    VerticalAlignment = VerticalAlignment.Top,
                },
                new Ellipse
                {
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Top,
                },
                new Ellipse
                {
                    HorizontalAlignment = HorizontalAlignment.Left,
                    VerticalAlignment = VerticalAlignment.Center,
                },
                new Ellipse
                {
                    HorizontalAlignment = HorizontalAlignment.Right,
                    VerticalAlignment = VerticalAlignment.Center,
                },
                new Ellipse
                {
                    HorizontalAlignment = HorizontalAlignment.Left,
                    VerticalAlignment = VerticalAlignment.Bottom,
                },
                new Ellipse
                {
                    HorizontalAlignment = HorizontalAlignment.Right,
                    VerticalAlignment = VerticalAlignment.Bottom,
                },
                new Ellipse
                {
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Bottom,
                },
            };

            foreach (var ellipse in this.ellipses)
            {
                ellipse.Visibility = Visibility.Hidden;
                borderGrid.Children.Add(ellipse);
            }
        }

        protected void ResizeAdornerElements()
        {
            // Dash pattern of 2 on and 1 off, in multiples of the stroke thickness.
            this.border.StrokeDashArray = new DoubleCollection(new double[] { 2, 1 });
            // Thickness is inverse to scale: scale 1.5 gives 1, scale 3 gives 0.5, scale 0.75
            // gives 2.
            this.border.StrokeThickness = 1 / (this.scale / MaxScale);

            double size;

            // Touch mode doubles the base handle size to 20; at scale 3 that gives 20 / 2 = 10,
            // against 5 for mouse input.
            if (this.SelectionManager.IsTouchMode)
            {
                size = 20 / (this.scale / MaxScale);
            }
            else
            {
                size = 10 / (this.scale / MaxScale);
            }

            foreach (var ellipse in this.ellipses)
            {
                ellipse.StrokeThickness = this.border.StrokeThickness;
                ellipse.Width = size;
                ellipse.Height = size;
                // Negative half-size margins pull each marker outward so its centre sits on the
                // edge, corner or point it is placed at; a size of 10 gives a margin of -5 on
                // every side.
                ellipse.Margin = new Thickness(-0.5 * size);
            }

            foreach (var thumb in this.cornerResizeThumbs)
            {
                thumb.Width = size;
                thumb.Height = size;
                thumb.Margin = new Thickness(-0.5 * size);
            }

            // Side thumbs get only a fixed width and keep stretching vertically; their horizontal
            // margins centre the strip on the left or right edge.
            foreach (var thumb in this.horizontalResizeThumbs)
            {
                thumb.Width = size;
                thumb.Margin = new Thickness(-0.5 * size, 0, -0.5 * size, 0);
            }

            // Top and bottom thumbs get only a fixed height; their vertical margins centre the
            // strip on the top or bottom edge.
            foreach (var thumb in this.verticalResizeThumbs)
            {
                thumb.Height = size;
                thumb.Margin = new Thickness(0, -0.5 * size, 0, -0.5 * size);
            }

            // Only line annotations need absolute positions here; the Grid layout places its
            // handles by alignment alone.
            if (this.annotationHost.Annotation is LineAnnotationVisual line)
            {
                Canvas.SetLeft(this.moveThumb, Math.Max(0, Math.Min(line.StartPoint.X, line.EndPoint.X) - Math.Max(line.ActivePen.Thickness, line.ArrowSize.Width)));
                Canvas.SetTop(this.moveThumb, Math.Max(0, Math.Min(line.StartPoint.Y, line.EndPoint.Y) - Math.Max(line.ActivePen.Thickness, line.ArrowSize.Height)));

                // For a line of non-zero length, the zero factors below leave each handle point
                // exactly on its endpoint.
                var length = Math.Sqrt(Math.Pow(line.StartPoint.X - line.EndPoint.X, 2) + Math.Pow(line.StartPoint.Y - line.EndPoint.Y, 2));
                var startX = line.StartPoint.X - 0 * ((line.EndPoint.X - line.StartPoint.X) / length);
                var startY = line.StartPoint.Y - 0 * (line.EndPoint.Y - line.StartPoint.Y) / length;

                var endX = line.EndPoint.X + 0 * ((line.EndPoint.X - line.StartPoint.X) / length);
                var endY = line.EndPoint.Y + 0 * ((line.EndPoint.Y - line.StartPoint.Y) / length);

                if (this.lineEndEllipse != null)
                {
                    Canvas.SetLeft(this.lineEndEllipse, endX);
                    Canvas.SetTop(this.lineEndEllipse, endY);
                }

                if (this.lineEndThumb != null)
                {
                    Canvas.SetLeft(this.lineEndThumb, endX);
                    Canvas.SetTop(this.lineEndThumb, endY);
                }

                if (this.lineStartEllipse != null)
                {
                    Canvas.SetLeft(this.lineStartEllipse, startX);
                    Canvas.SetTop(this.lineStartEllipse, startY);
                }

                if (this.lineStartThumb != null)
                {
                    Canvas.SetLeft(this.lineStartThumb, startX);
                    Canvas.SetTop(this.lineStartThumb, startY);
                }

                // Bounding box of the endpoints padded by one handle size on every side; top uses
                // Width, which equals Height because corner thumbs are made square above. Example:
                // start (10, 20), end (50, 40) and size 10 give left 0, top 10, width 60 and
                // height 40.
                var left = Math.Min(startX, endX) - this.lineStartThumb.Width;
                var top = Math.Min(startY, endY) - this.lineStartThumb.Width;
                var width = Math.Max(startX, endX) - left + this.lineStartThumb.Width;
                var height = Math.Max(startY, endY) - top + this.lineStartThumb.Height;

                // The move thumb and border share this box, so the line can be dragged from
                // anywhere near it and the dashed outline frames the same area.
                if (this.moveThumb != null)
                {
                    Canvas.SetLeft(this.moveThumb, left);
                    Canvas.SetTop(this.moveThumb, top);
                    this.moveThumb.Width = width;
                    this.moveThumb.Height = height;
                }

                if (this.border != null)
                {
                    Canvas.SetLeft(this.border, left);
                    Canvas.SetTop(this.border, top);
                    this.border.Width = width;
                    this.border.Height = height;
                }
            }
        }

        /// <summary>
        /// Derives the change from the thumb's alignments: a Top or Left handle shifts the origin
        /// by the clamped change, a Bottom or Right handle uses the negated change, and Stretch or
        /// Center adds nothing on that axis.
        /// </summary>
        public void ResizeDrag(ResizeThumb thumb, double horizontalChange, double verticalChange)
        {
            // Resizing is ignored while an annotation is being created, and after Dispose has
            // cleared the host.
            if (this.annotationHost == null || this.SelectionManager.IsCreatingAnnotation)
            {
                return;
            }

            double verticalOffset;
            double horizontalOffset;
            double deltaX = 0, deltaY = 0;

            switch (thumb.VerticalAlignment)
            {
                case VerticalAlignment.Top:
                    // Clamped so the height cannot drop below MinHeight. Example: ActualHeight 30,
                    // MinHeight 10 and dragging the top down by 25 give an offset of 20, deltaY 20
                    // and a height argument of -20.
                    verticalOffset = Math.Min(verticalChange, this.annotationHost.ActualHeight - this.annotationHost.MinHeight);
                    deltaY = verticalOffset;
                    break;
                case VerticalAlignment.Bottom:
                    // For the bottom edge a downward drag adds height: verticalChange 5 gives an
                    // offset of -5 and a height argument of +5, while upward drags are clamped as
                    // in the top case.
                    verticalOffset = Math.Min(-verticalChange, this.annotationHost.ActualHeight - this.annotationHost.MinHeight);
                    break;
                default:
                    verticalOffset = 0;
                    break;
            }

            switch (thumb.HorizontalAlignment)
            {
                case HorizontalAlignment.Left:
                    horizontalOffset = Math.Min(horizontalChange, this.annotationHost.ActualWidth - this.annotationHost.MinWidth);
                    deltaX = horizontalOffset;
                    break;
                case HorizontalAlignment.Right:
                    horizontalOffset = Math.Min(-horizontalChange, this.annotationHost.ActualWidth - this.annotationHost.MinWidth);
                    break;
                default:
                    horizontalOffset = 0;
                    break;
            }

            // Passes the origin shift and the negated offsets, which are the signed width and
            // height changes worked out above.
            SelectionManager.ChangeSize(annotationHost, deltaX, deltaY, -horizontalOffset, -verticalOffset);

            // Line endpoints also move by the raw, unclamped drag change, in addition to the size
            // call above.
            if (this.annotationHost.Annotation is LineAnnotationVisual line)
            {
                if (thumb == this.lineEndThumb)
                {
                    this.SelectionManager.MoveEndPoint(line, horizontalChange, verticalChange);
                }
                else if (thumb == this.lineStartThumb)
                {
                    this.SelectionManager.MoveStartPoint(line, horizontalChange, verticalChange);
                }
            }
        }

        protected override Visual GetVisualChild(int index)
        {
            // Index 0 is the only valid index, since visuals holds exactly one root container.
            return this.visuals[index];
        }

        public void Dispose()
        {
            // A second call returns at once, because the list is set to null below.
            if (this.disposables == null)
            {
                return;
            }

            foreach (var disposable in this.disposables)
            {
                disposable?.Dispose();
            }

            // References are dropped so the host, image and manager are no longer reachable
            // through this adorner.
            this.disposables = null;
            this.containingGrid = null;
            this.ellipses = null;
            this.border = null;
            this.moveThumb = null;
            this.cornerResizeThumbs = null;
            this.verticalResizeThumbs = null;
            this.horizontalResizeThumbs = null;
            this.annotationHost = null;
            this.sheetImage = null;
            this.SelectionManager = null;
        }
    }
}
