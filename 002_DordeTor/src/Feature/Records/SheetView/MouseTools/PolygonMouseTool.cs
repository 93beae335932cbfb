/*
 * Builds multi-vertex annotations (polylines, polygons, rulers, clouds, areas) from successive
 * clicks on the sheet. Each mouse-up adds a rounded vertex to PolyPoints, places a clickable
 * vertex marker, and starts a zero-length preview LineVisual at that vertex; mouse-move then
 * stretches that preview toward the cursor, with snapping and calibrated length. Clicking the
 * first marker, or any marker for polyline and ruler tools, runs PolygonComplete. On the
 * dispatcher, that command may close the shape, turns cloud edges into squiggle points, passes the
 * point list to PenAnnotationMouseTool.Create and removes every temporary visual. Cancel and
 * Deselect discard the shape in progress through the same cleanup.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Snapping;
using DordeTor.Feature.Records.SheetView.Utils;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Primitives;
using DordeTor.Ui;
using DordeTor.Utils;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Feature.Records.SheetView.MouseTools
{
    /// <summary>
    /// One class serves six tool types; Toolbar.ActiveTool picks the minimum vertex count,
    /// auto-closing and the preview line type.
    /// </summary>
    [MouseTool(MouseToolType.Polyline, MouseToolType.Polygon, MouseToolType.PolygonRuler, MouseToolType.Cloud, MouseToolType.PolygonArea, MouseToolType.PolygonCloud)]
    public class PolygonMouseTool : AnnotationMouseTool
    {
        #region private fields

        /// <summary>
        /// Preview line from the last committed vertex to the cursor; null before the first click
        /// and after clearing.
        /// </summary>
        private LineVisual activeLine;

        /// <summary>
        /// Binds ShowLineToMouse to activeLine.IsVisible; disposed when that line is completed so
        /// the binding stops driving a finished line.
        /// </summary>
        private IDisposable activeLineVisibleSubscription;

        /// <summary>
        /// Every temporary marker and line visual in the order added; ClearPolyPoints removes them
        /// all, and CreateCloudPolygonList reads the lines from it.
        /// </summary>
        private ImmutableList<ISheetVisual> polyPointMarkers = ImmutableList<ISheetVisual>.Empty;

        #endregion

        #region public properties
        [Reactive] public bool FollowMouse { get; set; }

        /// <summary>
        /// Vertices in click order, rounded; the list is replaced on each change so WhenAnyValue
        /// fires and PolygonComplete re-checks whether it can run.
        /// </summary>
        [Reactive] public ImmutableList<PointD> PolyPoints { get; private set; } = ImmutableList<PointD>.Empty;

        public ReactiveCommand<Unit, Unit> PolygonComplete { get; }

        public ReactiveCommand<Unit, Unit> Cancel { get; }

        public LineSnapBehavior LineSnapper { get; set; }

        #endregion properties      

        #region private properties

        /// <summary>
        /// A freshly added line has StartPoint equal to EndPoint, so it stays hidden until the
        /// mouse moves it; touch mode never shows it.
        /// </summary>
        private bool ShowLineToMouse
        {
            get { return FollowMouse
                    && !SheetImage.ViewModel.TouchMode
                    && activeLine != null
                    && activeLine.StartPoint != activeLine.EndPoint; }
        }

        /// <summary>
        /// Closed shapes need three vertices, open polyline and ruler shapes two; with a null
        /// Toolbar the value is 2. Example: a Polygon with two points cannot complete.
        /// </summary>
        private int MinPoints => this.Toolbar?.ActiveTool == MouseToolType.Polygon || this.Toolbar?.ActiveTool == MouseToolType.PolygonCloud ||
                                 this.Toolbar?.ActiveTool == MouseToolType.Cloud || this.Toolbar?.ActiveTool == MouseToolType.PolygonArea
            ? 3
            : 2;

        /// <summary>
        /// Same tool set as the three-vertex case of MinPoints: these shapes get a closing vertex
        /// added back at the first point.
        /// </summary>
        private bool AutoClose => this.Toolbar?.ActiveTool == MouseToolType.Polygon || this.Toolbar?.ActiveTool == MouseToolType.PolygonCloud ||
                                  this.Toolbar?.ActiveTool == MouseToolType.Cloud || this.Toolbar?.ActiveTool == MouseToolType.PolygonArea;

        #endregion

        public PolygonMouseTool()
        {
            // Can execute once the vertex count reaches MinPoints for the active tool at the time
            // PolyPoints last changed.
            this.PolygonComplete = ReactiveCommandEx.Create(
                this.WhenAnyValue(x => x.PolyPoints).Select(pts => pts.Count >= this.MinPoints), this.PolygonCompleteImpl);
                
                
            Cancel = ReactiveCommandEx.Create(CancelImpl);
            
            // ShowLineToMouse is computed, so its change notification is raised by hand when
            // FollowMouse changes.
            this.WhenAnyValue(x => x.FollowMouse).Subscribe(_ => this.RaisePropertyChanged(nameof(this.ShowLineToMouse)));
        }

        /// <summary>
        /// Polygons are built from their vertices in PenAnnotationMouseTool.Create, never through this path.
        /// </summary>
        protected override Library.DataModels.Annotation InitializeAnnotation(IChangeTrackingTransaction tx, Sheet sheet, double initialZoom)
        {
            throw new System.NotSupportedException();
        }

        public override bool MouseDown(Point position)
        {
            // The first vertex marker under the cursor becomes PressedAnnotation, so MouseUp can
            // route the click to that marker instead of adding a vertex.
            var vertexHosts = this.SheetImage.PickVisual(x => x?.SheetVisual is PolygonVertexVisual, this.SheetImage.ToSheetViewerCoordinates(position));
            this.SheetImage.PressedAnnotation = vertexHosts.FirstOrDefault();
            return true;
        }

        public override bool MouseUp(Point position, double clickRadius)
        {
            // if mouse-up occurred on an annotation, execute or destroy it instead of contining polygon marker creation
            var pressedHost = this.SheetImage.PressedAnnotation;
            // A press that started on a marker is consumed here: it is cleared and its OnClick
            // runs, which may complete the shape, and no vertex is added.
            if (pressedHost != null)
            {
                this.SheetImage.PressedAnnotation = null;
                pressedHost?.OnClick();
                return true;
            }

            var canvasPoint = position.ToPointD();
            // The preview is snapped from the last vertex and its snapped end becomes the new
            // vertex. The binding is disposed before CompleteLine sets IsVisible, so it cannot
            // hide the committed line again.
            if (this.activeLine != null)
            {
                this.activeLine.SnapAndUpdatePoints(this.PolyPoints.Last(), canvasPoint);
                canvasPoint = this.activeLine.CanvasEndPoint;
                this.activeLineVisibleSubscription.Dispose();
               
                
                this.CompleteLine(activeLine);
                this.activeLine = null;
            }

            // Rounding keeps stored vertices equal to the rounded points that marker clicks and
            // the auto-close check compare against.
            canvasPoint = PenAnnotationVisual.RoundPoint(canvasPoint);
            this.PolyPoints = this.PolyPoints.Add(canvasPoint);

            this.AddMarker(canvasPoint, clickRadius);
            // A new zero-length line starting at this vertex becomes the next preview.
            this.activeLine = this.AddLine(canvasPoint);

            this.activeLineVisibleSubscription = this
                .WhenAnyValue(x => x.ShowLineToMouse)
                .BindTo(this.activeLine, x => x.IsVisible);
            return true;
        }

        public override bool MouseMove(Point position, bool dragging)
        {
            // The count check guards PolyPoints.Last().
            if (this.activeLine != null && this.PolyPoints.Count > 0)
            {
                this.activeLine.SnapAndUpdatePoints(this.PolyPoints.Last(), position.ToPointD());

                // we need to update the length when the line is moved too
                if (ViewModel.CurrentSheet.PgSheet.ActiveCalibration?.Size != null) {
                    // With a calibration size set, the preview shows the real-world length between
                    // its current canvas end points.
                    activeLine.DerivedSize = RulerCalibration.CalculateLength(ViewModel.CurrentSheet.PgSheet.ActiveCalibration, activeLine.CanvasStartPoint, activeLine.CanvasEndPoint);
                }
                else
                {
                    activeLine.DerivedSize = null;
                }
                
                // Moving the end point can turn a zero-length preview into a visible one, so the
                // computed property is re-announced.
                this.RaisePropertyChanged(nameof(this.ShowLineToMouse));
                this.activeLine.Invalidate();
            }

            var vertexHosts = this.SheetImage.PickVisual(
                            x => x?.SheetVisual is PolygonVertexVisual,
                             this.SheetImage.ToSheetViewerCoordinates(position)).ToArray();
            // The first vertex marker under the cursor gets hover feedback; null clears it.
            var hovered = vertexHosts.FirstOrDefault();
            this.SheetImage.HoveredAnnotation = hovered;

            return true;
        }

        public override void Deselect(MouseToolType toolType)
        {
            base.Deselect(toolType);
            // Switching away from this tool abandons any shape in progress.
            if (this.PolyPoints.Count > 0) {
                this.CancelImpl();
            }
        }

       

        #region private methods

        private void CancelImpl()
        {
            this.ClearPolyPoints();
            // Cancel also leaves the tool by switching the toolbar to the pointer.
            this.Toolbar.SetActiveTool(MouseToolType.Pointer, false);
        }
        
        private void PolygonCompleteImpl()
        {
            // The creation task is queued before any work and resolved only after cleanup, so code
            // waiting on AnnotationCreationTasks sees the finished annotation and the cleared
            // state.
            Dispatcher.InvokeAsync(() =>
                {
                    var completion = new TaskCompletionSource<object>();
                    this.AnnotationCreationTasks.Enqueue(completion.Task);

                    // Below MinPoints nothing is created, but the temporary visuals are still
                    // cleared further down.
                    if (this.PolyPoints.Count >= this.MinPoints)
                    {
                        // if auto-close is on and last point isn't on first point, add it (marked as hidden)
                        if (AutoClose && this.PolyPoints.First() != this.PolyPoints.Last())
                        {
                            // Simulates a click at the first vertex: MouseUp completes the preview
                            // to that point and appends it as the closing vertex.
                            this.MouseUp(new Point(this.PolyPoints[0].X, this.PolyPoints[0].Y), 3);
                        }

                        // create dataModel annotation breaking polyline into individual lines				
                        ImmutableList<PointD> lineToDraw;
                        // Cloud shapes are sent as the dense point list of their bumps rather than
                        // the corner vertices.
                        if (this.Toolbar.ActiveTool is MouseToolType.Cloud or MouseToolType.PolygonCloud)
                        {
                            // we need to break the rounded polyline into multiple straight lines
                            lineToDraw = this.CreateCloudPolygonList();
                        }
                        else
                        {
                            lineToDraw = this.PolyPoints;
                        }

                        PenAnnotationMouseTool.Create(this, lineToDraw);
                        this.CheckLockedState();
                    }
                    // Runs whether or not an annotation was created, ending the in-progress shape.
                    this.ClearPolyPoints();
                    completion.SetResult(null);
                });
        }

        private ImmutableList<PointD> CreateCloudPolygonList()
        {
            // Collects the bump points of every non-empty edge in edge order into one list for
            // PenAnnotationMouseTool.Create.
            List<PointD> squigglePoints = new List<PointD>();
            

            //Remove/hide any hidden Lines to avoid double line drawing changes for cloud tool
            //Removal does not have to be done for regular polygons because cloud tool is the only instance
            //where a new line is drawn at the end of each polygon. ie (draw first polygon line: 1 new line - Normal behavior
            //click on add new line for cloud tool: text polygon line becomes invisible, but another line automatically added below it 
            //click to end: THIS outline needs to be removed since we're using this one to draw the squggles and the first hidden line)  - 
            var lines = polyPointMarkers.OfType<LineVisual>();
            var vertexPoints = PolyPoints.Select(t => new System.Windows.Point(t.X, t.Y)).ToArray();
            

            // Tests a point 50 units to one side of the first edge for being inside the polygon;
            // the result gives the winding that ComputeCloudGeometry uses to orient the bumps.
            // Cloud tools need three vertices, so two always exist.
            var helperPt = LineVisual.LineHelper.CreatePerpendicularPoint(vertexPoints.ElementAt(0), vertexPoints.ElementAt(1), 50, false);
            bool cwPositive = LineVisual.LineHelper.IsInPolygon(vertexPoints, helperPt);

            foreach (var line in lines)
            {
                // Skips zero-length lines, such as the preview added after the closing vertex.
                if (line.StartPoint == line.EndPoint)
                {
                    continue;
                }

                line.Type = LineType.Cloud;
                line.ComputeCloudGeometry(cwPositive);
                foreach (var figure in line.cloudGeometry.Figures)
                {
                    foreach (var segment in figure.Segments)
                    {
                        if (segment is PolyLineSegment geometry)
                        {
                            // Cloud geometry is relative to the line's start, so each point is
                            // shifted by CanvasStartPoint and then rounded.
                            var points = geometry.Points
                                .Select(t => new PointD(
                                    PenAnnotationVisual.RoundPoint(t.X + line.CanvasStartPoint.X),
                                    PenAnnotationVisual.RoundPoint(t.Y + line.CanvasStartPoint.Y)))
                                .ToList();
                            squigglePoints.AddRange(points);
                        }
                    }
                }
            }
            return squigglePoints.ToImmutableList();
        }

        /// <summary>
        /// Removes every marker and line visual, then resets the vertices and the preview
        /// reference.
        /// </summary>
        private void ClearPolyPoints()
        {
            foreach (var visual in this.polyPointMarkers)
            {
                this.RemoveVisualFromSheet(visual);
            }

            this.polyPointMarkers = ImmutableList<ISheetVisual>.Empty;
            this.PolyPoints = ImmutableList<PointD>.Empty;
            this.activeLine = null;
        }

        private void AddMarker(PointD canvasPoint, double  clickRadius)
        {
            // isFirst is captured when the marker is made: for closed shapes only the first marker
            // finishes the shape, while ruler and polyline markers can all finish it.
            var isFirst = this.polyPointMarkers.Count == 0;
            var canCloseOnAny = this.Toolbar.ActiveTool == MouseToolType.PolygonRuler || Toolbar.ActiveTool == MouseToolType.Polyline;
            Action onClick = () =>
            {
                if ((isFirst || canCloseOnAny) && this.PolygonComplete.CanExecute())
                {
                    // For auto-close tools, a marker click on the first or last vertex adds no
                    // point, because completion adds the closing vertex itself. Otherwise the
                    // clicked point is appended before completing.
                    if (!(this.PolyPoints.Last()== canvasPoint || this.PolyPoints.First()== canvasPoint) || !AutoClose)
                    { 
                        this.MouseUp(new Point(canvasPoint.X, canvasPoint.Y), clickRadius);
                    }
                    this.PolygonComplete.SafeExecute();
                }
            };

            // The predicate decides whether the marker acts as a finish target: it must be a
            // closing marker and enough vertices must exist.
            var marker = new PolygonVertexVisual(canvasPoint, () => (isFirst || canCloseOnAny) && this.PolyPoints.Count >= this.MinPoints, onClick);
            this.polyPointMarkers = this.polyPointMarkers.Add(marker);
            // The host is created asynchronously and is flagged as a new annotation only if one is
            // returned.
            this.View.AddVisualToSheet(marker).ContinueWith(task =>
            {
                if (task.Result != null)
                {
                    task.Result.IsNewAnnotation = true;
                }
            });
        }

        private LineVisual AddLine(PointD newPoint)
        {
            var dordeTorColor = DordeTorColors.GetFromColor(this.Toolbar.ActiveColor);

            LineVisual line = null;
            // The callback reads `line` through the closure; it is assigned just below, before the
            // line can call it.
            Action update = () =>
            {
                dordeTorColor = dordeTorColor.ChangePen(line.Thickness);
                line.ActivePen = dordeTorColor.Pen;
            };

            //This sets the type of this.activeLine when using Polyline or Cloud Tools.   
            var lineType = this.Toolbar.ActiveTool switch
            {
                MouseToolType.Polyline => LineType.Line,
                MouseToolType.Cloud or MouseToolType.PolygonCloud => LineType.Line,
                _ => LineType.Ruler,

            };

            // Start and end are the same point, so the line starts with zero length and stays
            // hidden until the mouse moves.
            line = new LineVisual(lineType, newPoint, newPoint, update, this.LineSnapper);
            line.ActivePen = dordeTorColor.Pen;
            line.ActiveBrush = dordeTorColor.Brush;
            // hack: we want default ruler lines in default mode before line is committed to have a ruler hatch: match appearence of SVG-created ruler lines
            // if we don't this line will permanentily be underneath other annotations because it's not committed into data model until we complete rulerline
            line.HasRulerHatch = line.Type == LineType.Ruler;
            // Tracked so ClearPolyPoints removes it along with the markers.
            this.polyPointMarkers = this.polyPointMarkers.Add(line);

            this.View.AddVisualToSheet(line).ContinueWith(task =>
            {
                if (task.Result != null)
                {
                    task.Result.IsNewAnnotation = true;
                }
            });
            return line;
        }

        private void CompleteLine(LineVisual line)
        {
            // previous line isn't done anymore, allow it to be edited, update hatch, and reposition its anchor text
            if (this.ViewModel.CurrentSheet.PgSheet.ActiveCalibration?.Size != null) {
                 // MouseUp passes activeLine itself, so the points read from this.activeLine
                 // belong to the same line.
                 line.DerivedSize = RulerCalibration.CalculateLength(this.ViewModel.CurrentSheet.PgSheet.ActiveCalibration,
                    this.activeLine.CanvasStartPoint,
                    this.activeLine.CanvasEndPoint);
             }
             else
            {
                line.DerivedSize = null;
            }

            // The committed edge loses its preview hatch and is shown directly, since its
            // visibility binding was disposed in MouseUp.
            line.HasRulerHatch = false;
            line.IsVisible = true;
            line.Invalidate();
        }
        
        

        #endregion
    }
}
